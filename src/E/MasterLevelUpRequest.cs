/*
 * Asks to raise the master level by AddLevel. GetFromPool stores it on an instance taken from
 * Inside.Events.Pool for this header.
 */
using UnityEngine;
using Events = Inside.Events;

namespace E {
    /// <summary>
    /// マスターレベル変更リクエスト
    /// </summary>
    public class MasterLevelUpRequest : Event {
        public MasterLevelUpRequest() : base(E.Header.MasterLevelUpRequest) { }

        /// <summary>
        /// 上げる数
        /// </summary>
        public int AddLevel;

        /// <summary>
        /// マスターレベルアップをリクエストするイベント
        /// </summary>
        public static MasterLevelUpRequest GetFromPool(int addLevel = 1) {
            // A bare call leaves addLevel at 1, so it asks for one level.
            var res = Events.Pool.GetFromPool<MasterLevelUpRequest>(E.Header.MasterLevelUpRequest);
            res.AddLevel = addLevel;
            return res;
        }
    }
}
