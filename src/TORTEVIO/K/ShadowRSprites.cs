/*
 * Holds a single sprite kind, ShadowEmpty at index 0, which can be reached by name or by 32-bit
 * hash. Every other name or hash gives E.None, whose index of -1 lies outside Begin to End.
 */
using UnityEngine;

namespace TORTEVIO.K
{
    //NOTE: this script is automatically generated. Don't edit!
    
    public class ShadowRSprites
    {
        public enum E
        {
            None                        = -1,
            ShadowEmpty                 = 0,
        }

        public const int Begin         = 0;
        public const int End           = 1;
        
        public static int ToIndex(E e)
        {
            return (int)e;
        }
        
        public static E GetByHash32(int hash)
        {
            switch (hash)
            {
                case 1560425132: return E.ShadowEmpty;
            }

            return E.None;
        }
        
        /// <summary>
        /// The name must match exactly, case included; null or any other string returns None.
        /// </summary>
        public static E GetByName(string name)
        {
            switch (name)
            {
                case "ShadowEmpty": return E.ShadowEmpty;
            }

            return E.None;
        }

        public static readonly E[] Kinds = new[]
            {
            E.ShadowEmpty,   
        };
    }
}
