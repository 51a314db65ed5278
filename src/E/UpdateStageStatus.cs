/*
 * Carries the stage state when a stage move is due: the RemakeStageKind, the stage before, the
 * current stage and an IsFinish flag.
 */
using UnityEngine;
using Events = Inside.Events;

namespace E {
    /// <summary>
    /// ステージ移動しなければならないタイミングが来たときに呼ばれる
    ///  Managerは外部に依存しないので、敵Managerのように グローバル変数的 なものが要る
    /// </summary>
    public class UpdateStageStatus : Event {
        public UpdateStageStatus() : base(E.Header.UpdateStageStatus) { }

        public T.Map.Stage.RemakeStageKind RemakeStageKind;
        public int BeforeStage;
        public int CurrentStage;
        public bool IsFinish;

        /// <summary>
        /// beforeStage comes before currentStage, and both are int, so swapped arguments still
        /// compile and land in the wrong fields.
        /// </summary>
        public static UpdateStageStatus GetFromPool(
            T.Map.Stage.RemakeStageKind remakeStageKind,
            int beforeStage,
            int currentStage,
            bool isFinish
        ) {
            var res = Events.Pool.GetFromPool<UpdateStageStatus>(E.Header.UpdateStageStatus);
            res.RemakeStageKind = remakeStageKind;
            res.IsFinish = isFinish;
            res.BeforeStage = beforeStage;
            res.CurrentStage = currentStage;
            return res;
        }
    }
}
