/*
 * Keeps a scene singleton for the game-center side of login and reporting. Awake registers the
 * single instance, and Start signals the start-up process one frame later. Authenticated always
 * calls back false after a frame. The id lookups map stage thresholds, guardian counts, levels and
 * the stage leaderboard to achievement ids. For one publisher they return readable resource names,
 * and for the other the same ids GPGSManager holds. Every lookup returns the empty string unless
 * G.LoginType is GameCenter. Login and reporting go through Unity's Social API; there is no log-out
 * from Game Center within the game, so the log-out methods do nothing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Telranor.Achievement;
using Newtonsoft.Json.Linq;
using UI;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.GameCenter;
using Utl;
using TORTEVIO;

namespace Api
{
	public class GameCenterManager : MonoBehaviour
	{
		/// <summary>
		/// Set once in Awake. Awake asserts it was still unset and the Instance getter asserts it
		/// was set, so a second component in the scene trips the check.
		/// </summary>
		private static GameCenterManager gInstance;
		/// <summary>
		/// Name of the signal that UserAuthenticated sends; whatever waits on it resumes when that
		/// callback fires.
		/// </summary>
		private const string gTempSignal = "temp signal";
		
		public static GameCenterManager Instance
		{
			get
			{
				DevCheck.AssertSingtonInstanceMustBeInitialized(gInstance);
				return gInstance;
			}
		}

		private void Awake()
		{
			DevCheck.AssertSingtonInstanceMustBeNull(gInstance);
			gInstance = this;
		}

		/// <summary>
		/// Status callback that only logs the status and then wakes anything waiting on
		/// gTempSignal.
		/// </summary>
		private static void UserAuthenticated(string status)
		{
			print("delegate call back status= " + status);
			Process.SendSignal(gTempSignal);
		}

		/// <summary>
		/// Waits one frame before invoking the delegate, so callers always get their answer
		/// asynchronously, and the answer is always false.
		/// </summary>
		IEnumerator AuthenticatedCorution(Action<bool> del)
		{
			yield return null;
			del(false);
		}
		public static void Authenticated(Action<bool> del)
		{
			Instance.StartCoroutine(Instance.AuthenticatedCorution(del));
		}
		/// <summary>
		/// Start runs after every Awake, and the extra frame delays the ready signal keyed by this
		/// type until after the first frame.
		/// </summary>
		private IEnumerator Start()
		{
			yield return null;
			Process.SendSignal<GameCenterManager>();
		}

		private void SendAchievement(string achievemntId)
		{
			if (!Social.localUser.authenticated) return;

			Social.ReportProgress(achievemntId, 100.0, success => { });
		}

		private void SendLeaderBoard(long score, string leaderBoardId)
		{
			if (!Social.localUser.authenticated) return;

			Social.ReportScore(score, leaderBoardId, success => { });
		}

		/// <summary>
		/// Signs in if needed and waits for UserAuthenticated. The player's id, prefixed with
		/// C.Game.IdPrefixes[2], goes to the callback with a fixed token, as the guest's does; a
		/// failed sign-in asks for the login-init popup, as FaceBookManager does.
		/// </summary>
		public IEnumerator LoginV2(Action<string, string, string> setDiskCallBack)
		{
			if (!Social.localUser.authenticated)
			{
				Social.localUser.Authenticate(result => UserAuthenticated(result.ToString()));
				yield return Wait.Signal(gTempSignal);
			}

			if (Social.localUser.authenticated)
			{
				setDiskCallBack(C.Game.IdPrefixes[2] + Social.localUser.id, "gamecenter_access_token", string.Empty);
			}
			else
			{
				Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.GoogleLoginInit));
			}
		}

		public void LogOutWhenLogIn2()
		{
		}
		
		public IEnumerator LogOutWhenLogIn()
		{
			yield return null;
		}

		/// <summary>
		/// Only exact thresholds match. Stage 300 returns the first id, while 301 or 250 falls
		/// through both switches to the empty string, so callers must pass the exact milestone.
		/// </summary>
		private string GetGPGSAchievementStageId(long stage)
		{
			if (G.LoginType != Game.LogInType.GameCenter) return string.Empty;			
			if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Ludic)
			{
				switch (stage)
				{
					case 300:
						return "achievement_reach_stage_300";
					case 600:
						return "achievement_reach_stage_600";
					case 900:
						return "achievement_reach_stage_900";
					case 1200:
						return "achievement_reach_stage_1200";
					case 1500:
						return "achievement_reach_stage_1500";
					case 1800:
						return "achievement_reach_stage_1800";
					case 2100:
						return "achievement_reach_stage_2100";
					case 2400:
						return "achievement_reach_stage_2400";
					case 2700:
						return "achievement_reach_stage_2700";
					case 3000:
						return "achievement_reach_stage_3000";
				}
			}
			else
			{
				switch (stage)
				{
					case 300:
						return "CgkI68W4xNELEAIQCQ";
					case 600:
						return "CgkI68W4xNELEAIQCg";
					case 900:
						return "CgkI68W4xNELEAIQCw";
					case 1200:
						return "CgkI68W4xNELEAIQDA";
					case 1500:
						return "CgkI68W4xNELEAIQDg";
					case 1800:
						return "CgkI68W4xNELEAIQDQ";
					case 2100:
						return "CgkI68W4xNELEAIQDw";
					case 2400:
						return "CgkI68W4xNELEAIQEA";
					case 2700:
						return "CgkI68W4xNELEAIQEQ";
					case 3000:
						return "CgkI68W4xNELEAIQEg";
				}
			}
			return string.Empty;
		}

		/// <summary>
		/// Same exact-match rule as the stage lookup, so a guardian count of 3 yields the empty
		/// string.
		/// </summary>
		private string GetGPGSAchievementGuardianId(int count)
		{
			if (G.LoginType != Game.LogInType.GameCenter) return string.Empty;			
			if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Ludic)
			{
				switch (count)
				{
					case 1:
						return "achievement_guardian_1";
					case 5:
						return "achievement_guardian_5";
					case 10:
						return "achievement_guardian_10";
					case 20:
						return "achievement_guardian_20";
					case 30:
						return "achievement_guardian_30";
				}
			}
			else
			{
				switch (count)
				{
					case 1:
						return "CgkI68W4xNELEAIQEw";
					case 5:
						return "CgkI68W4xNELEAIQFA";
					case 10:
						return "CgkI68W4xNELEAIQFQ";
					case 20:
						return "CgkI68W4xNELEAIQFg";
					case 30:
						return "CgkI68W4xNELEAIQFw";
				}
			}
			return string.Empty;
		}
	
		/// <summary>
		/// Unlike the exact-match lookups, this one picks the highest band reached. Level 450 fails
		/// the &lt;100, &lt;200 and &lt;400 tests and returns the 400 id, and any level of 2000 or
		/// more returns the last id.
		/// </summary>
		private string GetGPGSAchievementValradexId(long level)
		{
			if (G.LoginType != Game.LogInType.GameCenter) return string.Empty;
			if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Ludic)
			{
				if (level < 100L) return string.Empty;
				if (level < 200L) return "achievement_reach_tap_100";
				if (level < 400L) return "achievement_reach_tap_200";
				if (level < 600L) return "achievement_reach_tap_400";
				if (level < 800L) return "achievement_reach_tap_600";
				if (level < 1000L) return "achievement_reach_tap_800";
				if (level < 1250L) return "achievement_reach_tap_1000";
				if (level < 1500L) return "achievement_reach_tap_1250";
				if (level < 1750L) return "achievement_reach_tap_1500";
				if (level < 2000L) return "achievement_reach_tap_1750";
				return "achievement_reach_tap_2000";
			}
			else
			{
				if (level < 100L) return string.Empty;
				if (level < 200L) return "CgkI68W4xNELEAIQGA";
				if (level < 400L) return "CgkI68W4xNELEAIQGQ";
				if (level < 600L) return "CgkI68W4xNELEAIQGg";
				if (level < 800L) return "CgkI68W4xNELEAIQGw";
				if (level < 1000L) return "CgkI68W4xNELEAIQBQ";
				if (level < 1250L) return "CgkI68W4xNELEAIQHA";
				if (level < 1500L) return "CgkI68W4xNELEAIQAw";
				if (level < 1750L) return "CgkI68W4xNELEAIQBA";
				if (level < 2000L) return "CgkI68W4xNELEAIQBw";
				return "CgkI68W4xNELEAIQCA";
			}
		}

		/// <summary>
		/// Only the stage-level achievement type has a leaderboard; every other type yields the
		/// empty string.
		/// </summary>
		private string GetGPGSLearderBoardId(T.Achievement.AchievementType type)
		{
			if (G.LoginType != Game.LogInType.GameCenter) return string.Empty;			
			if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Ludic)
			{
				if (type == T.Achievement.AchievementType.스테이지_레벨_달성) return "leaderboard_reach_stage";
			}
			else
			{
				if (type == T.Achievement.AchievementType.스테이지_레벨_달성) return "CgkI68W4xNELEAIQHg";
			}
			return string.Empty;
		}
	}
}
