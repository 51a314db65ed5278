using UnityEngine;
using Melvania;

/// <summary>
/// Derives from UI.G so that G.X and UI.G.X name the same settings.
/// </summary>
public class G : UI.G
{
	/// <summary>
	/// Has an empty body, so calling it changes no state.
	/// </summary>
	public static void StaticInit()
	{
	}

    public sealed class Tool
    {
		public static string SendAddress = "http://localhost:900";
        public static string SendAddressFormat = "http://{0}:900";
    }

    public static bool IsEditTime = false;
    public static bool IsBlockId = false;
    public static bool IsInvalidGoogleToken = false;
    public static bool IsDestoryLoadingPanel = false;

    public static System.DateTime LogoToLanveVioSceneChangeTime = System.DateTime.Now;

    public static string UserId = string.Empty;
    public static string Token = string.Empty;
    public static bool IsNetworkMode = true;
    public static bool IsMatchApkVersion  = false;
    public static bool IsDevMode = false;
    public static bool IsLogoWait = true;
    public static bool IsFailedToStart = false;
    
    /// <summary>
    /// Starts at C.Time.BeginTime so the first comparison against it treats no packet as sent yet.
    /// </summary>
    public static System.DateTime LastSendUseMsgPacket = C.Time.BeginTime;
    public static System.DateTime LastSendUseHaveStoreItemPacket = C.Time.BeginTime;

    public static string IdToken = string.Empty;
    public static string EMail = string.Empty;
    public static bool IsDoneDownLoad = false;
    public static bool IsLobbyOpen = false;
    public static bool IsRebirth = false;

    /// <summary>
    /// Game settings the server sends at login. The multipliers scale prices, gold and chances
    /// and are 1 until then.
    /// </summary>
    public static float MultipleRebirth = 1;
    public static float MultipleCostumeBg = 1;
    public static float MultipleLoginAwakenGauge = 1;
    public static float MultipleConvertCount = 1;
    public static float MultipleMimicAppearence = 1;
    public static float MultipleBossGold = 1;
    public static float MultipleMimicGold = 1;
    public static float MultipleMonsterGold = 1;
    public static float Multiple1400Package = 1;
    public static int RaidPrice = 1;
    public static int ReturnPrice = 1;
    public static int MiniGamePrice = 1;
    public static int AdventureAddPercent = 0;
    public static bool EventButtonView = false;
    public static bool RubyPackage = false;
    public static bool PackagePopup = false;
    public static bool EventPackagePopup = false;
    public static bool EventInfoPopup = false;
    public static bool EventAttend = false;
    public static bool LimitPackagePopup = false;
    public static bool ReturnSpecialGuardianGacha = false;
    public static bool CanRewardMonthlyRuby = false;
    /// <summary>
    /// Offline gold granted at login, paid out once and then set back to 0.
    /// </summary>
    public static long RewardGold = 0;

    /// <summary>
    /// The replay dungeon run in progress: its key from the server (season × 100 + level), and
    /// the season and level.
    /// </summary>
    public sealed class ReprintDungeonInfo
    {
        public int Key;
        public int Season;
        public int Level;
    }
    public static ReprintDungeonInfo ReprintDungeon = new ReprintDungeonInfo();
    public static T.Server.RaidType PlayRaidType = T.Server.RaidType.None;
    /// <summary>
    /// Tap counts of the servant raid in progress; ServantRaidPanel resets them when it opens.
    /// </summary>
    public sealed class ServantRaidInfo
    {
        public int NormalCount;
        public int CriticalCount;
        public int MissCount;
        public int MaxCombo;

        public void Init()
        {
            NormalCount = 0;
            CriticalCount = 0;
            MissCount = 0;
            MaxCombo = 0;
        }
    }
    public static ServantRaidInfo ServantRaid = new ServantRaidInfo();
    public static bool IsTimeOut = false;
    public static bool StoryView = false;
    public static bool ResourceView = false;
    public static T.Bs.AdsType ViewAdsType = T.Bs.AdsType.None;
    public static T.Storage.FreeSeasonPackage FreeSeasonType = T.Storage.FreeSeasonPackage.None;
}
