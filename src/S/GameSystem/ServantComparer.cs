/*
 * Orders servant ids: servants that are not open go last, and open ones are ordered by id, grade,
 * level or computed damage, as chosen in SetConfig. Each comparison and helper reads current
 * values from UserData on every call instead of keeping a snapshot.
 */
using System;
using System.Collections.Generic;
using T.Guardian;
using T.Ud;

namespace S.GameSystem
{
    public class ServantComparer : IComparer<int>
    {
        ServantSortType sType;
        bool asc;

        public ServantComparer()
        {
        }

        public void SetConfig(bool asc, ServantSortType type)
        {
            sType = type;
            this.asc = asc;
        }

        public int Compare(int x, int y)
        {
            Guardians gud = UserData.Instance.GuardiansValue;

            // Closed servants are placed after open ones; two closed servants compare as equal.
            if (!gud.GetServantOpen(x))
                return gud.GetServantOpen(y) ? 1 : 0;
            if (!gud.GetServantOpen(y))
                return -1;

            if(sType == ServantSortType.Standard)
                return StandardSort(x, y, asc);
            else if (sType == ServantSortType.ServantGrade)
                return GradeSort(x, y, asc);
            else if (sType == ServantSortType.ServantLevel)
                return LevelSort(x, y, asc);
            else if (sType == ServantSortType.ServantDamage)
                return DamageSort(x, y, asc);
            else return 0;
        }

        int GradeSort(int x,int y,bool asc)
        {
            Guardians gud = UserData.Instance.GuardiansValue;
            Grade xg = gud.GetServantGrade(x);
            Grade yg = gud.GetServantGrade(y);

            // With asc true the arguments are swapped: if x's grade ranks above y's,
            // yg.CompareTo(xg) is negative, so the higher grade sorts first.
            return asc ? yg.CompareTo(xg) : xg.CompareTo(yg);
        }

        int LevelSort(int x, int y, bool asc)
        {
            Guardians gud = UserData.Instance.GuardiansValue;

            int xl = gud.GetServantLevel(x);
            int yl = gud.GetServantLevel(y);

            return asc ? yl.CompareTo(xl) : xl.CompareTo(yl);
        }

        int StandardSort(int x, int y, bool asc)
        {
            // Here asc true puts the smaller id first, opposite to the other helpers: ids 4 and 9
            // give 4.CompareTo(9) = -1.
            return asc ? x.CompareTo(y) : y.CompareTo(x);
        }

        int DamageSort(int x, int y, bool asc)
        {
            T.Ud.Master ud = UserData.Instance.MasterValue;
            Guardians gud = UserData.Instance.GuardiansValue;
            T.Db.Guardian.Guardians dbg = DataBase.Instance.GuardiansValue;

            int xl = gud.GetServantLevel(x);
            int yl = gud.GetServantLevel(y);
            Grade xg = gud.GetServantGrade(x);
            Grade yg = gud.GetServantGrade(y);

            // Damage is derived from each servant's level and grade together with the database and
            // master data, and is then compared in the same swapped order.
            long xdmg = Melvania.Ask.Servant.Damage(dbg, ud, xl, xg);
            long ydmg = Melvania.Ask.Servant.Damage(dbg, ud, yl, yg);

            return asc ? ydmg.CompareTo(xdmg) : xdmg.CompareTo(ydmg);
        }
    }

}
