/*
 * Presents a story unit type as an IUnit. Its index is the enum value of Type, its id is built
 * once from the story unit type and that index, and its race follows from Type. The costume and
 * element queries return fixed answers: one costume slot, index 0 equipped, and no elements,
 * costumes or subtypes.
 */
using T.Unit;

namespace T.Db.Story
{
    public sealed class StoryUnitInfo : IUnit
    {
        public T.Story.UnitType         Type;
        public int                      RewardIndex;

        /// <summary>
        /// -1 marks the id as not yet computed. Once set, the id is kept, so changing Type
        /// afterwards does not change UnitId.
        /// </summary>
        private     int     _unit_id = -1;

        // *************************************************************************
        //    IUnit
        // *************************************************************************
        public int UnitId()
        {
            if(_unit_id == -1)
                _unit_id = Api.Id.ToId(UnitType(), UnitIndex());

            return _unit_id;
        }

        public T.Unit.Type UnitType()
        {
            return T.Unit.Type.스토리;
        }

        public T.Unit.Race UnitRace()
        {
            switch(Type)
            {
                case T.Story.UnitType.세나그엘:
                case T.Story.UnitType.티지: return Race.천사;
                case T.Story.UnitType.리하르트: return Race.악마;
                case T.Story.UnitType.나자르: return Race.사신;
            }

            return Race.None;
        }

        public int UnitIndex()
        {
            return (int)Type;
        }

        public int BeginCostume()
        {
            return 0;
        }

        public int EndCostume()
        {
            return 1;
        }

        public int EquipCostume()
        {
            return 0;
        }

        public bool HasUnitElement(global::T.Unit.Element element)
        {
            return false;
        }

        public bool HasCostume(int costumeIndex)
        {
            return false;
        }

        public bool IsSubType(global::T.Unit.SuperType type)
        {
            return false;
        }
    }
}
