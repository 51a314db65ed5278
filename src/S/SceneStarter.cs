/*
 * Boots the game from whichever scene is active at launch. Awake makes the first starter the
 * singleton and keeps that scene's BaseScene component disabled, while any later starter marks
 * itself so that its Start destroys it. Start is one long coroutine: it creates one root
 * GameObject per SpecialGameObject value, attaches API and manager components to those roots
 * through InitApiScript and InitSingleton, and reports progress through Bs.Starter.SetStartStep.
 * After the scene signals it is ready, it waits on a server version check, loads the database,
 * signs the player in, downloads and loads asset bundles, and then shows the main UI once the
 * loading panel is gone.
 */
using S;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using T;
using static T.Unity;
using UnityEngine;
using UnityEngine.SceneManagement;
using Utl;
using TORTEVIO;
using TORTEVIO.App;
using TORTEVIO.UI;
using Scene = T.Scene;
using Global = T.Global;

namespace S
{
    public class SceneStarter : MonoBehaviour
    {
        //싱글톤
        #region == Singleton ==
        private static SceneStarter gInstance;
        /// <summary>
        /// Reads go through the assert helper first; only the first starter ever stores itself in
        /// gInstance.
        /// </summary>
        public static SceneStarter Instance
        {
            get { DevCheck.AssertSingtonInstanceMustBeInitialized(gInstance); return gInstance; }
        }
        /// <summary>
        /// Holds the scenes Awake recorded; Start enables the last entry and GetScene searches the
        /// list by Scene value.
        /// </summary>
        private List<BaseScene> _scenes;
        /// <summary>
        /// True only on the starter that won the singleton; Start checks it before any setup so
        /// that a second starter removes itself and nothing is set up twice.
        /// </summary>
        private bool _isCreatedMainLevel;
        #endregion
        #region  == Life Step ==
        //스타터 오브젝트 생서이 맨 처음에 부모 오브젝트를 생성하고 씬을 생성한다.
        private void Awake()
        {
            string active_scene_name = null;
            //1. 현재 활성화 된 씬을 구한다.
            {
                var scene = SceneManager.GetActiveScene();
                active_scene_name = scene.name;
            }
            //2. 활성화 씬에 맞는 클래스 이름을 구한다.
            {
                // The active scene's name must match a Scene enum member; SceneClassName then
                // gives the component type name that is looked up on this GameObject.
                Scene active_scene_type = active_scene_name.ParseEnum<Scene>();
                string active_scene_class_name = active_scene_type.SceneClassName();
                //3. 부모 객체를 없으면 만들어준다
                if (gInstance == null) {
                    Screen.orientation = ScreenOrientation.Portrait;
                    _isCreatedMainLevel = true;
                    gInstance = this;
                    Instance._scenes = new List<BaseScene>();
                    // The scene component is found by its class name string and disabled right
                    // away, so Unity holds back its Start until this coroutine has built the
                    // foundation and enables it again.
                    var scene = gInstance.gameObject.GetComponent(active_scene_class_name) as BaseScene;
                    _scenes.Add(scene);
                    scene.enabled = false;
                }
                else {
                    // A second starter leaves gInstance and its scene list alone and only flags
                    // itself for removal in Start.
                    _isCreatedMainLevel = false;
                }
            }

        }

        // 특수 앱 게임 오브젝트
        private GameObject[] _specialGameOejct
            = new GameObject[9];

        /// <summary>
        /// Indexes the array by the enum's integer value, so an entry is null until Start has
        /// created the roots.
        /// </summary>
        public GameObject GetSpecialGameobject(SpecialGameObject type)
        {
            return _specialGameOejct[(int)(type)];
        }

        //모든 스크립트의 Awake가 완료된 후 호출된다
        private IEnumerator Start()
        {
            if (_isCreatedMainLevel == false)
            {
                // Destroy removes only this component, not its GameObject; the extra frame lets
                // that take effect before the coroutine ends.
                GameObject.Destroy(this);
                yield return null;
                yield break;
            }
            Screen.orientation = ScreenOrientation.Portrait;
            // == 게임 오브젝트에 넣어야하는 싱글톤기능을 하는 스크립트 1 == //
          
            // 특수 앱 게임 오브젝트 초기화
            TypeInfo.StaticInit();
            {
                // One named root GameObject is made per enum value in the range and stored at that
                // value's index; every later InitSingleton and InitApiScript call attaches to one
                // of these roots.
                var range = Common.EnumRange<SpecialGameObject>();
                for (int i = range.Begin; i < range.End; ++i)
                {
                    SpecialGameObject type = (SpecialGameObject)i;
                    _specialGameOejct[i] = new GameObject(type.ToString());
                }
            }
            // 서버패킷 콜백 함수 관리
            this.InitApiScript<Api.Events>(SpecialGameObject.ApiGameObject);
            Api.Unit.StaticInit();
            Api.Id.StatcInit();
            T.Id.StaticInit();
            {
                // AssetBundleR gets its own root that survives scene loads, and bundles already
                // downloaded are loaded before the frame rate and first progress step are set.
                var go = new GameObject();
                go.name = "AssetBundleR";
                go.AddComponent<AssetBundleR>();
                GameObject.DontDestroyOnLoad(go);
                yield return StartCoroutine(AssetBundleManager.LoadDownloadedGuardianAssetBundle());
            }

            Application.targetFrameRate = 45;

            // Progress rises through the steps from 0.05 to 1; each pair of null yields lets two
            // frames pass after an update.
            Melvania.Starter.SetStartStep(Melvania.StartStep.Step1_FoundationComplete, 0.05f);
            yield return null;
            yield return null;
            
            DataBase.Init();
            G.StaticInit();
            R.Lang.StaticInit();
            Utl.Resource.UnitLoadResource.StaticInit();
            R.Checker.ValidCheckWhenGameStart();

            // EventManger : 최상단 부모객체(SingletonGameObject) 아래에 들어감 
            yield return StartCoroutine(InitSingleton<EventManager>(T.Unity.SpecialGameObject.SingletonGameObject, 0.1f));
            //== ==
            var currentScene = SceneManager.GetActiveScene();
            string currentSceneName = currentScene.name;
            Scene currentSceneType = Common.ParseEnum<Scene>(currentSceneName);
            // Awake added exactly one scene, so the last entry is the active scene's component;
            // enabling it lets its own startup run now that the foundation exists.
            BaseScene scene = _scenes[_scenes.Count - 1];
            if (scene.enabled == false)
            {
                scene.enabled = true;
            }
            //로고 대기
            {
                int loop_COunt = 0;
                // Polls every second frame while G.IsLogoWait stays true and shows the pass count
                // as progress text, so the third pass shows "3".
                while (G.IsLogoWait)
                {
                    loop_COunt += 1;
                    Melvania.Starter.SetStartStep(Melvania.StartStep.Step1_FoundationComplete, 0.3f, loop_COunt.ToString());
                    yield return null;
                    yield return null;
                }
            }

            // Auto-rotation is switched on only after the logo wait, with both portrait
            // orientations allowed.
            Screen.autorotateToPortrait = true;
            Screen.autorotateToPortraitUpsideDown = true;
            Screen.orientation = ScreenOrientation.AutoRotation;

            //이전에 지정한 게임 클라이언트 다운로드 받지않았으면
            {
                bool isClientDisk = Api.Disk.HasKey(Casting.TypeToDiskKey(typeof(Global.Client)));
                isClientDisk = false;
                if (isClientDisk == false)
                {
                    //내부 스트립트 폴더 데이터를 읽어
                    string streamGlabalClientData = Global.Client.GetClientDataFromStreamAsset();
                    //로컬 디스크에 저장을한다
                    Api.Disk.SetString(Casting.TypeToDiskKey(typeof(Global.Client)), streamGlabalClientData);

                }
            }
            // The client data is read back from disk under its type-derived key, parsed into
            // Global.Client, then copied in full into the shared Global_Client entry of T.BsData.
            string glabalClientData = Api.Disk.GetString(Casting.TypeToDiskKey(typeof(Global.Client)));
            //디스크에 저장된 유저 데이터를 읽어온다.
            Global.Client globalClientDataData = Melvania.Json.ToObject<Global.Client>(glabalClientData);
            var globalClientData = T.BsData.Get (IBsData.Kind.Global_Client);
            globalClientData.Assign(globalClientDataData, T.Bs.AssignPolicy.Full);

            // Each of these is skipped if a component with the same class name already sits on the
            // API root.
            this.InitApiScript<Api.Query>(SpecialGameObject.ApiGameObject);
            this.InitApiScript<Api.Touch>(SpecialGameObject.ApiGameObject);
            this.InitApiScript<Api.Cash>(SpecialGameObject.ApiGameObject);

            // With no waitTime, each call adds its manager to the shared singleton root and
            // suspends until the signal keyed by that type arrives, so managers finish starting in
            // exactly this order.
            yield return StartCoroutine(InitSingleton<GameManager>(T.Unity.SpecialGameObject.SingletonGameObject));
            yield return StartCoroutine(InitSingleton<TutorialManager>(T.Unity.SpecialGameObject.SingletonGameObject));
            yield return StartCoroutine(InitSingleton<AssetBundleManager>(T.Unity.SpecialGameObject.SingletonGameObject));
            yield return StartCoroutine(InitSingleton<Api.GPGSManager>(T.Unity.SpecialGameObject.SingletonGameObject));
            yield return StartCoroutine(InitSingleton<Api.FaceBookManager>(T.Unity.SpecialGameObject.SingletonGameObject));
            yield return StartCoroutine(InitSingleton<Api.TwitterManager>(T.Unity.SpecialGameObject.SingletonGameObject));
            yield return StartCoroutine(InitSingleton<Api.GameCenterManager>(T.Unity.SpecialGameObject.SingletonGameObject));
            yield return StartCoroutine(InitSingleton<Api.GuestManager>(T.Unity.SpecialGameObject.SingletonGameObject));
            yield return StartCoroutine(InitSingleton<Api.LogInManager>(T.Unity.SpecialGameObject.SingletonGameObject));
            yield return StartCoroutine(InitSingleton<SoundManager>(T.Unity.SpecialGameObject.SingletonGameObject));
            // 폰으로 제어되는 데이터 
            yield return StartCoroutine(InitSingleton<LocalDisk>(T.Unity.SpecialGameObject.SingletonGameObject));
            // The language reset reads LocalDisk's options, so it must come after LocalDisk's
            // signal.
            R.Lang.Reset(LocalDisk.Instance.OptionValue.SupportLanguge,false);
            //제어하는 데이터들
            yield return StartCoroutine(InitSingleton<Achievement>(T.Unity.SpecialGameObject.SingletonGameObject));
            yield return StartCoroutine(InitSingleton<SkillStorage>(T.Unity.SpecialGameObject.SingletonGameObject));
            yield return StartCoroutine(InitSingleton<CostumeState>(T.Unity.SpecialGameObject.SingletonGameObject));
            yield return StartCoroutine(InitSingleton<S.RelicSystem>(T.Unity.SpecialGameObject.SingletonGameObject));
            yield return StartCoroutine(InitSingleton<S.Master>(T.Unity.SpecialGameObject.SingletonGameObject));
            yield return StartCoroutine(InitSingleton<S.GameSystem.Guardian>(T.Unity.SpecialGameObject.SingletonGameObject));
            yield return StartCoroutine(InitSingleton<S.Storage>(SpecialGameObject.SingletonGameObject));
            // Ads and purchases go on their own roots instead of the shared singleton root.
            yield return StartCoroutine(InitSingleton<UnityAdsManager>(SpecialGameObject.UnityAdsGameObject));
            yield return StartCoroutine(InitSingleton<PurchaseManager>(T.Unity.SpecialGameObject.PurchaseManager));
            yield return StartCoroutine(InitSingleton<UserDataRecords>(T.Unity.SpecialGameObject.SingletonGameObject));
            if (TORTEVIO.App.Act.IsUseService(TORTEVIO.App.K.UseService.GameCenter))
            {
                yield return StartCoroutine(InitSingleton<KTGameCenter>(T.Unity.SpecialGameObject.SingletonGameObject));
            }

            Melvania.Starter.SetStartStep(Melvania.StartStep.Step2_GameSystemComplete, 0.6f);
            yield return null;
            yield return null;

            // Waits for the active scene's init-complete signal; currentSceneType is parsed from
            // the scene name the same way Awake does it.
            yield return Wait.Signal(currentSceneType.SceneInitComplete());
            
            Melvania.Starter.SetStartStep(Melvania.StartStep.Step3_LoadScene, 0.77f);
            yield return null;
            yield return null;

            //맵이 만들어진다.
            yield return StartCoroutine(InitSingleton<Map>(T.Unity.SpecialGameObject.SingletonGameObject));
            // Casts 1 and 2 to MainScene values and appends each scene that is not loaded yet;
            // value 0 is not checked here.
            for (int i = 1; i < 3; ++i)
            {
                if (TORTEVIO.App.Act.FindScene((TORTEVIO.Scene.K.MainScene)i).isLoaded == false)
                {
                   TORTEVIO.App.Act.AppendScene((TORTEVIO.Scene.K.MainScene)i);
                   
                }
            }

            {
                Melvania.Starter.SetStartStep(Melvania.StartStep.Step4_VersionChecking, 0.8f);
                yield return null;
                yield return null;
                
                T.Server.LoginPlatform platform = T.Server.LoginPlatform.Eidtor;
                platform = T.Server.LoginPlatform.Android;
                string temp_signal = "temp signal";
                // The callback sets G.IsMatchApkVersion, switches C.BSServer.Url when the response
                // carries a non-empty server URL, and then sends temp_signal, which the wait below
                // is blocked on; a response of another type sends no signal.
                Server.Instance.AddPacket(P.VersionCheck.Req.
                    GetFromPool("2.039.000", platform),
                    (resRaw) =>
                    {
                        var res = resRaw as P.VersionCheck.Res;
                        if (res == null)
                        {
                            return;
                        }

                        G.IsMatchApkVersion = res.Result == T.Server.Err.Success;
                        if (!string.IsNullOrEmpty(res.TestSreverUrl)) {
                            C.BSServer.Url = res.TestSreverUrl;
                        }
                        Api.Process.SendSignal(temp_signal);

                    }, 3, 4000);
                yield return Wait.Signal(temp_signal);
            }
            yield return null;
            yield return null;
            yield return null;
            yield return null;

            //버젼 체크
            if (G.IsMatchApkVersion == false)
            {
                // 버젼 체크 팝업을 띄우고
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UpdateAPK));
                // On a version mismatch the update popup is raised and startup ends here; nothing
                // after this runs.
                yield break;
            }

            // ==데이터베이스 로딩==//
            Melvania.Starter.SetStartStep(Melvania.StartStep.Step5_DBLoading, 0.85f);
            yield return null;
            yield return null;
            
            // Game data is loaded from disk within this frame, before sign-in and before user data
            // is read.
            Utl.BsData.LoadDataBaseFromDisk();
            
            //1. 서버 게임 시스템 정보 준비 ( 로그인 완료할 떄까지 대기 )
            Melvania.Starter.SetStartStep(Melvania.StartStep.Step6_LoginGoogle, 0.9f);
            yield return null;
            yield return null;
            // Sign-in setup runs to completion before the login panel update starts.
            yield return StartCoroutine(Api.LogInManager.Instance.Init());
            Melvania.Starter.SetStartStep(Melvania.StartStep.Step6_LoginGoogle, 0.91f);
            yield return null;
            yield return null;

            //동의 사항 로컬에 있는지 본다.
            yield return StartCoroutine(GameManager.UpdateLoginPanel());
            Melvania.Starter.SetStartStep(Melvania.StartStep.Step6_LoginGoogle, 0.92f);
            yield return null;
            yield return null;

            // ==로컬 유저 데이터 ==//
            Melvania.Starter.SetStartStep(Melvania.StartStep.Step7_ReadUserDataLocal, 0.93f);
            yield return null;
            yield return null;

            //2.유저 데이터를 User data Game Object아래에 넣는다.
            yield return StartCoroutine(InitSingleton<UserData>(T.Unity.SpecialGameObject.UserDataGameObject));

            {
           
                // Records are loaded and validated only when user data was read from disk.
                // Validation errors and warnings are only logged, and startup goes on either way.
                bool bsDataLoad = Utl.BsData.SetUserDataFromDisk();
                if (bsDataLoad)
                {
                    
                    Utl.BsData.LoadUserRecord();
                    // 로컬 정보 체크
                    ValidTypes.Result valid=   Utl.BsData.VaildCheckAll();
                    if (valid.ErrorCode != ValidTypes.ErrorCode.Success)
                    {
                        Debug.LogError(valid.Reason);
                    }
                    if (valid.Warnings != null && valid.Warnings.Count > 0)
                    {
                        // Warnings are joined one per line into a single log entry, so warnings
                        // "a" and "b" log as "a\nb\n".
                        StringBuilder sb = new StringBuilder();
                        for (int i = 0; i < valid.Warnings.Count; i++)
                        {
                            var comment = valid.Warnings[i];
                            sb.Append(comment + "\n");
                        }

                        Debug.LogWarning(sb);

                    }


                }

                //2.1 서버 측 정보를 가지고 로컬 정보를 밀어 버리고 클라우드 측 정보를 끌어 온다.
                yield return StartCoroutine(GameManager.Login());

                //3. 다운로드 여부를 확인한다.
                bool checkDownload = AssetBundleManager.Instance.CheckDownloadAllList();
                // When CheckDownloadAllList reports that data is missing, the download size is
                // stored for the popup, and startup waits for the "AddtionalDataDownload" signal.
                if (checkDownload == false)
                {
                    UI.G.DownloadSize = AssetBundleManager.GetDownloadDataSize();
                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.AddtionalDataDownload));
                    yield return Wait.Signal("AddtionalDataDownload");

                }
            }
            //4. 번들을 로드하고
            G.IsDoneDownLoad = true;
            // G.IsDoneDownLoad is set true first, so afterwards it reads false only if something
            // cleared it during the bundle load.
            yield return StartCoroutine(AssetBundleManager.Instance.LoadAllAssetBundle());
            if (G.IsDoneDownLoad == false)
            {
                bool handle = true;
                if (handle == true)
                {
                    // On failure the popup is raised and the coroutine then yields every frame
                    // without end, so startup never goes past this point.
                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.FailedDataDownload));
                    while (true)
                    {
                        yield return null;
                    }
                }
            }
            //거의 모든 진입 체크가 끝난 상태이다.
            //튜토리얼 진입 관련자들이 튜토리얼 진입 할 수 있는 시점이 있다.
            //중에서도 튜토리얼 스타트가 튜토리얼 잠금 시점에 시작해도 된다고 말한다.
            {
                // The tutorial lock state decides whether the basic tutorial may start from the
                // main UI.
                if (Melvania.Game.F.IsTutorialLock() == true)
                {
                    UIVVMgr.CanDoBasicTutorial = true;
                }
                else
                {
                    UIVVMgr.CanDoBasicTutorial = false;
                }
                //데이터 준비 끝 
                TagsCheck();
                // ReadyToPlay is posted once all data is ready; the scene is treated as entered
                // when an UpdateAreaStatus event exists.
                Api.Events.AddEvent(E.ReadyToPlay.GetFromPool());
              
            }
            Melvania.Starter.SetStartStep(Melvania.StartStep.Step9_WaitSceneLoadComplete, 0.95f);
            yield return null;
            yield return null;
            
            //씬 진입 조건 충족
            while (true)
            {
                // Checked once per frame until such an event is present.
                if (Api.Events.IsExistEvent<E.UpdateAreaStatus>())
                {
             
                    break;
                }

                yield return null;
            }
            // Only for this publisher value is the main popup image prepared for the saved
            // language before the main UI opens.
            if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Ludic)
            {
                var lang = LocalDisk.Instance.OptionValue.SupportLanguge;
                yield return StartCoroutine(TextureTextureDownload.SetMainPopupSprite(TextureTextureDownload.MainPopupKind.SessionMain, lang, 46));
            }

            Melvania.Starter.SetStartStep(Melvania.StartStep.Step10_WaitLoadingPanelToInGame, 1f);
            yield return null;
            yield return null;

            // Waits frame by frame until G.IsDestoryLoadingPanel is set, so the main UI never
            // appears under the loading panel.
            while (G.IsDestoryLoadingPanel == false)
            {
                yield return null;
            }
            UIVVMgr.Me.ShowMainUI();

            Melvania.Starter.SetStartStep(Melvania.StartStep.Step11_CompleteAll, 1f);
            yield return null;
            yield return null;
            yield return null;
        }
        void TagsCheck()
        {
        }
        #endregion

        #region == Public
        /// <summary>
        /// Linear search over the scenes Awake recorded; it returns the first with a matching
        /// Scene, or null.
        /// </summary>
        public BaseScene GetScene(Scene scene)
        {
            for (int i = 0; i < _scenes.Count; i++) {
                var curBaseScene = _scenes[i];
                if (curBaseScene.Scene == scene)
                {
                    return curBaseScene;
                }
            }
            return null;
        }

        #endregion

        #region == private ==
        /// <summary>
        /// Adds Ty to the chosen root only when no GameObject other than that root is named after
        /// Ty's full type name (the PurchaseManager root bears its class's name); GameObject.Find
        /// matches object names, not components. After adding, it waits waitTime
        /// seconds if positive, otherwise for the signal keyed by Ty, and in every case ends with
        /// one more frame.
        /// </summary>
        IEnumerator InitSingleton<Ty>(SpecialGameObject special, float waitTime = -1f) where Ty : MonoBehaviour
        {
            var root = this.GetSpecialGameobject(special);


            string typeString = typeof(Ty).ToString();
            var named = GameObject.Find(typeString);
            bool isExist = named != null && named != root;
            if (!isExist) {
                root.AddComponent<Ty>();
                if (waitTime > 0f) {
                    yield return Wait.Seconds(waitTime);
                }
                else {
                    yield return Wait.Signal<Ty>();
                }
            }
           
            yield return null;
        }
        /// <summary>
        /// Unlike InitSingleton, this checks the root for the component by its short class name and
        /// adds it without waiting.
        /// </summary>
        void InitApiScript<Ty>(SpecialGameObject special) where Ty : MonoBehaviour
        {
            var root = this.GetSpecialGameobject(special);

            if (root.GetComponent(typeof(Ty).Name) != null) {
                //게임 오브젝트에 해당 컴포넌트가 있으면 추가하지 않는다.
                return;
            }
            root.AddComponent<Ty>();
        }
        #endregion
    }
}
