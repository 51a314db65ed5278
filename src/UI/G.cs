using UnityEngine;

namespace UI
{
    public sealed class G
    {
        /// <summary>
        /// A const, so switching package type needs a rebuild, not a runtime change.
        /// </summary>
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
        
        public static T.Ranking.UserDetail UserDetail = null;
        public static string Comment = string.Empty;
        public static T.Server.MiniGame MiniGameType = T.Server.MiniGame.None;
        public static int MiniGameScore = 0;
        public static bool IsChangeMainUnit = false;
        public static bool DoingOtherContents = false;
        public static bool Purchase = false;
        public static bool ViewAds = false;
        /// <summary>
        /// Each of these result arrays holds two flags; callers index 0 and 1 only.
        /// </summary>
        public static bool[] StageClear = new bool[2];
        public static bool[] RaidResult = new bool[2];
        public static bool[] NewbiRaidResult = new bool[2];
        /// <summary>
        /// Both server inspect times start at C.Time.BeginTime, which stands for no inspection
        /// recorded.
        /// </summary>
        public static System.DateTime BeginServerInspect = C.Time.BeginTime;    // 서버감시에서 서버점검을 시작한 시간
        public static System.DateTime EndServerInspect = C.Time.BeginTime;      // 서버와 네트워크 연결 시간

        /// <summary>
        /// Holds a texture across screens; whoever replaces it owns releasing the old one.
        /// </summary>
        public static Texture2D FocusScreenshot = null;

        // Set from the Login reply.
        public static bool IsGetDaliyReward = false;
        public static int EventPage = 0;
        public static T.Server.MiniGame[] MiniGameArray = null;
        public static long[] ContentsGuide = null;
        public static long[] BannerLobbyArray = new long[0];
        public static double DownloadSize = 0;
    }
}
