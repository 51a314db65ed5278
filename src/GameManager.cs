using CodeStage.AntiCheat.Storage;
using CodeStage.AntiCheat.Detectors;
using Newtonsoft.Json.Linq;
using System;
using System.Collections;
using System.Collections.Generic;
using UI;
using UnityEngine;
using UnityEngine.Events;
using Map = T.Map;
using Option = T.Option;
using Storage = T.Storage;

public class GameManager : MonoBehaviour
{
    bool _isOddFrame = true;
    int _attackCount = 0;
    float _delayTime = 0;
    float _touchDelayTime = 0;
    float _afterLastTouchTime;
    bool _isEnemyHit = false;
    bool _canEscape = true;
    float _touchTime = 2f;

    T.GameObjectEvents _gameObjectEvents;

    readonly WaitForEndOfFrame _WaitForEndOfFrame = new WaitForEndOfFrame();

    bool _isTouching = false;
    bool _isLowMode;
    bool _vibrate = true;
    bool _isPush = false;
    int _touchingId;
    int _checkIndex;
    long[] _checkArray = new long[42];
    int _check;
    DateTime _firstTouchTime;
    bool _canSendSpeedHackPacket = true;
    bool _canSendDllHackPacket = true;

    bool HasZendeskNewTicket;
    bool _isOccureBeginTouch;
    bool _isTouch_v2;
    List<EnemyTouch> EnemyTouchs = new List<EnemyTouch>();
    DateTime LastHitTime = DateTime.UtcNow;
    public class EnemyTouch
    {
        public DateTime OccureTime;
        public Vector2 scTouch;
    }
    static readonly TimeSpan ZendeskNewTicketCheckPerido = TimeSpan.FromSeconds(20);
    public static DateTime ZendeskLastCheckdTime = DateTime.UtcNow;
    bool _pushMsg = true;

    [HideInInspector]
    public static bool LowEndMode => Instance == null ? false : Instance._isLowMode;

    [HideInInspector]
    public static bool Vibrate => Instance == null ? false : Instance._vibrate;

    [HideInInspector]
    public static bool PushMsg => Instance == null ? false : Instance._pushMsg;

    public static GameManager Instance
    {
        get
        {
            Utl.DevCheck.AssertSingtonInstanceMustBeInitialized<GameManager>(gInstance);
            return gInstance;
        }
    }

    static GameManager gInstance = null;

    private void OnSpeedHackDetected()
    {
        if (_canSendSpeedHackPacket == true)
        {
            _canSendSpeedHackPacket = false;

            SpeedHackDetector.StopDetection();

            var serverPacket = Server.Instance;
            var req = P.SpecialPacket_v2.Req.GetFromPool(T.Packet.SpecialPacket.SpeedHack);
            serverPacket.AddPacket(req, (_) => { }, repeatSendTimes: 3, timeOutMillisecond: 4000);
        }
    }

    private void OnDllHackDetected()
    {
        if (_canSendDllHackPacket == true)
        {
            _canSendDllHackPacket = false;

            InjectionDetector.StopDetection();

            var serverPacket = Server.Instance;
            var req = P.SpecialPacket_v2.Req.GetFromPool(T.Packet.SpecialPacket.DllHack);
            serverPacket.AddPacket(req, (_) => { }, repeatSendTimes: 3, timeOutMillisecond: 4000);
        }
    }


    IEnumerator Start()
    {
        Utl.DevCheck.AssertSingtonInstanceMustBeNull<GameManager>(gInstance);
        gInstance = this;

        Casting.Reset(Camera.main);
        SetConfigValues();

        StartCoroutine(EndOfFrame());
        _delayTime = 0;
        _attackCount = 0;
        QualitySettings.vSyncCount = 0;
        Application.targetFrameRate = _isLowMode ? 30 : 45;
        Screen.sleepTimeout = SleepTimeout.NeverSleep;

        _firstTouchTime = C.Time.EndTime;

        SpeedHackDetector.StartDetection(OnSpeedHackDetected);

        _gameObjectEvents =
        new T.GameObjectEvents(this, -900)

            .Registe<E.SetOption>(e =>
            {
                if (e.Type == Option.OptionType.LowMode)
                {
                    _isLowMode = e.Enabled;
                }

            })
            .Registe<E.BeginTouch>(
            e =>
            {
                _isOccureBeginTouch = true;

                if (Melvania.Timer.GetState() == T.Timer.State.Ready)
                {
                    EnemyTouchs.Add(new EnemyTouch()
                    {
                        OccureTime = DateTime.UtcNow,
                        scTouch = e.scTouch,
                    });
                }
            }
            )

            .Registe<E.BeginSendPacket>(
            e =>
            {
                if (_vibrate == true && _isLowMode == false && e.Req.Packet == P.Packet.StageChange_v2 &&
                    Melvania.Ask.Map.IsThemeEndStage(UserData.Instance.MapValue.CurrentStage))
                {
                    Handheld.Vibrate();
                }
            }
            )

            .Registe<E.Touching>(
            e =>
            {
                if (_isPush == false)
                {
                }
                else if (_isEnemyHit == true && _isTouching == false)
                {
                    _touchingId = e.Identity;
                    _attackCount = 1;
                    _isTouching = true;

                    Api.Events.AddEvent(E.PushState.GetFromPool(_isTouching));
                }
            }
            )

            .Registe<E.EndTouch>(
            e =>
            {
                if (_isPush == false)
                {
                }
                else if (e.Identity == _touchingId)
                {
                    _isTouching = false;

                    Api.Events.AddEvent(E.PushState.GetFromPool(_isTouching));
                }

                if (_touchTime > 1)
                {
                    _firstTouchTime = DateTime.UtcNow;
                }
                else
                {
                    Check2();
                }
                _touchTime = 0;

            }
            )

            .Registe<E.ServerLogin>(
            e =>
            {
            }
            )

            .Registe<E.RequestPush>(
            e =>
            {
                _isPush = e.Active;

                if (_isPush == false)
                {
                    _isTouching = false;

                    Api.Events.AddEvent(E.PushState.GetFromPool(_isTouching));
                }
            }
            )

            .Registe<E.UpdateConfigs>(
            e =>
            {
                SetConfigValues();
            }
            )

            .Registe<E.UpdateStageStatus>(
            e =>
            {
                if (e.IsFinish == true)
                {
                    if (e.RemakeStageKind == Map.Stage.RemakeStageKind.ClearReprint)
                    {
                        ResultReprint();
                    }
                    else if (e.RemakeStageKind == Map.Stage.RemakeStageKind.EndReprint || e.RemakeStageKind == Map.Stage.RemakeStageKind.GiveUpReprint)
                    {
                        Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.ReprintWindow, E.PopupUIRequest.OpenType.AddPopup));
                    }
                }
            }
            )

            .Registe<E.UpdateAreaStatus>(
            e =>
            {
                if (e.MoveAreaKind == Map.Stage.MoveAreaKind.EndRaid ||
                    e.MoveAreaKind == Map.Stage.MoveAreaKind.EndServantRaid)
                {
                    _canEscape = false;
                }
            }
            )

            .Registe<E.PopupUIRequest>(
            e =>
            {
                if (e.Type == E.WindowType.RaidResultWindow)
                {
                    _canEscape = true;
                }
            }
            )
                .Registe<E.TapDamageCount>(
                e =>
                    {
                        Check();
                    }
                )
                .Registe<E.EndMiniGame>(
                e =>
                    {
                        ResultMiniGame(e.GameType, e.Score, e.Hindrance);
                    }
                )
            .Registe<E.GuideUpdate>(
            e =>
            {
                GuideUpdate(e.Type, e.GuideIndx);
            }
            )
            .Registe<E.ReadyToPlay>(
                e =>
                {
                    var ts = DateTime.UtcNow;
                    ZendeskLastCheckdTime = ts.AddSeconds(-ZendeskNewTicketCheckPerido.TotalSeconds - 15);
                }
            )
            .Registe<E.SelectCountry>(
                e => 
                {
                    CountryUpdate(e.Country);
                }
            )
            .Registe<E.RewardReprintMission>(
                e =>
                {
                    RewardReprintMission(e.Season, e.Level);
                }
            )

			.Registe<E.SetOption>(
            e =>
            {
                if (e.Type == Option.OptionType.LowMode)
                {
                    _isLowMode = e.Enabled;
                    Application.targetFrameRate = _isLowMode ? 30 : 45;
                }
                else if (e.Type == Option.OptionType.Vibrate)
                    _vibrate = e.Enabled;
            }
            );

        _gameObjectEvents.EndRegiste();

        Api.Process.SendSignal<GameManager>();
        yield return null;
    }    

    public static IEnumerator UpdateLoginPanel() //최초 로그인 체크 
    {
        // Only a sign-in made below waits for the guest prompt; a reconnect keeps the stored one.
        UI.G.LoginType = Api.Game.LogInType.None;
        while (Api.LogInManager.Instance.HasValidLogInInfoAtDisk() == false)
        {
            UI.G.LoginType = Api.Game.LogInType.None;
            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.SelectLoginWindow, E.PopupUIRequest.OpenType.AddPopup));

            yield return Wait.Signal("SelectLogin");

            var selectedType = UI.G.LoginType;

            if (selectedType == Api.Game.LogInType.None)
                continue;

            if (selectedType == Api.Game.LogInType.Google)
            {
                yield return Instance.StartCoroutine(Api.GPGSManager.Instance.LoginV2(Api.LogInManager.Instance.SetLogInInfoAtDisk));
            }
            else if (selectedType == Api.Game.LogInType.FaceBook)
            {
                yield return Instance.StartCoroutine(Api.FaceBookManager.Instance.LoginV2(Api.LogInManager.Instance.SetLogInInfoAtDisk));
            }
            else if (selectedType == Api.Game.LogInType.Guest)
            {
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.GuestLogin));
                yield return Instance.StartCoroutine(Api.GuestManager.Instance.LoginV2(Api.LogInManager.Instance.SetLogInInfoAtDisk));
            }
            else if (selectedType == Api.Game.LogInType.GameCenter)
            {
                yield return Instance.StartCoroutine(Api.GameCenterManager.Instance.LoginV2(Api.LogInManager.Instance.SetLogInInfoAtDisk));
            }
            else if (selectedType == Api.Game.LogInType.Twitter)
            {
                yield return Instance.StartCoroutine(Api.TwitterManager.Instance.LoginV2(Api.LogInManager.Instance.SetLogInInfoAtDisk));
            }

            if (Api.LogInManager.Instance.HasValidLogInInfoAtDisk() == true)
                break;

            while (true)
            {
                var confirmPopupEvent = Api.Events.GetEvent<E.PopupConfirm>();

                if (confirmPopupEvent != null)
                {
                    if (confirmPopupEvent.ConfirmPopupType == E.ConfirmPopupType.FailedGoogleLogin ||
                        confirmPopupEvent.ConfirmPopupType == E.ConfirmPopupType.GoogleLoginInit || confirmPopupEvent.ConfirmPopupType == E.ConfirmPopupType.PleaseSelectSameAccount||
                        confirmPopupEvent.ConfirmPopupType == E.ConfirmPopupType.PleaseInstallTwitter)
                    {
                        if (confirmPopupEvent.State == E.PopupConfirmState.Confirm)
                        {
                           break;
                        }
                    }
                }

                yield return null;
            }
        }

        if (UI.G.LoginType == Api.Game.LogInType.Guest)
        {
            while (true)
            {
                var confirmPopupEvent = Api.Events.GetEvent<E.PopupConfirm>();
                if (confirmPopupEvent != null && confirmPopupEvent.ConfirmPopupType == E.ConfirmPopupType.GuestLogin)
                {
                    if (confirmPopupEvent.State == E.PopupConfirmState.Confirm)
                    {
                        break;
                    }
                }
                yield return null;
            }
        }

        var ca = Casting.GetCAFromUserId(G.UserId);
        if (ca == T.Server.CA.FaceBook)
            UI.G.LoginType = Api.Game.LogInType.FaceBook;
        else if (ca == T.Server.CA.Google)
            UI.G.LoginType = Api.Game.LogInType.Google;
        else if (ca == T.Server.CA.Guest)
            UI.G.LoginType = Api.Game.LogInType.Guest;
        else if (ca == T.Server.CA.Apple)
            UI.G.LoginType = Api.Game.LogInType.GameCenter;
        else if (ca == T.Server.CA.Twitter)
            UI.G.LoginType = Api.Game.LogInType.Twitter;
        else
            UI.G.LoginType = Api.Game.LogInType.Google;
    }

    public static IEnumerator Login() //서버 로그인 체크
    {
		// Asked before the records take the signed-in id below: local data of another user, or none, is replaced by the server's.
		bool isNeedAllUserData = false;
		if (UserData.Instance.ServerValue.UserId != G.UserId)
		{
			isNeedAllUserData = true;
        }

        UserData.Instance.AchievementsValue.UserId = G.UserId;
        UserData.Instance.GuardiansValue.UserId = G.UserId;
        UserData.Instance.MasterValue.UserId = G.UserId;
        UserData.Instance.MapValue.UserId = G.UserId;
        UserData.Instance.RelicsValue.UserId = G.UserId;
        UserData.Instance.StorageValue.UserId = G.UserId;
        UserData.Instance.ServerValue.UserId = G.UserId;

        Melvania.Starter.SetStartStep(Melvania.StartStep.Step8_LoginBsServer, 0.94f, string.Empty);

		yield return null;
		yield return null;

		T.Server.MiniGame gameType = T.Server.MiniGame.Mine;
		bool isIncMine = Api.Disk.GetBool("IsIncMiniGameCount", false);
		if (isIncMine)
		{
			gameType = T.Server.MiniGame.Mine;
		}

		bool isIncCatch = Api.Disk.GetBool("IsIncCatchGameCount", false);
		if (isIncCatch)
		{
			gameType = T.Server.MiniGame.Catch;
		}

		bool isIncRunner = Api.Disk.GetBool("IsIncRunnerGameCount", false);
		if (isIncRunner)
		{
			gameType = T.Server.MiniGame.Runner;
		}

		bool isIncAvoid = Api.Disk.GetBool("IsIncAvoidGameCount", false);
		if (isIncAvoid)
		{
			gameType = T.Server.MiniGame.Avoid;
		}

		int addMiniGameTryCount = (!isIncMine && !isIncCatch && !isIncRunner && !isIncAvoid) ? 0 : 1;

		Api.Disk.SetBool("IsIncMiniGameCount", false);
		Api.Disk.SetBool("IsIncCatchGameCount", false);
		Api.Disk.SetBool("IsIncRunnerGameCount", false);
		Api.Disk.SetBool("IsIncAvoidGameCount", false);
		UnityEngine.PlayerPrefs.Save();

		var plaform = T.Server.LoginPlatform.Eidtor;
#if UNITY_EDITOR
        plaform = T.Server.LoginPlatform.Eidtor;
#elif UNITY_ANDROID
        plaform = T.Server.LoginPlatform.Android;
#else
        plaform = T.Server.LoginPlatform.IOS;
#endif

		string tempLogin = "temp login";

        Server.Instance.AddPacket(P.Login.Req.GetFromPool(
            G.Token,
			isNeedAllUserData,
			UserData.Instance.ServerValue.RebirthCount,
			UserData.Instance.MapValue.CurrentStage,
			UserData.Instance.MapValue.CurrentArea,
			addMiniGameTryCount,
			gameType,
			SystemInfo.deviceUniqueIdentifier,
			plaform,
			G.IdToken),
            resRaw =>
            {
                P.Login.Res res = (P.Login.Res)resRaw;

				G.IsEditTime = false;
                G.IsBlockId = false;
                G.IsInvalidGoogleToken = false;

                if (res == null)
                {
                    G.IsLoginSuccess = false;
                    Api.Process.SendSignal(tempLogin);
                    return;
                }

                G.IsLoginSuccess = res.Result == T.Server.Err.Success;

                if (G.IsLoginSuccess == true)
                {
                    G.Token = UserData.Instance.ServerValue.AccessToken;
                    G.MultipleRebirth = res.MultipleRebirth;
                    G.MultipleCostumeBg = res.MultipleCostumeBg;
                    G.MultipleLoginAwakenGauge = res.MultipleLoginAwakenGauge;
                    G.MultipleConvertCount = res.MultipleConvertCount;
                    G.MultipleMimicAppearence = res.MultipleMimicAppearence;
                    G.MultipleBossGold = res.MultipleBossGold;
                    G.MultipleMimicGold = res.MultipleMimicGold;
                    G.MultipleMonsterGold = res.MultipleMonsterGold;
                    G.Multiple1400Package = res.Multiple1400Package;
                    G.RaidPrice = res.RaidPrice;
                    G.ReturnPrice = res.ReturnPrice;

                    G.MiniGamePrice = res.MiniGamePrice;

                    G.AdventureAddPercent = res.AdventureAddPercent;

                    G.EventButtonView = res.EventButtonView;

                    G.RubyPackage = res.RubyPackage;
                    G.PackagePopup = res.PackagePopup;
                    G.EventPackagePopup = res.EventPackagePopup;
                    G.EventInfoPopup = res.EventInfoPopup;
                    G.EventAttend = res.EventAttend;

                    G.LimitPackagePopup = res.LimitPackagePopup;

                    G.ReturnSpecialGuardianGacha = res.ReturnSpecialGuardianGacha;

                    G.CanRewardMonthlyRuby = res.CanRewardMonthlyRuby;

					UI.G.IsGetDaliyReward = res.IsGetAttendReward;
					if (UI.G.IsGetDaliyReward == true)
                    {
                        for (int i = 0; i < C.Store.EventPopupName.Length; i++)
                        {
                            Api.Disk.SetBool(C.Store.EventPopupName[i], true);
                        }

                        if (UserData.Instance.ServerValue.NewbiAttendPosition <= 20)
                        {
                            UI.G.StartPopupType = T.Bs.StartPopup.NewbiAttendBoard;
                        }
                        else
                        {
                            UI.G.StartPopupType = T.Bs.StartPopup.AttendBoard;
                        }
                    }

                    UI.G.EventPage = res.EventPage;


                    if (res.MiniGameArray != null)
					{
						int length = res.MiniGameArray.Length;
						UI.G.MiniGameArray = new T.Server.MiniGame[length];
						for (int i = 0; i < length; ++i)
						{
							UI.G.MiniGameArray[i] = (T.Server.MiniGame)res.MiniGameArray[i];
						}
					}

					if (res.ContentsGuideArray != null)
					{
						UI.G.ContentsGuide = res.ContentsGuideArray;
					}

					if (res.BannerLobbyArray != null)
					{
						UI.G.BannerLobbyArray = res.BannerLobbyArray;
					}
					Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.Post, UserData.Server.HaveMessage, E.SetNewIcon.SetType.Set));

					if (res.ServerSaveData != null)
                    {
                        Melvania.Ask.Server.SetMakeServerSaveData(res.ServerSaveData,
                            UserData.Instance.AchievementsValue,
                            UserData.Instance.GuardiansValue,
                            UserData.Instance.MapValue,
                            UserData.Instance.MasterValue,
                            UserData.Instance.RelicsValue,
                            UserData.Instance.StorageValue,
                            UserData.Instance.SkillStorageValue,
                            UserData.Instance.CostumeStateValue,
                            UserData.Instance.ReprintValue
                            );
                    }

                    if (res.AllUd != null)
                    {
                        Utl.BsData.AssginAll(res.AllUd);
                    }

                    if (res.CurrentStage > 0)
                        UserData.Instance.MapValue.CurrentStage = res.CurrentStage;

                    UI.G.PakageType = res.IsRegularSession ? T.Map.RegularType.Regular : T.Map.RegularType.Normal;

                    var previousID = Api.Disk.GetString("ImageCDNId", string.Empty);
                    if (string.IsNullOrEmpty(previousID) == true || res.ImageCDNId != previousID)
                    {
						// 이미지가 변경됨에 따라 캐시를 삭제 해줌
						TORTEVIO.TextureTextureDownload.DeleteAllTexture();
                    }

                    UserData.OldAssign();

                    var serverTime = UserData.Instance.ServerValue.LoginTime.AddHours(9);
                    var day = serverTime.DayOfYear;
                    int lastMisstionDay = Melvania.Ask.Achievement.GetLastMissionUpdateDay(UserData.Instance.AchievementsValue);
                    if (lastMisstionDay == 0)
                    {
                        Melvania.Ask.Achievement.SetLastMissionUpdateDay(UserData.Instance.AchievementsValue, day);
                        lastMisstionDay = Melvania.Ask.Achievement.GetLastMissionUpdateDay(UserData.Instance.AchievementsValue);
                    }
                    if (UI.G.IsGetDaliyReward == true || lastMisstionDay != day)
                    {
                        Melvania.Ask.Achievement.SetLastMissionUpdateDay(UserData.Instance.AchievementsValue, day);

                        for (int i = 1; i < 8; ++i)
                        {
                            UserData.Instance.AchievementsValue.SetMissionCount((T.Achievement.MissionType)i, 0);
                        }
                        for (int i = 1; i < 21; ++i)
                        {
                            UserData.Instance.AchievementsValue.SetEventAchievementCount((T.Achievement.EventAchievementType)i, 0);
                        }
                    }

                    for (int i = 1; i < 6; ++i)
                    {
                        if (UserData.Instance.MasterValue.GetSkillLevel(i) > 25)
                        {
                            UserData.Instance.MasterValue.SetSkillLevel(i, 25);
                        }
                    }

					UserData.Instance.MapValue.GuardianBoss = res.MapGuardianBoss;

					Api.Events.AddEvent(E.RewardGold.GetFromPool(res.RewardGold > 0, res.RewardGold));
					G.RewardGold = res.RewardGold;
                }
                else
                {
                    G.IsEditTime = res.Result == T.Server.Err.TimeSetErr;
                    G.IsBlockId = res.Result == T.Server.Err.UserBlockState;
                    G.IsInvalidGoogleToken = res.Result == T.Server.Err.InvalidGoogleAccessToken;
                }

                int servantStateCount = res.Servant.Length;
                for (int i = 1; i < servantStateCount; ++i)
                {
                    UserData.Instance.GuardiansValue.SetHaveCostume_2(i, res.Servant[i]);
                }

                Api.Process.SendSignal(tempLogin);
            },
            repeatSendTimes: 5,
            timeOutMillisecond: 1000
            );
		yield return Wait.Signal(tempLogin);

		if (string.IsNullOrEmpty(G.EMail) == true)
        {
            var loginType = UI.G.LoginType;
            string str = "tempSignalforgpg";
			if (TORTEVIO.App.Act.Plaform == TORTEVIO.App.K.Plaform.Android)
			{
				if (loginType == Api.Game.LogInType.FaceBook)
				{
					Instance.StartCoroutine(Api.FaceBookManager.Instance.GetEmail(str));
					yield return Wait.Signal(str);
				}
				else
				{
					Instance.StartCoroutine(Api.GPGSManager.Instance.GetEmail(str));
					yield return Wait.Signal(str);
				}
			}
			else if (TORTEVIO.App.Act.Plaform == TORTEVIO.App.K.Plaform.IOS)
			{
				if (loginType == Api.Game.LogInType.FaceBook)
				{
					Instance.StartCoroutine(Api.FaceBookManager.Instance.GetEmail(str));
					yield return Wait.Signal(str);
				}

			}

			G.EMail = Api.Disk.GetString("Email", G.EMail);
		}

		if (G.IsBlockId == true)
        {
            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UserBlockState));
            yield break;
        }

        if (G.IsInvalidGoogleToken == true)
        {
            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.InvalidGoogleToken));
            yield break;
        }

        if (G.IsEditTime == true)
        {
            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.TimeSetErr));
            yield break;
        }

        if (G.IsLoginSuccess == false)
        {
            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.DisconnectServer));
            yield break;
        }

        if (Melvania.Ask.Common.CheckNickName(UserData.Instance.ServerValue.NickName) != 0)
        {
            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.NickNameWindow, E.PopupUIRequest.OpenType.AddPopup));
            yield return Wait.Signal("ChangeNickName");
        }

        var user = UserData.Instance.ServerValue;
        if (user.UserState == T.Server.UserState.NotRegisteRanking ||
            Melvania.Ask.User.UseMacroCount(user) == 2)
        {
            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.SuspectMacro));
            yield return Wait.Signal("SuspectMacro");
        }
        else if (Melvania.Ask.User.UseMacroCount(user) == 1)
        {
            bool isRaed = Api.Disk.GetBool("GuessMacro", false);
            if(isRaed == false)
            {
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.GuessMacro));
                yield return Wait.Signal("SuspectMacro");
            }
            else
                yield break;
            
        }
    }

    void OnApplicationFocus(bool hasFocus)
    {
        if(hasFocus == true)
        {
            var ts = DateTime.UtcNow;
            ZendeskLastCheckdTime = ts.AddSeconds(-ZendeskNewTicketCheckPerido.TotalSeconds - 8);
        }
    }

    public static DateTime DelayPauseWindow = DateTime.UtcNow;

    public static void DelayPauseWindowThreeMinute()
    {
        DelayPauseWindow = DateTime.UtcNow.AddMinutes(1);
    }
    public static void DelayPauseWindowFiveSecond()
    {
        DelayPauseWindow = DateTime.UtcNow.AddSeconds(2);
    }

    public static int StoreMilisecond = 36;

    void OnApplicationPause(bool pause)
    {
        if(pause == false)
        {
            Application.targetFrameRate = _isLowMode ? 30 : 45;
        }

		if (TORTEVIO.UI.UIVVMgr.IsProgressTutorial == true)
			return;

		if (TORTEVIO.App.Act.Publisher != TORTEVIO.App.K.Publisher.Ludic)
			return;

		if (TORTEVIO.App.Act.Plaform == TORTEVIO.App.K.Plaform.Editor)
            return;

        if (LanveVio.LoadingPanel.Instance.gameObject.activeSelf == true)
            return;
        if (Melvania.Timer.GetState() == T.Timer.State.PlayingStageDoorAnim)
            return;

        if (pause == true)
        {
            if (Melvania.Starter.GetStartStep() >= Melvania.StartStep.Step10_CompleteEnterApp)
            {
                if (DelayPauseWindow < DateTime.UtcNow)
                {
                    Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.PauseWindow, E.PopupUIRequest.OpenType.AddPopup));
                }
                else
                {
                    DelayPauseWindowFiveSecond();
                }
            }
        }
    }
    
    
    void Update()
    {
        _isEnemyHit = IsEnemyHit();

        if (Application.platform == RuntimePlatform.Android ||
            Application.platform == RuntimePlatform.IPhonePlayer ||
            Application.platform == RuntimePlatform.WindowsEditor ||
            Application.platform == RuntimePlatform.OSXEditor)
        {
            if (_canEscape == true && Input.GetKeyDown(KeyCode.Escape))
            {
                if(TORTEVIO.UI.UIVVMgr.IsProgressTutorial == true)
                {
                    return;
                }

                if (Melvania.Starter.GetStartStep() >= Melvania.StartStep.Step10_CompleteEnterApp)
                {
                    Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.PopupUIRequest.CloseType.BackButton));
                    Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));

                    if(G.IsLobbyOpen == true)
                    {
                        Api.Events.AddEvent(E.ShowLobbyPopup.GetFromPool(false));
                    }
                }
            }
        }
    }

    #region 가독성을 위한 함수들

    public void HsaZendeskNewTicket(bool has)
    {
        Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.ZenDesk, has, E.SetNewIcon.SetType.Set));
    }

    private void GuideView(int guideIndex)
    {
        Option.SupportLanguge supportLanguge = S.LocalDisk.Instance.OptionValue.SupportLanguge;

		long cafeNum = -1;
		long[] cafeNums;
		switch (supportLanguge)
		{
			case Option.SupportLanguge.KR:
				{
					cafeNums = new long[]
					{
						0,		85564,	85565,	85566,	85567,	85568,	85570,	85571,
						85572,	85573,	85574,	85575,	85576,	85578,	85579,	85580,
						85581,	85582,	85583,	85585,	85586,	85587,	85588,	85589,
						85590,	85591,	85592,	85594,	85595,	85596,	85597,	85598,
						85600,	85601,	85602,	85603,	85604,	85605,	85606,	85607,	85608,	85609 };
					break;
				}
			case Option.SupportLanguge.JP:
				{
					cafeNums = new long[]
					{
						0,		85564,	85565,	85566,	85567,	85568,	85570,	85571,
						85572,	85573,	85574,	85575,	85576,	85578,	85579,	85580,
						85581,	85582,	85583,	85585,	85586,	85587,	85588,	85589,
						85590,	85591,	85592,	85594,	85595,	85596,	85597,	85598,
						85600,	85601,	85602,	85603,	85604,	85605,	85606,	85607,	85608,	85609 };
					break;
				}
			case Option.SupportLanguge.TW:
				{
					cafeNums = new long[]
					{
						0,		85564,	85565,	85566,	85567,	85568,	85570,	85571,
						85572,	85573,	85574,	85575,	85576,	85578,	85579,	85580,
						85581,	85582,	85583,	85585,	85586,	85587,	85588,	85589,
						85590,	85591,	85592,	85594,	85595,	85596,	85597,	85598,
						85600,	85601,	85602,	85603,	85604,	85605,	85606,	85607,	85608,	85609 };
					break;
				}
			default:
				{
					cafeNums = new long[]
					{
						0,		85564,	85565,	85566,	85567,	85568,	85570,	85571,
						85572,	85573,	85574,	85575,	85576,	85578,	85579,	85580,
						85581,	85582,	85583,	85585,	85586,	85587,	85588,	85589,
						85590,	85591,	85592,	85594,	85595,	85596,	85597,	85598,
						85600,	85601,	85602,	85603,	85604,	85605,	85606,	85607,	85608,	85609 };
                    break;
                }
		}

		if (cafeNums == null)
			return;

		// 음수와 배열 사이즈보다 크면 리턴
		if (guideIndex < 0 || guideIndex >= cafeNums.Length)
			return;

		cafeNum = cafeNums[guideIndex];

		if (cafeNum == -1)
			return;

		if (TORTEVIO.App.Act.Plaform == TORTEVIO.App.K.Plaform.Editor)
		{
			UnityEngine.Application.OpenURL("http://cafe.naver.com/valradex2015/" + cafeNum);
			return;
		}

		if (TORTEVIO.App.Act.IsUseService(TORTEVIO.App.K.UseService.NaverCafe) == true)
		{
			TORTEVIO.ThirdPary.NaverCafe.Act.ExecuteArticle((int)cafeNum);
			return;
		}
	}

    IEnumerator GuideViewDelay(int guideIndex)
    {
        yield return Wait.Seconds(0.5f);
        GuideView(guideIndex);
    }

    private void CountryUpdate(T.Option.Country c)
    {
        var serverPacket = Server.Instance;

        var req = P.SelectCountry.Req.GetFromPool(c);

        serverPacket.AddPacket(req,
        resRaw =>
        {
            P.SelectCountry.Res res = (P.SelectCountry.Res)resRaw;

            if (res == null)
            {
                res = new P.SelectCountry.Res();
                res.Result = T.Server.Err.Unknown;
            }

            switch (res.Result)
            {
                case T.Server.Err.Success:
                    Api.Events.AddEvent(E.UpdateServerConnectUI.GetFromPool(res.Packet));
                    break;
                case T.Server.Err.InvalidReqValue:
                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.InvalidReq));
                    break;
                default:
                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UnknownErr));
                    break;
            }
        },
        repeatSendTimes: 3, timeOutMillisecond: 4000);
    }

    private void GuideUpdate(P.GuideUpdate.UpdateType type, int guideIndex)
    {
        var serverPacket = Server.Instance;

        // 인덱스로 가이드를 이미 읽었으면 가이드만 읽에 함.
        if(type == P.GuideUpdate.UpdateType.Read && Melvania.Ask.User.GetGuideRead(UserData.Instance.ServerValue, guideIndex))
        {
            GuideView(guideIndex);
            return;
        }
        var req = P.GuideUpdate.Req.GetFromPool(type, guideIndex);
        serverPacket.AddPacket(req,
        resRaw =>
        {
            P.GuideUpdate.Res res = (P.GuideUpdate.Res)resRaw;

            if (res == null)
            {
                res = new P.GuideUpdate.Res();
                res.Result = T.Server.Err.Unknown;
            }

            switch (res.Result)
            {
                case T.Server.Err.Success:
                    Api.Events.AddEvent(E.UpdateServerConnectUI.GetFromPool(res.Packet));
                    if(type == P.GuideUpdate.UpdateType.Read)
                    {
                        StartCoroutine(GuideViewDelay(guideIndex));
                    }
                    else if(res.CurrentFreeRuby != -1 && res.AddRuby != -1)
                    {
                        Melvania.Ask.Storage.SetFreeRuby(UserData.Instance.StorageValue,
                            Storage.ChangeRubyKind.RewardGuide,
                            res.CurrentFreeRuby,
                            res.AddRuby);
                    }
                    break;
                case T.Server.Err.InvalidReqValue:
                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.InvalidReq));
                    break;
                default:
                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UnknownErr));
                    break;
            }
        },
        repeatSendTimes: 3, timeOutMillisecond: 4000);
    }

    private void DeleteMiniGameCountDisk(T.Server.MiniGame gameType)
    {
        switch (gameType)
        {
            case T.Server.MiniGame.Mine:
                Api.Disk.SetBool("IsIncMiniGameCount", false);
                break;
            case T.Server.MiniGame.Catch:
                Api.Disk.SetBool("IsIncCatchGameCount", false);
                break;
            case T.Server.MiniGame.Runner:
                Api.Disk.SetBool("IsIncRunnerGameCount", false);
                break;
            case T.Server.MiniGame.Avoid:
                Api.Disk.SetBool("IsIncAvoidGameCount", false);
                break;
        }
    }

    private void ResultMiniGame(T.Server.MiniGame gameType, int score, int hindrance)
    {
        UnityEngine.PlayerPrefs.Save();

        int count = Melvania.Ask.User.GetMiniGameCount(UserData.Instance.ServerValue, gameType) + 1;
        var serverPacket = Server.Instance;
        var req = P.ResultMiniGame.Req.GetFromPool(gameType, score, hindrance, count);

        serverPacket.AddPacket(req,
        resRaw =>
        {
            P.ResultMiniGame.Res res = (P.ResultMiniGame.Res)resRaw;

            if (res == null)
            {
                DeleteMiniGameCountDisk(gameType);
                res = new P.ResultMiniGame.Res();
                res.Result = T.Server.Err.Unknown;

            }

            switch (res.Result)
            {
                case T.Server.Err.Success:
                    UI.G.MiniGameType = gameType;
                    UI.G.MiniGameScore = score;

                    if (res.CurrentFreeRuby != -1 && res.AddRuby != -1)
                    {
                        Melvania.Ask.Storage.SetFreeRuby(UserData.Instance.StorageValue,
                            Storage.ChangeRubyKind.UseRubyAcceptMiniGame,
                            res.CurrentFreeRuby,
                            res.AddRuby);
                    }
                    if (res.CurrentPaidRuby != -1 && res.AddRuby != -1)
                    {
                        Melvania.Ask.Storage.SetPaidRuby(UserData.Instance.StorageValue,
                            Storage.ChangeRubyKind.UseRubyAcceptMiniGame,
                            res.CurrentPaidRuby,
                            res.AddRuby);
                    }

                    Api.Events.AddEvent(E.UpdateServerConnectUI.GetFromPool(res.Packet));
                    Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.MiniGameResultWindow, E.PopupUIRequest.OpenType.AddPopup));
                    break;
                case T.Server.Err.InvalidReqValue:
                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.InvalidReq));
                    break;
                default:
                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UnknownErr));
                    break;
            }

            DeleteMiniGameCountDisk(gameType);
        },
        repeatSendTimes: 3, timeOutMillisecond: 4000);
    }

    private void ResultReprint()
    {
        var serverPacket = Server.Instance;
        var req = P.ResultReprint.Req.GetFromPool(G.ReprintDungeon.Key);

        serverPacket.AddPacket(req,
        resRaw =>
        {
            P.ResultReprint.Res res = (P.ResultReprint.Res)resRaw;

            if (res == null)
            {
                res = new P.ResultReprint.Res();
                res.Result = T.Server.Err.Unknown;
            }

            switch (res.Result)
            {
                case T.Server.Err.Success:
                    {
                        if(res.Index != -1 && res.ReprintInfo != -1)
                        {
                            UserData.Instance.ReprintValue.SetReprintSeasonInfo(res.Index, res.ReprintInfo);
                        }
                        if(res.Index != -1 && res.ReprintReward != -1)
                        {
                            UserData.Instance.ReprintValue.SetReprintSeasonReward(res.Index, res.ReprintReward);
                        }
                        if (res.CurrentFreeRuby != -1 && res.AddRuby != -1)
                        {
                            Melvania.Ask.Storage.SetFreeRuby(UserData.Instance.StorageValue,
                                Storage.ChangeRubyKind.UseRubyAcceptMiniGame,
                                res.CurrentFreeRuby,
                                res.AddRuby);
                        }
                        if (res.CurrentPaidRuby != -1 && res.AddRuby != -1)
                        {
                            Melvania.Ask.Storage.SetPaidRuby(UserData.Instance.StorageValue,
                                Storage.ChangeRubyKind.UseRubyAcceptMiniGame,
                                res.CurrentPaidRuby,
                                res.AddRuby);
                        }
                        Api.Events.AddEvent(E.UpdateServerConnectUI.GetFromPool(res.Packet));
                        Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.ReprintWindow, E.PopupUIRequest.OpenType.AddPopup));
                        break;
                    }
                case T.Server.Err.InvalidReqValue:
                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.InvalidReq));
                    break;
                default:
                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UnknownErr));
                    break;
            }
        },
        repeatSendTimes: 3, timeOutMillisecond: 4000);
    }

    private void RewardReprintMission(int season, int level)
    {
        var serverPacket = Server.Instance;
        var req = P.RewardReprintLevel.Req.GetFromPool(season, level);

        serverPacket.AddPacket(req,
        resRaw =>
        {
            P.RewardReprintLevel.Res res = (P.RewardReprintLevel.Res)resRaw;

            if (res == null)
            {
                res = new P.RewardReprintLevel.Res();
                res.Result = T.Server.Err.Unknown;
            }

            switch (res.Result)
            {
                case T.Server.Err.Success:
                    {
                        if (res.Index != -1 && res.ReprintInfo != -1)
                        {
                            UserData.Instance.ReprintValue.SetReprintSeasonInfo(res.Index, res.ReprintInfo);
                        }
                        if (res.Index != -1 && res.ReprintReward != -1)
                        {
                            UserData.Instance.ReprintValue.SetReprintSeasonReward(res.Index, res.ReprintReward);
                        }
                        Api.Events.AddEvent(E.UpdateServerConnectUI.GetFromPool(res.Packet));
                        break;
                    }
                case T.Server.Err.InvalidReqValue:
                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.InvalidReq));
                    break;
                default:
                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UnknownErr));
                    break;
            }
        },
        repeatSendTimes: 3, timeOutMillisecond: 4000);
    }

    #endregion

    void Check()
    {
        if(_check < 1000)
        {
            _check++;
        }
        else
        {
            _check = 0;
            //자동터치 감지
            var ticks = System.DateTime.UtcNow.Ticks;
            if(_checkIndex < _checkArray.Length)
            {
                _checkArray[_checkIndex] = ticks;
                _checkIndex++;
            }
            else
            {
                var now = System.DateTime.UtcNow;
                var end = new System.DateTime(_checkArray[0]);

                if ((now - end).TotalMinutes < 40)
                {
                    SendPacket(T.Packet.SpecialPacket.SuspectMacro);
                }
                _checkIndex = 0;
                _checkArray[_checkIndex] = ticks;
                _checkIndex++;
            }
        }
    }

    void Check2()
    {
        var now = System.DateTime.UtcNow;

        if ((now - _firstTouchTime).TotalMinutes > 480)
        {
            SendPacket(T.Packet.SpecialPacket.SuspectMacro2);
            _firstTouchTime = C.Time.EndTime;
            _touchTime = 2;
        }
    }
    void SendPacket(T.Packet.SpecialPacket packet)
    {
        var serverPacket = Server.Instance;
        var req = P.SpecialPacket_v2.Req.GetFromPool(packet);
        serverPacket.AddPacket(req, _ =>
        {
            ExitGame();
        }, repeatSendTimes: 3, timeOutMillisecond: 4000);

    }

    void SetConfigValues()
    {
        var configClient = T.BsData.Get(T.IBsData.Kind.Global_Client) as T.Global.Client;
        if (configClient != null)
        {
            _touchDelayTime = configClient.TouchDelayTime;
            Application.targetFrameRate = configClient.Fps;
        }
    }
    IEnumerator EndOfFrame()
    {
        while (true)
        {
            yield return (_WaitForEndOfFrame);
            Api.Events.UpdateAtLastFrame();
            Api.Process.UpdateAtLastFrame();
            _isOddFrame = !_isOddFrame;


            if (_isLowMode == false)
            {
                if (_attackCount > 0 || _isOccureBeginTouch == true)
                {
                    _afterLastTouchTime = 0;
                    if (Application.targetFrameRate == 30)
                        Application.targetFrameRate = 45;
                }
                else
                {
                    if (_afterLastTouchTime < 30f)
                    {
                        _afterLastTouchTime += Melvania.Timer.DeltaTime(T.Timer.Type.Default);
                    }
                    else
                    {
                        if (Application.targetFrameRate == 45)
                            Application.targetFrameRate = 30;
                    }
                }
            }

            _isOccureBeginTouch = false;


            if (_delayTime < _touchDelayTime)
            {
                _delayTime += Melvania.Timer.DeltaTime(T.Timer.Type.Default);
            }
            else if (_isTouching == false)
            {
                _delayTime -= _touchDelayTime;
                _attackCount = 0;
            }

            if (Time.frameCount % 30 == 0)
                Melvania.Game.F.ExecuteGCcollect();

            if(_firstTouchTime != C.Time.EndTime)
            {
                if(_touchTime < 1)
                {
                    _touchTime += Time.deltaTime;
                }
                else
                {
                    _firstTouchTime = C.Time.EndTime;
                    _touchTime = 2;
                }
            }
        }
    }

    bool IsEnemyHit()
    {
        if (_isTouch_v2 == true)
        {
            for (int i = 0; i < EnemyTouchs.Count; i++)
            {
                var item = EnemyTouchs[i];
                var ts = DateTime.UtcNow - item.OccureTime;

                if (ts.TotalMilliseconds > 80)
                {
                    EnemyTouchs[i] = null;
                }
            }
            EnemyTouchs.RemoveAll(item => item == null);

            if (EnemyTouchs.Count == 0)
            {
                return false;
            }

			var ts1 = DateTime.UtcNow - LastHitTime;

            if (ts1.TotalMilliseconds < 50)
			{
				return false;
			}

            LastHitTime = DateTime.UtcNow;

            var remain = ts1.TotalMilliseconds - 50;
            if (remain <= 20 && remain > 0)
            {
                LastHitTime = LastHitTime.AddMilliseconds(-remain);
            }

            Api.Events.AddEventImmediately(E.TouchEnemyPanelArea.GetFromPool(EnemyTouchs[0].scTouch));

            EnemyTouchs[0].OccureTime = EnemyTouchs[0].OccureTime.AddHours(-1);
			return true;
        }
        return false;
    }

    public void SetIsTouch(bool rhs)
    {
        _isTouch_v2 = rhs;
    }

    public bool GetIsTouch()
    {
        return _isTouch_v2;
    }

    public void TouchPanel()
    {
    }
    public static void ExitGame()
    {
        if (G.IsRebirth == true) return;

        if (Melvania.Starter.GetStartStep() == Melvania.StartStep.Step11_CompleteAll && G.IsLoginSuccess == true)
        {
            if(G.IsRebirth == false)
            {
                Api.Game.OnApplicationQuite();

                var instance = UserData.Instance;

                JObject jAchievements = instance.AchievementsValue.GetChangeDatas(new T.Ud.Achievements());
                JObject jMaster = instance.MasterValue.GetChangeDatas(new T.Ud.Master());
                JObject jGuardians = instance.GuardiansValue.GetChangeDatas(new T.Ud.Guardians());
                JObject jMap = instance.MapValue.GetChangeDatas(new T.Ud.Map());
                JObject jRelics = instance.RelicsValue.GetChangeDatas(new T.Ud.Relics());
                JObject jStorage = instance.StorageValue.GetChangeDatas(new T.Ud.Storage());

                var empty = P.GameBackUp.Req.GetFromPool(UserDataRecords.gUserRecord, jAchievements, jMaster, jGuardians, jMap, jRelics, jStorage);
                empty.UserId = G.UserId;
                empty.Token = G.Token;

                Utl.BsData.SaveAllUserDataAtDisk();
                Utl.BsData.SaveUserRecord();

                UnityEngine.WWWForm form = new WWWForm();
                form.AddField("Cache-Control", "no-cache");
                var url = Server.MakeUrl(empty.Packet);
                var data = Server.MakeData(empty, true);
                var headers = Server.MakeHeader(form);
                using (WWW www = new WWW(url, data, headers))
                {
                    do
                    {
                    } while (!www.isDone);
                }
            }

            PlayerPrefs.Save();
        }

        Resources.UnloadUnusedAssets();

        try
        {
            foreach (System.Diagnostics.ProcessThread t in System.Diagnostics.Process.GetCurrentProcess().Threads)
                t.Dispose();
            System.Diagnostics.Process.GetCurrentProcess().Kill();
        }
        catch (Exception)
        {

        }
        Application.Quit();
    }

}
