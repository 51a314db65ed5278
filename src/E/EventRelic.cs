/*
 * Defines two pooled relic requests: one that carries a single summon-or-retire flag and one that
 * names a relic and an UpdateRelic.UpdateKind. Both are built through GetFromPool, which takes an
 * instance keyed by the class's Header and sets its fields.
 */
using P;
using T.Relic;

namespace E
{
    public class SummonRelicRequest : Event
    {
        public bool SummonOrRetire; //true = 소환, false = 대기

        public SummonRelicRequest() : base(Header.SummonRelicRequest)
        {

        }

        /// <summary>
        /// Calling GetFromPool() with no argument sets SummonOrRetire to true.
        /// </summary>
        public static SummonRelicRequest GetFromPool(bool summonOrRetire = true)
        {
            var e = Inside.Events.Pool.GetFromPool<SummonRelicRequest>(Header.SummonRelicRequest);
            e.SummonOrRetire = summonOrRetire;
            return e;
        }
    }

    public class RelicUpgradeRequest : Event
    {
        public RelicType Type;
        public UpdateRelic.UpdateKind UpdateKind;

        public RelicUpgradeRequest() : base(Header.RelicUpgradeRequest)
        {

        }

        /// <summary>
        /// updateKind defaults to UpdateRelic.UpdateKind.Upgrade.
        /// </summary>
        public static RelicUpgradeRequest GetFromPool(RelicType type, UpdateRelic.UpdateKind updateKind = UpdateRelic.UpdateKind.Upgrade)
        {
            var e = Inside.Events.Pool.GetFromPool<RelicUpgradeRequest>(Header.RelicUpgradeRequest);
            e.Type = type;
            e.UpdateKind = updateKind;
            return e;
        }
    }
}
