using UnityEngine;
using Inside.Events;

namespace E
{
    /// <summary>
    /// UnitIndex uses -1 to mean that no unit was given.
    /// </summary>
    public class MonsterScript : Event
    {
        public bool IsAlbumEvent;
        public bool IsMBossHigh;
        /// <summary>
        /// The -1 initializer covers only the first construction; after that, the factory default
        /// of -1 is what resets the field on reuse.
        /// </summary>
        public int UnitIndex = -1;

        public MonsterScript() : base(Header.MonsterScript) { }

        /// <summary>
        /// Because unitIndex defaults to -1 and is always written, an omitted unit index yields -1
        /// even on a reused instance. isMBossHigh defaults to false.
        /// </summary>
        public static MonsterScript GetFromPool(bool isAlbumEvent, int unitIndex = -1, bool isMBossHigh = false)
        {
            MonsterScript ev = Pool.GetFromPool<MonsterScript>(Header.MonsterScript);
            ev.IsAlbumEvent = isAlbumEvent;
            ev.UnitIndex = unitIndex;
            ev.IsMBossHigh = isMBossHigh;
            return ev;
        }
    }
}
