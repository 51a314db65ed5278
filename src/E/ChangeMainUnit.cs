/*
 * Announces a new main unit by id. GetFromPool stores MainUnitId on an instance taken from
 * Inside.Events.Pool for this header.
 */
using UnityEngine;
namespace E {
    /// <summary>
    /// メインユニットの変更
    /// </summary>
    public class ChangeMainUnit : Event {
        public ChangeMainUnit() : base(E.Header.ChangeMainUnit) { }

        public int MainUnitId;

        public static ChangeMainUnit GetFromPool(int mainUnitId) {
            var res = Inside.Events.Pool.GetFromPool<ChangeMainUnit>(E.Header.ChangeMainUnit);
            res.MainUnitId = mainUnitId;
            return res;
        }
    }
}
