/*
 * Maps a third season's guardian, background and stage sprite names, and their 32-bit hash values,
 * to kinds of E, and ToIndex casts a kind to its array index. GetByName and GetByHash32 agree on
 * the same thirteen kinds and return E.None, index -1, for anything else, so a lookup result
 * should be checked for None before use as an index. Indexes span Begin up to End, exclusive, and
 * Kinds walks them in order.
 */
using UnityEngine;

namespace TORTEVIO.K
{
    //NOTE: this script is automatically generated. Don't edit!
    
    public class Shark_JP_Season002RSprites
    {
        /// <summary>
        /// Indexes 0 and 1 are AlbumGuardianBg, 2 is Bg, 3 to 11 are the nine Guardian kinds, and
        /// 12 is Stage, in ordinal name order.
        /// </summary>
        public enum E
        {
            None                        = -1,
            AlbumGuardianBg_08020       = 0,
            AlbumGuardianBg_08021       = 1,
            Bg_05001                    = 2,
            Guardian_05020              = 3,
            Guardian_05021              = 4,
            Guardian_05022              = 5,
            Guardian_08020              = 6,
            Guardian_08021              = 7,
            Guardian_08022              = 8,
            Guardian_33020              = 9,
            Guardian_33021              = 10,
            Guardian_33022              = 11,
            Stage_05001                 = 12,
        }

        public const int Begin         = 0;
        public const int End           = 13;
        
        public static int ToIndex(E e)
        {
            return (int)e;
        }
        
        /// <summary>
        /// 1129210037 returns Bg_05001, index 2. The cases are out of index order, which changes no
        /// result because every case constant is distinct.
        /// </summary>
        public static E GetByHash32(int hash)
        {
            switch (hash)
            {
                case -726562948: return E.AlbumGuardianBg_08021;
                case 705092621: return E.AlbumGuardianBg_08020;
                case -513167190: return E.Guardian_05022;
                case -1080220866: return E.Stage_05001;
                case -1944823348: return E.Guardian_05020;
                case -509645314: return E.Guardian_08021;
                case -1941300883: return E.Guardian_08022;
                case 1129210037: return E.Bg_05001;
                case 918488379: return E.Guardian_05021;
                case 922010255: return E.Guardian_08020;
                case -778452410: return E.Guardian_33021;
                case 653203159: return E.Guardian_33020;
                case 2084859317: return E.Guardian_33022;
            }

            return E.None;
        }
        
        /// <summary>
        /// Names must match exactly, so "guardian_05020" or a null name returns None.
        /// </summary>
        public static E GetByName(string name)
        {
            switch (name)
            {
                case "AlbumGuardianBg_08021": return E.AlbumGuardianBg_08021;
                case "AlbumGuardianBg_08020": return E.AlbumGuardianBg_08020;
                case "Guardian_05022": return E.Guardian_05022;
                case "Stage_05001": return E.Stage_05001;
                case "Guardian_05020": return E.Guardian_05020;
                case "Guardian_08021": return E.Guardian_08021;
                case "Guardian_08022": return E.Guardian_08022;
                case "Bg_05001": return E.Bg_05001;
                case "Guardian_05021": return E.Guardian_05021;
                case "Guardian_08020": return E.Guardian_08020;
                case "Guardian_33021": return E.Guardian_33021;
                case "Guardian_33020": return E.Guardian_33020;
                case "Guardian_33022": return E.Guardian_33022;
            }

            return E.None;
        }

        /// <summary>
        /// In index order: AlbumGuardianBg_08020 is first at 0 even though both switches test 08021
        /// first, so Kinds[i] == (E)i for i from 0 to 12.
        /// </summary>
        public static readonly E[] Kinds = new[]
            {
            E.AlbumGuardianBg_08020,   
            E.AlbumGuardianBg_08021,   
            E.Bg_05001,   
            E.Guardian_05020,   
            E.Guardian_05021,   
            E.Guardian_05022,   
            E.Guardian_08020,   
            E.Guardian_08021,   
            E.Guardian_08022,   
            E.Guardian_33020,   
            E.Guardian_33021,   
            E.Guardian_33022,   
            E.Stage_05001,   
        };
    }
}
