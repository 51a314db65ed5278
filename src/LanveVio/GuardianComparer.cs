/*
 * Orders guardians for a sorted roster through IComparer, so it can be passed to a list or array
 * sort. SetConfig stores the direction and criterion that Compare uses. Compare first pushes
 * friend-crew, crew and sub-level-1 guardians to the end, then puts unlocked guardians before
 * locked ones. Remaining ties go to a sort helper picked by the criterion.
 */
using Telranor.Guardian;
using T.Guardian;
using System.Collections.Generic;

namespace LanveVio
{
    public class GuardianComparer : IComparer<Guardian>
    {
        /// <summary>
        /// Stays Standard with descending order (asc false) until SetConfig is called.
        /// </summary>
        GuardianSortType sType = GuardianSortType.Standard;

        bool asc;
        public GuardianComparer()
        {
        }

        /// <summary>
        /// Call this before sorting, because Compare reads both fields on every comparison.
        /// </summary>
        public void SetConfig(bool asc, GuardianSortType type)
        {
            this.sType = type;
            this.asc = asc;
        }

        public int Compare(Guardian x, Guardian y)
        {
            if (Guardian.GuardianType.FriendCrew == x.Type)
            {
                if (Guardian.GuardianType.FriendCrew != y.Type)
                    return 1;
            }
            else if (Guardian.GuardianType.FriendCrew == y.Type)
            {
                return -1;
            }

            if (x.IsGuardianCrew != y.IsGuardianCrew)
                return x.IsGuardianCrew ? 1 : -1;

            if ((x.Level < 1) != (y.Level < 1))
                return x.Level < 1 ? 1 : -1;


            // Comparing the two IsOpen values puts unlocked guardians ahead of locked ones. Only
            // guardians with equal IsOpen values reach the chosen sort helper.
            if (x.IsOpen.CompareTo(y.IsOpen) == 0)
            {
                if (this.sType == GuardianSortType.Standard)
                {
                    return S.GameSystem.Guardian.StandardSort(x, y, asc);
                }
                else if (this.sType == GuardianSortType.GuardianLevel)
                {
                    return S.GameSystem.Guardian.GuardianLevelSort(x, y, asc);
                }
                else if (this.sType == GuardianSortType.MagicStonePower)
                {
                    return S.GameSystem.Guardian.WeaponPowSort(x, y, asc);
                }            
                else if (this.sType == GuardianSortType.GuardianDPS)
                {
                    return S.GameSystem.Guardian.GuardianDPSSort(x, y, asc);
                }
            }
            else
            {
                // bool.CompareTo ranks false below true. If x is open and y is not, CompareTo
                // gives 1, and negating it gives -1, so x comes first.
                return x.IsOpen.CompareTo(y.IsOpen) * -1;
            }
            // A criterion with no matching branch counts as a tie.
            return 0;
        }
    }
}
