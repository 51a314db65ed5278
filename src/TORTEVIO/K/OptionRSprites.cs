/*
 * Maps the option screen's sprite names and their 32-bit hash values to kinds of E, and ToIndex
 * turns a kind into an array index. GetByName and GetByHash32 are two routes to the same six
 * kinds. Both return E.None for anything not listed, so a result should be checked for None before
 * it is used as an index. Valid indexes run from Begin up to, but not including, End, and Kinds
 * holds every kind in that same index order.
 */
using UnityEngine;

namespace TORTEVIO.K
{
    //NOTE: this script is automatically generated. Don't edit!
    
    public class OptionRSprites
    {
        /// <summary>
        /// Kinds are numbered 0 to 5 with no gaps, so each value is its own index; None is -1,
        /// outside that range.
        /// </summary>
        public enum E
        {
            None                        = -1,
            CloseButton                 = 0,
            OptionEmpty                 = 1,
            WindowParts_001             = 2,
            WindowParts_002             = 3,
            WindowParts_003             = 4,
            WindowParts_004             = 5,
        }

        public const int Begin         = 0;
        public const int End           = 6;
        
        public static int ToIndex(E e)
        {
            return (int)e;
        }
        
        public static E GetByHash32(int hash)
        {
            switch (hash)
            {
                case -823299001: return E.WindowParts_001;
                case 2040012726: return E.WindowParts_002;
                case -823298412: return E.WindowParts_004;
                case 608357157: return E.WindowParts_003;
                case -143205473: return E.CloseButton;
                case 266926417: return E.OptionEmpty;
            }

            return E.None;
        }
        
        public static E GetByName(string name)
        {
            switch (name)
            {
                case "WindowParts_001": return E.WindowParts_001;
                case "WindowParts_002": return E.WindowParts_002;
                case "WindowParts_004": return E.WindowParts_004;
                case "WindowParts_003": return E.WindowParts_003;
                case "CloseButton": return E.CloseButton;
                case "OptionEmpty": return E.OptionEmpty;
            }

            return E.None;
        }

        public static readonly E[] Kinds = new[]
            {
            E.CloseButton,   
            E.OptionEmpty,   
            E.WindowParts_001,   
            E.WindowParts_002,   
            E.WindowParts_003,   
            E.WindowParts_004,   
        };
    }
}
