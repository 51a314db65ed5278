/*
 * Orders guardian types in a list: None entries go last, open guardians come before closed ones,
 * and ties in open state go to the Guardian sort method chosen by SetConfig. Construct the
 * comparer with the data source, call SetConfig, then pass it to a sort. Each Compare call reloads
 * both entries into the shared x and y fields.
 */
using System.Collections.Generic;

using Telranor.Guardian;
using T.Guardian;

namespace S.GameSystem
{
    public class GuardianTypeComparer : IComparer<GuardianType>
    {
        Guardian _data;
        /// <summary>
        /// These are scratch slots that every Compare call overwrites, and their values are read
        /// only within that same call.
        /// </summary>
        Telranor.Guardian.Guardian x, y;
        GuardianSortType sType;
        bool asc;

        public GuardianTypeComparer(Guardian data)
        {
            _data = data;
        }

        public void SetConfig(bool asc, GuardianSortType type)
        {
            sType = type;
            this.asc = asc;
        }

        /// <summary>
        /// 수호석 전용 정렬
        /// </summary>
        public int Compare(GuardianType xType, GuardianType yType)
        {
            if (xType == GuardianType.None) return yType == GuardianType.None ? 0 : 1;
            else if (yType == GuardianType.None) return -1;

            x = _data.GetGameData(xType);
            y = _data.GetGameData(yType);

            // bool.CompareTo ranks true above false, so when x is open and y is closed the negated
            // result is -1 and x sorts first.
            bool isXOpen = x.IsOpen;

            //개방 상태가 같을 때
            if (isXOpen.CompareTo(y.IsOpen) == 0)
            {
                //기본 일때
                if (sType == GuardianSortType.Standard)
                    return Guardian.StandardSort(x, y, asc);
                //수호석 레벨 순 정렬
                else if (sType == GuardianSortType.GuardianLevel)
                    return Guardian.GuardianLevelSort(x, y, asc);
                //마석 파워 순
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
