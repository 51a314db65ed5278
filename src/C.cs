using System;
using System.Collections.Generic;
using UnityEngine;

/******************************************************************************

    파  일 : Const.cs
    용  도 :    고정된 값을 저장해 놓는 Const 클래스를 정의
******************************************************************************/
public class C
{
    public const string PackageName = "com.valtatecgames.clicker";

    /// <summary>
    ///  Market URL
    /// </summary>
    public const string DownloadURL = "market://details?id=com.valtatecgames.clicker";

    #region App Info

    /// <summary>
    ///  원스토어 일때 테스트 하기 위해서 
    /// </summary>
    public const bool IsOneStoreDevBuild = false;

    /// <summary>
    /// 게임패키지 이름
    /// </summary>
    public const string PublisherValtaTecPackageName = "com.valtatecgames.clicker";

    /// <summary>
    /// 퍼블리셔 게임패키지이름
    /// </summary>
    public const string PublisherValtaTecRensaDex = "com.valtatecgames.clicker";
    /// <summary>
    /// 구매 스토어
    /// </summary>
    public static T.Server.PurchaseStore PurchaseStore = T.Server.PurchaseStore.GooglePlay;

    /// <summary>
    /// 앱 버전
    /// </summary>
    public const string ApkVersion = "1.1.91";

    /// <summary>
    /// 테스트 앱 버전
    /// </summary>
    public const string TestApkVersion = "nouse";

    #endregion App Info

    #region GAMECANVAS
    /// <summary>
    /// 게임 캔버스 가로(WIDTH)
    /// </summary>
    public const float GcWidth = 630;
    /// <summary>
    /// 게임 캔버스 세로(HEIGHT)
    /// </summary>
    public const float GcHeight = 1120;
    #endregion

    /// <summary>
    /// 낮은 프레임
    /// </summary>
    public const int LowFrame = 30;

    /// <summary>
    /// 높은 프레임
    /// </summary>
    public const int HighFrame = 45;

    /// <summary>
    /// 터치하지 않은 최대 시간
    /// </summary>
    public const float MaxNotTouchTime = 30f;

    /// <summary>
    /// 씬 이름 접미사
    /// </summary>
    public const string SceneNameSuffix = "Scene";

    #region RUNTIME ACCESS CONST

    /// <summary>
    /// These are copied from Screen when C is first used and are not refreshed, and they can be
    /// reassigned by any code.
    /// </summary>
    public static float ScWidth = Screen.width;
    public static float ScHeight = Screen.height;

    /// <summary>
    /// Fixed at first use of C: on a 1080 x 1920 screen this is (540, 1152, 0), half the width and
    /// 60 percent of the height in pixels from the bottom-left.
    /// </summary>
    public static readonly Vector3 ScEnemyPosition = new Vector3(Screen.width * 0.5f, Screen.height * 0.6f, 0);
    #endregion

    public sealed class Id
    {
        /// <summary>
        /// With these offsets an id is packed as main type × 10000000 plus sub type × 100000 plus
        /// the rest.
        /// </summary>
        public const int MainTypeStartOffset = 10000000;
        public const int SubTypeStartOffset = 100000;
        public const int DivIdSudId = 100;
    }

    /// <summary>
    ///  레코드 저장 경로 
    /// </summary>
    public sealed class Records
    {
        public const double UserDataAutoSaveAtDisk = 1.0;
        
    }

    /// <summary>
    ///  서버 접속 
    /// </summary>
    public sealed class BSServer
    {
        /// <summary>
        /// 서버주소
        /// </summary>
        public static string Url = @"http://dev-server.example/game/";
        /// <summary>
        /// 테스트 서버주소
        /// </summary>
        public const string TestServerUrl = @"http://test-server.example/game/";  
    }

    /// <summary>
    ///  쿠폰 
    /// </summary>
    public sealed class Coupon
    {
        public const int MaxCoupon = 10100;
    }

    /// <summary>
    ///  공통 
    /// </summary>
    public sealed class Common
    {
        // 이름 최소, 최대 길이
        public const int MinNickName = 2;
        public const int MaxNickName = 24;
        public const int MultipleRebirthRuby = 500;

        // UI 를 뛰우기 전 딜레이 
        public const float WaitServerUITime = 1.0f;
        public const int RewardLogoutMinTime = 5;
        /// <summary>
        ///  관문 랭킹 정보 갱신 시간 (분)
        /// </summary>
        public const int RankingWaitTime = 5;        

        /// <summary>
        /// 구글 액세스 토큰 URL
        /// </summary>
        public const string GoogleAccessTokenUrl = "https://www.googleapis.com/oauth2/v1/tokeninfo?access_token={0}";
        /// <summary>
        /// 페이스북 엑세스 토큰 URL
        /// </summary>
        public const string FaceBookAccessTokenToId = @"https://graph.facebook.com/me?access_token={0}";

    }

    /// <summary>
    ///  Time
    /// </summary>
    public sealed class Time
    {
        /// <summary>
        /// KoreaUtcTime + UtcAddTime = 24, so the two together make a full day.
        /// </summary>
        public const int KoreaUtcTime = 9;
        public const int UtcAddTime = 15;
        // 20초 동안. 20 tap
        public const int TapCheckTime = 20;

        /// <summary>
        /// 탭버튼 홀드시 마스터 타임 체크는 1초에 한번
        /// </summary>
        public const float TouchCheckTime = 1f;

        /// <summary>
        /// 최대 로그인 시간
        /// </summary>
        public const int LimitMinute = 8 * 60;
        /// <summary>
        /// 7 × 24 × 60 × 60 = 604800 seconds.
        /// </summary>
        public const int OneWeekSecond = 7 * 24 * 60 * 60;

        /// <summary>
        ///  게임 로직 시작 시간 
        /// </summary>
        public static readonly DateTime BeginTime = new DateTime(2016, 1, 1, 1, 1, 1, DateTimeKind.Utc);  // 2016-01-01 01:01:01 (UTC)
        /// <summary>
        /// 게임 로직 끝 시간 
        /// </summary>
        public static readonly DateTime EndTime = new DateTime(2070, 1, 1, 1, 1, 1, DateTimeKind.Utc);  // 2070-01-01 01:01:01 (UTC)
    }

    /// <summary>
    /// 탭버튼 
    /// </summary>
    public sealed class Touch
    {
        public const int EndTouch = 30;
    }

    /// <summary>
    ///  유닛 
    /// </summary>
    public sealed class Unit
    {
        /// <summary>
        /// Computed at first use of C.Unit, so it depends on Api.Id being ready by then.
        /// </summary>
        public static readonly int DefaultId = Api.Id.ToId(T.Id.MainType.Unit, 1, 1);
    }

    /// <summary>
    ///  부팅 
    /// </summary>
    public sealed class Boot
    {
        /// <summary>
        /// 파일 Root 경로
        /// </summary>
        public const string RootFolder = @"Boot/";

        /// <summary>
        ///  다운 폴더 
        /// </summary>
        public const string DefaultFolder = @"Default/";

        /// <summary>
        /// 부팅 설정 파일 경로
        /// </summary>
        public const string BootPath = @"Boot/Boot.json";

        /// <summary>
        ///  스트림의 에셋을 사용하기 위한 폴더 
        /// </summary>
        public static readonly List<string> FolderBuildOrder = new List<string>
        {
            @"Default/",
   
        };
    }

    /// <summary>
    ///  스토리 
    /// </summary>
    public sealed class Story
    {
        // 큰 스토리 시작 번호 
        public const int StartMainTitle = 0;
        // 큰 스토리 마지막 번호 
        public const int EndMainTitle = 11;

        // 큰 스크립트 시작 번호 
        public const int StartMainScript = 0;
        // 큰 스크립트 마지막 번호 
        public const int EndMainScript = 21;

        // 작은 스토리 시작 번호 
        public const int StartSubTitle = 0;
        // 작은 스토리 마지막 번호 
        public const int EndSubTitle = 11;

        // 작은 스크립트 시작 번호 
        public const int StartSubScript = 0;
        // 작은 스크립트 마지막 번호 
        public const int EndSubScript = 21;

        // 캐릭터 사이즈 - Large 
        public const float LargeSize = 512;
        // 캐릭터 사이즈 - Small 
        public const float SmallSize = 310;

        // 오브젝트 그림자 컬러 
        public static readonly Color ShadowColor = new Color(0x46 / 255F, 0x46 / 255F, 0x46 / 255F);

        // 캐릭터 방향 - Left
        public static readonly Quaternion Left = Quaternion.AngleAxis(0, Vector3.up);
        // 캐릭터 방향 - Right
        public static readonly Quaternion Right = Quaternion.AngleAxis(180, Vector3.up);

        // delay time
        public const float TextDelay = 0.025f;
    }

    /// <summary>
    ///  업적 
    /// </summary>
    public sealed class Achievement
    {
        /// <summary>
        /// 6번째 미션 카운트
        /// </summary>
        public const int DivMissionCount6 = 10000;

        /// <summary>
        /// 환생 횟수 체크
        /// </summary>
        public const int TranscendenceMissionCount = 16;
    }

    /// <summary>
    ///  자원 
    /// </summary>
    public sealed class R
    {
        public sealed class Version
        {
            public const string DiskKeyName = "Version";
            public const string StreamAssetPath = "DefaultDatas/Version.json";
        }

        public sealed class Game
        {
            public static readonly string GlobalPathPatter = @"Boot/{0}Client.json";
        }

        /// <summary>
        /// Containts Map
        /// </summary>
        public sealed class Map
        {
            /// <summary>
            /// Containts Enemy
            /// </summary>
            public sealed class Enemy
            {
                /// <summary>
                /// Enemy pool Wait Resource key name
                /// </summary>
                public const string DeathWait = @"DeathWait";

                /// <summary>
                /// Enemy Death monster count
                /// </summary>
                public const string DeathKillCount = @"DeathKillCount";
            }
        }

        /// <summary>
        /// Regular expression matching names that end in ".meta".
        /// </summary>
        public const string MetaFilePattern = @"[.]meta$";
        public const string FileExtension = @".png";
        public const string NumberFormat = "D5";
        /// <summary>
        /// Pads with zeros to five digits, e.g. 42 becomes "00042"; it must match NumberFormat.
        /// </summary>
        public const string NumberPattern = @"{0:D5}";
    }

    /// <summary>
    /// 디스크 저장소
    /// </summary>
    public sealed class Disk
    {
        /// <summary>
        /// 수호자 어웨이큰 정보
        /// </summary>
        public const string AwakenGuadianInfoStore = "AwakenGuadianInfoStore";
        /// <summary>
        /// GPGS 아이디
        /// </summary>
        public const string LogInUserId = "GPGSID";
        /// <summary>
        /// GPGS 토큰
        /// </summary>
        public const string LogInToken = "GPGSToken";
        /// <summary>
        /// 로그인 방법 체크
        /// </summary>
        public const string SelectLogin = "SelectLogin";

        /// <summary>
        /// The constant name and the key text differ; only the string is what gets saved.
        /// </summary>
        public const string IsIncMineGameCount = "IsIncMiniGameCount";

        public const string IsIncCatchGameCount = "IsIncCatchGameCount";

        /// <summary>
        /// 에딧터 패스
        /// </summary>
        public static readonly string EditorDiskPath = Application.dataPath + "/../Disk/";
    }

    /// <summary>
    /// UI
    /// </summary>
    public sealed class Ui
    {
        /// <summary>
        /// Suffix per thousands step of a shown value (see Melvania.Game.F.GetGameValueGrade, steps 0 to 4).
        /// </summary>
        public static readonly string[] GameValueGrade = { "", "K", "M", "B", "T" };

        /// <summary>
        /// Rich-text tags wrap the level number in the colour #F8E9A0.
        /// </summary>
        public const string LevelFormat = "LEVEL <color=#F8E9A0FF>{0}</color>";

        /// <summary>
        /// Three limit times in UTC; the second falls a week before the other two.
        /// </summary>
        public static readonly DateTime[] EventPackageLimitTime = new DateTime[]{new DateTime(2017, 4, 20, 15, 0, 0, DateTimeKind.Utc),
                                                                                 new DateTime(2017, 4, 13, 15, 0, 0, DateTimeKind.Utc),
                                                                                 new DateTime(2017, 4, 20, 15, 0, 0, DateTimeKind.Utc)};

        public static readonly Color Alpha0 = new Color(1, 1, 1, 0);

        public static readonly Color AlphaPer5 = new Color(1, 1, 1, 0.5f);

        public static readonly Color Alpha1 = new Color(1, 1, 1, 1);

        public static readonly Color White = Color.white;

        public static readonly Color DPSGreen = Color.green;

        public static readonly Color Red = new Color(210F / 255, 89F / 255, 52F / 255);

        public static readonly Color Pink = new Color(1, 178F / 255, 189F / 255);  // ff b2 bd

        public static readonly Color Green = new Color(226F / 255, 224F / 255, 0F / 255);

        public static readonly Color Yellow = new Color(255F / 255, 194F / 255, 0F / 255);  // f7f191 >> dda908 >> ffc200

        public static readonly Color Orange = new Color(252F / 255, 174F / 255, 32F / 255);

        public static readonly Color Brown = new Color(109F / 255, 62F / 255, 20F / 255);

        public static readonly Color Gray = new Color(109F / 255, 109F / 255, 108F / 255);

        public const float TinkerBellAppearTime = 20.0f;
        public const float TinkerBellHideTime = 60f * 3f;
        public const int LevelUp = 1;   // x1
        public const int MulLevelUp1 = 10; // x10
        public const int MulLevelUp2 = 50; // x50

        /// <summary>
        /// Each string is a saved key, so renaming one drops the value already stored under the old
        /// key.
        /// </summary>
        public static readonly string[] NewIconDiskKey =
        {
            "NewIconAch",
            "NewIconGd",
            "NewIconPost",
            "NewIconRaid",
            "NewIconStory",
            "NewIconShop",
            "AlbumGuardian",
            "AlbumAwaken",
            "AlbumLimit",
            "AlbumStory",
            "AlbumPet",
            "AlbumAwakenPet",
            "EventAchievement",
            "MissionPoint"
        };
    }

    /// <summary>
    /// App
    /// </summary>
    public sealed class App
    {
        /// <summary>
        /// Screen height over width.
        /// </summary>
        public static float RatioScreen { get { return (float)Screen.height / Screen.width; } }

        #region App
        public static readonly global::T.App.Plaform Plaform;
        public static readonly global::T.App.Device Device;
        public static readonly global::T.App.Payment Payment;
        public static readonly float RatioWidth;
        public static readonly float RatioHeight;
        
        public static readonly float RatioCamera;

        /// <summary>
        /// All five readonly fields are filled once, on first access to C.App, from the platform
        /// and the screen size at that moment. A later resolution or orientation change is not seen
        /// by these values.
        /// </summary>
        static App()
        {
            // Any platform other than Android, iPhone or the Windows and macOS editor and player
            // falls through to Unknown, so code that branches on Plaform needs a path for Unknown.
            Plaform = (Application.platform == RuntimePlatform.Android) ? global::T.App.Plaform.Android :
                ((Application.platform == RuntimePlatform.IPhonePlayer) ? global::T.App.Plaform.IOS :
                ((Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.WindowsPlayer ||
                Application.platform == RuntimePlatform.OSXPlayer || Application.platform == RuntimePlatform.OSXEditor) ? global::T.App.Plaform.PC :
                global::T.App.Plaform.Unknown));

            // Mapping is kept parallel to Plaform: both mobile platforms give Mobile, the desktop
            // set gives PC, everything else Unknown.
            Device = (Application.platform == RuntimePlatform.Android) ? global::T.App.Device.Mobile :
                ((Application.platform == RuntimePlatform.IPhonePlayer) ? global::T.App.Device.Mobile :
                ((Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.WindowsPlayer ||
                Application.platform == RuntimePlatform.OSXPlayer || Application.platform == RuntimePlatform.OSXEditor) ? global::T.App.Device.PC :
                global::T.App.Device.Unknown));

            // Payment is fixed to GooglePlay regardless of the platform found above.
            Payment = global::T.App.Payment.GooglePlay;

            // Scale from the 630 x 1120 design canvas to the real screen: a 1080 x 1920 screen
            // gives 1080 / 630 ≈ 1.714 and 1920 / 1120 ≈ 1.714, equal only when the screen keeps
            // the 9:16 canvas aspect.
            RatioWidth = ((float)Screen.width) / GcWidth;
            RatioHeight = ((float)Screen.height) / GcHeight;

            // Camera.main is read here, so the first touch of any C.App member must happen after a
            // camera tagged MainCamera exists; if none does, the static constructor throws and
            // C.App stays unusable for the rest of the run. The value is world units per screen
            // pixel for an orthographic camera: with size 5.6 on a 1120-pixel-high screen it gives
            // 11.2 / 1120 = 0.01.
            RatioCamera = Camera.main.orthographicSize * 2 / Screen.height;
        }

        #endregion App
    }

    /// <summary>
    /// GuardianEvents
    /// </summary>
    public sealed class Events
    {
        /// <summary>
        /// Bingo boards 1 to 9: seven rows of seven numbers, each of 1 to 49 once.
        /// </summary>
        public sealed class Bingo
        {
            public static readonly int[][] Board1 = MakeBoard(0);
            public static readonly int[][] Board2 = MakeBoard(5);
            public static readonly int[][] Board3 = MakeBoard(10);
            public static readonly int[][] Board4 = MakeBoard(15);
            public static readonly int[][] Board5 = MakeBoard(20);
            public static readonly int[][] Board6 = MakeBoard(25);
            public static readonly int[][] Board7 = MakeBoard(30);
            public static readonly int[][] Board8 = MakeBoard(35);
            public static readonly int[][] Board9 = MakeBoard(40);

            private static int[][] MakeBoard(int start)
            {
                var board = new int[7][];
                for (int row = 0; row < 7; row++)
                {
                    board[row] = new int[7];
                    for (int col = 0; col < 7; col++)
                        board[row][col] = ((row * 7 + col) * 17 + start) % 49 + 1;
                }
                return board;
            }
        }

        public sealed class EventShop
        {
            public const int EventShopCostumeID = 1;
        }

        /// <summary>
        /// 기본 수량 
        /// </summary>
        public const int PartEventDetaultCapacity = 16;
    }

    /// <summary>
    /// Guardian
    /// </summary>
    public sealed class Guardian
    {
        /// <summary>
        /// Guardians are numbered 1 to Count.
        /// </summary>
        public const int Count = (int)global::T.Guardian.GuardianType.End - 1;
        /// <summary>
        /// Attack bonus and skill price discount per T.Guardian.Scale (None, Hero, Myth).
        /// </summary>
        public static readonly int[] PromotionATKValue = { 0, 10, 20 };
        public static readonly int[] PromotionDCValue = { 0, 5, 10 };

        public const int HitPerSecond = 10;

        /// <summary>
        /// 추가 가능한 버프 옵션
        /// </summary>
        public const int MaxOneBufferIndex = 9;

        /// <summary>
        /// 코스튬 항목에 추가 가능한 옵션의 끝 번호
        /// </summary>
        public const int EndCostumeBuffer = 2;

        /// <summary>
        /// 수호자 목록에 항목 수
        /// </summary>
        public const int MaxCostumeIndex = 18;

        /// <summary>
        /// The highest level per T.Guardian.Scale (None, Hero, Myth).
        /// </summary>
        public static readonly int[] MaxGuardianLevel = { 1000, 2000, 3000 };

        public const int MaxRebirthLevel = 1000;

        public const int MaxSkillLevel = 100;

        public const int MaxTranscendenceGrade = 10;

        /// <summary>
        /// 보유할 수 있는 스킬수
        /// </summary>
        public const int EndHaveSkill = 7;

        /// <summary>
        /// 진형의 퍼센트 데미지 up
        /// </summary>
        public const int CrewPercentDamageUp = 20;

        /// <summary>
        /// 코스튬 아이템 개수
        /// </summary>
        public const int EndCostume = 6;

        /// <summary>
        /// 전투력 수호자
        /// </summary>
        public const int AddDpsPerGuardian = 5;

        /// <summary>
        /// 전투력 코스튬
        /// </summary>
        public const int AddDpsPerCostume = 10;

        /// <summary>
        /// 랭크별 퍼센트 업
        /// </summary>
        public static readonly int[] RankPercentDamageUp = { 0, 0, 100, 200, 300 };
    }

    /// <summary>
    /// 맵
    /// </summary>
    public sealed class Map
    {
        // 세계 넘버링 
        public const int StageOneTheme = 10;

        /// <summary>
        /// 4개 지역에 수호신 개수
        /// </summary>
        public const int WorldOneCycle = 300;

        /// <summary>
        /// 최대 진화 수
        /// </summary>
        public const int MaxCycle = 10;

        /// <summary>
        /// 최대 게임 스테이지 수
        /// </summary>
        public const int MaxStage = 3000;

        /// <summary>
        /// 최대 월드맵 페이지
        /// </summary>
        public const int MaxRegion = 10;

        /// <summary>
        /// 30마리 죽으면 피버 보스 출현
        /// </summary>
        public const int HalfGuardianBossStage = 5;

        /// <summary>
        /// 30마리 죽으면 큰 보스 출현
        /// </summary>
        public const int GuardianBossStage = 10;

        /// <summary>
        ///  보스 영역 
        /// </summary>
        public const int BossAreaFlag = 10000000;

        /// <summary>
        ///  몬스터의 시작 번호 
        /// </summary>
        public const int BeginMonster = 1;

        /// <summary>
        /// 몬스터의 끝 번호 
        /// </summary>
        public const int EndMonster = 271;

        /// <summary>
        ///  제한 시간 
        /// </summary>
        public const float LimitTime = 30.0f;
        /// <summary>
        /// 미믹 몬스터가 출현하는 확률 시작
        /// </summary>

        public const int BeginMimicAppearprobability = 0;

        /// <summary>
        /// 미믹 몬스터가 출현하는 확률 끝
        /// </summary>
        public const int EndMimicAppearprobability = 1;
        public const int MimicAppearprobability = 10;
    }

    /// <summary>
    ///  장비 
    /// </summary>
    public sealed class Equipment
    {
        public const int DivideRank = 100000;
    }

    /// <summary>
    /// Gold
    /// </summary>
    public sealed class Gold
    {
        public const int MaxGameObjct = 100;
    }

    /// <summary>
    /// Game
    /// </summary>
    public sealed class Game
    {        
        /// <summary>
        /// Prefix per index; index 0 is an empty prefix.
        /// </summary>
        public static readonly string[] IdPrefixes = { string.Empty, "FB_", "AP_", "GU_", };
        public const int MaxFreeAdsCount = 5;
        public const int MaxTinkerBellAdsCount = 20;
        public const int FreeAdsRewardAmount = 5;
        public const int TinkerBellAdsRewardAmount = 5;
        public const int MaxAwakenGage = 100000;
        public const int UseableAwakenGage = 50000;
        public const int ConversionAwakenGage = 25000;
        public const int ConversionYggdrasil = 50;
        public const int ExtractionCristal = 100;
        public const int Month = 30;
        public const int FreeAdsPoint = 100;
        public const int RewardAwakenPoint = 100;
        public const int DailyReward1Month = 80;
        public const int MaxMiniGameCount = 5;
        public const int MaxBuyFruitCount = 3;
        public const int MaxConvertFruitCount = 3;
        public const int MaxBuyCristal = 3;
        public const int MaxExtractionCount = 3;
        public const int RebirthExpPotion = 70;
        public const float MaxMiniGameTime = 60.0f;
    }

    /// <summary>
    ///  TimesTable
    /// </summary>
    public sealed class Master
    {
        public const int StoreOwnCount = 30;

        //일반 사냥
        public const string AutoName = "AutoTime";
        /// <summary>
        /// 20 × 60 = 1200 seconds, at 10 hits per second.
        /// </summary>
        public const float AutoTime = 20f * 60f;
        public const float AutoHitPerSeconds = 10f;

        // 자동 사냥
        public const string PushName = "PushTime";
        /// <summary>
        /// 60 seconds at 40 hits per second.
        /// </summary>
        public const float PushTime = 60f;
        public const float PushHitPerSeconds = 40f;

        /// <summary>
        /// 기본 값 설정을 1로
        /// </summary>
        public const int DefaultMimicAppearprobability = 1;
        //공식에서 최대 레벨은 2000
        public const int MaxLevel = 2000;
        //진형의날개는 최대 4명 + 단장
        public const int EndGuardianCrews = 4;
        //수호자 최대 레벨
        public const int MaxSkillLevel = 100;
        public const int NickNameMinLength = 3;
        public const int NickNameMaxLength = 12;
        public const int MaxCostumeBuffer = 2;
        public const int DefaultCreticalPercentDamage = 100;

        public const int EndCostume = 4;
        public const int RebirthLevel = 200;
        public const int MaxGuardianCrew = 3;
    }

    /// <summary>
    ///  데이타 베이스 
    /// </summary>
    public sealed class DataBase
    {
        public const string DbStreamAssetPathFormat = @"DefaultDatas/Db/{0}.json";
    }


    /// <summary>
    ///  형식 
    /// </summary>
    public sealed class Format
    {
        /// <summary>
        /// Both parts are written as at least two digits, e.g. 5 and 7 give "05:07".
        /// </summary>
        public const string SimpleTime = "{0:D2}:{1:D2}";
    }

    /// <summary>
    /// Sound
    /// </summary>
    public sealed class Sound
    {
        public const string BGMMute = "BGMMute";
        public const string SFXMute = "SFXMute";
        public const string FolderName = "Sounds";
        public const string BGM_FileNamePrefix = "bgm_{0}";
        public const string SFX_FileNamePrefix = "sfx_{0}";

        // 사운드 리소스에 최대 볼륨을 저장 한뒤 실제 볼륨 조절은 최대치 곱하면서 볼륨을 조절 하도록 무조건 만들어 놓자..
        // !!! 사운드 원본 파일이 정규화 기법으로 볼륨이 다 업되어 있어서 이것을 줄였음 추후 변경의 여지 있음...
        public const float MaxBgmVolume = 0.33f;

        // 사운드 페이드 아웃 혹은 페이드 인에 사용할 배속
        public const float FadeSpeed = 0.75f;
    }

    /// <summary>
    /// Raid
    /// </summary>
    public sealed class Raid
    {
        public const float DefaultClearTime = 10000f;

        /// <summary>
        /// BeforeStoreItemList and BeforeStoreItemPrice are matched by index and must keep the same
        /// length (8); the last item costs 100, the others 2000 or 1000 in turn.
        /// </summary>
        public static readonly global::T.Server.Msg[] BeforeStoreItemList =
        {
            global::T.Server.Msg.밴드부_에단,
            global::T.Server.Msg.지각생_에단,
            global::T.Server.Msg.꼬마_산타_소냐, 
            global::T.Server.Msg.견습_산타_소냐,
            global::T.Server.Msg.도서관_사서_세실리,
            global::T.Server.Msg.사서_세실리,
            global::T.Server.Msg.전설_장비_상자,
            global::T.Server.Msg.고급_장비_상자,
        };
        /// <summary>
        /// Matched by index with BeforeStoreItemList above.
        /// </summary>
        public static readonly int[] BeforeStoreItemPrice = { 2000, 1000, 2000, 1000, 2000, 1000, 2000, 100 };

        /// <summary>
        /// Matched by index with StoreItemPrice below; both hold 10 entries.
        /// </summary>
        public static readonly global::T.Server.Msg[] StoreItemList =
        {
            global::T.Server.Msg.피크닉_로이드,
            global::T.Server.Msg.빨간망토_로이드,
            global::T.Server.Msg.대마법사_라엘,
            global::T.Server.Msg.마법사_라엘,
            global::T.Server.Msg.꼬마_산타_소냐, 
            global::T.Server.Msg.견습_산타_소냐,
            global::T.Server.Msg.도서관_사서_세실리,
            global::T.Server.Msg.사서_세실리,
            global::T.Server.Msg.전설_장비_상자,
            global::T.Server.Msg.고급_장비_상자,
        };
        public static readonly int[] StoreItemPrice = { 2000, 1000, 2000, 1000, 2000, 1000, 2000, 1000, 2000, 100 };

        public const int MaxSessionJoin = 10;  // 10단 

        /// <summary>
        /// One entry per join step up to MaxSessionJoin (10): the first join is free and each later
        /// one costs 50.
        /// </summary>
        public static readonly int[] SessionJoinRuby = { 0, 50, 50, 50, 50, 50, 50, 50, 50, 50 };

        public const int MaxLegendBoxBuyCount = 2;  // 하루에 최대로 구입할 수 있는 횟수 
        public const int MaxRareBoxBuyCount = 5;  // 하루에 최대로 구입할 수 있는 횟수 

        public const int Season = 7;

        public static readonly global::T.Bs.GameStoreInfo[] BeforeStoreList = StoreList(BeforeStoreItemList, BeforeStoreItemPrice);
        public static readonly global::T.Bs.GameStoreInfo[] CurrentStoreList = StoreList(StoreItemList, StoreItemPrice);
        public static readonly global::T.Bs.GameStoreInfo[] ServantStoreList =
        {
            new global::T.Bs.GameStoreInfo { MsgType = global::T.Server.Msg.루비, Count = 10, Price = 100 },
            new global::T.Bs.GameStoreInfo { MsgType = global::T.Server.Msg.고급_장비_상자, Count = 1, Price = 500 },
            new global::T.Bs.GameStoreInfo { MsgType = global::T.Server.Msg.전설_장비_상자, Count = 1, Price = 2000 },
        };
        public static readonly Color ServantRaidImageColor = Color.white;
    }

    /// <summary>
    ///  랭크 
    /// </summary>
    public sealed class Rank
    {
        /// <summary>
        /// Hours from UTC of the time zone that day and week resets follow.
        /// </summary>
        public const int GameNormUtcOffset = 9;

        /// <summary>
        /// 레이드 리그 타입 별 최대 출력 랭킹 수
        /// </summary>
        public static readonly int[] MaxDisplayRanks = new int[]{ 100, 100, 100 };
        /// <summary>
        /// 레이드 리그 타입 별 최대 저장 랭킹 수
        /// </summary>
        public static readonly int[] MaxStoreRanks = new int[] { 10000, 5000, 1000 };
        /// <summary>
        /// 랭킹 시간 축
        /// </summary>
        public const long RankingSubTimeDiv = 100000;
        public const long RankingSubTimeRest = 1000000000;
        /// <summary>
        /// 레이드 시작 시간
        /// </summary>
        public static readonly DateTime RaidStartTime = new DateTime(2016, 11, 16, 15, 0, 0, DateTimeKind.Utc);  // 2016-11-17 00:00:00 (KST)
        /// <summary>
        /// 어비스 도전 
        /// </summary>
        public static readonly DateTime[] RaidRegularTimes =
        {
            C.Time.BeginTime,
            RaidStartTime.AddDays(   0),  // 1일
            RaidStartTime.AddDays(  28),  //  28일
            RaidStartTime.AddDays(  49),  //  21일
            RaidStartTime.AddDays(  70),  //  21일
            RaidStartTime.AddDays(  91),  //  21일
            RaidStartTime.AddDays( 112),  //  21일
            RaidStartTime.AddDays( 133),  //  21일
            RaidStartTime.AddDays( 154),  //  21일
            RaidStartTime.AddDays( 175),  //  21일
            RaidStartTime.AddDays( 196),  //  21일
            RaidStartTime.AddDays( 217),  //  21일
            RaidStartTime.AddDays( 238),  //  21일
            RaidStartTime.AddDays( 259),  //  21일
            RaidStartTime.AddDays( 280),  //  21일
            RaidStartTime.AddDays( 301),  //  21일
            RaidStartTime.AddDays( 322),  //  21일
            RaidStartTime.AddDays( 343),  //  21일
            RaidStartTime.AddDays( 364),  //  21일
            RaidStartTime.AddDays( 385),  //  21일
            RaidStartTime.AddDays( 406),  //  21일
        };
        /// <summary>
        /// 정기리그 
        /// </summary>
        public static readonly DateTime[] RaidFreeTimes =
        {
            C.Time.BeginTime,                             // 1일 
            RaidRegularTimes[1].AddDays(21),  // 21일 
            RaidRegularTimes[2].AddDays(14),  // 14일 
            RaidRegularTimes[3].AddDays(14),  // 14일 
            RaidRegularTimes[4].AddDays(14),  // 14일 
            RaidRegularTimes[5].AddDays(14),  // 14일 
            RaidRegularTimes[6].AddDays(14),  // 14일 
            RaidRegularTimes[7].AddDays(14),  // 14일 
            RaidRegularTimes[8].AddDays(14),  // 14일 
            RaidRegularTimes[9].AddDays(14),  // 14일 
            RaidRegularTimes[10].AddDays(14),  // 14일 
            RaidRegularTimes[11].AddDays(14),  // 14일 
            RaidRegularTimes[12].AddDays(14),  // 14일 
            RaidRegularTimes[13].AddDays(14),  // 14일 
            RaidRegularTimes[14].AddDays(14),  // 14일 
            RaidRegularTimes[15].AddDays(14),  // 14일 
            RaidRegularTimes[16].AddDays(14),  // 14일 
            RaidRegularTimes[17].AddDays(14),  // 14일 
            RaidRegularTimes[18].AddDays(14),  // 14일 
            RaidRegularTimes[19].AddDays(14),  // 14일 
            RaidRegularTimes[20].AddDays(14)   // 14일 
        };
    }

    /// <summary>
    ///  아이템
    /// </summary>
    public sealed class Item
    {
        public const int MinLevel = 1;

        /// <summary>
        ///  아이템 최대 레벨
        /// </summary>
        public const int MaxLevel = 3000;
        public const int MaxSubGradeLevel = 100;

        public const int MaxItexxxx = 30;
    }

    /// <summary>
    /// Lang
    /// </summary>
    public sealed class Lang
    {
        /// <summary>
        ///  언어 파일 참조 
        /// </summary>
        public const string LanguageFileName = "Lang";

        /// <summary>
        /// 로컬 저장 키 
        /// </summary>
        public const string LangugeDiskKey = "Language";
    }
    
    /// <summary>
    /// 창고
    /// </summary>
    public sealed class Storage
    {
        public static readonly global::T.Guardian.GuardianSkillType[] SealedStoneType =
        {
            global::T.Guardian.GuardianSkillType.루티에_마법봉,
            global::T.Guardian.GuardianSkillType.마력_변환,
            global::T.Guardian.GuardianSkillType.가디언_실버링,
            global::T.Guardian.GuardianSkillType.가디언_골드링,
            global::T.Guardian.GuardianSkillType.마력_증폭,
        };
        /// <summary>
        /// Per sealed stone level 0 to 10.
        /// </summary>
        public static readonly int[] SealedStoneSellPrice = { 0, 100, 200, 300, 400, 500, 600, 700, 800, 900, 1000 };
        public static readonly int[] SealedStoneUpgradePrice = { 10, 20, 30, 40, 50, 60, 70, 80, 90, 100, 110 };
        /// <summary>
        /// Materials of the two sealed stone recipes: 0 normal, 1 high quality.
        /// </summary>
        public static readonly int[] UsedRune = { 10, 30 };
        public static readonly int[] UsedGuardianSoul = { 10, 30 };
        public static readonly int[] UsedRuby = { 100, 300 };
        public static readonly int[] UsedSOL = { 0, 10 };

        // 메시지 종료 번호 
        public const int EndUserMsgBox = 20;
        public const int EndSpecialMsgBox = 10;
        /// <summary>
        /// Evaluated at compile time: 20 + 10 = 30.
        /// </summary>
        public const int EndMsgBox = EndUserMsgBox + EndSpecialMsgBox;

        /// <summary>
        ///  인벤 토리 초기 크기 
        /// </summary>
        public const int InitInventorySize = 30;

        /// <summary>
        ///  인벤 토리 최대 크기 
        /// </summary>
        public const int FinalInventorySize = 50;

        /// <summary>
        ///  인벤 토리 확장 사이즈 
        /// </summary>
        public const int AddInventorySize = 5;

        /// <summary>
        ///  상점 구입 가능 아이템 종류 
        /// </summary>
        public const int EndHaveStoreItemsSort = 20;

        /// <summary>
        /// 티어별 포함 레벨
        /// </summary>
        public static readonly int[] TierIncludeLevel = { 1, 301, 601, 901, 1201, 1501, 1801, 2101, 2401, 2701, 3001 };

        // tier 
        public static readonly int[] TierPercent = { 10, 20, 20, 15, 12, 10, 6, 4, 2, 1 };

        public const int EndStoreItemsCount = 100000;
        /// <summary>
        /// 상점에 이벤트 상품은 9개 타이틀
        /// </summary>
        public const int MaxStoreItem = 9;
        /// <summary>
        /// 창고 증가 비용 
        /// </summary>
        public const int InventoryIncreasePrice = 50;
        /// <summary>
        /// 창고 분할 비트
        /// </summary>
        public const int DivideInventory = 1000;

        // 장비 없을 때 기본 장비
        public static readonly T.Db.Equipment.Equipment gNotHasEquipment = new T.Db.Equipment.Equipment
        {
            EquipType = T.Storage.Equip.선택안함,
            Value = 0,
            Level = 0,
            Price = 0
        };

        /// <summary>
        /// Computed at first use of C.Storage.
        /// </summary>
        public static readonly int NotExistMsgId = Api.Id.ToId(T.Server.Msg.None, T.Server.MsgPurpose.None, T.Server.MsgExprirationKind.None, 0);
        /// <summary>
        /// 금고 크기
        /// </summary>
        public static readonly int[] SecretGoldBoxSizes = { 0,
            5000, 15000, 30000, 50000, 75000, 105000, 140000, 180000, 225000, 275000,
            330000, 390000, 455000, 525000, 600000, 680000, 765000, 855000, 950000, 1050000
        };
        /// <summary>
        /// 금고 비용 
        /// </summary>
        public static readonly int[] SecretGoldBoxPrices = {
            50, 100, 150, 200, 250, 300, 350, 400, 450, 500,
            550, 600, 650, 700, 750, 800, 850, 900, 950, 1000,
            0
        };

        /// <summary>
        /// These equal the first step of SecretGoldBoxSizes and SecretGoldBoxPrices above.
        /// </summary>
        public const int SecretGoldBoxSize = 5000;
        public const int SecretGoldBoxPrice = 50;

        public const int GetUncommonPercent = 1;
        public const int GetLegendPercent = 10;

        public const int EndTier = 10;
    }

    /// <summary>
    /// 상점
    /// </summary>
    public sealed class Store
    {
        public static readonly global::T.Bs.GameStoreInfo[] SpecialCostumeList =
        {
            new global::T.Bs.GameStoreInfo { MsgType = global::T.Server.Msg.가디언_코스튬, Count = Melvania.Ask.Msg.CostumeID(global::T.Unit.Type.가디언, 8, 2, 1, global::T.Guardian.SpecialCostumeType.Limit), Price = 1 },
            new global::T.Bs.GameStoreInfo { MsgType = global::T.Server.Msg.가디언_코스튬, Count = Melvania.Ask.Msg.CostumeID(global::T.Unit.Type.가디언, 28, 2, 1, global::T.Guardian.SpecialCostumeType.RaidGrade1), Price = 1 },
        };

        /// <summary>
        /// Mixes literal names with enum names turned into strings; the order of entries is the
        /// display order as it stands.
        /// </summary>
        public static readonly string[] EventPopupName =
        {
            "EventPopup4",
            T.Bs.StartPopup.EventPopup2.ToString(),
            T.Bs.StartPopup.EventPopup3.ToString(),
            "WeekGoods",
            T.Bs.StartPopup.EventPopup1.ToString(),
            T.Bs.StartPopup.EventInfoPopup.ToString()
        };

        public static readonly T.Server.OneTimeEvent[] EventPackages =
        {
            T.Server.OneTimeEvent.Season7Package_1,
            T.Server.OneTimeEvent.Season7Package_2,
            T.Server.OneTimeEvent.Season7Package_3
        };
        /// <summary>
        /// Matched by index with EventPackages: the three packages hold 3, 3 and 2 messages.
        /// </summary>
        public static readonly int[] PackageMsgCount = { 3, 3, 2 };
    }

    /// <summary>
    /// MiniGame
    /// </summary>
    public sealed class MiniGame
    {
        public static readonly Vector2 DropObjectHidePos = new Vector2(0f, 2000f);
        /// <summary>
        /// Matched by index with StoreItemPrice below; both hold 8 entries.
        /// </summary>
        public static readonly T.Server.Msg[] StoreItemList =
        {
            T.Server.Msg.까마귀_루시퍼,
            T.Server.Msg.담묵도포_오르페오,
            T.Server.Msg.여행자_루티에,
            T.Server.Msg.마력_결정,
            T.Server.Msg.이그드라실열매,
            T.Server.Msg.누르기,
            T.Server.Msg.자동_사냥,
            T.Server.Msg.쿨타임_초기화,
        };
        public static readonly int[] StoreItemPrice = { 10000, 10000, 3000, 100, 200, 200, 400, 200 };
        public static readonly global::T.Bs.GameStoreInfo[] StoreList = C.StoreList(StoreItemList, StoreItemPrice);
        public static readonly int[] MiniGameAccept = { 0, 0, 0, 50, 50 };
        /// <summary>
        /// Index 0 gives 0, and from there each index adds 10: index n gives 10 × n, up to index 30
        /// giving 300.
        /// </summary>
        public static readonly int[] MineReward = { 0,
            10, 20, 30, 40, 50, 60, 70, 80, 90, 100,
            110, 120, 130, 140, 150, 160, 170, 180, 190, 200,
			210, 220, 230, 240, 250, 260, 270, 280, 290, 300
        };
    }

    /// <summary>
    ///  패킷 
    /// </summary>
    public sealed class Packet
    {
        /// <summary>
        /// Each entry is found by its index, which the trailing comment names; inserting or
        /// removing a line shifts every later entry to a different packet type. Only SetData waits
        /// between 1 and 2 seconds; the rest use the parameterless constructor.
        /// </summary>
        public static readonly T.Packet.LocalWaitTimeRange[] gLocalWaitTimeRange =
        {
            new T.Packet.LocalWaitTimeRange(), // None
            new T.Packet.LocalWaitTimeRange(), // InitData
            new T.Packet.LocalWaitTimeRange(1.0f, 2.0f), // SetData
            new T.Packet.LocalWaitTimeRange(), // List
            new T.Packet.LocalWaitTimeRange(), // CashInfo
            new T.Packet.LocalWaitTimeRange(), // UserInfo
            new T.Packet.LocalWaitTimeRange(), // Damage
            new T.Packet.LocalWaitTimeRange(), // Open
            new T.Packet.LocalWaitTimeRange(), // Init
            new T.Packet.LocalWaitTimeRange(), // Terminate
            new T.Packet.LocalWaitTimeRange(), // SoloHunt
            new T.Packet.LocalWaitTimeRange(), // SaveEquipment
            new T.Packet.LocalWaitTimeRange(), // Equip
            new T.Packet.LocalWaitTimeRange(), // DeleteEquipment
            new T.Packet.LocalWaitTimeRange(), // Craft
            new T.Packet.LocalWaitTimeRange(),  // Rebirth
            new T.Packet.LocalWaitTimeRange(),  // TestInitOneVsOne
            new T.Packet.LocalWaitTimeRange(),  // Ranking
            new T.Packet.LocalWaitTimeRange(),  // Gift
            new T.Packet.LocalWaitTimeRange(), // ExpPotion
            new T.Packet.LocalWaitTimeRange(),  // ReceiveTicket
            new T.Packet.LocalWaitTimeRange(),  // EsteraBuyItem
            new T.Packet.LocalWaitTimeRange(),  // SkipGuideQuest
            new T.Packet.LocalWaitTimeRange(),  // OnUseBuff
            new T.Packet.LocalWaitTimeRange(),  // Achievement
            new T.Packet.LocalWaitTimeRange(),  // OpenEbGoldBox
            new T.Packet.LocalWaitTimeRange(),  // SendMail
        };

        /// <summary>
        /// 패킷 전송 정책. Packet.PacketType 번호에 셋팅한다. 
        /// </summary>
        public static readonly P.PacketPolicy[] gPacketPolicy =
        {
            new P.PacketPolicy{ MaxTryCount = 3, HandleHttpError= P.HandleHttpError.SendPacketAgain, }, // NoTCP
            new P.PacketPolicy{}, // None
            new P.PacketPolicy{ TimeOut=6000, HandleUnknonwError = P.HandleUnknonwError.Retry, }, // InitData
            new P.PacketPolicy{}, // SetData
            new P.PacketPolicy{}, // List
            new P.PacketPolicy{}, // CashInfo
            new P.PacketPolicy{}, // UserInfo
            new P.PacketPolicy{ MaxTryCount = 2, HandleHttpErrorMaxTry = P.HandleHttpErrorMaxTry.Nothing, }, // Damage
            new P.PacketPolicy{}, // Open
            new P.PacketPolicy{}, // Init
            new P.PacketPolicy{}, // Terminate
            new P.PacketPolicy{}, // SoloHunt
            new P.PacketPolicy{}, // SaveEquipment
            new P.PacketPolicy{}, // Equip
            new P.PacketPolicy{ MaxTryCount = 1, HandleHttpErrorMaxTry = P.HandleHttpErrorMaxTry.Nothing, }, // DeleteEquipment
            new P.PacketPolicy{}, // Craft
            new P.PacketPolicy{},  // Rebirth
            new P.PacketPolicy{ TimeOut=4000, MaxTryCount=1, HandleHttpErrorMaxTry=P.HandleHttpErrorMaxTry.Nothing,},  // TestInitOneVsOne
            new P.PacketPolicy{},   // Ranking
            new P.PacketPolicy{},   // Gift
            new P.PacketPolicy{ TimeOut=8000, MaxTryCount=1, HandleHttpErrorMaxTry=P.HandleHttpErrorMaxTry.Nothing,}, // UseEsteraMonsterExpPotion
            new P.PacketPolicy{}, // ReceiveMiniGameTicket
            new P.PacketPolicy{}, // BuyEsteraStore
            new P.PacketPolicy{ }, // SkipGuideQuest
            new P.PacketPolicy{ }, // CompleteAchievement
            new P.PacketPolicy{ MaxTryCount=5, TimeOut= 20000}, // OpenEbGoldBox
            new P.PacketPolicy{ },// SendMail

        };
    }

    /// <summary>
    /// 툴 
    /// </summary>
    public sealed class Tool
    {
        public static readonly string SetDataPacketFormat = @"{0}/SetDataPacket?Type={1}";

        public static readonly string TryConnecttingPacketFormat = @"{0}/TryConnectting";

        public static readonly string CashDataPacketFormat = @"{0}/CashData";

        public static readonly string CheckToolDataChange = @"{0}/CheckToolDataChange";
    }
    private static TV[] Table<TV>(int count, Func<int, TV> value)
    {
        var table = new TV[count];
        for (int i = 0; i < count; i++)
            table[i] = value(i);
        return table;
    }

    private static global::T.Bs.GameStoreInfo[] StoreList(global::T.Server.Msg[] items, int[] prices)
    {
        return Table(items.Length, i => new global::T.Bs.GameStoreInfo { MsgType = items[i], Count = 1, Price = prices[i] });
    }

    /// <summary>
    /// Exploration, per T.Server.AdventureKind (None, Level1 to Level9).
    /// </summary>
    public sealed class Adventure
    {
        public static readonly int[] AdventureTime = Table((int)global::T.Server.AdventureKind.End, i => i * 3600);
        public static readonly int[] SuccessPercent = Table((int)global::T.Server.AdventureKind.End, i => 80 - i * 5);
        public static readonly int[] AdventureSuccessExp = Table((int)global::T.Server.AdventureKind.End, i => i * 100);
        public static readonly int[] GetSummonStonePercent = Table((int)global::T.Server.AdventureKind.End, i => i * 5);
        public static readonly int[] GetRunePercent = Table((int)global::T.Server.AdventureKind.End, i => i * 5);
        public static readonly int[] GetRareBoxPercent = Table((int)global::T.Server.AdventureKind.End, i => i * 2);
        public static readonly int[] GetMinReinforcementCount = Table((int)global::T.Server.AdventureKind.End, i => i * 10);
        public static readonly int[] GetMaxReinforcementCount = Table((int)global::T.Server.AdventureKind.End, i => i * 20);
        /// <summary>
        /// Added success percent per number of servants owned, 0 to Servant.Count.
        /// </summary>
        public static readonly int[] DefaultPercent = Table(Servant.Count + 1, i => i);
        /// <summary>
        /// Added success percent per servant grade 0 to 9.
        /// </summary>
        public static readonly int[] GradeIncreasePercentByGrade = Table(10, i => i * 2);
    }

    /// <summary>
    /// Anniversary event missions, per T.Achievement.EventAchievementType: reward item, goals and
    /// rewards per step.
    /// </summary>
    public sealed class AniversityEvent
    {
        public static readonly global::T.Server.Msg[] MsgType = Table((int)global::T.Achievement.EventAchievementType.End, i => global::T.Server.Msg.루비);
        public static readonly int[][] Value = Table((int)global::T.Achievement.EventAchievementType.End, i => new int[] { 1, 3, 5 });
        public static readonly int[][] Reward = Table((int)global::T.Achievement.EventAchievementType.End, i => new int[] { 10, 20, 30 });
    }

    /// <summary>
    /// Buff values per T.Master.BuffKind; the two Newbi buffs grow with the stage.
    /// </summary>
    public sealed class Buff
    {
        public static readonly int[] Values = { 0, 10, 10, 100, 10, 100, 10, 0, 0 };

        public static int NewbiTotalDPSplus(int stage)
        {
            return stage * 10;
        }

        public static int NewbiTAPplus(int stage)
        {
            return stage * 2;
        }
    }

    /// <summary>
    /// The items of each gacha, one per member of its item enum, in enum order.
    /// </summary>
    public sealed class Gacha
    {
        public sealed class SpecialGuardianGacha
        {
            public static readonly global::T.Server.GachaInfo[] ItemList = Items(typeof(global::T.Server.SpecialGuardianGachaItem));
        }
        public sealed class EventGacha
        {
            public static readonly global::T.Server.GachaInfo[] ItemList = Items(typeof(global::T.Server.EventGachaItem));
        }
        public sealed class SeasonCostumeGacha
        {
            public static readonly global::T.Server.GachaInfo[] ItemList = Items(typeof(global::T.Server.SeasonCostumeGachaItem));
        }

        private static global::T.Server.GachaInfo[] Items(Type itemEnum)
        {
            return Table(Enum.GetValues(itemEnum).Length, i => new global::T.Server.GachaInfo { ItemType = global::T.Server.Msg.루비, ItemCount = 1 });
        }
    }

    public sealed class Inventory
    {
        public const int InventoryCount = 100;
        public const int SealedInventoryCount = 50;
    }

    public sealed class Lobby
    {
        /// <summary>
        /// The lobby's banners: lobby banners 0 to 4 (LobbyBanner acts on positions 3 and 4), then gacha banners 41 to 44.
        /// </summary>
        public static readonly int[] BannerSpriteId = Table(9, i => i < 5 ? Api.Id.ToId(global::T.SubId.GetSpriteAtExtend.UIPanelList__BannerLobby, i)
            : Api.Id.ToId(global::T.SubId.GetSpriteAtExtend.UIPanelList__BannerGacha, 36 + i));
    }

    /// <summary>
    /// Magic stick steps 0 to 15: the kind of each step, its price and its value, and the price per level.
    /// </summary>
    public sealed class MagicStick
    {
        public static readonly global::T.Master.MagicStickKind[] MagicStickTypes = Table(16, i => (global::T.Master.MagicStickKind)(i % 4 + 1));
        public static readonly int[] StepUpPrices = Table(16, i => (i + 1) * 10);
        public static readonly int[] LevelUpPrices = Table(100, i => (i + 1) * 5);
        public static readonly int[] StrikeUpValues = Table(16, i => (i + 1) * 10);
        public static readonly int[] TapUpValues = Table(16, i => (i + 1) * 10);
        public static readonly int[] CriticalDamageUpValues = Table(16, i => (i + 1) * 10);
        public static readonly int[] TapToDpsValues = Table(16, i => (i + 1));
    }

    public sealed class MissionPoint
    {
        public static readonly int[] CostumePoint = { 0, 10, 20, 30, 40, 50 };
    }

    public sealed class Relic
    {
        /// <summary>
        /// Every relic type, in enum order.
        /// </summary>
        public static readonly global::T.Relic.RelicType[] AlignRelics = Table((int)global::T.Relic.RelicType.End - 1, i => (global::T.Relic.RelicType)(i + 1));
    }

    /// <summary>
    /// Replay dungeon, per level 0 to 10 and per mission 0 to 10.
    /// </summary>
    public sealed class ReprintDungeon
    {
        public static readonly int[] BossHpStage = Table(11, i => i * 100);
        public static readonly int[] MonsterHpStage = Table(11, i => i * 100);
        public static readonly int[] RewardMoney = Table(11, i => i * 10);
        public static readonly global::T.Bs.GameStoreInfo[] RewardItemList = Table(11, i => new global::T.Bs.GameStoreInfo { MsgType = global::T.Server.Msg.샛별, Count = i, Price = 0 });
        public static readonly int[] SessionJoinRuby = Raid.SessionJoinRuby;
        public static readonly global::T.Bs.GameStoreInfo[] CostumeStoreList =
        {
            new global::T.Bs.GameStoreInfo { MsgType = global::T.Server.Msg.전설_장비_상자, Count = 1, Price = 1000 },
        };
        public static readonly global::T.Bs.GameStoreInfo[] ItemStoreList =
        {
            new global::T.Bs.GameStoreInfo { MsgType = global::T.Server.Msg.가디언_소울, Count = 10, Price = 100 },
            new global::T.Bs.GameStoreInfo { MsgType = global::T.Server.Msg.고급_장비_상자, Count = 1, Price = 300 },
        };
    }

    /// <summary>
    /// Replay seasons are numbered 1 to Count.
    /// </summary>
    public sealed class SeasonReprint
    {
        public const int Count = 30;
    }

    /// <summary>
    /// Servants are numbered 1 to Count.
    /// </summary>
    public sealed class Servant
    {
        public const int Count = 20;
    }

    public sealed class SkillStone
    {
        public const int PartyMemberCount = 5;
        public const int InventoryCount = 100;
    }

    /// <summary>
    /// Skill stones: value and rate per T.SkillStorage.SkillType and level 0 to 10, and the
    /// materials per level.
    /// </summary>
    public sealed class SkillStorage
    {
        public static readonly long[][] SkillValue = Table((int)global::T.SkillStorage.SkillType.End, t => Table(11, l => (long)l * 10));
        public static readonly float[][] SkillRate = Table((int)global::T.SkillStorage.SkillType.End, t => Table(11, l => l * 0.01f));
        public static readonly int[] SkillStoneIndex = Table((int)global::T.SkillStorage.SkillType.End, t => t);
        public static readonly global::T.SkillStorage.SkillType[] SkillStoneType = Table((int)global::T.SkillStorage.SkillType.End - 1, t => (global::T.SkillStorage.SkillType)(t + 1));
        public static readonly int[] SkillStoneSellPrice = Table(11, l => l * 100);
        public static readonly int[] UsedGuardianSoul = Table(11, l => (l + 1) * 10);
        public static readonly int[] UsedMPCristal = Table(11, l => (l + 1) * 10);
        public static readonly int[] UsedRuby = Table(11, l => (l + 1) * 100);
        public static readonly int[] UsedSOL = Table(11, l => l * 10);
        public static readonly int[] UsedSealedCrystal = Table(11, l => l * 10);
    }
}
