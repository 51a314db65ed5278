/*
 * Orders guardian types for sorting by looking up each type's game data in the Guardian object
 * given at construction. Types equal to None go after all others, and open guardians go before
 * closed ones. Guardians with the same open state are ordered by the static Guardian sort method
 * that SetConfig selected, in the direction it set.
 */
using Telranor.Guardian;
using T.Guardian;
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace S.GameSystem
{
    public class GuardianTypeComparer : IComparer<GuardianType>
    {


        #region
        private Guardian _data;

        /// <summary>
        /// Game data of the pair being compared; each Compare call overwrites both.
        /// </summary>
        private Telranor.Guardian.Guardian x;
        private Telranor.Guardian.Guardian y;

        #endregion

        #region
        private GuardianSortType sType;
        private bool asc;
        #endregion

        #region
        public GuardianTypeComparer(Guardian data)
        {
            _data = data;
        }

        /// <summary>
        /// Call before sorting, because the type and direction apply only to pairs with the same
        /// open state.
        /// </summary>
        public void SetConfig(bool asc, GuardianSortType type)
        {
            this.sType = type;
            this.asc = asc;
        }

        public int Compare(GuardianType xType, GuardianType yType)
        {
            // None sorts after every other type, and two None values compare equal.
            if (xType == GuardianType.None)  //最小
            {
                return yType == GuardianType.None ? 0 : 1;
            }

            if (yType == GuardianType.None) //最小
            {
                return  -1;
            }

            x = _data.GetGameData(xType);
            y = _data.GetGameData(yType);

            if (x.IsOpen.CompareTo(y.IsOpen) == 0)
            {
                if (this.sType == GuardianSortType.NoSort)
                {
                    return Guardian.StandardSort(x, y, asc);
                }
                else if (this.sType == GuardianSortType.GuardianLevel)
                {
                    return Guardian.GuardianLevelSort(x, y, asc);
                }
                else if (this.sType == GuardianSortType.MagicStonePower)
                {
                    return Guardian.WeaponPowSort(x, y, asc);
                }
                else if (this.sType == GuardianSortType.GuardianDPS)
                {
                    return Guardian.GuardianDPSSort(x, y, asc);
                }
                // A sort type with no branch leaves the pair tied.
                return 0;
            }
            else
            {
                // bool.CompareTo ranks true above false, so negating it puts open first: open x
                // against closed y gives 1 * -1 = -1.
                return x.IsOpen.CompareTo(y.IsOpen) * -1;
            }
        }

        #endregion
    }
}
