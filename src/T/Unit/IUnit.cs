/*
 * Contract for a unit: its id, kind, race, index, costume range, owned and equipped costume, and
 * its element and SuperType checks.
 */
using System;

namespace T.Unit
{
    public interface IUnit
    {
        int UnitId();

        /// <summary>
        /// Type resolves to T.Unit.Type, not System.Type, because the enclosing namespace is
        /// searched before the using directive.
        /// </summary>
        Type UnitType();
        Race UnitRace();
        int UnitIndex();

        int BeginCostume();
        int EndCostume();

        bool HasCostume(int costumeIndex);

        int EquipCostume();
        bool HasUnitElement(Element element);
        bool IsSubType(SuperType type);
    }
}
