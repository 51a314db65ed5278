/*
 * Maps another season's guardian, background and stage sprite names, and their 32-bit hash values,
 * to kinds of E, and ToIndex casts a kind to its array index. Name and hash lookups reach the same
 * thirteen kinds and give E.None, index -1, when nothing matches, so a result should be tested for
 * None before it indexes anything. Indexes run from Begin up to End, exclusive, and Kinds repeats
 * the kinds in index order.
 */
using UnityEngine;

namespace TORTEVIO.K
{
    //NOTE: this script is automatically generated. Don't edit!
    
    public class Shark_JP_Season001RSprites
    {
        /// <summary>
        /// Same layout as the other season tables: indexes 0 and 1 are AlbumGuardianBg, 2 is Bg, 3
        /// to 11 are Guardian kinds, and 12 is Stage.
        /// </summary>
        public enum E
        {
            None                        = -1,
            AlbumGuardianBg_02020       = 0,
            AlbumGuardianBg_02021       = 1,
            Bg_12001                    = 2,
            Guardian_02020              = 3,
            Guardian_02021              = 4,
            Guardian_02022              = 5,
            Guardian_12020              = 6,
            Guardian_12021              = 7,
            Guardian_12022              = 8,
            Guardian_32020              = 9,
            Guardian_32021              = 10,
            Guardian_32022              = 11,
            Stage_12001                 = 12,
        }

        public const int Begin         = 0;
        /// <summary>
        /// One past the last index: Stage_12001 is 12, so End is 13.
        /// </summary>
        public const int End           = 13;
        
        public static int ToIndex(E e)
        {
            return (int)e;
        }
        
        /// <summary>
        /// Example: 1197115169 returns Bg_12001, index 2; an unlisted hash such as 0 returns None,
        /// index -1.
        /// </summary>
        public static E GetByHash32(int hash)
        {
            switch (hash)
            {
                case -516689655: return E.Guardian_02020;
                case 2129704438: return E.AlbumGuardianBg_02021;
                case 1197115169: return E.Bg_12001;
                case 914966503: return E.Guardian_02022;
                case 986393511: return E.Guardian_12021;
                case 1129248116: return E.Guardian_32022;
                case -1948345224: return E.Guardian_02021;
                case -733607289: return E.AlbumGuardianBg_02020;
                case -1876918216: return E.Guardian_12020;
                case -302408042: return E.Guardian_32020;
                case -1734063611: return E.Guardian_32021;
                case -445262058: return E.Guardian_12022;
                case -1012315734: return E.Stage_12001;
            }

            return E.None;
        }
        
        /// <summary>
        /// Tracing "Bg_12001" gives E.Bg_12001, and ToIndex then gives 2; a name that differs only
        /// in case, or a null name, gives None.
        /// </summary>
        public static E GetByName(string name)
        {
            switch (name)
            {
                case "Guardian_02020": return E.Guardian_02020;
                case "AlbumGuardianBg_02021": return E.AlbumGuardianBg_02021;
                case "Bg_12001": return E.Bg_12001;
                case "Guardian_02022": return E.Guardian_02022;
                case "Guardian_12021": return E.Guardian_12021;
                case "Guardian_32022": return E.Guardian_32022;
                case "Guardian_02021": return E.Guardian_02021;
                case "AlbumGuardianBg_02020": return E.AlbumGuardianBg_02020;
                case "Guardian_12020": return E.Guardian_12020;
                case "Guardian_32020": return E.Guardian_32020;
                case "Guardian_32021": return E.Guardian_32021;
                case "Guardian_12022": return E.Guardian_12022;
                case "Stage_12001": return E.Stage_12001;
            }

            return E.None;
        }

        /// <summary>
        /// Listed in index order, so Kinds[i] == (E)i and its length is End - Begin, which is 13.
        /// </summary>
        public static readonly E[] Kinds = new[]
            {
            E.AlbumGuardianBg_02020,   
            E.AlbumGuardianBg_02021,   
            E.Bg_12001,   
            E.Guardian_02020,   
            E.Guardian_02021,   
            E.Guardian_02022,   
            E.Guardian_12020,   
            E.Guardian_12021,   
            E.Guardian_12022,   
            E.Guardian_32020,   
            E.Guardian_32021,   
            E.Guardian_32022,   
            E.Stage_12001,   
        };
    }
}
