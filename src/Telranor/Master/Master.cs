/*
 * Describes the hero as a unit of type 마스터, race 천사 and element 빛. Costume ownership is packed
 * into Ud.HaveCostume1, one position per costume index, and is read and written there. The unit id
 * is computed on first request and cached.
 */
using T.Unit;

namespace Telranor.Master
{
    public sealed class Master : T.Unit.IUnit
    {
        public T.Ud.Master Ud;

        private int _unit_id = -1;
        
        public Master(T.Master.Type type)
        {
            Ud = UserData.Instance.MasterValue;
        }

        public int UnitId()
        {
            // -1 marks the id as not yet computed; after the first call the cached value is
            // returned.
            if (_unit_id == -1)
            {
                _unit_id = Api.Id.ToId(UnitType(), UnitIndex());
            }

            return _unit_id;
        }

        public T.Unit.Type UnitType()
        {
            return T.Unit.Type.마스터;
        }

        public bool HasCostume(int index)
        {
            // Indexes wrap at 10, so costume 12 reads the same position as costume 2; the position
            // used is index + 1, and a nonzero result means owned.
            index = index % 10;
                                                 
            int hasCostume = Utl.Number.NPositionNumber(Ud.HaveCostume1, index + 1);
            bool hasCos = hasCostume != 0;

            return hasCos;
        }
        
        public T.Unit.Race UnitRace()
        {
            return T.Unit.Race.천사;
        }

        public int UnitIndex()
        {
            return 1; // 유닛 리스트 master만 있다.
        }

        public int BeginCostume()
        {
            return 0;
        }
        
        public int EndCostume()
        {
            return 10;
        }
        
        public int EquipCostume()
        {
            return Ud.EquipCostume;
        }
        
        public bool HasUnitElement(T.Unit.Element element)
        {
            if (element == T.Unit.Element.빛)
                return true;
            return false;
        }
        
        public void AddCostume(int costumeIndex)
        {
            costumeIndex = costumeIndex % 10;
            
            // Writes 1 at position costumeIndex + 1 and stores the whole packed value back into
            // Ud.HaveCostume1.
            int addCostume = Utl.Number.MakeNPositionNumber(Ud.HaveCostume1, costumeIndex + 1, 1);
            Ud.HaveCostume1 = addCostume;
        }
        
        public bool IsSubType(T.Unit.SuperType type)
        {
            return false;
        }
    }
}
