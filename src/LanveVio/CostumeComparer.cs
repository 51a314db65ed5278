/*
 * Orders outfit indices for the list. Owned, displayable outfits come first in ascending index
 * order and all others after them. Init must be called before sorting so that _unit is set.
 */
using System.Collections.Generic;
using T.Db.Guardian;
using T.Unit;
using UI;

namespace LanveVio
{
    public class CostumeComparer : IComparer<int>
    {
        private IUnit _unit;
        private SpecialCostume scX;
        private SpecialCostume scY;

        public void Init()
        {
            _unit = Api.Unit.GetById(G.FocusUnitId);
        }

        /// <summary>
        /// Index 1 counts as displayable on ownership alone, while other indices also need a
        /// special-outfit record. Example: if 3 is owned and listed and 5 is not owned, Compare(5,
        /// 3) returns 1, so 3 sorts ahead of 5.
        /// </summary>
        public int Compare(int x, int y)
        {
            var hasX = _unit.HasCostume(x);
            var hasY = _unit.HasCostume(y);
            if (!hasX)
            {
                return hasY ? 1 : x.CompareTo(y);
            }
            if (!hasY)
            {
                return -1;
            }
            var bX = false;
            var bY = false;
            if (x == 1)
            {
                bX = true;
            }
            else
            {
                scX = DataBase.Instance.GuardiansValue.GetSpecialCostume(Type.가디언, _unit.UnitIndex(), x);
                bX = scX != null;
            }
            if (y == 1)
            {
                bY = true;
            }
            else
            {
                scY = DataBase.Instance.GuardiansValue.GetSpecialCostume(Type.가디언, _unit.UnitIndex(), y);
                bY = scY != null;
            }
            if (!bX)
            {
                return bY ? 1 : x.CompareTo(y);
            }
            if (!bY)
            {
                return -1;
            }
            return x.CompareTo(y);
        }
    }
}
