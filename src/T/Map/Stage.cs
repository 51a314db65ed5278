/*
 * Lists the causes of a stage or area move and the causes of a stage rebuild. Each enum starts at
 * None = 0 and closes with End.
 */
using T.Db.Map;
using T.Ud;
using Api;

namespace T.Map
{
	public sealed class Stage
	{
		/// <summary>
		/// Members are numbered consecutively from None = 0, so End equals the number of real kinds
		/// plus one. Inserting a member shifts every later value wherever these enums are stored as
		/// integers.
		/// </summary>
		public enum MoveAreaKind
		{
			None				= 0
			, GameStart			// 게임시작 / 갓세이브
			, StageClearOrRebirth // Stage Clear, Rebirth
			, NextArea			// 다음 지역 이동
			, ForceChallengeBoss// 강제 도전 보스이동.
			, GiveUpBossClear	// 보스도전 포기 이동.
			, AcceptRaid		// 레이드 입장.
			, EndRaid			// 레이드 퇴장.
			, AcceptServantRaid		// 시종 레이드 입장.
			, EndServantRaid			// 시종 레이드 퇴장.
			, Warp					// Warp
			, EndWarp				// Warp 스테이지 실패 또는 정상적인 퇴장
			, AcceptReprint			// 재화던전 입장, 재화던전에서 실패로 인한 퇴장(EndReprint)
			, NextAreaReprint		// 재화던전 지역 이동
			, EndReprint			// 재화던전에 정상적인 퇴장
			, ForceDevMove		// 치트 , 강제 스테이지/지역 이동.
			, End
		}

		/// <summary>
		/// Exits are split more finely than in MoveAreaKind. Raid, servant raid and reprint each
		/// have separate give-up, end and clear values, and warp has separate give-up and failed
		/// values.
		/// </summary>
		public enum RemakeStageKind
		{
			None				= 0
			, Clear				// Stage Clear
			, GameStart			// 게임시작 / 갓세이브
			, Rebirth			// Rebirth
			, AcceptRaid		// 레이드 입장.
			, GiveUpRaid		// 레이드 포기 퇴장.
			, EndRaid			// 레이드 종료.
			, ClearRaid			// 레이드 클리어

			, Warp					// Warp
			, GiveUpWarp			// 워프 포기 퇴장.
			, FailedWarp			// 워프 스테이지 실패.

			, AcceptServantRaid	// 시종 레이드 입장.
			, GiveUpServantRaid	// 시종 레이드 포기 퇴장.
			, EndServantRaid	// 시종 레이드 종료.
			, ClearServantRaid	// 시종 레이드 클리어

			, AcceptReprint	// 재화던전 입장.
			, GiveUpReprint	// 재화 레이드 포기 퇴장.
			, EndReprint	// 재화 레이드 종료.			
			, ClearReprint	// 재화 레이드 클리어

			, ForceDevMove		// 치트 , 강제 스테이지/지역 이동.
			, End
		}
	}
}
