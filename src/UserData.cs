/*
 * Exposes the player's saved state as typed properties over T.BsData slots keyed by IBsData.Kind,
 * and keeps separate Old* copies that OldAssign refreshes and can flush to disk. Start claims the
 * singleton, signals Process and, one frame later, queues the load-user-data event.
 * OnApplicationPause takes one of two routes. While ads show, it toggles a mute-and-freeze pause.
 * Otherwise it saves and backs up on pause, and on resume it asks the server for a clock check and
 * resets orientation. Nested static classes answer queries against the live values, returning
 * fixed fallbacks when data is missing.
 */
using Api;
using System;
using System.Collections;
using UnityEngine;
using T;

/// <summary>
/// 사용자 데이터 클래스.
/// </summary>
public class UserData : MonoBehaviour
{
	#region 임시
	/// <summary>
	/// Snapshot objects kept apart from the live values. Only OldAssign fills them, and the Server
	/// and Post values have no snapshot.
	/// </summary>
	public T.Ud.Master OldMasterValue = new T.Ud.Master();
	public T.Ud.Map OldMapValue = new T.Ud.Map();
	public T.Ud.Storage OldStorageValue = new T.Ud.Storage();
	public T.Ud.Guardians OldGuardiansValue = new T.Ud.Guardians();
	public T.Ud.Achievements OldAchievementsValue = new T.Ud.Achievements();
	public T.Ud.Relics OldRelicsValue = new T.Ud.Relics();
	public T.Ud.SkillStorage OldSkillStorageValue = new T.Ud.SkillStorage();
	public T.Ud.CostumeState OldCostumeStateValue = new T.Ud.CostumeState();
	public T.Ud.Reprint OldReprintValue = new T.Ud.Reprint();
	#endregion

	private static UserData gInstance;

	public static UserData Instance
	{
		get
		{
			Utl.DevCheck.AssertSingtonInstanceMustBeInitialized<UserData>(gInstance);

			return gInstance;
		}
	}

	/// <summary>
	/// Each value property reads or writes the T.BsData slot for its kind. The getter casts, so
	/// that slot must hold the matching type or the cast throws.
	/// </summary>
	public T.Ud.Master MasterValue
	{
		get
		{
			return (T.Ud.Master)T.BsData.Get(IBsData.Kind.Ud_Master);
		}
		set
		{
			T.BsData.Set(IBsData.Kind.Ud_Master, value);
		}
	}

	public T.Ud.Map MapValue
	{
		get
		{
			return (T.Ud.Map)T.BsData.Get(IBsData.Kind.Ud_Map);
		}
		set
		{
			T.BsData.Set(IBsData.Kind.Ud_Map, value);
		}
	}

	public T.Ud.Storage StorageValue
	{
		get
		{
			return (T.Ud.Storage)T.BsData.Get(IBsData.Kind.Ud_Storage);
		}
		set
		{
			T.BsData.Set(IBsData.Kind.Ud_Storage, value);
		}
	}

	public T.Ud.Server ServerValue
	{
		get
		{
			return (T.Ud.Server)T.BsData.Get(IBsData.Kind.Ud_Server);
		}
		set
		{
			T.BsData.Set(IBsData.Kind.Ud_Server, value);
		}
	}

	public T.Ud.Guardians GuardiansValue
	{
		get
		{
			return (T.Ud.Guardians)T.BsData.Get(IBsData.Kind.Ud_Guardian);
		}
		set
		{
			T.BsData.Set(IBsData.Kind.Ud_Guardian, value);		
		}
	}

	public T.Ud.Achievements AchievementsValue
	{
		get
		{
			return (T.Ud.Achievements)T.BsData.Get(IBsData.Kind.Ud_Achievement);
		}
		set
		{
			T.BsData.Set(IBsData.Kind.Ud_Achievement, value);
		}
	}

	public T.Ud.Relics RelicsValue
	{
		get
		{
			return (T.Ud.Relics)T.BsData.Get(IBsData.Kind.Ud_Relic);		
		}
		set
		{
			T.BsData.Set(IBsData.Kind.Ud_Relic, value);
		}
	}

	public T.Ud.SkillStorage SkillStorageValue
	{
		get
		{
			return (T.Ud.SkillStorage)T.BsData.Get(IBsData.Kind.Ud_SkillStorage);
		}
		set
		{
			T.BsData.Set(IBsData.Kind.Ud_SkillStorage, value);
		}
	}

	public T.Ud.CostumeState CostumeStateValue
	{
		get
		{
			return (T.Ud.CostumeState)T.BsData.Get(IBsData.Kind.Ud_CostumeState);
		}
		set
		{
			T.BsData.Set(IBsData.Kind.Ud_CostumeState, value);
		}
	}

	public T.Ud.Reprint ReprintValue
	{
		get
		{
			return (T.Ud.Reprint)T.BsData.Get(IBsData.Kind.Ud_Reprint);
		}
		set
		{
			T.BsData.Set(IBsData.Kind.Ud_Reprint, value);
		}
	}

	public T.Ud.Post PostValue
	{
		get
		{
			return (T.Ud.Post)T.BsData.Get(IBsData.Kind.Ud_Post);
		}
		set
		{
			T.BsData.Set(IBsData.Kind.Ud_Post, value);
		}
	}

	// Use this for initialization
	private IEnumerator Start()
	{
		// The assert runs before the singleton slot is taken, so Process.SendSignal runs with
		// Instance already set.
		Utl.DevCheck.AssertSingtonInstanceMustBeNull<UserData>(gInstance);
		gInstance = this;
		Process.SendSignal<UserData>();

		// Waits one frame before queueing the load event.
		yield return null;

		Events.AddEvent(E.LoadUserData.GetFromPool());
	}

	void Update()
	{
	}

	/// <summary>
	/// The pause state last applied by PauseOverride. OnApplicationPause compares each event
	/// against it to drop repeats.
	/// </summary>
	private static bool _isPaused;

	public static void PauseOverride(bool pause)
	{
		if (pause)
		{
			UnityEngine.Debug.Log("Pause game while ad is shown.");
		}
		else
		{
			UnityEngine.Debug.Log("Resume game after ad is closed.");
		}
		// Pausing sets both volume and time scale to 0, and resuming sets both to 1, whatever
		// values they held before the pause.
		AudioListener.volume = pause == false ? 1f : 0f;
		Time.timeScale = pause == false ? 1f : 0f;

		_isPaused = pause;
	}

	private bool usePauseOverride = true;
	void OnApplicationPause(bool pause)
	{
		// While an ad is showing, pause events only toggle the game pause, and nothing is saved or
		// backed up.
		if(UI.G.ViewAds)
        {
            // Drops an event that matches the state already applied, for example a second pause
            // while already paused.
            if (usePauseOverride == false || pause == _isPaused)
                return;

            if (pause)
            {
                UnityEngine.Debug.Log("App was paused.");
            }
            else
            {
                UnityEngine.Debug.Log("App was resumed.");


                // On resume, autorotation is limited to the two portrait orientations before the
                // game is unpaused.
                Screen.autorotateToPortrait = true;
                Screen.autorotateToPortraitUpsideDown = true;
                Screen.autorotateToLandscapeLeft = false;
                Screen.autorotateToLandscapeRight = false;
                Screen.orientation = ScreenOrientation.AutoRotation;
            }
            if (usePauseOverride)
            {
                PauseOverride(pause);
            }
        }	
        else
        {
            // During rebirth, both pause and resume do nothing.
            if (G.IsRebirth)
            {
                return;
            }
            
            
            
            if (pause)
            {
                // Saved first, so PlayerPrefs are written even when start-up is unfinished or
                // login has not succeeded.
                PlayerPrefs.Save();
                
                // The quit hook runs only at exactly the final start step, while the backup below
                // also accepts any later step.
                if (pause && Melvania.Starter.GetStartStep() == Melvania.StartStep.Step11_CompleteAll && G.IsLoginSuccess)
                {
                    Game.OnApplicationQuite();
                }

                if (Melvania.Starter.GetStartStep() >= Melvania.StartStep.Step11_CompleteAll && G.IsLoginSuccess)
                {
                    // Runs a synchronous backup with the PullBackUp_Sync strategy, and PlayerPrefs
                    // are saved again after it.
                    Melvania.Game.F.GameDataBackUp(Melvania.Game.F.SendStrategy.PullBackUp_Sync, 0, null);
                    
                    PlayerPrefs.Save();
                }
            }
            else
            {
                if (Melvania.Starter.GetStartStep() >= Melvania.StartStep.Step11_CompleteAll && G.IsLoginSuccess)
                {
                    // Sent only after a complete start and a successful login. A TimeSetErr result
                    // raises the TimeSetErr confirm popup, and a null or any other result is
                    // ignored. The 3 and 4000 arguments are passed to AddPacket unchanged.
                    global::Server.Instance.AddPacket(P.SpecialPacket_v2.Req.GetFromPool(T.Packet.SpecialPacket.CheckTimeSetErr),
                    resRaw =>
                    {
	                    var res = resRaw as P.SpecialPacket_v2.Res;

	                    if (res != null && res.Result == T.Server.Err.TimeSetErr)
	                    {
		                    Events.AddEvent(
			                    E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.TimeSetErr));
	                    }

	                    return;
                    }, 3, 4000);
                }
                
                //화면 고정
                Screen.orientation = ScreenOrientation.Portrait;

                // Portrait is forced first, and then autorotation is re-enabled for the two
                // portrait orientations only.
                Screen.autorotateToLandscapeLeft = false;
                Screen.autorotateToLandscapeRight = false;
                Screen.autorotateToPortrait = true;
                Screen.autorotateToPortraitUpsideDown = true;
                Screen.orientation = ScreenOrientation.AutoRotation;
            }
        }
	}

	void OnApplicationQuit()
	{
	}

	/// <summary>
	/// Copies each snapshotted live value into its Old* field with a full assign, which needs
	/// Instance to be set already. With useSave, it also writes all user data to disk and then
	/// saves PlayerPrefs.
	/// </summary>
	public static void OldAssign(bool useSave = false)
	{
		Instance.OldMasterValue.Assign(Instance.MasterValue, T.Bs.AssignPolicy.Full);
		Instance.OldMapValue.Assign(Instance.MapValue, T.Bs.AssignPolicy.Full);
		Instance.OldStorageValue.Assign(Instance.StorageValue, T.Bs.AssignPolicy.Full);
		Instance.OldGuardiansValue.Assign(Instance.GuardiansValue, T.Bs.AssignPolicy.Full);
		Instance.OldAchievementsValue.Assign(Instance.AchievementsValue, T.Bs.AssignPolicy.Full);
		Instance.OldRelicsValue.Assign(Instance.RelicsValue, T.Bs.AssignPolicy.Full);
		Instance.OldSkillStorageValue.Assign(Instance.SkillStorageValue, T.Bs.AssignPolicy.Full);
		Instance.OldCostumeStateValue.Assign(Instance.CostumeStateValue, T.Bs.AssignPolicy.Full);
		Instance.OldReprintValue.Assign(Instance.ReprintValue, T.Bs.AssignPolicy.Full);

		if (useSave)
		{
			Utl.BsData.SaveAllUserDataAtDisk();
            PlayerPrefs.Save();
		}
	}

	/// <summary>
	/// Server 관련 UserData 처리
	/// </summary>
	public sealed class Server
	{
		public Server()
		{

		}

		/// <summary>
		/// Falls back to 0 when there is no instance or no server value.
		/// </summary>
		public static int AwakenGage
		{
			get
			{
				if (UserData.Instance == null)
				{
					return 0;
				}

				if (UserData.Instance.ServerValue == null)
				{
					return 0;
				}

				return UserData.Instance.ServerValue.AwakenGage;
			}
		}

		/// <summary>
		/// Uses the raid type focused in UI.G, so the result follows the UI focus. Missing data
		/// gives int.MaxValue.
		/// </summary>
		public static int RaidAccept
		{
			get
			{
				if (UserData.Instance == null)
				{
					return int.MaxValue;
				}

				if (UserData.Instance.ServerValue == null)
				{
					return int.MaxValue;
				}

				return Melvania.Ask.User.GetRaidAccept(UserData.Instance.ServerValue, UI.G.FocusRaidType);
			}
		}

		/// <summary>
		/// Same as RaidAccept, but with the type fixed to ReprintDungeon.
		/// </summary>
		public static int ReprintAccept
		{
			get
			{
				if (UserData.Instance == null)
				{
					return int.MaxValue;
				}

				if (UserData.Instance.ServerValue == null)
				{
					return int.MaxValue;
				}

				return Melvania.Ask.User.GetRaidAccept(UserData.Instance.ServerValue, T.Server.RaidType.ReprintDungeon);
			}
		}

        /// <summary>
        /// The Daily type asks GetRaidAccept and falls back to int.MaxValue. Any other reward type
        /// asks GetRaidTapCount and falls back to 0. Either result widens to long.
        /// </summary>
        public static long RaidCount(T.Map.RaidRewardType type, T.Server.RaidType raidType)
		{
			if (type == T.Map.RaidRewardType.Daily)
			{
				if (UserData.Instance == null)
				{
					return int.MaxValue;
				}

				if (UserData.Instance.ServerValue == null)
				{
					return int.MaxValue;
				}

				return Melvania.Ask.User.GetRaidAccept(UserData.Instance.ServerValue, raidType);
			}
			else
			{
				if (UserData.Instance == null)
				{
                    return 0;
				}

				if (UserData.Instance.ServerValue == null)
				{
                    return 0;
				}

				return Melvania.Ask.User.GetRaidTapCount(UserData.Instance.ServerValue, raidType);
			}
		}

        /// <summary>
        /// Missing data gives true. For SeasonRaid, Daily reads RaidDailyReset and Season reads
        /// RaidSeasonReward. ServantRaid defers to GetServantRaidReward. Any other combination,
        /// including SeasonRaid with another reward type, returns true.
        /// </summary>
        public static bool IsGetRaidReward(T.Map.RaidRewardType type, T.Server.RaidType raidType, int season)
		{
			if (UserData.Instance == null)
			{
				return true;
			}

			if (UserData.Instance.ServerValue == null)
			{
				return true;
			}

			if (raidType == T.Server.RaidType.SeasonRaid)
			{
				if (type == T.Map.RaidRewardType.Daily)
				{
					return UserData.Instance.ServerValue.RaidDailyReset;
				}
				else if (type == T.Map.RaidRewardType.Season)
				{
					return UserData.Instance.ServerValue.RaidSeasonReward;
				}
			}
            else if (raidType == T.Server.RaidType.ServantRaid)
            {
                return Melvania.Ask.User.GetServantRaidReward(UserData.Instance.ServerValue, type);
            }

			return true;
		}

		/// <summary>
		/// Only FreeAds and TinkerBell have counts. Other types and missing data give int.MaxValue.
		/// </summary>
		public static int GetAdsCount(T.Bs.AdsType type)
		{
			if (UserData.Instance == null)
			{
				return int.MaxValue;
			}

			if (UserData.Instance.ServerValue == null)
			{
				return int.MaxValue;
			}

			switch (type)
			{
				case T.Bs.AdsType.FreeAds:
					{
						return Melvania.Ask.User.GetFreeAdsCount(UserData.Instance.ServerValue);
					}
				case T.Bs.AdsType.TinkerBell:
					{
						return Melvania.Ask.User.GetTinkerBellAdsCount(UserData.Instance.ServerValue);
					}
				default:
					return int.MaxValue;
			}
		}

		/// <summary>
		/// Gives 0 when there is no instance or no post value, so HaveMessage is then false.
		/// </summary>
		public static int TotalMessageCount
		{
			get
			{
				if (UserData.Instance == null)
				{
					return 0;
				}

				if (UserData.Instance.PostValue == null)
				{
					return 0;
				}

				return Melvania.Ask.Msg.Count(UserData.Instance.PostValue);
			}
		}

		public static bool HaveMessage
		{
			get
			{
				return TotalMessageCount > 0;
			}
		}

		/// <summary>
		/// count defaults to 1, and missing data gives false.
		/// </summary>
		public static bool CanAddUserMsg(int count = 1)
		{
			if (UserData.Instance == null)
			{
				return false;
			}

			if (UserData.Instance.PostValue == null)
			{
				return false;
			}

			return Melvania.Ask.Msg.CanAddUserMsg(UserData.Instance.PostValue, count);
		}

		/// <summary>
		/// Needs the Post, Master and Guardians values all present, and any null among them gives
		/// false before Bs.Ask.Common is asked.
		/// </summary>
		public static bool CanBuyCostume(T.Server.Msg msg, int costumeId)
		{
			if (UserData.Instance == null)
			{
				return false;
			}

			if (UserData.Instance.MasterValue == null)
			{
				return false;
			}

			if (UserData.Instance.GuardiansValue == null)
			{
				return false;
			}

			if (UserData.Instance.PostValue == null)
			{
				return false;
			}

			return Melvania.Ask.Common.CanBuyCostume(UserData.Instance.PostValue, UserData.Instance.MasterValue, UserData.Instance.GuardiansValue, msg, costumeId);
		}
	}

	/// <summary>
	/// Map 관련 UserData 처리
	/// </summary>
	public sealed class Map
	{
		public Map()
		{

		}

		/// <summary>
		/// Unlike the Server queries, this reads without null checks, so it needs the instance and
		/// the map value loaded.
		/// </summary>
		public static T.Guardian.GuardianType GuardianBoss
		{
			get
			{
				return UserData.Instance.MapValue.GuardianBoss;
			}
		}
	}

	/// <summary>
	/// 수호신 관련 UserData 처리
	/// </summary>
	public sealed class Guardian
	{
		public Guardian()
		{

		}

		/// <summary>
		/// Counts guardian types from BirthRain up to but not including Max for which GetIsOpen is
		/// true. Types numbered below BirthRain are never counted.
		/// </summary>
		public static int OpenCount()
		{
			T.Ud.Guardians guardians = UserData.Instance.GuardiansValue;

			int value = 0;

			for (int i = (int)T.Guardian.GuardianType.BirthRain; i < (int)T.Guardian.GuardianType.Max; i++)
			{
				if (guardians.GetIsOpen((T.Guardian.GuardianType)i))
				{
					value++;
				}
			}

			return value;
		}

		/// <summary>
		/// Counts open types whose rank is below 3. For example, ranks 0, 1 and 2 are counted, but
		/// rank 3 and above are not.
		/// </summary>
		public static int NotAwakenCount()
		{
			T.Ud.Guardians guardians = UserData.Instance.GuardiansValue;

			int value = 0;

			for (int i = (int)T.Guardian.GuardianType.BirthRain; i < (int)T.Guardian.GuardianType.Max; i++)
			{
				int rank = (int)guardians.GetRank((T.Guardian.GuardianType)i);

				if (guardians.GetIsOpen((T.Guardian.GuardianType)i) && rank < 3)
				{
					value++;
				}
			}

			return value;
		}

		/// <summary>
		/// Counts types with a level above 0, whether or not they are open.
		/// </summary>
		public static int HireCount()
		{
			T.Ud.Guardians guardians = UserData.Instance.GuardiansValue;

			int value = 0;

			for (int i = (int)T.Guardian.GuardianType.BirthRain; i < (int)T.Guardian.GuardianType.Max; i++)
			{
				if (guardians.GetLevel((T.Guardian.GuardianType)i) > 0)
				{
					value++;
				}
			}

			return value;
		}
	}
}
