/*
 * Asks to upgrade the guardian named by Type by AddLevel, with a SkillUpgrade flag and an Index.
 * GetFromPool sets all four fields on an instance from Inside.Events.Pool.
 */
using System;
using UnityEngine;
using Events = Inside.Events;

namespace E {
    /// <summary>
    /// ガーディアンキャラの強化を申請
    /// </summary>
    public class GuardianUpgradeRequest : Event {
        public GuardianUpgradeRequest() : base(E.Header.GuardianUpgradeRequest){ }

        public T.Guardian.GuardianType Type;
        /// <summary>
        /// 申請数
        /// </summary>
        public int AddLevel;
        public bool SkillUpgrade;        
        public int Index;

        /// <summary>
        /// When only type and addLevel are given, SkillUpgrade is false and Index is 0.
        /// </summary>
        public static GuardianUpgradeRequest GetFromPool(
            T.Guardian.GuardianType type,
            int addLevel, 
            bool skillUpgrade = false,             
            int index = 0) {

            var res = Events.Pool.GetFromPool<GuardianUpgradeRequest>(E.Header.GuardianUpgradeRequest);
            res.Type = type;
            res.AddLevel = addLevel;
            res.SkillUpgrade = skillUpgrade;            
            res.Index = index;
            return res;
        }
    }
}
