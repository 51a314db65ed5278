/*
 * Declares two enums, MoveAreaKind for kinds of area move and RemakeStageKind for kinds of stage
 * rebuild. Each begins with None and ends with End.
 */
namespace T.Map
{
    public sealed class Stage
    {
        public enum MoveAreaKind
        {
            None,
            GameStart,
            StageClearOrRebirth,
            NextArea,
            ForceChallengeBoss,
            GiveUpBossClear,
            AcceptRaid,
            EndRaid,
            ForceDevMove,
            End
        }

        public enum RemakeStageKind
        {
            None,
            Clear,
            GameStart,
            Rebirth,
            AcceptRaid,
            GiveUpRaid,
            EndRaid,
            ClearRaid,
            ForceDevMove,
            End
        }
    }
}
