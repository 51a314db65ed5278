/*
 * Maps the two raid sprite names and their 32-bit hash values to kinds of E, and ToIndex casts a
 * kind to its index in the range Begin to End, exclusive. Both lookups return E.None, index -1,
 * for anything else.
 */
using UnityEngine;

namespace TORTEVIO.K
{
    //NOTE: this script is automatically generated. Don't edit!
    
    public class ServantRaidRSprites
    {
        public enum E
        {
            None                        = -1,
            ServantRaid_00000           = 0,
            ServantRaid_00001           = 1,
        }

        public const int Begin         = 0;
        public const int End           = 2;
        
        public static int ToIndex(E e)
        {
            return (int)e;
        }
        
        /// <summary>
        /// Example: 576198300 returns ServantRaid_00001, index 1; any other value, 0 included,
        /// returns None.
        /// </summary>
        public static E GetByHash32(int hash)
        {
            switch (hash)
            {
                case 2007853869: return E.ServantRaid_00000;
                case 576198300: return E.ServantRaid_00001;
            }

            return E.None;
        }
        
        public static E GetByName(string name)
        {
            switch (name)
            {
                case "ServantRaid_00000": return E.ServantRaid_00000;
                case "ServantRaid_00001": return E.ServantRaid_00001;
            }

            return E.None;
        }

        public static readonly E[] Kinds = new[]
            {
            E.ServantRaid_00000,   
            E.ServantRaid_00001,   
        };
    }
}
