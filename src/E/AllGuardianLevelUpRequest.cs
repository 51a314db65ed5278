/*
 * Asks to level up every guardian by LevelUpCount. The factory gets an instance for this header
 * from Inside.Events.Pool and stores the count on it.
 */
using UnityEngine;
using Events = Inside.Events;

namespace E {
    /// <summary>
    /// ガーディアン全員のレベルアップを申請
    /// </summary>
    public class AllGuardianLevelUpRequest : Event {
        public AllGuardianLevelUpRequest() : base(E.Header.AllGuardianLevelUpRequest){ }

        /// <summary>
        /// 上がる数
        /// </summary>
        public int LevelUpCount;

        /// <summary>
        /// The count is stored as given, with no check.
        /// </summary>
        public static AllGuardianLevelUpRequest GetFromPool(int levelUpCount) {
            var res = Events.Pool.GetFromPool<AllGuardianLevelUpRequest>(E.Header.AllGuardianLevelUpRequest);
            res.LevelUpCount = levelUpCount;
            return res;
        }
    }
}
