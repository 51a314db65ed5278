/*
 * Orders storage slot indices for display by looking up the stone id each slot holds, so the list
 * being sorted holds positions, not stones. Empty slots always sort after filled ones. Filled
 * slots compare by skill type then level, or by level then type, as set in SetConfig, which must
 * run before sorting.
 */
using System.Collections.Generic;

namespace Telranor.SkillStorage
{
    public class InventoryComparer : IComparer<int>
    {
        private int xId;
        private int yId;
        private T.Ud.SkillStorage _data;

        /// <summary>
        /// Id that marks a slot with no stone; if either side holds it, the type and level
        /// comparison is skipped.
        /// </summary>
        private int emptyId = C.Storage.gNotHasEquipment.Id();

        private T.SkillStorage.InventorySortType sType;

        private bool asc;

        public InventoryComparer(T.Ud.SkillStorage data)
        {
            _data = data;
            Init();
        }

        public void Init()
        {
            xId = emptyId;
            yId = emptyId;
        }

        public void SetConfig(bool asc, T.SkillStorage.InventorySortType type)
        {
            this.asc = asc;
            sType = type;
            Init();
        }

        private int StandardSort(int x, int y, bool asc)
        {
            var xGrade = Api.Id.SkillIdToLevel(x);
            var yGrade = Api.Id.SkillIdToLevel(y);

            var xDepth = Api.Id.SkillIdToSkillType(x);
            var yDepth = Api.Id.SkillIdToSkillType(y);

            // Type decides first. Within one type, asc true puts higher levels first: levels 2 and
            // 5 give 2.CompareTo(5) * -1 = 1, so level 5 comes before level 2.
            if (xDepth.CompareTo(yDepth) == 0)
                return xGrade.CompareTo(yGrade) * (asc ? -1 : 1);
            else
                return xDepth.CompareTo(yDepth) * (asc ? 1 : -1);
        }

        private int GradeSort(int x, int y, bool asc)
        {
            var xGrade = Api.Id.SkillIdToLevel(x);
            var yGrade = Api.Id.SkillIdToLevel(y);

            var xDepth = Api.Id.SkillIdToSkillType(x);
            var yDepth = Api.Id.SkillIdToSkillType(y);

            // Level decides first, with higher levels first when asc is true; equal levels fall
            // back to type, with lower types first when asc is true.
            if (xGrade.CompareTo(yGrade) == 0)
                return xDepth.CompareTo(yDepth) * (asc ? 1 : -1);
            else
                return xGrade.CompareTo(yGrade) * (asc ? -1 : 1);
        }

        public int Compare(int x, int y)
        {
            xId = _data.GetInventory(x);
            yId = _data.GetInventory(y);

            if (xId == emptyId && yId == emptyId)
            {
                return 0;
            }
            else if (xId == emptyId)
            {
                return 1;
            }
            else if (yId == emptyId)
            {
                return -1;
            }

            if (sType == T.SkillStorage.InventorySortType.SkillType)
                return StandardSort(xId, yId, asc);
            else if (sType == T.SkillStorage.InventorySortType.Level)
                return GradeSort(xId, yId, asc);
            else
                return 0;
        }
    }
}
