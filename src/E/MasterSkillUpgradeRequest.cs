/*
 * Asks to upgrade one master skill, named by its SkillKind. GetFromPool stores the kind on an
 * instance from Inside.Events.Pool.
 */
using UnityEngine;
using Events = Inside.Events;

namespace E {
    /// <summary>
    /// マスタースキルアップ
    /// </summary>
    public class MasterSkillUpgradeRequest : Event {
        public MasterSkillUpgradeRequest() : base(E.Header.MasterSkillUpgradeRequest) { }

        public T.Master.SkillKind Kind;

        public static MasterSkillUpgradeRequest GetFromPool(T.Master.SkillKind kind) {
            var res = Events.Pool.GetFromPool<MasterSkillUpgradeRequest>(E.Header.MasterSkillUpgradeRequest);
            res.Kind = kind;
            return res;
        }
    }
}
