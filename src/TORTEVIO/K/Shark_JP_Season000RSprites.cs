/*
 * Maps one season's guardian, background and stage sprite names, and their 32-bit hash values, to
 * kinds of E, and ToIndex casts a kind to its array index. GetByName and GetByHash32 cover the
 * same thirteen kinds and return E.None, index -1, for anything unlisted, so a result should be
 * checked for None before indexing. Indexes run from Begin to End, exclusive, and Kinds lists the
 * kinds in that same index order.
 */
using UnityEngine;

namespace TORTEVIO.K
{
    //NOTE: this script is automatically generated. Don't edit!
    
    public class Shark_JP_Season000RSprites
    {
        /// <summary>
        /// Values 0 to 12 are contiguous and in ordinal name order: two AlbumGuardianBg kinds, one
        /// Bg, nine Guardian kinds, then Stage last.
        /// </summary>
        public enum E
        {
            None                        = -1,
            AlbumGuardianBg_14020       = 0,
            AlbumGuardianBg_14021       = 1,
            Bg_25001                    = 2,
            Guardian_14020              = 3,
            Guardian_14021              = 4,
            Guardian_14022              = 5,
            Guardian_25020              = 6,
            Guardian_25021              = 7,
            Guardian_25022              = 8,
            Guardian_31020              = 9,
            Guardian_31021              = 10,
            Guardian_31022              = 11,
            Stage_25001                 = 12,
        }

        public const int Begin         = 0;
        /// <summary>
        /// Exclusive bound: thirteen kinds give indexes 0 to 12.
        /// </summary>
        public const int End           = 13;
        
        public static int ToIndex(E e)
        {
            return (int)e;
        }
        
        /// <summary>
        /// Each case is a distinct constant, so case order does not affect the result; for example,
        /// 494289308 returns Stage_25001, whose index is 12, one below End.
        /// </summary>
        public static E GetByHash32(int hash)
        {
            switch (hash)
            {
                case -182613448: return E.AlbumGuardianBg_14020;
                case 1605292484: return E.Guardian_31021;
                case 494289308: return E.Stage_25001;
                case -1258019243: return E.Guardian_31020;
                case 173636915: return E.Guardian_31022;
                case -1614269017: return E.AlbumGuardianBg_14021;
                case -370313174: return E.Guardian_25020;
                case 1465960344: return E.Guardian_14022;
                case 34304186: return E.Guardian_14020;
                case -1801968743: return E.Guardian_25021;
                case 1061342984: return E.Guardian_25022;
                case -1397351383: return E.Guardian_14021;
                case -1591247085: return E.Bg_25001;
            }

            return E.None;
        }
        
        /// <summary>
        /// Exact, case-sensitive match; a null name falls through every case and returns None
        /// rather than throwing.
        /// </summary>
        public static E GetByName(string name)
        {
            switch (name)
            {
                case "AlbumGuardianBg_14020": return E.AlbumGuardianBg_14020;
                case "Guardian_31021": return E.Guardian_31021;
                case "Stage_25001": return E.Stage_25001;
                case "Guardian_31020": return E.Guardian_31020;
                case "Guardian_31022": return E.Guardian_31022;
                case "AlbumGuardianBg_14021": return E.AlbumGuardianBg_14021;
                case "Guardian_25020": return E.Guardian_25020;
                case "Guardian_14022": return E.Guardian_14022;
                case "Guardian_14020": return E.Guardian_14020;
                case "Guardian_25021": return E.Guardian_25021;
                case "Guardian_25022": return E.Guardian_25022;
                case "Guardian_14021": return E.Guardian_14021;
                case "Bg_25001": return E.Bg_25001;
            }

            return E.None;
        }

        /// <summary>
        /// Kinds[i] equals (E)i here, so Kinds.Length equals End - Begin and a loop over it visits
        /// indexes 0 to 12 in order.
        /// </summary>
        public static readonly E[] Kinds = new[]
            {
            E.AlbumGuardianBg_14020,   
            E.AlbumGuardianBg_14021,   
            E.Bg_25001,   
            E.Guardian_14020,   
            E.Guardian_14021,   
            E.Guardian_14022,   
            E.Guardian_25020,   
            E.Guardian_25021,   
            E.Guardian_25022,   
            E.Guardian_31020,   
            E.Guardian_31021,   
            E.Guardian_31022,   
            E.Stage_25001,   
        };
    }
}
