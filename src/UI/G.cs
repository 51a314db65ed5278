/*
 * Process-wide static fields that UI windows use to pass choices and server results to one
 * another. One window writes a Focus or reward field and the window it opens reads it. There is no
 * locking or reset logic here, so each field keeps the last value written until other code
 * overwrites it. Most start at None, 0, null or false. The exceptions are the enum defaults chosen
 * below and CanUseMasterSkill, whose entries start true.
 */
using UnityEngine;

namespace UI
{
    public class G
    {
        public static T.Map.RegularType PakageType = T.Map.RegularType.Regular;

		public static Api.Game.LogInType LoginType = Api.Game.LogInType.None;

        public static int RebirthVenusAmount = 0;
        public static int RewardRuby = 0 ;
        public static int RunningDay = 0;
 
        public static int FocusUnitId = 0;
        public static int FocusCostume = 0;
        public static int FocusEquipId = 0;
        public static int GuardianEquipId = 0;

        public static int FocusStoryIndex = 0;
        public static T.Bs.StartPopup StartPopupType = T.Bs.StartPopup.GameStart;

        public static T.Bs.RankingType FocusRankingType = T.Bs.RankingType.Stage;

        public static T.Bs.AdsType FocusAdsType = T.Bs.AdsType.None;
        public static T.Bs.RebirthType FocusRebirthType = T.Bs.RebirthType.Normal;
        public static T.Story.Type FocusStoryType = T.Story.Type.Main;
        public static T.Relic.RelicType FocusRelicType = T.Relic.RelicType.None;

        public static E.ShowTutorial.ShowType ShowTutorialType = E.ShowTutorial.ShowType.fromUI;

        public static T.Storage.StoreItemType FocusStoreItemType = T.Storage.StoreItemType.None;
        public static T.Server.Msg FocusSubStoreItemType = T.Server.Msg.None;
        public static T.Storage.AddInventoryItemKind FocusAddEquipKind = T.Storage.AddInventoryItemKind.None;

        public static InformationType FocusInfoType = InformationType.None;
        public static E.ConvertType FocusConvertType = E.ConvertType.None;
        public static AlbumType FocusAlbumType = AlbumType.None;
        
        /// <summary>
        /// Null until some window stores a ranking entry; readers must handle null.
        /// </summary>
        public static T.Ranking.UserDetail UserDetail = null;
        public static string Comment = string.Empty;
        public static T.Server.MiniGame MiniGameType = T.Server.MiniGame.None;
        public static int MiniGameScore = 0;
        public static bool IsChangeMainUnit = false;
        public static bool DoingOtherContents = false;
        public static bool Purchase = false;
        public static bool ViewAds = false;
        /// <summary>
        /// StageClear, RaidResult and NewbiRaidResult each hold exactly two flags, so an index
        /// other than 0 or 1 throws.
        /// </summary>
        public static bool[] StageClear = new bool[2];
        public static bool[] RaidResult = new bool[2];
        public static bool[] NewbiRaidResult = new bool[2];
        public static System.DateTime BeginServerInspect = C.Time.BeginTime;    // 서버감시에서 서버점검을 시작한 시간
        public static System.DateTime EndServerInspect = C.Time.BeginTime;      // 서버와 네트워크 연결 시간

        /// <summary>
        /// Null until a screenshot is stored.
        /// </summary>
        public static Texture2D FocusScreenshot = null;

        // Set from the Login reply.
        public static bool IsGetDaliyReward = false;
        public static int EventPage = 0;
        public static T.Server.MiniGame[] MiniGameArray = null;
        public static long[] ContentsGuide = null;
        /// <summary>
        /// Starts as an empty array, so code can iterate it before login fills it. MiniGameArray
        /// and ContentsGuide start as null.
        /// </summary>
        public static long[] BannerLobbyArray = new long[0];
        public static double DownloadSize = 0;

        public static bool IsLoginSuccess = false;
        /// <summary>
        /// Six per-skill flags, all true at startup. Index past 5 throws.
        /// </summary>
        public static bool[] CanUseMasterSkill = new bool[]{true, true, true, true, true, true};

        // What the player has focused in the open window, read by the window it opens.
        public static int FocusPartyIndex = 0;
        public static int PartySkillId = 0;
        public static int GuardianSealedId = 0;
        public static int FocusItemLevel = 0;
        public static int LobbyBgId = 0;
        public static int SelectedLobbyBgId = 0;
        public static int SeasonMission = 0;
        public static int CostumeSeason = 0;
        public static int ConvertAmount = 0;
        public static T.Guardian.GuardianType CultivateMission = T.Guardian.GuardianType.None;
        public static T.Guardian.GuardianType FocusSummonGuardian = T.Guardian.GuardianType.None;
        public static T.Server.RaidType FocusRaidType = T.Server.RaidType.None;
        public static T.Server.AdventureKind FocusAdventureKind = T.Server.AdventureKind.None;
        public static bool IsExploreReset = false;
        public static T.Bs.GameStoreInfo FocusSubStoreItemInfo = null;
        public static T.Server.ReprintStore FocusReprintStoreType = T.Server.ReprintStore.None;
        public static Telranor.Storage.InventoryType FocusInventory = Telranor.Storage.InventoryType.None;
        public static T.Storage.AddSealedInventoryItemKind FocusAddSealedEquipKind = T.Storage.AddSealedInventoryItemKind.None;
        public static T.SkillStorage.AddInventoryItemKind FocusAddSkillEquipKind = T.SkillStorage.AddInventoryItemKind.None;
        public static T.Storage.BienesType FocusBienesType = T.Storage.BienesType.None;
        public static T.Storage.WeekGoods FocusWeekGoods = T.Storage.WeekGoods.None;
        public static T.Master.BlessingKind FocusBlessing = T.Master.BlessingKind.None;
        public static T.Master.BuffKind FocusBuff = T.Master.BuffKind.None;
        public static T.Master.SkillKind FocusSkillKind = T.Master.SkillKind.None;
        public static Melvania.Ask.Server.EventType FocusEventType = Melvania.Ask.Server.EventType.None;
        public static AnimationType FocusAnimationType = AnimationType.None;
        public static ItemUpgradeType FocusItemUpgradeType = ItemUpgradeType.None;
        public static UnitUpgradeType FocusUnitUpgradeType = UnitUpgradeType.None;
        public static UpgradeType FocusUpgradeType = UpgradeType.None;
        public static AlchemyMakeType FocusMakeType = AlchemyMakeType.None;

        // Set from the last gacha reply, read by the reward windows.
        public static T.Server.GachaType FocusGachaType = T.Server.GachaType.None;
        /// <summary>
        /// Has no initializer, so it starts at the enum's default value, 0.
        /// </summary>
        public static T.PlayLog.OpenGacha.OpenType FocusGacha;
        public static T.Server.GachaInfo[] GachaInfos = null;
        public static T.Server.Msg GachaItem = T.Server.Msg.None;
        public static int GachaCount = 0;
        public static T.Server.Msg GachaConvertItem = T.Server.Msg.None;
        public static int GachaConvertCount = 0;

        // Set from the last exploration reply, read by MiniGameResultWindow.
        public static int RewardSummonPotion = 0;
        public static int RewardMPCristal = 0;
        public static int RewardRareBox = 0;
        public static int RewardRune = 0;

        public static string RaidURL = string.Empty;
        /// <summary>
        /// Two flags each, like StageClear: callers index 0 and 1 only.
        /// </summary>
        public static bool[] MissionPoint = new bool[2];
        public static bool[] ServantRaidResult = new bool[2];
    }
}
