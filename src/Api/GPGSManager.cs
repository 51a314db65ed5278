/*
 * Drives Google Play Games sign-in, e-mail and id-token lookup, and achievement and leaderboard
 * reporting through Unity's Social API. Awake registers the singleton and activates the Play Games
 * platform with e-mail and id-token requests, which every later Social call depends on. Start
 * subscribes to the ready-to-play event, which triggers authentication, and then signals the
 * start-up process. The index helpers turn a stage, level or guardian count into a position in the
 * three id tables so that missing achievements can be reported in bulk. Login coroutines hand the
 * user id and token back through a three-string callback and wait on named signals.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Melvania;
using Telranor;
using Telranor.Achievement;
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using Newtonsoft.Json.Linq;
using T;
using UI;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using Utl;
using TORTEVIO;
using App = TORTEVIO.App;

namespace Api
{
	public class GPGSManager : MonoBehaviour
	{
		/// <summary>
		/// Ordered by stage threshold, 300 through 3000. The order must match
		/// GetGPGSAchievementStageId, because CompleteToMissingAchievement reports every entry up
		/// to the index it finds.
		/// </summary>
		private readonly string[] StageIds = new string[10]
		{
			"CgkI68W4xNELEAIQCQ", "CgkI68W4xNELEAIQCg", "CgkI68W4xNELEAIQCw", "CgkI68W4xNELEAIQDA", "CgkI68W4xNELEAIQDg",
			"CgkI68W4xNELEAIQDQ", "CgkI68W4xNELEAIQDw", "CgkI68W4xNELEAIQEA", "CgkI68W4xNELEAIQEQ", "CgkI68W4xNELEAIQEg"
		};

		/// <summary>
		/// Ordered by level band, 100 through 2000, matching GetGPGSAchievementValradexId; index 0 is
		/// the 100 band.
		/// </summary>
		private readonly string[] ValradexLevelIds = new string[10]
		{
			"CgkI68W4xNELEAIQGA", "CgkI68W4xNELEAIQGQ", "CgkI68W4xNELEAIQGg", "CgkI68W4xNELEAIQGw", "CgkI68W4xNELEAIQBQ",
			"CgkI68W4xNELEAIQHA", "CgkI68W4xNELEAIQAw", "CgkI68W4xNELEAIQBA", "CgkI68W4xNELEAIQBw", "CgkI68W4xNELEAIQCA"
		};

		/// <summary>
		/// Ordered by guardian count (1, 5, 10, 20, 30), matching GetGPGSAchievementGuardianId.
		/// </summary>
		private readonly string[] GuardianOpenIds = new string[5]
		{
			"CgkI68W4xNELEAIQEw", "CgkI68W4xNELEAIQFA", "CgkI68W4xNELEAIQFQ", "CgkI68W4xNELEAIQFg", "CgkI68W4xNELEAIQFw"
		};

		private static GPGSManager gInstance;

		/// <summary>
		/// Holds the event subscriptions made in Start; registration is closed with EndRegiste one
		/// frame later.
		/// </summary>
		private GameObjectEvents _gameObjectEvents;

		public static GPGSManager Instance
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
			InitializeGPGS();
		}

		/// <summary>
		/// True only when the GooglePlay service is enabled, the purchase store is GooglePlay and
		/// Play services report available. With the AppStore store, a non-Google login returns
		/// false early, and a Google login still ends false because the final check requires the
		/// GooglePlay store.
		/// </summary>
		public bool CanUserGooglePlayAchievementOrRanking()
		{
			if (!TORTEVIO.App.Act.IsUseService(TORTEVIO.App.K.UseService.GooglePlay))
				return false;

			if (C.PurchaseStore == T.Server.PurchaseStore.AppStore)
			{
				if (G.LoginType != Game.LogInType.Google) return false;
			}

			return C.PurchaseStore == T.Server.PurchaseStore.GooglePlay && IsPlayServicesAvailable();
		}

		private IEnumerator Start()
		{
			// Authenticates when the ready-to-play event arrives rather than at start, and only if
			// Play services are present on the device.
			_gameObjectEvents = new GameObjectEvents(this).Registe<E.ReadyToPlay>(e =>
			{
				if (Application.platform == RuntimePlatform.Android && IsPlayServicesAvailable())
				{
					GPGSauthenticate();
				}
			});

			yield return null;
			_gameObjectEvents.EndRegiste();
			Process.SendSignal<GPGSManager>();
		}

		private void Update()
		{
		}

		/// <summary>
		/// Asks the platform for the player's achievement list, which CompleteToMissingAchievement
		/// receives asynchronously.
		/// </summary>
		private void CheckCompletedAchievement()
		{
			if (!CanUserGooglePlayAchievementOrRanking()) return;

			if (C.PurchaseStore == T.Server.PurchaseStore.AppStore)
			{
				if (G.LoginType != Game.LogInType.Google) return;
			}
			else
			{
				if (!IsPlayServicesAvailable()) return;
			}

			Social.LoadAchievements(CompleteToMissingAchievement);
		}

		/// <summary>
		/// Reports every achievement the player has reached in game that the platform does not list
		/// as completed. An empty array returns early.
		/// </summary>
		private void CompleteToMissingAchievement(IAchievement[] obj)
		{
			if (!CanUserGooglePlayAchievementOrRanking()) return;
			if (obj.Length < 1)
				return;

			List<string> completedList = new List<string>();

			int len = obj.Length;
			for (int i = 0; i < len; i++)
			{
				if (obj[i].completed)
				{
					completedList.Add(obj[i].id);
				}
			}

			//stage
			Telranor.Achievement.Achievement achievement = Query.Achievement
				.GetAchievement(T.Achievement.AchievementType.스테이지_레벨_달성);
			// The stage index exists only when the counter equals a threshold exactly. A count of
			// 900 gives index 2, so the ids for 300, 600 and 900 are checked and any not yet
			// completed is reported. A count of 950 gives -1 and sends nothing.
			int openStageIdIndex = GetGPGSAchievementStageIndex(achievement.Count);
			if (openStageIdIndex != -1)
			{
				for (int i = 0; i <= openStageIdIndex; i++)
				{
					if (completedList.Contains(StageIds[i]))
					{
						// Already completed on the platform, so it is skipped rather than reported
						// again.
						completedList.Remove(StageIds[i]);
						continue;
					}

					SendAchievement(StageIds[i]);
				}
			}


			//valradex
			achievement = Query.Achievement.GetAchievement(T.Achievement.AchievementType.마스터_최고_레벨_달성);
			// Levels use bands, so any level of 100 or more gives an index. Level 450 gives index
			// 2 and reports the 100, 200 and 400 ids if they are missing.
			openStageIdIndex = GetGPGSAchievementValradexIndex(achievement.Count);
			if (openStageIdIndex != -1)
			{
				for (int i = 0; i <= openStageIdIndex; i++)
				{
					if (completedList.Contains(ValradexLevelIds[i]))
					{
						completedList.Remove(ValradexLevelIds[i]);
						continue;
					}

					SendAchievement(ValradexLevelIds[i]);
				}
			}

			//guardian
			openStageIdIndex = GetGPGSAchievementGuardianIndex(Query.Guardian.OpenCount);
			if (openStageIdIndex != -1)
			{
				for (int i = 0; i <= openStageIdIndex; i++)
				{
					if (completedList.Contains(GuardianOpenIds[i]))
					{
						completedList.Remove(GuardianOpenIds[i]);
						continue;
					}

					SendAchievement(GuardianOpenIds[i]);
				}
			}
		}

		/// <summary>
		/// Starts authentication only when the player is not already signed in. The result is only
		/// logged; later calls read Social.localUser.authenticated instead.
		/// </summary>
		private void GPGSauthenticate()
		{
			if (!CanUserGooglePlayAchievementOrRanking()) return;

			if (Social.localUser.authenticated == false)
			{
				Social.localUser.Authenticate(result =>
				{
					Debug.LogFormat("GpgLogin start result = {0}", result.ToString());
				});
			}
		}

		/// <summary>
		/// Reporting 100 percent progress unlocks the achievement. This checks only the service
		/// flag and authentication, not the store, and ignores the success flag.
		/// </summary>
		private void SendAchievement(string achievemntId)
		{
			if (!TORTEVIO.App.Act.IsUseService(TORTEVIO.App.K.UseService.GooglePlay)) return;
			if (!Social.localUser.authenticated) return;

			Social.ReportProgress(achievemntId, 100.0, success => { });
		}

		/// <summary>
		/// Scores are dropped when the player is not authenticated, and the result callback is
		/// ignored.
		/// </summary>
		private void SendLeaderBoard(long score, string leaderBoardId)
		{
			if (!CanUserGooglePlayAchievementOrRanking()) return;
			if (!Social.localUser.authenticated) return;

			Social.ReportScore(score, leaderBoardId, success => { });
		}

		/// <summary>
		/// Signs in if needed and waits on a named signal that the callback sends whether or not
		/// sign-in succeeded. It then checks for the e-mail up to 17 times with 16 pauses of 0.2 s
		/// (3.2 s). Whatever is found, possibly empty, goes to G.EMail and disk before endSignal is
		/// sent.
		/// </summary>
		public IEnumerator GetEmail(string endSignal)
		{
			string tempSignal = "Loginv2 Signal";
			if (!Social.localUser.authenticated)
			{
				Social.localUser.Authenticate(result =>
				{
					Process.SendSignal(tempSignal);
				});
				yield return Wait.Signal(tempSignal);
			}

			int tryCount = 0;
			while (string.IsNullOrEmpty(PlayGamesPlatform.Instance.GetUserEmail()))
			{
				if (tryCount > 15)
				{
					break;
				}

				tryCount++;
				yield return Wait.Seconds(0.2f);
			}

			// A null e-mail is replaced by the empty string before saving, so the disk value is
			// never null.
			G.EMail = PlayGamesPlatform.Instance.GetUserEmail();
			if (G.EMail == null)
				G.EMail = string.Empty;

			Disk.SetString("Email", G.EMail);
			PlayerPrefs.Save();

			//Wait 3f 때문 이유을 모르겠다.
			for (int i = 0; i < 3; i++)
				yield return null;

			Process.SendSignal(endSignal);
		}

		
		/// <summary>
		/// LoginV2 sends one publisher on iOS here; the callback receives three empty strings after
		/// one frame.
		/// </summary>
		public IEnumerator LoginV2ForAccessToken(Action<string, string, string> setDiskCallBack)
		{
			yield return null;
			setDiskCallBack(string.Empty,string.Empty,string.Empty);
		}
		/// <summary>
		/// Signs in, polls for the id token, and validates it at Google's tokeninfo endpoint. The
		/// token's subject becomes the user id, and the callback gets (user id, empty, id token).
		/// </summary>
		public IEnumerator LoginV2IdToken(Action<string, string, string> setDiskCallBack)
		{
			string tempSignal = "Loginv2 Signal";
			if (!Social.localUser.authenticated)
			{
				Social.localUser.Authenticate(result =>
				{
					Process.SendSignal(tempSignal);
				});
				yield return Wait.Signal(tempSignal);
			}

			bool openPopup = true;
			int tryCount = 0;
			int max = 0;
			// Before start-up reaches StartSigned the poll allows 16 pauses, and afterwards only
			// 3. So a re-login during play gives up after about 0.6 s instead of 3.2 s.
			if (Starter.GetStartStep() < StartStep.StartSigned)
			{
				max = 15;
			}
			else
			{
				max = 2;
			}
			while (string.IsNullOrEmpty(PlayGamesPlatform.Instance.GetIdToken()))
			{
				// On timeout the player is signed out, one Google-login popup is requested, and
				// the coroutine ends without calling the callback.
				if (tryCount > max)
				{
					if (Social.localUser.authenticated)
					{
						((PlayGamesPlatform) Social.Active).SignOut();
					}
																
					if (openPopup)
					{
						Events.AddEvent(E.ConfirmPopupRequest
							.GetFromPool(E.ConfirmPopupType.GoogleLoginInit));
						openPopup = false;
					}

					yield break;
				}

				tryCount++;
				yield return Wait.Seconds(0.2f);
			}
			string idToken = PlayGamesPlatform.Instance.GetIdToken();
			// The tokeninfo endpoint returns the token's claims as JSON, and its sub field is the
			// Google account's user id.
			WWW www = new WWW(
				string.Format("https://www.googleapis.com/oauth2/v3/tokeninfo?id_token={0}",
					idToken));
			yield return www;

			// If the body cannot be parsed or has no sub, the popup branch runs and an empty user
			// id is passed on.
			string userId = string.Empty;
			try
			{
				JObject jobject = JObject.Parse(www.text);
				userId = (string) jobject["sub"] ?? string.Empty;
				if (userId.Length == 0)
					throw new FormatException("sub");
			}
			catch (Exception)
			{
				if (openPopup)
				{
					Events.AddEvent(E.ConfirmPopupRequest
						.GetFromPool(E.ConfirmPopupType.GoogleLoginInit));
					openPopup = false;
				}
			}
			www.Dispose();
			// The middle argument is always empty here, whereas FaceBookManager puts an access
			// token in that slot.
			setDiskCallBack(userId, string.Empty, idToken);
		}
		/// <summary>
		/// Signs out first when start-up has already passed StartSigned. It then runs the
		/// access-token path for one publisher on iOS and the id-token path otherwise, and waits
		/// for that path to finish.
		/// </summary>
		public IEnumerator LoginV2(Action<string, string, string> setDiskCallBack)
		{
			if (Starter.GetStartStep() >= StartStep.StartSigned)
			{
				LogOutWhenLogIn();
			}

			if (App.Act.Publisher == App.K.Publisher.CalmeRix && App.Act.Plaform == App.K.Plaform.IOS)
			{
				yield return StartCoroutine(LoginV2ForAccessToken(setDiskCallBack));
			}
			else
			{
				yield return StartCoroutine(LoginV2IdToken(setDiskCallBack));
			}
		}
		
		// 이 함수 호출시 항상 google login 에서 설정한다.
		public void LogOutWhenLogIn()
		{
			//google은 항상 로그인 하도록 만든다.
			
			if (Social.localUser.authenticated)
			{
				((PlayGamesPlatform)Social.Active).SignOut();
			}
		}

		/// <summary>
		/// Activate makes Play Games the Social.Active platform, which the casts to
		/// PlayGamesPlatform rely on. RequestEmail and RequestIdToken are what let GetUserEmail and
		/// GetIdToken return values.
		/// </summary>
		public void InitializeGPGS()
		{
			PlayGamesClientConfiguration config = new PlayGamesClientConfiguration.Builder()
				.RequestEmail()
				.RequestIdToken()
				.Build();
			
			PlayGamesPlatform.InitializeInstance(config);
			PlayGamesPlatform.Activate();
		}

		/// <summary>
		/// Queries GoogleApiAvailability through Android's Java bridge; only a result of zero
		/// counts as available.
		/// </summary>
		public bool IsPlayServicesAvailable()
		{
			AndroidJavaClass androidJavaClass = new AndroidJavaClass("com.google.android.gms.common.GoogleApiAvailability");
			AndroidJavaObject androidJavaObject = androidJavaClass.CallStatic<AndroidJavaObject>("getInstance");

			AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject currentActivity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
			
			int result = androidJavaObject.Call<int>("isGooglePlayServicesAvailable", currentActivity);

			currentActivity.Dispose();
			unityPlayer.Dispose();
			androidJavaObject.Dispose();
			androidJavaClass.Dispose();

			return (result == 0);
		}

		/// <summary>
		/// Exact thresholds only, like the GameCenterManager version, but gated by
		/// CanUserGooglePlayAchievementOrRanking instead of the login type.
		/// </summary>
		private string GetGPGSAchievementStageId(long stage)
		{
			if (!CanUserGooglePlayAchievementOrRanking()) return string.Empty;
			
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

			return string.Empty;
		}

		/// <summary>
		/// Finds the stage's position by comparing ids, so the switch and StageIds must list the
		/// same ids in the same order. A result of -1 means the stage is not a threshold or
		/// reporting is not allowed.
		/// </summary>
		private int GetGPGSAchievementStageIndex(long stage)
		{
			if (!CanUserGooglePlayAchievementOrRanking()) return -1;
			
			string id = GetGPGSAchievementStageId(stage);
			if (string.IsNullOrEmpty(id))
			{
				return -1;
			}

			int len = StageIds.Length;
			for (int i = 0; i < len; i++)
			{
				if (id.Equals(StageIds[i]))
				{
					return i;
				}
			}

			return -1;
		}
		
		/// <summary>
		/// Banded like the GameCenterManager version: level 1250 returns the 1250 id, and 99
		/// returns the empty string.
		/// </summary>
		private string GetGPGSAchievementValradexId(long level)
		{
			if (!CanUserGooglePlayAchievementOrRanking()) return string.Empty;
			
			if (C.PurchaseStore == T.Server.PurchaseStore.AppStore)
			{
				if (G.LoginType != Game.LogInType.Google) return string.Empty;
			}
			else
			{
				if (!IsPlayServicesAvailable()) return string.Empty;
			}
			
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
		
		/// <summary>
		/// Gives the band's position in ValradexLevelIds, so level 2500 gives 9, the last entry.
		/// </summary>
		private int GetGPGSAchievementValradexIndex(long level)
		{
			if (!CanUserGooglePlayAchievementOrRanking()) return -1;
			
			string id = GetGPGSAchievementValradexId(level);
			if (string.IsNullOrEmpty(id))
			{
				return -1;
			}

			int len = ValradexLevelIds.Length;
			for (int i = 0; i < len; i++)
			{
				if (id.Equals(ValradexLevelIds[i]))
				{
					return i;
				}
			}

			return -1;
		}
		
		/// <summary>
		/// Exact counts only, so a count of 4 returns the empty string.
		/// </summary>
		private string GetGPGSAchievementGuardianId(int count)
		{
			if (!CanUserGooglePlayAchievementOrRanking()) return string.Empty;
			
			if (C.PurchaseStore == T.Server.PurchaseStore.AppStore)
			{
				if (G.LoginType != Game.LogInType.Google) return string.Empty;
			}
			else
			{
				if (!IsPlayServicesAvailable()) return string.Empty;
			}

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

			return string.Empty;
		}

		/// <summary>
		/// Position in GuardianOpenIds, or -1 when the count is not an exact threshold.
		/// </summary>
		private int GetGPGSAchievementGuardianIndex(int count)
		{
			if (!CanUserGooglePlayAchievementOrRanking()) return -1;
			
			string id = GetGPGSAchievementGuardianId(count);
			if (string.IsNullOrEmpty(id))
			{
				return -1;
			}

			int len = GuardianOpenIds.Length;
			for (int i = 0; i < len; i++)
			{
				if (id.Equals(GuardianOpenIds[i]))
				{
					return i;
				}
			}

			return -1;
		}

		private string GetGPGSLearderBoardId(T.Achievement.AchievementType type)
		{
			if (!CanUserGooglePlayAchievementOrRanking()) return string.Empty;
			
			if (C.PurchaseStore == T.Server.PurchaseStore.AppStore)
			{
				if (G.LoginType != Game.LogInType.Google) return string.Empty;
			}
			else
			{
				if (!IsPlayServicesAvailable()) return string.Empty;
			}
			
			if (type == T.Achievement.AchievementType.스테이지_레벨_달성) return "CgkI68W4xNELEAIQHg";
			return string.Empty;
		}
	}
}
