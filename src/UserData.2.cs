/*
 * Holds the player's saved records behind typed properties that read and write the shared BsData
 * store by kind, and keeps snapshot copies taken by OldAssign. Start registers the singleton,
 * sends the ready signal, waits a frame and then queues the load event. The pause callback takes
 * one of two paths. While ads are viewed, it mutes audio and stops time through PauseOverride;
 * otherwise it saves and backs up on pause and checks the device time with the server on resume.
 * Nested classes give static reads with fallback values.
 */
using System.Collections;

using UnityEngine;
using UI;
using P;
using Melvania;
using Bs.WindowManager;
using T;
using T.Bs;
using T.Cash;
using C = T.Constant;
using T.Guardian;
using T.Notice;
using T.Ud;
using T.Ud.Item;
using E = T.Event;
using Utl;

public class UserData : MonoBehaviour
{
    private static UserData gInstance;

    /// <summary>
    /// Snapshot copies filled by OldAssign through Assign. Until the first snapshot they are newly
    /// constructed records.
    /// </summary>
    public T.Ud.Master OldMasterValue = new T.Ud.Master();
    public T.Ud.Map OldMapValue = new T.Ud.Map();
    public T.Ud.Storage OldStorageValue = new T.Ud.Storage();
    public T.Ud.Guardians OldGuardiansValue = new T.Ud.Guardians();
    public T.Ud.Achievements OldAchievementsValue = new T.Ud.Achievements();
    public T.Ud.Relics OldRelicsValue = new T.Ud.Relics();

    /// <summary>
    /// Starts true; when false, the ad-view pause path returns before doing anything.
    /// </summary>
    private bool usePauseOverride = true;

    public static UserData Instance {
        get
        {
            // Asserts that Start has already registered the instance before returning it.
            DevCheck.AssertSingtonInstanceMustBeInitialized(gInstance);
            return gInstance;
        }
    }
    public Master MasterValue
    {
        // Each property reads its record from BsData by kind and casts it, so a stored record of
        // another type throws InvalidCastException. Setting a property replaces the stored record.
        get { return (Master)BsData.Get(IBsData.Kind.Ud_Master); }
        set { BsData.Set(IBsData.Kind.Ud_Master, value); }
    }
    public T.Ud.Map MapValue
    {
        get { return (T.Ud.Map)BsData.Get(IBsData.Kind.Ud_Map); }
        set { BsData.Set(IBsData.Kind.Ud_Map, value); }
    }
    public Storage StorageValue
    {
        get { return (Storage)BsData.Get(IBsData.Kind.Ud_Storage); }
        set { BsData.Set(IBsData.Kind.Ud_Storage, value); }
    }
    public T.Ud.Server ServerValue
    {
        get { return (T.Ud.Server)BsData.Get(IBsData.Kind.Ud_Server); }
        set { BsData.Set(IBsData.Kind.Ud_Server, value); }
    }
    public Guardians GuardiansValue
    {
        get { return (Guardians)BsData.Get(IBsData.Kind.Ud_Guardian); }
        set { BsData.Set(IBsData.Kind.Ud_Guardian, value); }
    }
    public Achievements AchievementsValue
    {
        get { return (Achievements)BsData.Get(IBsData.Kind.Ud_Achievement); }
        set { BsData.Set(IBsData.Kind.Ud_Achievement, value); }
    }
    public Relics RelicsValue
    {
        get { return (Relics)BsData.Get(IBsData.Kind.Ud_Relic); }
        set { BsData.Set(IBsData.Kind.Ud_Relic, value); }
    }

    //----------------------------
    // [ Monobehaviour ] ここから
    //----------------------------
    // Use this for initialization
    private IEnumerator Start()
    {
        // The singleton is registered in Start rather than Awake, so Instance asserts until this
        // has run.
        DevCheck.AssertSingtonInstanceMustBeNull(gInstance);
        gInstance = this;

        Api.Process.SendSignal<UserData>();
        // The load event is queued one frame after the ready signal.
        yield return null;

        Api.Events.AddEvent(E.LoadUserData.GetFromPool());
    }
    // Update is called once per frame
    private void Update()
    {
    }

    //アプリ起動中に一時停止された時に再生成の必要があるものを再生成するコールバック

    private void OnApplicationPause(bool pause)
    {
        // Ad-view path: only a change of pause state matters, and audio and time are paused
        // through PauseOverride.
        if (G.ViewAds)
        {
            if (!this.usePauseOverride)
            {
                return;
            }

            // _isPaused holds the last state PauseOverride applied, so a repeated callback with
            // the same state does nothing.
            if (pause == _isPaused)
            {
                return;
            }

            if (pause)
            {
                Debug.Log("App was paused.");
            }
            else
            {
                Debug.Log("App was resumed.");

                //広告を見ている時に戻ってくると梯子などが動かないので。
                Screen.autorotateToPortrait = true;
                Screen.autorotateToPortraitUpsideDown = true;
                Screen.autorotateToLandscapeLeft = false;
                Screen.autorotateToLandscapeRight = false;
                Screen.orientation = ScreenOrientation.AutoRotation;
            }

            if (this.usePauseOverride)
            {
                PauseOverride(pause);
            }
        }
        else
        {
            if (pause)
            {
                // Normal-path pause saves preferences first. Then, if startup is complete and
                // login succeeded, the game is told it is quitting, a synchronous backup is
                // requested and preferences are saved again.
                PlayerPrefs.Save();

                if(pause && Melvania.Starter.GetStartStep() == StartStep.Step11_CompleteAll && UI.G.IsLoginSuccess)
                {
                    Api.Game.OnApplicationQuite();
                }

                if((int)Melvania.Starter.GetStartStep() >= 11 && UI.G.IsLoginSuccess)
                {
                    Game.F.GameDataBackUp(Game.F.SendStrategy.PullBackUp_Sync);
                    PlayerPrefs.Save();
                }
            }
            else
            {
                if ((int)Melvania.Starter.GetStartStep() >= 11 && UI.G.IsLoginSuccess)
                {
                    // On resume after startup and login, a time-check packet is queued. If the
                    // response reports TimeSetErr, a confirm popup for that error is requested. A
                    // response that is not a SpecialPacket.Res is ignored.
                    global::Server.Instance.AddPacket(SpecialPacket.Req.GetFromPool(Packet.SpecialPacket.CheckTimeSetErr), (resRaw) =>
                    {
                        SpecialPacket.Res res = resRaw as SpecialPacket.Res;
                        if (res != null && res.Result == T.Server.Err.TimeSetErr)
                        {
                            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.TimeSetErr));
                        }
                    }, 3, 4000);
                }

                //NOTE: ApplicationがUnPauseに行ったときに念のため設定しておく
                Screen.orientation = ScreenOrientation.Portrait;
                // Orientation is forced to portrait before auto-rotation is turned back on with
                // only the portrait directions allowed.
                Screen.autorotateToLandscapeLeft = false;
                Screen.autorotateToLandscapeRight = false;
                Screen.autorotateToPortrait = true;
                Screen.autorotateToPortraitUpsideDown = true;
                Screen.orientation = ScreenOrientation.AutoRotation;
            }
        }
    }

    //アプリケーション終了時のコールバック
    private void OnApplicationQuit()
    {

    }
    //----------------------------
    // [ Monobehaviour ] ここまで
    //----------------------------

    private static bool _isPaused;
    /// <summary>
    /// Pausing sets the global audio volume and timeScale to 0, and resuming sets both back to 1.
    /// The state is recorded for the same-state check in the pause callback.
    /// </summary>
    public static void PauseOverride(bool pause)
    {
        if (pause)
        {
            Debug.Log("Pause game while ad is shown.");
        }
        else
        {
            Debug.Log("Resume game after ad is closed.");
        }


        AudioListener.volume = (pause ? 0.0f : 1.0f);
        Time.timeScale = (pause ? 0.0f : 1.0f);

        _isPaused = pause;
    }

    /*------------------------------*/
    //各ユーザーデータのスナップショット取得
    public static void OldAssign(bool useSave = false)
    {
        // Copies all six live records into the snapshots. With useSave, all user data is also
        // written to disk and preferences are saved.
        Instance.OldMasterValue.Assign(Instance.MasterValue);
        Instance.OldMapValue.Assign(Instance.MapValue);
        Instance.OldStorageValue.Assign(Instance.StorageValue);
        Instance.OldGuardiansValue.Assign(Instance.GuardiansValue);
        Instance.OldAchievementsValue.Assign(Instance.AchievementsValue);
        Instance.OldRelicsValue.Assign(Instance.RelicsValue);

        if (useSave == true)
        {
            Utl.BsData.SaveAllUserDataAtDisk();
            PlayerPrefs.Save();
        }
    }
    /// <summary>
    /// Static reads of the server record. When the instance or the record is null, each read
    /// returns a fallback: 0 for the gauge, message and tap counts, int.MaxValue for remaining
    /// accepts and ads, and true for reward flags.
    /// </summary>
    public sealed class Server
    {
        #region スタティック変数(アクセサ)
        /// <summary>
        /// 必殺撃の値を返します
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
        /// RaidAccept を返します。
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

                return UserData.Instance.ServerValue.RaidAccept;
            }
        }

        /// <summary>
        /// バッジ表示が必要な未受け取り報酬の数
        /// </summary>
        public static int TotalMessageCount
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

                //不正なメッセージ作っちゃったらこっちのシステムが壊れるのでServerクラスから取ってくる
                int count = 0;
                // Counts the 30 message slots whose id is not NotExistMsgId. For example, ids only
                // in slots 0 and 5 give 2.
                for (int i = 0; i < 30; i++)
                {
                    if (UserData.Instance.ServerValue.GetMsgId(i) != C.Storage.NotExistMsgId)
                    {
                        count++;
                    }
                }

                return count;
            }
        }


        /// <summary>
        /// レイドの受注可能回数（種別ごと）
        /// </summary>
        public static long RaidCount(T.Map.RaidRewardType type)
        {
            // Daily uses RaidAccept with an int.MaxValue fallback; every other type uses
            // RaidTapCount with a 0 fallback.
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

                return UserData.Instance.ServerValue.RaidAccept;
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

                return UserData.Instance.ServerValue.RaidTapCount;
            }
        }

        /// <summary>
        /// レイドと同時に受け取った報酬
        /// </summary>
        public static bool IsGetRaidReward(T.Map.RaidRewardType type,int season)
        {
            if (UserData.Instance == null)
            {
                return true;
            }

            if (UserData.Instance.ServerValue == null)
            {
                return true;
            }

            // Daily returns RaidDailyReset and Season returns RaidSeasonReward. Any other type
            // returns true, the same as a missing record.
            if (type == T.Map.RaidRewardType.Daily)
            {
                return UserData.Instance.ServerValue.RaidDailyReset;
            }
            else if(type == T.Map.RaidRewardType.Season)
            {
                return UserData.Instance.ServerValue.RaidSeasonReward;
            }

            return true;
        }

        /// <summary>
        /// 現在あと何回広告が見れるか
        /// </summary>
        public static int GetAdsCount(AdsType type)
        {
            if (UserData.Instance == null)
            {
                return int.MaxValue;
            }

            if (UserData.Instance.ServerValue == null)
            {
                return int.MaxValue;
            }

            // Free ads and TinkerBell ads each ask Ask.User for their count; other types are
            // treated as unlimited.
            switch(type)
            {
                case AdsType.FreeAds:
                    return Ask.User.GetFreeAdsCount(UserData.Instance.ServerValue);

                case AdsType.TinkerBell:
                    return Ask.User.GetTinkerBellAdsCount(UserData.Instance.ServerValue);

                default:
                    return int.MaxValue;
            }
        }

        #endregion スタティック変数(アクセサ)
    }
    public sealed class Map
    {
        #region スタティック変数(アクセサ)
        //オートタップ装置
        /// <summary>
        /// オートタップのステージ内ボスの番号を返します
        /// </summary>
        public static T.Guardian.GuardianType GuardianBoss
        {
            // Reads MapValue directly, with no fallback value.
            get { return UserData.Instance.MapValue.GuardianBoss; }
        }

        #endregion スタティック変数(アクセサ)
    }
    public sealed class Guardian
    {
        /// <summary>
        /// Counts open guardians among GuardianType values 1 through 30.
        /// </summary>
        public static int OpenCount()
        {
            Guardians guardianDatas = UserData.Instance.GuardiansValue;
            int openedCount = 0;
            //いったんガーディアンはFalse始まりで0オリジンでもないので場当たり対応
            for (int i = 1; i < 31; i++)
            {
                if (guardianDatas.GetIsOpen((GuardianType)i))
                {
                    openedCount++;
                }
            }
            return openedCount;
        }

        public static int NotAwakenCount()
        {
            Guardians guardianDatas = UserData.Instance.GuardiansValue;
            int notAwakenCount = 0;
            //いったんガーディアンはFalse始まりで0オリジンでもないので場当たり対応

            for (int i = 1; i < 31; i++)
            {
                // Counts guardians that are open and whose rank value is below 3. A guardian that
                // is not open never counts, whatever its rank.
                int rank = (int)guardianDatas.GetRank((GuardianType)i);
                if (guardianDatas.GetIsOpen((GuardianType)i) && rank < 3)
                {
                    notAwakenCount++;
                }
            }
            return notAwakenCount;
        }
        
        /// <summary>
        /// Counts guardians with a level above 0, whether or not they are open.
        /// </summary>
        public static int HireCount()
        {
            Guardians guardianDatas = UserData.Instance.GuardiansValue;
            int openedCount = 0;
            //いったんガーディアンはFalse始まりで0オリジンでもないので場当たり対応
            for (int i = 1; i < 31; i++)
            {
                if (guardianDatas.GetLevel((GuardianType)i) > 0)
                {
                    openedCount++;
                }
            }
            return openedCount;
        }
    }
}
