/*
 * Orders guardian types for party selection with tiered checks in a fixed order: None goes last,
 * then current party members go last, then guardians below level 1, then closed after open, and
 * last the Guardian sort method chosen by SetConfig. Call SetConfig before sorting. Each Compare
 * call reloads both entries into the shared x and y fields.
 */
using Telranor.Guardian;
using System.Collections.Generic;
using T.Guardian;

namespace S.GameSystem
{
    public class PartyComparer : IComparer<GuardianType>
    {
        Guardian _data;
        Telranor.Guardian.Guardian x, y;

        GuardianSortType sType;
        bool asc;

        public PartyComparer(Guardian data)
        {
            _data = data;
        }

        public void SetConfig(bool asc,GuardianSortType type)
        {
            sType = type;
            this.asc = asc;
        }

        /// <summary>
        /// 파티 정렬
        /// </summary>
        public int Compare(GuardianType xType, GuardianType yType)
        {
            if (xType == GuardianType.None) return yType == GuardianType.None ? 0 : 1;
            else if (yType == GuardianType.None) return -1;

            x = _data.GetGameData(xType);
            // The membership check below runs before the level check, so a party member below
            // level 1 is placed by membership alone.
            y = _data.GetGameData(yType);

            //파티 상태에 따른 분류
            if (x.IsPartyMember) return y.IsPartyMember ? 0 : 1;
            else if (y.IsPartyMember) return -1;
            else if (x.Level < 1) return y.Level < 1 ? 0 : 1;
            else if (y.Level < 1) return -1;
            else
            {
                // This is reached only when neither guardian is a party member and both are at
                // level 1 or above. The Standard case here uses PartyStandardSort, not
                // StandardSort.
                bool isXOpen = x.IsOpen;

                //개방 상태가 같을 때
                if (isXOpen.CompareTo(y.IsOpen) == 0)
                {
                    //기본 일때
                    if (sType == GuardianSortType.Standard)
                        return Guardian.PartyStandardSort(x,y, asc);
                    //수호석 레벨 순 정렬
                    else if (sType == GuardianSortType.GuardianLevel)
                        return Guardian.GuardianLevelSort(x, y, asc);
                    //마석 파워 순 정렬
                    else if (sType == GuardianSortType.MagicStonePower)
                        return Guardian.WeaponPowSort(x, y, asc);
                    else if (sType == GuardianSortType.GuardianDPS)
                        return Guardian.GuardianDPSSort(x, y, asc);
                    else return 0;
                }
                //개방 된 것이 먼저로
                return x.IsOpen.CompareTo(y.IsOpen) * -1;
            }
        }
    }
}
