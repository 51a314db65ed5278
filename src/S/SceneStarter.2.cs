/*
 * Runs the game's whole startup as one coroutine on a single MonoBehaviour. In Awake, the first
 * instance becomes the static instance. It records the BaseScene component on its own GameObject
 * and disables it; any later instance only flags itself and removes its own component in Start.
 * Start then works through the stages in a fixed order. It creates named holder GameObjects,
 * attaches API scripts and singleton components one at a time through InitSingleton, and waits on
 * signals, events or flags between stages. It sends the version-check and login packets, then
 * loads local and server user data. Progress is reported through Melvania.Starter.SetStartStep. A
 * failed version check or login ends the coroutine early after queuing a popup event. GetScene and
 * GetSpecialGameobject give other code access to the recorded scenes and holders.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.SceneManagement;

using Melvania;
using Api;
using S;

using T;
using T.Unity;
using C;
using P;
using E;
using R;
using G = R.G;
using Utl;

using Packet = P.Login;
using IExRes = P.IRes;

namespace S
{
    public class SceneStarter : MonoBehaviour
    {
        #region ### Member Variables ###
        /// <summary>
        /// Set only by the first Awake that finds it null; the getter below asserts through
        /// DevCheck before handing it out.
        /// </summary>
        private static SceneStarter gInstance;
        #endregion

        #region ### Properties ###
        public static SceneStarter Instance
        {
            get { Utl.DevCheck.AssertSingtonInstanceMustBeInitialized<SceneStarter>(gInstance); return gInstance; }
        }
        #endregion

        #region ### Member Variables ###
        /// <summary>
        /// Filled with the scene component in the first Awake; Start enables the last entry and
        /// GetScene searches all of them.
        /// </summary>
        private List<BaseScene> _scenes;
        /// <summary>
        /// Decided once in Awake and read in Start to choose between the full startup sequence and
        /// removing this component.
        /// </summary>
        private bool _isCreatedMainLevel;
		/// <summary>
		/// Indexed by SpecialGameObject cast to int, so every value in the enum's range must fit in
		/// these 8 slots. Slots stay null until Start creates the holders.
		/// </summary>
		private GameObject[] _specialGameOejct = new GameObject[8];
        #endregion

        #region ### Mono Behaviour ###
        private void Awake()
        {                   
            // The active scene's name must parse as a T.Scene value; that value is then turned
            // into the class name of the scene component.
            var sceneName = UnityEngine.SceneManagement.SceneManager.GetActiveScene().name;
            var currentScene = Utl.Common.ParseEnum<T.Scene>(sceneName);
            var classScene = Utl.String.SceneClassName(currentScene);

            // 최초
            if (gInstance == null)
            {						
				// Portrait is forced here and again at the top of Start; rotation is only opened
				// up after the logo wait.
				Screen.orientation = ScreenOrientation.Portrait;
                _isCreatedMainLevel = true;
                gInstance = this;
                SceneStarter.Instance._scenes = new List<BaseScene>();     
                // GetComponent by class-name string, so the BaseScene subclass has to sit on the
                // same GameObject as this starter; otherwise the `as` cast yields null.
                var currentSceneGame = SceneStarter.Instance.gameObject .GetComponent(classScene) as BaseScene;
                _scenes.Add(currentSceneGame);                
				currentSceneGame.enabled = false;
            }
            // 최초 아님
            else
            {
                // Any instance created after gInstance exists keeps this false, and its Start only
                // destroys this component.
                _isCreatedMainLevel = false;
            }
        }
		
		#region > Special GameObject
        /// <summary>
        /// Returns the holder created in Start for that enum value, or null if called before those
        /// holders exist.
        /// </summary>
        public GameObject GetSpecialGameobject(SpecialGameObject type)
        {
            return _specialGameOejct[(int)type];
        }		
		#endregion

        IEnumerator Start()
        {      
            if (_isCreatedMainLevel)
            {
				Screen.orientation = ScreenOrientation.Portrait;
				TypeInfo.StaticInit();
				// The loop treats Begin as inclusive and End as exclusive; for example Begin 0 and
				// End 5 give five holders in slots 0 to 4, each named after its enum value.
				Utl.Common.Range range = Utl.Common.EnumRange<SpecialGameObject>();
				for (int i = range.Begin; i < range.End; i++)
				{
					SpecialGameObject type = (SpecialGameObject)i;
					_specialGameOejct[i] = new GameObject(type.ToString());
				}

				InitApiScript<Api.Events>(SpecialGameObject.ApiGameObject);
				
                // 스타터 스탭 컴플리트
                Melvania.Starter.SetStartStep(Melvania.StartStep.Step1_FoundationComplete, 0.05f, string.Empty);

                // Two frames pass between this progress report and the static initialisers below.
                yield return null;
                yield return null;

				// 스태틱 변수 초기화
				G.StaticInit();
				Api.Id.StatcInit();
				T.Id.StaticInit();
                R.Lang.StaticInit();
                Api.Unit.StaticInit();
                Utl.Resource.UnitLoadResource.StaticInit();

				R.Checker.ValidCheckWhenGameStart();

                #region > Singleton 초기화 대기
                // Passing 0.1 makes InitSingleton wait a fixed 0.1 seconds instead of waiting for
                // an EventManager signal.
                yield return StartCoroutine(InitSingleton<EventManager>(SpecialGameObject.SingletonGameObject, 0.1f));
                #endregion

                // 게임면 플래이
                #region > 씬 시작
                string currentSceneName = UnityEngine.SceneManagement.SceneManager.GetActiveScene().name;
                var currentSceneType = Utl.Common.ParseEnum<T.Scene>(currentSceneName);
                // Only one scene is added in Awake, so this is the component that was disabled
                // there.
                BaseScene scene = _scenes[_scenes.Count - 1];
                if (!scene.enabled) { scene.enabled = true; }
                #endregion

				#region > 로고 타임
                // Each pass spends two frames while G.IsLogoWait stays true, and reports the pass
                // count as the progress detail; after three passes the detail reads "3".
                int loop_COunt = 0;
				while (G.IsLogoWait)
				{
					loop_COunt++;
                    Melvania.Starter.SetStartStep(Melvania.StartStep.Step1_FoundationComplete, 0.3f, loop_COunt.ToString());
                    yield return null;
                    yield return null;
				}
				#endregion

                // Rotation between both portrait orientations is allowed only after the logo wait
                // ends.
                Screen.autorotateToPortrait = true;
                Screen.autorotateToPortraitUpsideDown = true;
                Screen.orientation = ScreenOrientation.AutoRotation;
                #region > 디스크 세팅
                // The client data string is stored on disk under the key derived from the type,
                // then read back and deserialised. The BsData global client slot is therefore
                // assigned the value that was just written.
                string clientDataJson = T.Global.Client.GetClientDataFromStreamAsset();
                Api.Disk.SetString(Casting.TypeToDiskKey(typeof(T.Global.Client)), clientDataJson);

                string json = Api.Disk.GetString(Casting.TypeToDiskKey(typeof(T.Global.Client)));
                T.Global.Client gld = Json.ToObject<T.Global.Client>(json);
                
                T.IBsData bsd = T.BsData.Get(T.IBsData.Kind.Global_Client);
                bsd.Assign(gld);
				#endregion

                #region > Server 초기화
				// These scripts join Events on the same API holder; InitApiScript skips any that
				// is already attached.
				InitApiScript<Api.Query>(SpecialGameObject.ApiGameObject);
				InitApiScript<Api.Touch>(SpecialGameObject.ApiGameObject);   
				InitApiScript<Api.Cash>(SpecialGameObject.ApiGameObject);   				
                #endregion
				
                #region > SingTonMonoBehaviour 생성
                // No wait time is given here, so each of these calls waits on Wait.Signal<Ty>().
                // Startup continues only after that type's signal arrives.
                yield return StartCoroutine(InitSingleton<GameManager>(SpecialGameObject.SingletonGameObject));
                yield return StartCoroutine(InitSingleton<TutorialManager>(SpecialGameObject.SingletonGameObject));
				yield return StartCoroutine(InitSingleton<Api.GPGSManager>(SpecialGameObject.SingletonGameObject));
				yield return StartCoroutine(InitSingleton<Api.FaceBookManager>(SpecialGameObject.SingletonGameObject));
                yield return StartCoroutine(InitSingleton<Api.GuestManager>(SpecialGameObject.SingletonGameObject));
                yield return StartCoroutine(InitSingleton<Api.LogInManager>(SpecialGameObject.SingletonGameObject));                

				// LocalDisk must be ready before the next line, because Lang.Reset reads its
				// option value for the language.
				yield return StartCoroutine(InitSingleton<SoundManager>(SpecialGameObject.SingletonGameObject));
				yield return StartCoroutine(InitSingleton<LocalDisk>(SpecialGameObject.SingletonGameObject));

                R.Lang.Reset(LocalDisk.Instance.OptionValue.SupportLanguge);
                yield return StartCoroutine(InitSingleton<Achievement>(SpecialGameObject.SingletonGameObject));

                // 게임 시스템
                yield return StartCoroutine(InitSingleton<RelicSystem>(SpecialGameObject.SingletonGameObject));
                // Game-system singletons are created after Achievement, one at a time and in this
                // order.
                yield return StartCoroutine(InitSingleton<Master>(SpecialGameObject.SingletonGameObject));
                
                yield return StartCoroutine(InitSingleton<GameSystem.Guardian>(SpecialGameObject.SingletonGameObject));
                yield return StartCoroutine(InitSingleton<Storage>(SpecialGameObject.SingletonGameObject));

				// Ads and purchases get their own holders rather than the shared singleton holder.
				yield return StartCoroutine(InitSingleton<UnityAdsManager>(SpecialGameObject.UnityAdsGameObject));
				yield return StartCoroutine(InitSingleton<PurchaseManager>(SpecialGameObject.PurchaseManager));
                yield return StartCoroutine(InitSingleton<UserDataRecords>(SpecialGameObject.SingletonGameObject));

                // 스타터 스탭 컴플리트
                Melvania.Starter.SetStartStep(Melvania.StartStep.Step2_GameSystemComplete, 0.6f, string.Empty);

                yield return null;
                yield return null;
                #endregion

                #region > 씬 초기화 기다림
                yield return Wait.Signal(Utl.String.SceneInitComplete(currentSceneType));
                #endregion

                // 스타터 스탭 컴플리트
                Melvania.Starter.SetStartStep(Melvania.StartStep.Step3_LoadScene, 0.77f, string.Empty);

                yield return null;
                yield return null;

                #region> 맵 초기화
                // The map singleton is created only after the scene has signalled that its setup
                // is complete.
                yield return StartCoroutine(InitSingleton<Map>(SpecialGameObject.SingletonGameObject));
                #endregion

                // 스타터 스탭 컴플리트
                Melvania.Starter.SetStartStep(Melvania.StartStep.Step4_VersionChecking, 0.8f, string.Empty);

                yield return null;
                yield return null;

                #region> 버젼 체크
                // The version string is sent to the server, and the callback decides whether
                // startup may continue.
                Server.Instance.AddPacket
                (
                    VersionCheck.Req.GetFromPool("1.1.91"),
                    (IExRes resRaw) =>
                    {
                        VersionCheck.Res res = resRaw as VersionCheck.Res;
                        if (res == null) { return; }
                        // 버젼이 맞지 않으면 잘못된 패킷
                        G.IsMatchApkVersion = (res.Result == T.Server.Err.Success);

						// 테스트 서버 체크
						if (!string.IsNullOrEmpty(res.TestSreverUrl))
						{
							// The server URL is replaced only when the response carries a
							// non-empty test URL.
							C.BSServer.Url = res.TestSreverUrl;
						}
                        Api.Process.SendSignal("temp signal");
                    },
                    3,
                    4000
                    
                );

                yield return Wait.Signal("temp signal");
                #endregion

                // Four frames pass before the version result is acted on.
                yield return null;
                yield return null;
                yield return null;
                yield return null;

                #region> 버젼이 실패 했으면 강제 업로드 팝업
                // On a mismatch an UpdateAPK confirm popup is queued and the coroutine ends, so no
                // later step runs.
                if (!G.IsMatchApkVersion)
                {
                    // 실패했음 종료함
					Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.UpdateAPK));
					yield break;
                }
                #endregion

                // 스타터 스탭 컴플리트
                Melvania.Starter.SetStartStep(Melvania.StartStep.Step5_DBLoading, 0.85f, string.Empty);

                yield return null;
                yield return null;

                #region > DB 세팅
                // 제이엑셀 vo 메모리에 뿌림
                Api.DataBase.Init();

                // 젠슨에 있는 값들 불러옴 (db와 recode의 초기값을)
                Utl.BsData.LoadDataBaseFromDisk();
                #endregion

                // 스타터 스탭 컴플리트
                Melvania.Starter.SetStartStep(Melvania.StartStep.Step6_LoginGoogle, 0.9f, string.Empty);

                yield return null;
                yield return null;

                #region > Google Login
                // The login manager's own setup coroutine has to finish before the disk is checked
                // for saved login info.
                yield return StartCoroutine(Api.LogInManager.Instance.Init());

                bool isNeedAllUserData = false;

                // 스타터 스탭 컴플리트
                Melvania.Starter.SetStartStep(Melvania.StartStep.Step6_LoginGoogle, 0.91f, string.Empty);

                yield return null;
                yield return null;

                // Repeats until valid login info is on disk. Each pass opens the login selection
                // window and waits for the "SelectLogin" signal before reading the choice from
                // UI.G.LoginType.
                while (!Api.LogInManager.Instance.HasValidLogInInfoAtDisk())
                {
                    Api.Events.AddEvent(PopupUIRequest.GetFromPool(WindowType.SelectLoginWindow, PopupUIRequest.OpenType.AddPopup));

                    yield return Wait.Signal("SelectLogin");

                    Api.Game.LogInType selectedLogin = UI.G.LoginType;
                    // With no choice made, the loop starts over and opens the selection window
                    // again.
                    if (selectedLogin == Api.Game.LogInType.None)
                    {
                        // 선택된 로그인이 없음
                        continue;
                    }
                    else
                    {
                        // 선택된 타입에 따라 로그인 인터페이스 호출
                        if (selectedLogin == Api.Game.LogInType.Google)
                        {
                            yield return StartCoroutine(Api.GPGSManager.Instance.LoginV2(Api.LogInManager.Instance.SetLogInInfoAtDisk));
                        }
                        else if (selectedLogin == Api.Game.LogInType.FaceBook)
                        {
                            yield return StartCoroutine(Api.FaceBookManager.Instance.LoginV2(Api.LogInManager.Instance.SetLogInInfoAtDisk));
                        }
                        else if (selectedLogin == Api.Game.LogInType.Guest)
                        {
                            // The guest choice queues a GuestLogin confirm popup before the guest
                            // login coroutine runs.
                            Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.GuestLogin));
                            yield return StartCoroutine(Api.GuestManager.Instance.LoginV2(Api.LogInManager.Instance.SetLogInInfoAtDisk));
                        }
                        else if (selectedLogin == Api.Game.LogInType.GameCenter)
                        {
                            // GameCenter makes no login attempt; the selection window simply opens
                            // again.
                            continue;
                        }
                    }

                    // 로그인 정보가 성공했는지
                    if (Api.LogInManager.Instance.HasValidLogInInfoAtDisk())
                    {
                        break;
                    }
                    else
                    {
                        // 컨펌팝업 이벤트 대기
                        for (; ; )
                        {
                            // Polls once per frame for a PopupConfirm event of type
                            // FailedGoogleLogin or GoogleLoginInit in the Confirm state. After
                            // that, the outer loop shows the selection window again.
                            PopupConfirm ev = Api.Events.GetEvent<PopupConfirm>();
                            bool temp =
                                ev != null &&
                                (ev.ConfirmPopupType == ConfirmPopupType.FailedGoogleLogin || ev.ConfirmPopupType == ConfirmPopupType.GoogleLoginInit) &&
                                ev.State == PopupConfirmState.Confirm;
                            if (temp)
                            {
                                break;
                            }
                            yield return null;
                        }
                    }
                }

                // 스타터 스탭 컴플리트
                Melvania.Starter.SetStartStep(Melvania.StartStep.Step6_LoginGoogle, 0.92f, string.Empty);

                yield return null;
                yield return null;

                // 로그인할 입력 타입 지정
                T.Server.CA ca = Casting.GetCAFromUserId(G.UserId);
                if (ca == T.Server.CA.FaceBook)
                {
                    UI.G.LoginType = Api.Game.LogInType.FaceBook;
                }
                else if (ca == T.Server.CA.Google)
                {
                    UI.G.LoginType = Api.Game.LogInType.Google;
                }
                else if (ca == T.Server.CA.Guest)
                {
                    UI.G.LoginType = Api.Game.LogInType.Guest;
                }
                else if (ca == T.Server.CA.Apple)
                {
                    UI.G.LoginType = Api.Game.LogInType.GameCenter;
                }
                else
                {
                    UI.G.LoginType = Api.Game.LogInType.Google;
                }

                #endregion
                
				// 스타터 스탭 컴플리트
				Melvania.Starter.SetStartStep(Melvania.StartStep.Step7_ReadUserDataLocal, 0.93f, string.Empty);

                yield return null;
                yield return null;

                #region > UserData.instance 생성
                // 싱글톤 생성
                yield return StartCoroutine(InitSingleton<UserData>(SpecialGameObject.UserDataGameObject));
                // Records are loaded and validated only when user data was read from disk
                // successfully.
                bool bsDataLoad = Utl.BsData.SetUserDataFromDisk();

                // 디스크 데이터 불러오기 성공했는지 체크
                if (bsDataLoad)
                {
                    // 유저 레코드 로드
                    Utl.BsData.LoadUserRecord();

                    // 데이터 검증
                    ValidTypes.Result res = Utl.BsData.VaildCheckAll();
                    // A non-valid result is only logged as an error; startup carries on.
                    if (res.ErrorCode != ValidTypes.Code.Valid)
                    {
                        // 심각한 수준의 버그가 발견되서 출시 못함
                        UnityEngine.Debug.LogError(res.Reason);
                    }
                    // All warnings are joined into one log entry with a newline after each; two
                    // warnings "a" and "b" become "a\nb\n".
                    if (res.Warnings != null && res.Warnings.Count > 0)
                    {
                        System.Text.StringBuilder strBld = new System.Text.StringBuilder();
                        for (int i = 0; i < res.Warnings.Count; ++i)
                        {
                            string item = res.Warnings[i];
                            strBld.Append(item + "\n");
                        }
                        UnityEngine.Debug.LogWarning(strBld);
                    }
                }
                
                //유저 데이터가 저장되어있고 클라이언트 유저 아이디와 저장되어 있는값이 일치하지 않을 경우
                //모든 유저 데이터를 받아옴
                if (UserData.Instance.ServerValue.UserId != G.UserId)
                {
                    isNeedAllUserData = true;
                }

                // The current id is written into every user data block only after the comparison
                // above; doing it earlier would make that comparison always equal.
                UserData.Instance.AchievementsValue.UserId = G.UserId;
                UserData.Instance.GuardiansValue.UserId = G.UserId;
                UserData.Instance.MasterValue.UserId = G.UserId;
                UserData.Instance.MapValue.UserId = G.UserId;
                UserData.Instance.RelicsValue.UserId = G.UserId;
                UserData.Instance.StorageValue.UserId = G.UserId;
                UserData.Instance.ServerValue.UserId = G.UserId;

				// 스타터 스탭 컴플리트
				Melvania.Starter.SetStartStep(Melvania.StartStep.Step8_LoginBsServer, 0.94f, string.Empty);

                yield return null;
                yield return null;
                
                #endregion

                #region > 서버에서 유저 데이터 (전부 or 일부) 가져옴
                // Mine is the default type. If both flags are set, Catch wins because its check
                // comes second. The try count is 1 when either flag is set and 0 otherwise; for
                // example, both true gives Catch with 1.
                T.Server.MiniGame mineGmaeType = T.Server.MiniGame.Mine;
                bool isIncMine = Api.Disk.GetBool("IsIncMiniGameCount");

                if (isIncMine)
                {
                    mineGmaeType = T.Server.MiniGame.Mine;
                }

                bool isIncCatch = Api.Disk.GetBool("IsIncCatchGameCount");
                if (isIncCatch)
                {
                    mineGmaeType = T.Server.MiniGame.Catch;
                }

                int addMiniGameTryCount = (isIncMine || isIncCatch) ? 1 : 0;

                // Both flags are cleared and PlayerPrefs saved before the request goes out, so
                // they are not sent again on the next start, whatever the login result.
                Api.Disk.SetBool("IsIncMiniGameCount", false);
                Api.Disk.SetBool("IsIncCatchGameCount", false);
                UnityEngine.PlayerPrefs.Save();

                Server.Instance.AddPacket
                (
                    P.Login.Req.GetFromPool(G.Token, isNeedAllUserData, UserData.Instance.ServerValue.RebirthCount
                    , UserData.Instance.MapValue.CurrentStage, UserData.Instance.MapValue.CurrentArea, addMiniGameTryCount, mineGmaeType, SystemInfo.deviceUniqueIdentifier),
                    (IExRes resRaw) =>
                    {
                        // This is a direct cast, unlike the `as` check in the version callback.
                        Packet.Res res = (Packet.Res)resRaw;
                        G.IsLoginSuccess = (res.Result == T.Server.Err.Success);
                        if (G.IsLoginSuccess)
                        {
                            // After a successful login, G.Token takes the access token held in
                            // UserData's server values.
                            G.Token = UserData.Instance.ServerValue.AccessToken;
							// 서버에 super나 heard가 아닌 다음날인 경우 보상이 올 수 있는데 이 때 출석 보상창을 띄워준다.
							if (res.IsGetAttendReward == true)
							{
                                // 팝업 보드 띄우기
                                // 오늘 정보를 최신으로 가져온 경우 true설정
                                for (int i = 0; i < C.Store.EventPopupName.Length; ++i)
                                {
                                    // Every event popup name listed in C.Store is set to true on
                                    // disk.
                                    Api.Disk.SetBool(C.Store.EventPopupName[i], true);
                                }

                                // A position of 20 or less picks the newbie attendance board; 20
                                // gives the newbie board and 21 gives the regular one.
                                if (UserData.Instance.ServerValue.NewbiAttendPosition <= 20)
                                {
                                    UI.G.StartPopupType = T.Bs.StartPopup.NewbiAttendBoard;
                                }
                                else
                                {
                                    UI.G.StartPopupType = T.Bs.StartPopup.AttendBoard;
                                }
							}

                            // 우편함 NEW 처리
                            Api.Events.AddEvent(SetNewIcon.GetFromPool(SetNewIcon.TargetType.Post, UserData.Server.TotalMessageCount > 0, SetNewIcon.SetType.Set));

							if (res.AllUd != null)
							{
								// Full user data and records are assigned only when the response
								// carries them.
								Utl.BsData.AssginAll(res.AllUd, res.UserRecord);
							}

							// 서버에서 받은 현재 스테이지로 갱신
							if (res.CurrentStage > 0)
							{
								// The stage is overwritten only when the server sends a positive
								// value; zero keeps the local stage.
								UserData.Instance.MapValue.CurrentStage = res.CurrentStage;
							}

                            UserData.OldAssign(false);
                            #region > 미션 - 일일 미션 초기화
                            // The day of year is taken after adding 9 hours to the login time; for
                            // example, 20:00 on day 100 becomes 05:00 on day 101.
                            DateTime serverTime = UserData.Instance.ServerValue.LoginTime.AddHours(9);
                            int dailyMissionUpdateDay = serverTime.DayOfYear;
                            int lastMissionUpdateDay = Melvania.Ask.Achievement.GetLastMissionUpdateDay(UserData.Instance.AchievementsValue);

                            if (lastMissionUpdateDay == 0)
                            {
                                Melvania.Ask.Achievement.SetLastMissionUpdateDay(UserData.Instance.AchievementsValue, dailyMissionUpdateDay);
                                lastMissionUpdateDay = Melvania.Ask.Achievement.GetLastMissionUpdateDay(UserData.Instance.AchievementsValue);
                            }

                            // Mission types 1 to 6 get their count and completion reset when an
                            // attendance reward arrived or the stored day differs from today. Type
                            // 0 is left untouched.
                            if (res.IsGetAttendReward || lastMissionUpdateDay != dailyMissionUpdateDay)
                            {
                                Melvania.Ask.Achievement.SetLastMissionUpdateDay(UserData.Instance.AchievementsValue, dailyMissionUpdateDay);
                                for (int i = 1; i < 7; ++i)
                                {
                                    UserData.Instance.AchievementsValue.SetMissionCount((T.Achievement.MissionType)i, 0);
                                    UserData.Instance.AchievementsValue.SetMissionComplete((T.Achievement.MissionType)i, false);
                                }
                            }

                            #endregion

                            if(res.UserRecord != null)
                            {
                                // The shared record object is updated only when the response
                                // includes a user record.
                                UserDataRecords.gUserRecord.Assign(res.UserRecord);
                            }
                            UserData.Instance.MapValue.GuardianBoss = res.MapGuardianBoss;
							
                            //시간 지난 다음 입장한 후 보상 처리하기
							Api.Events.AddEvent(RewardGold.GetFromPool(res.RewardGold > 0, res.RewardGold));
                        }
                        else
                        {
                            G.IsEditTime = (res.Result == T.Server.Err.TimeSetErr);
                            G.IsBlockId = (res.Result == T.Server.Err.UserBlockState);
                            G.IsInvalidGoogleToken = (res.Result == T.Server.Err.InvalidGoogleAccessToken);
                        }
                        Api.Process.SendSignal("temp login");
                    },
                    5,
					1000
                );

                // 시그널 기다림
                yield return Wait.Signal("temp login");

                // Each failure queues its own confirm popup and ends the coroutine.
                if (G.IsBlockId)
                {
                    Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.UserBlockState));
                    yield break;
                }
                else if (G.IsInvalidGoogleToken)
                {
                    Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.InvalidGoogleToken));

                    // An invalid token also removes the AutoTime and PushTime keys from disk.
                    Api.Disk.DeleteKey("AutoTime");
                    Api.Disk.DeleteKey("PushTime");
                    yield break;
                }
                else if (G.IsEditTime)
                {
                    // 이곳으로 왔다는건 시간을 만져서 왔다는 뜻임
                    Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.TimeSetErr));
                    yield break;
                }
                else if (!G.IsLoginSuccess)
                {
                    // 이곳은 서버 점검 중이나 서버에 접속 할 수 없음
                    Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.DisconnectServer));
                    yield break;
                }

                // Any nickname check result other than Success opens the nickname window, and
                // startup waits for the "ChangeNickName" signal.
                if (Melvania.Ask.Common.CheckNickName(UserData.Instance.ServerValue.NickName) != NickNameErr.Success)
                {
                    // 닉네임이 이상할 경우 닉네임 설정창
                    Api.Events.AddEvent(PopupUIRequest.GetFromPool(WindowType.NickNameWindow, PopupUIRequest.OpenType.AddPopup));
                    yield return Wait.Signal("ChangeNickName");
                }

                T.Ud.Server serverUd = UserData.Instance.ServerValue;
				// An unranked state or a macro count of 2 queues the SuspectMacro popup. A count
				// of 1 queues GuessMacro, but only while the GuessMacro disk flag is false. All
				// three cases wait on the same "SuspectMacro" signal.
				if (serverUd.UserState == T.Server.UserState.NotRegisteRanking)
				{
					Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.SuspectMacro));
					yield return Wait.Signal("SuspectMacro");
				}
				else if (Melvania.Ask.User.UseMacroCount(serverUd) == 2)
				{
					Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.SuspectMacro));
					yield return Wait.Signal("SuspectMacro");
				}
				else if (Melvania.Ask.User.UseMacroCount(serverUd) == 1)
				{
					bool isGuessed = Api.Disk.GetBool("GuessMacro");                    
					if (!isGuessed)
					{
						Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.GuessMacro));
						yield return Wait.Signal("SuspectMacro");
					}
				}

                // 가디언 재화 회복이 끝나지 않았을 때 재화 회복 이벤트 처리
                {
                    T.Ud.Map mapUd = UserData.Instance.MapValue;
                    T.Ud.Server serverUd2 = UserData.Instance.ServerValue;
                    // The stored guardian type is read, then reset to 0 and saved straight away,
                    // so it is acted on at most once.
                    T.Guardian.GuardianType type = (T.Guardian.GuardianType)Api.Disk.GetInt("AwakenGuadianInfoStore");
                    Api.Disk.SetInt("AwakenGuadianInfoStore", 0);
                    UnityEngine.PlayerPrefs.Save();

                    // The rank-up event fires only with a stored type, the awaken boss stage flag
                    // set, and a gauge of at most 50000; 50000 fires it and 50001 does not.
                    if (type != T.Guardian.GuardianType.None &&
                        mapUd.IsAwakenGuardianBossStage == true &&
                        serverUd2.AwakenGage <= 50000)
                    {
                        mapUd.IsAwakenGuardianBossStage = false;
                        Api.Events.AddEvent(RankUpGuardianRequest.GetFromPool(type));
                        
                    }
                }

                // The body of TagsCheck is empty, so this call has no effect.
                TagsCheck();

                #endregion
                
                #region > 리소스 체크 끝 이벤트 부르기           
                // Queuing ReadyToPlay comes after the resource check and after every data step
                // above.
                R.Checker.ValidCheckWhenResourceComplete();
                Api.Events.AddEvent(ReadyToPlay.GetFromPool());

                #endregion
				
				// 스타터 스탭 컴플리트
				Melvania.Starter.SetStartStep(Melvania.StartStep.Step9_WaitSceneLoadComplete, 0.95f, string.Empty);
				yield return null;
				yield return null;

                // 로딩패널 기다림
                while (true)
                {                    
                    // Checks once per frame until an UpdateAreaStatus event exists.
                    if (Api.Events.IsExistEvent<UpdateAreaStatus>())
                    {
                        break;
                    }
                    yield return null;
                }

				// 스타터 스탭 컴플리트
				Melvania.Starter.SetStartStep(Melvania.StartStep.Step10_WaitLoadingPanelToInGame, 0.95f, string.Empty);
				yield return null;
				yield return null;

                // 로딩패널에서 인게임으로 전환될 떄까지 기다림
                while (!G.IsDestoryLoadingPanel)
                {
                    // Waits frame by frame until G.IsDestoryLoadingPanel becomes true; only then
                    // is the final progress step reported.
                    yield return null;
                }

				// 스타터 스탭 컴플리트
				Melvania.Starter.SetStartStep(Melvania.StartStep.Step11_CompleteAll, 1f, string.Empty);
				yield return null;
				yield return null;
            }
            // 최초가 아님
            else
            { UnityEngine.Object.Destroy(this); }
            yield return null;
        }

        private void TagsCheck()
        {
        }

        #endregion      

        #region ### Public/Internal Methods ###

        /// <summary>
        /// A linear search over the recorded scenes that returns the first match by Scene value, or
        /// null when none matches.
        /// </summary>
        public BaseScene GetScene(T.Scene scene)
        {
            for (int i = 0; i < _scenes.Count; ++i)
            {
                BaseScene item = _scenes[i];
                if (item.Scene == scene) { return item; }
            }
            return null;
        }         

        #endregion

        #region ### Private methods ###

		/// <summary>
		/// GameObject.Find looks for an object named after the type's full name. If one exists, the
		/// component is not added and only one frame passes. Otherwise the component is added to
		/// the holder, followed by a fixed wait when waitTime is above zero, or a wait for the
		/// type's signal when it is not.
		/// </summary>
		IEnumerator InitSingleton<Ty>(SpecialGameObject special, float waitTime = -1f) where Ty : MonoBehaviour
		{
			GameObject root = GetSpecialGameobject(special);
			string typeString = typeof(Ty).ToString();
			bool isExist = GameObject.Find(typeString) != null;
			if (!isExist)
			{
				root.AddComponent<Ty>();
				if (waitTime > 0f)
				{
					yield return Wait.Seconds(waitTime);
				}
				else { yield return Wait.Signal<Ty>(); }
			}
			yield return null;
		}

		/// <summary>
		/// Checks the holder for a component with the type's short name and adds one only when none
		/// is there, so repeated calls for the same type add nothing.
		/// </summary>
		void InitApiScript<Ty>(SpecialGameObject special) where Ty : MonoBehaviour
		{
            var go = GetSpecialGameobject(special);
            if(go.GetComponent(typeof(Ty).Name) != null)
            {
                return;
            }
			go.AddComponent<Ty>();
		}
        #endregion
    }
}
