/*
 * Defines a pooled cash-update event with fields for type, category, guardian, guardian skill,
 * master skill and relic.
 */
using Inside.Events;
using T.Cash;
using T.Guardian;
using T.Master;
using T.Relic;

namespace E {
    public class UpdateCash : Event {
        public Type Type;
        public Category Category;
        public T.Guardian.GuardianType GuardianType;
        public GuardianSkillType GuardianSKillType;
        public SkillKind MasterSkillKind;
        public RelicType RelicType;

        public UpdateCash() : base( Header.UpdateCash ) {
        }

        /// <summary>
        /// GetFromPool sets none of the six fields, so a reused instance still holds whatever its
        /// previous user wrote. Callers must assign every field they rely on after fetching it.
        /// </summary>
        public static UpdateCash GetFromPool() {
            var e = Pool.GetFromPool<UpdateCash>( Header.UpdateCash );
            return e;
        }
    }

}
