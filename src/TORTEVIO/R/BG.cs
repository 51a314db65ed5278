/*
 * Turns a UI sprite kind into its sprite, and into the data record of the bundle that holds it,
 * with indexed helpers for the numbered families. Get chooses one of the AssetBundleR_AutoGen
 * sprite getters for each kind and passes it that getter's member of the same name along with the
 * constant 70. GetAssetBundleData covers the same set of kinds and returns the AssetBundleDatas
 * entry at index 70. The Get_ helpers check an index against a Begin/End constant pair, look up
 * the family's member of that number by name to form a kind, and hand that kind to Get. Nothing
 * here holds state; every result comes from AssetBundleR_AutoGen.
 */
using UnityEngine;
using TORTEVIO;

namespace TORTEVIO.R
{
    /// <summary>
    /// 画像アセットにアクセスする為のクラス
    /// </summary>
    public static class BG
    {
        /// <summary>
        /// Each Begin_/End_ pair is a half-open range used by one Get_ helper: Begin is the
        /// smallest index accepted and End is one past the largest, so the Chapter range accepts 1,
        /// 2 and 3 and rejects 4.
        /// </summary>
        public const int Begin_Chapter = 1;
        public const int End_Chapter = 4;
        /// <summary>
        /// Begin 1 and End 2 leave the IconRace range holding the single index 1, so Get_IconRace
        /// accepts more only if End_IconRace is raised.
        /// </summary>
        public const int Begin_IconRace = 1;
        public const int End_IconRace = 2;
        /// <summary>
        /// As with IconRace, this pair admits exactly one index, 1, to Get_MainEvent.
        /// </summary>
        public const int Begin_MainEvent = 1;
        public const int End_MainEvent = 2;
        /// <summary>
        /// The MainTopGoodsBar range accepts 1, 2 and 3, because End 4 is excluded.
        /// </summary>
        public const int Begin_MainTopGoodsBar = 1;
        public const int End_MainTopGoodsBar = 4;
        /// <summary>
        /// The WindowParts range accepts 1 to 4, so Get_WindowParts(5) returns null.
        /// </summary>
        public const int Begin_WindowParts = 1;
        public const int End_WindowParts = 5;


        /// <summary>
        /// Resolves one kind by routing it to the sprite getter of the group that holds it,
        /// converted to that getter's own member of the same name. Every case passes 70, the same
        /// value GetAssetBundleData uses as its AssetBundleDatas index. A kind's sprite and its
        /// bundle record therefore agree only while both switches are edited together.
        /// </summary>
        public static UnityEngine.Sprite Get(TORTEVIO.K.BG.E kind)
        {
            // Case order has no meaning. C# rejects duplicate case labels and matches by value, so
            // a new kind may go anywhere in the list. A kind added here also needs a case in
            // GetAssetBundleData, or that method returns null for it.
            switch (kind)
            {
                // Most kinds go to GetBuyCharaterRSprites. In every case the target member has the
                // same name as the source member, and new cases should keep that pairing.
                case TORTEVIO.K.BG.E.BackGround: return AssetBundleR_AutoGen.GetBuyCharaterRSprites(TORTEVIO.K.BuyCharaterRSprites.E.BackGround, 70);
                case TORTEVIO.K.BG.E.BackGround2: return AssetBundleR_AutoGen.GetBuyCharaterRSprites(TORTEVIO.K.BuyCharaterRSprites.E.BackGround2, 70);
                case TORTEVIO.K.BG.E.Bad: return AssetBundleR_AutoGen.GetBuyCharaterRSprites(TORTEVIO.K.BuyCharaterRSprites.E.Bad, 70);
                case TORTEVIO.K.BG.E.BarBottom: return AssetBundleR_AutoGen.GetBuyCharaterRSprites(TORTEVIO.K.BuyCharaterRSprites.E.BarBottom, 70);
                case TORTEVIO.K.BG.E.Board2: return AssetBundleR_AutoGen.GetBuyCharaterRSprites(TORTEVIO.K.BuyCharaterRSprites.E.Board2, 70);
                case TORTEVIO.K.BG.E.Bread02: return AssetBundleR_AutoGen.GetBuyCharaterRSprites(TORTEVIO.K.BuyCharaterRSprites.E.Bread02, 70);
                case TORTEVIO.K.BG.E.Bread05: return AssetBundleR_AutoGen.GetBuyCharaterRSprites(TORTEVIO.K.BuyCharaterRSprites.E.Bread05, 70);
                case TORTEVIO.K.BG.E.Bread08: return AssetBundleR_AutoGen.GetBuyCharaterRSprites(TORTEVIO.K.BuyCharaterRSprites.E.Bread08, 70);
                case TORTEVIO.K.BG.E.Bread10: return AssetBundleR_AutoGen.GetBuyCharaterRSprites(TORTEVIO.K.BuyCharaterRSprites.E.Bread10, 70);
                case TORTEVIO.K.BG.E.Bread11: return AssetBundleR_AutoGen.GetBuyCharaterRSprites(TORTEVIO.K.BuyCharaterRSprites.E.Bread11, 70);
                case TORTEVIO.K.BG.E.Bread13: return AssetBundleR_AutoGen.GetBuyCharaterRSprites(TORTEVIO.K.BuyCharaterRSprites.E.Bread13, 70);
                case TORTEVIO.K.BG.E.Bread14: return AssetBundleR_AutoGen.GetBuyCharaterRSprites(TORTEVIO.K.BuyCharaterRSprites.E.Bread14, 70);
                // Chapter_ kinds route to GetSelectChapterRSprites. Get_Chapter reaches these
                // cases by name, so the members must keep their numbered names.
                case TORTEVIO.K.BG.E.Chapter_001: return AssetBundleR_AutoGen.GetSelectChapterRSprites(TORTEVIO.K.SelectChapterRSprites.E.Chapter_001, 70);
                case TORTEVIO.K.BG.E.Chapter_002: return AssetBundleR_AutoGen.GetSelectChapterRSprites(TORTEVIO.K.SelectChapterRSprites.E.Chapter_002, 70);
                case TORTEVIO.K.BG.E.ChapterInfoButton: return AssetBundleR_AutoGen.GetSelectChapterRSprites(TORTEVIO.K.SelectChapterRSprites.E.ChapterInfoButton, 70);
                case TORTEVIO.K.BG.E.ChapterLock: return AssetBundleR_AutoGen.GetSelectChapterRSprites(TORTEVIO.K.SelectChapterRSprites.E.ChapterLock, 70);
                case TORTEVIO.K.BG.E.Good: return AssetBundleR_AutoGen.GetBuyCharaterRSprites(TORTEVIO.K.BuyCharaterRSprites.E.Good, 70);
                // Icon-like kinds are split across groups. HeroCard, IconEmerald and IconRace_001
                // use GetStoreRSprites, while IconCrystal, IconGold and IconStar use
                // GetMainTopRSprites, so the group is chosen per kind and not by name prefix.
                case TORTEVIO.K.BG.E.HeroCard: return AssetBundleR_AutoGen.GetStoreRSprites(TORTEVIO.K.StoreRSprites.E.HeroCard, 70);
                case TORTEVIO.K.BG.E.IconCrystal: return AssetBundleR_AutoGen.GetMainTopRSprites(TORTEVIO.K.MainTopRSprites.E.IconCrystal, 70);
                case TORTEVIO.K.BG.E.IconEmerald: return AssetBundleR_AutoGen.GetStoreRSprites(TORTEVIO.K.StoreRSprites.E.IconEmerald, 70);
                case TORTEVIO.K.BG.E.IconGold: return AssetBundleR_AutoGen.GetMainTopRSprites(TORTEVIO.K.MainTopRSprites.E.IconGold, 70);
                case TORTEVIO.K.BG.E.IconRace_001: return AssetBundleR_AutoGen.GetStoreRSprites(TORTEVIO.K.StoreRSprites.E.IconRace_001, 70);
                case TORTEVIO.K.BG.E.IconStar: return AssetBundleR_AutoGen.GetMainTopRSprites(TORTEVIO.K.MainTopRSprites.E.IconStar, 70);
                // LobbyMain and MainCharaterValradex each use a getter that no other case calls:
                // GetBasicBGRSprites and GetBasicMainCharaterRSprites.
                case TORTEVIO.K.BG.E.LobbyMain: return AssetBundleR_AutoGen.GetBasicBGRSprites(TORTEVIO.K.BasicBGRSprites.E.LobbyMain, 70);
                case TORTEVIO.K.BG.E.MainCharaterValradex: return AssetBundleR_AutoGen.GetBasicMainCharaterRSprites(TORTEVIO.K.BasicMainCharaterRSprites.E.MainCharaterValradex, 70);
                // MainEvent_001, MainEventDotOn, MainEventDotOff and MainEventFrame are the only
                // kinds routed to GetLobbyBannerRSprites.
                case TORTEVIO.K.BG.E.MainEvent_001: return AssetBundleR_AutoGen.GetLobbyBannerRSprites(TORTEVIO.K.LobbyBannerRSprites.E.MainEvent_001, 70);
                case TORTEVIO.K.BG.E.MainEventDotOn: return AssetBundleR_AutoGen.GetLobbyBannerRSprites(TORTEVIO.K.LobbyBannerRSprites.E.MainEventDotOn, 70);
                case TORTEVIO.K.BG.E.MainTopGoodsBar_003: return AssetBundleR_AutoGen.GetMainTopRSprites(TORTEVIO.K.MainTopRSprites.E.MainTopGoodsBar_003, 70);
                case TORTEVIO.K.BG.E.OptionEmpty: return AssetBundleR_AutoGen.GetOptionRSprites(TORTEVIO.K.OptionRSprites.E.OptionEmpty, 70);
                case TORTEVIO.K.BG.E.Particle1: return AssetBundleR_AutoGen.GetBuyCharaterRSprites(TORTEVIO.K.BuyCharaterRSprites.E.Particle1, 70);
                case TORTEVIO.K.BG.E.Particle2: return AssetBundleR_AutoGen.GetBuyCharaterRSprites(TORTEVIO.K.BuyCharaterRSprites.E.Particle2, 70);
                case TORTEVIO.K.BG.E.Sad: return AssetBundleR_AutoGen.GetBuyCharaterRSprites(TORTEVIO.K.BuyCharaterRSprites.E.Sad, 70);
                case TORTEVIO.K.BG.E.SelectChapterEmpty: return AssetBundleR_AutoGen.GetSelectChapterRSprites(TORTEVIO.K.SelectChapterRSprites.E.SelectChapterEmpty, 70);
                // ShadowEmpty is the only case that reaches GetShadowRSprites.
                case TORTEVIO.K.BG.E.ShadowEmpty: return AssetBundleR_AutoGen.GetShadowRSprites(TORTEVIO.K.ShadowRSprites.E.ShadowEmpty, 70);
                case TORTEVIO.K.BG.E.Stella1: return AssetBundleR_AutoGen.GetBuyCharaterRSprites(TORTEVIO.K.BuyCharaterRSprites.E.Stella1, 70);
                case TORTEVIO.K.BG.E.Stella3: return AssetBundleR_AutoGen.GetBuyCharaterRSprites(TORTEVIO.K.BuyCharaterRSprites.E.Stella3, 70);
                case TORTEVIO.K.BG.E.StoreBoard: return AssetBundleR_AutoGen.GetStoreRSprites(TORTEVIO.K.StoreRSprites.E.StoreBoard, 70);
                case TORTEVIO.K.BG.E.StoryBgPattern: return AssetBundleR_AutoGen.GetSelectChapterRSprites(TORTEVIO.K.SelectChapterRSprites.E.StoryBgPattern, 70);
                case TORTEVIO.K.BG.E.TimeBar2: return AssetBundleR_AutoGen.GetBuyCharaterRSprites(TORTEVIO.K.BuyCharaterRSprites.E.TimeBar2, 70);
                case TORTEVIO.K.BG.E.Warning: return AssetBundleR_AutoGen.GetBuyCharaterRSprites(TORTEVIO.K.BuyCharaterRSprites.E.Warning, 70);
                // Every WindowParts_ kind routes to GetOptionRSprites. Get_WindowParts reaches
                // these cases by name, so the members must keep their numbered names.
                case TORTEVIO.K.BG.E.WindowParts_002: return AssetBundleR_AutoGen.GetOptionRSprites(TORTEVIO.K.OptionRSprites.E.WindowParts_002, 70);
                case TORTEVIO.K.BG.E.WindowParts_003: return AssetBundleR_AutoGen.GetOptionRSprites(TORTEVIO.K.OptionRSprites.E.WindowParts_003, 70);
                case TORTEVIO.K.BG.E.Stop: return AssetBundleR_AutoGen.GetBuyCharaterRSprites(TORTEVIO.K.BuyCharaterRSprites.E.Stop, 70);
                case TORTEVIO.K.BG.E.MainEventDotOff: return AssetBundleR_AutoGen.GetLobbyBannerRSprites(TORTEVIO.K.LobbyBannerRSprites.E.MainEventDotOff, 70);
                case TORTEVIO.K.BG.E.Balloon: return AssetBundleR_AutoGen.GetBuyCharaterRSprites(TORTEVIO.K.BuyCharaterRSprites.E.Balloon, 70);
                case TORTEVIO.K.BG.E.Bar: return AssetBundleR_AutoGen.GetBuyCharaterRSprites(TORTEVIO.K.BuyCharaterRSprites.E.Bar, 70);
                case TORTEVIO.K.BG.E.BarTop: return AssetBundleR_AutoGen.GetBuyCharaterRSprites(TORTEVIO.K.BuyCharaterRSprites.E.BarTop, 70);
                case TORTEVIO.K.BG.E.Board: return AssetBundleR_AutoGen.GetBuyCharaterRSprites(TORTEVIO.K.BuyCharaterRSprites.E.Board, 70);
                case TORTEVIO.K.BG.E.Bread01: return AssetBundleR_AutoGen.GetBuyCharaterRSprites(TORTEVIO.K.BuyCharaterRSprites.E.Bread01, 70);
                case TORTEVIO.K.BG.E.Bread03: return AssetBundleR_AutoGen.GetBuyCharaterRSprites(TORTEVIO.K.BuyCharaterRSprites.E.Bread03, 70);
                case TORTEVIO.K.BG.E.Bread04: return AssetBundleR_AutoGen.GetBuyCharaterRSprites(TORTEVIO.K.BuyCharaterRSprites.E.Bread04, 70);
                case TORTEVIO.K.BG.E.Bread06: return AssetBundleR_AutoGen.GetBuyCharaterRSprites(TORTEVIO.K.BuyCharaterRSprites.E.Bread06, 70);
                case TORTEVIO.K.BG.E.Bread07: return AssetBundleR_AutoGen.GetBuyCharaterRSprites(TORTEVIO.K.BuyCharaterRSprites.E.Bread07, 70);
                case TORTEVIO.K.BG.E.Bread09: return AssetBundleR_AutoGen.GetBuyCharaterRSprites(TORTEVIO.K.BuyCharaterRSprites.E.Bread09, 70);
                case TORTEVIO.K.BG.E.Bread12: return AssetBundleR_AutoGen.GetBuyCharaterRSprites(TORTEVIO.K.BuyCharaterRSprites.E.Bread12, 70);
                case TORTEVIO.K.BG.E.Chapter_003: return AssetBundleR_AutoGen.GetSelectChapterRSprites(TORTEVIO.K.SelectChapterRSprites.E.Chapter_003, 70);
                case TORTEVIO.K.BG.E.ChapterInfoPanel: return AssetBundleR_AutoGen.GetSelectChapterRSprites(TORTEVIO.K.SelectChapterRSprites.E.ChapterInfoPanel, 70);
                case TORTEVIO.K.BG.E.ChapterLockMessage: return AssetBundleR_AutoGen.GetSelectChapterRSprites(TORTEVIO.K.SelectChapterRSprites.E.ChapterLockMessage, 70);
                case TORTEVIO.K.BG.E.ChapterTitle: return AssetBundleR_AutoGen.GetSelectChapterRSprites(TORTEVIO.K.SelectChapterRSprites.E.ChapterTitle, 70);
                case TORTEVIO.K.BG.E.Check: return AssetBundleR_AutoGen.GetBuyCharaterRSprites(TORTEVIO.K.BuyCharaterRSprites.E.Check, 70);
                case TORTEVIO.K.BG.E.CloseButton: return AssetBundleR_AutoGen.GetOptionRSprites(TORTEVIO.K.OptionRSprites.E.CloseButton, 70);
                // Empty is an ordinary member of the CommonPopup group with a case of its own. It
                // is distinct from the NotExistSprite fallback returned by the default branch.
                case TORTEVIO.K.BG.E.Empty: return AssetBundleR_AutoGen.GetCommonPopupRSprites(TORTEVIO.K.CommonPopupRSprites.E.Empty, 70);
                case TORTEVIO.K.BG.E.GameExit: return AssetBundleR_AutoGen.GetCommonPopupRSprites(TORTEVIO.K.CommonPopupRSprites.E.GameExit, 70);
                case TORTEVIO.K.BG.E.HeroFrame: return AssetBundleR_AutoGen.GetStoreRSprites(TORTEVIO.K.StoreRSprites.E.HeroFrame, 70);
                case TORTEVIO.K.BG.E.Like: return AssetBundleR_AutoGen.GetBuyCharaterRSprites(TORTEVIO.K.BuyCharaterRSprites.E.Like, 70);
                case TORTEVIO.K.BG.E.LoginBoard: return AssetBundleR_AutoGen.GetCommonPopupRSprites(TORTEVIO.K.CommonPopupRSprites.E.LoginBoard, 70);
                case TORTEVIO.K.BG.E.MainEventFrame: return AssetBundleR_AutoGen.GetLobbyBannerRSprites(TORTEVIO.K.LobbyBannerRSprites.E.MainEventFrame, 70);
                case TORTEVIO.K.BG.E.MainTopGoodsBar_001: return AssetBundleR_AutoGen.GetMainTopRSprites(TORTEVIO.K.MainTopRSprites.E.MainTopGoodsBar_001, 70);
                case TORTEVIO.K.BG.E.MainTopGoodsBar_002: return AssetBundleR_AutoGen.GetMainTopRSprites(TORTEVIO.K.MainTopRSprites.E.MainTopGoodsBar_002, 70);
                case TORTEVIO.K.BG.E.MainTopGoodsBtn: return AssetBundleR_AutoGen.GetMainTopRSprites(TORTEVIO.K.MainTopRSprites.E.MainTopGoodsBtn, 70);
                case TORTEVIO.K.BG.E.MainTopOption: return AssetBundleR_AutoGen.GetMainTopRSprites(TORTEVIO.K.MainTopRSprites.E.MainTopOption, 70);
                case TORTEVIO.K.BG.E.Miss: return AssetBundleR_AutoGen.GetBuyCharaterRSprites(TORTEVIO.K.BuyCharaterRSprites.E.Miss, 70);
                case TORTEVIO.K.BG.E.Perfect: return AssetBundleR_AutoGen.GetBuyCharaterRSprites(TORTEVIO.K.BuyCharaterRSprites.E.Perfect, 70);
                case TORTEVIO.K.BG.E.SelectBackButton: return AssetBundleR_AutoGen.GetSelectChapterRSprites(TORTEVIO.K.SelectChapterRSprites.E.SelectBackButton, 70);
                case TORTEVIO.K.BG.E.SpeedUp: return AssetBundleR_AutoGen.GetBuyCharaterRSprites(TORTEVIO.K.BuyCharaterRSprites.E.SpeedUp, 70);
                case TORTEVIO.K.BG.E.StartLoginAndroid: return AssetBundleR_AutoGen.GetCommonPopupRSprites(TORTEVIO.K.CommonPopupRSprites.E.StartLoginAndroid, 70);
                case TORTEVIO.K.BG.E.StartLoginBar: return AssetBundleR_AutoGen.GetCommonPopupRSprites(TORTEVIO.K.CommonPopupRSprites.E.StartLoginBar, 70);
                case TORTEVIO.K.BG.E.StartLoginIOS: return AssetBundleR_AutoGen.GetCommonPopupRSprites(TORTEVIO.K.CommonPopupRSprites.E.StartLoginIOS, 70);
                case TORTEVIO.K.BG.E.Stella2: return AssetBundleR_AutoGen.GetBuyCharaterRSprites(TORTEVIO.K.BuyCharaterRSprites.E.Stella2, 70);
                case TORTEVIO.K.BG.E.StoreFrame: return AssetBundleR_AutoGen.GetStoreRSprites(TORTEVIO.K.StoreRSprites.E.StoreFrame, 70);
                case TORTEVIO.K.BG.E.StorePattern: return AssetBundleR_AutoGen.GetStoreRSprites(TORTEVIO.K.StoreRSprites.E.StorePattern, 70);
                case TORTEVIO.K.BG.E.StoreRaceBoard: return AssetBundleR_AutoGen.GetStoreRSprites(TORTEVIO.K.StoreRSprites.E.StoreRaceBoard, 70);
                case TORTEVIO.K.BG.E.StoryBottomBar: return AssetBundleR_AutoGen.GetSelectChapterRSprites(TORTEVIO.K.SelectChapterRSprites.E.StoryBottomBar, 70);
                case TORTEVIO.K.BG.E.TimeBar: return AssetBundleR_AutoGen.GetBuyCharaterRSprites(TORTEVIO.K.BuyCharaterRSprites.E.TimeBar, 70);
                case TORTEVIO.K.BG.E.TopBar: return AssetBundleR_AutoGen.GetCommonPopupRSprites(TORTEVIO.K.CommonPopupRSprites.E.TopBar, 70);
                case TORTEVIO.K.BG.E.WindowParts_001: return AssetBundleR_AutoGen.GetOptionRSprites(TORTEVIO.K.OptionRSprites.E.WindowParts_001, 70);
                case TORTEVIO.K.BG.E.WindowParts_004: return AssetBundleR_AutoGen.GetOptionRSprites(TORTEVIO.K.OptionRSprites.E.WindowParts_004, 70);


                // Any value without a case lands here, including None from a Get_ helper whose
                // name matches no kind. Get then returns
                // AssetBundleR_AutoGen.NotExistSprite, whereas GetAssetBundleData returns null for
                // the same input.
                default: return AssetBundleR_AutoGen.NotExistSprite;
            }
        }
        /// <summary>
        /// Returns the bundle record for a kind by indexing AssetBundleR_AutoGen.AssetBundleDatas.
        /// It lists the same kinds as Get, and each index equals the second argument Get passes for
        /// that kind.
        /// </summary>
        public static AssetBundleData GetAssetBundleData(TORTEVIO.K.BG.E kind)
        {
            // Every case returns the same entry, so in practice the switch only decides whether a
            // kind is known. Moving one kind to another bundle means changing both its index here
            // and its argument in Get.
            switch (kind)
            {
                case TORTEVIO.K.BG.E.BackGround: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.BackGround2: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.Bad: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.BarBottom: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.Board2: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.Bread02: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.Bread05: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.Bread08: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.Bread10: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.Bread11: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.Bread13: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.Bread14: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.Chapter_001: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.Chapter_002: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.ChapterInfoButton: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.ChapterLock: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.Good: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.HeroCard: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.IconCrystal: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.IconEmerald: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.IconGold: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.IconRace_001: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.IconStar: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.LobbyMain: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.MainCharaterValradex: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.MainEvent_001: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.MainEventDotOn: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.MainTopGoodsBar_003: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.OptionEmpty: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.Particle1: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.Particle2: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.Sad: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.SelectChapterEmpty: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.ShadowEmpty: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.Stella1: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.Stella3: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.StoreBoard: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.StoryBgPattern: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.TimeBar2: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.Warning: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.WindowParts_002: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.WindowParts_003: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.Stop: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.MainEventDotOff: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.Balloon: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.Bar: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.BarTop: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.Board: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.Bread01: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.Bread03: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.Bread04: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.Bread06: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.Bread07: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.Bread09: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.Bread12: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.Chapter_003: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.ChapterInfoPanel: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.ChapterLockMessage: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.ChapterTitle: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.Check: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.CloseButton: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.Empty: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.GameExit: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.HeroFrame: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.Like: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.LoginBoard: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.MainEventFrame: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.MainTopGoodsBar_001: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.MainTopGoodsBar_002: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.MainTopGoodsBtn: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.MainTopOption: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.Miss: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.Perfect: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.SelectBackButton: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.SpeedUp: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.StartLoginAndroid: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.StartLoginBar: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.StartLoginIOS: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.Stella2: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.StoreFrame: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.StorePattern: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.StoreRaceBoard: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.StoryBottomBar: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.TimeBar: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.TopBar: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.WindowParts_001: return AssetBundleR_AutoGen.AssetBundleDatas[70];
                case TORTEVIO.K.BG.E.WindowParts_004: return AssetBundleR_AutoGen.AssetBundleDatas[70];


                // Unknown kinds return null here rather than a placeholder as Get does, so callers
                // must check the result before using it.
                default: return null;
            }
        }
        /// <summary>
        /// Turns a chapter number into a kind and fetches its sprite. The kind is looked up by the
        /// name Chapter_ followed by the index in three digits, since the kinds' values are hashes
        /// of their names and not consecutive.
        /// </summary>
        public static UnityEngine.Sprite Get_Chapter(int index)
        {
            // Half-open check against Begin_Chapter and End_Chapter. Index 0 fails because 0 < 1,
            // and index 4 fails because 4 >= 4; both return null without calling Get, and 1 to 3
            // pass.
            if (index < Begin_Chapter || index >= End_Chapter) return null;
            // Worked trace: index 2 gives Chapter_002. A name that matches no kind gives None,
            // and Get returns NotExistSprite for it rather than null.
            var kind = TORTEVIO.K.BG.GetByName(string.Format("Chapter_{0:D3}", index));
            // Get's result is returned unchanged, so null here means only that the index was out
            // of range.
            return Get(kind);
        }
        /// <summary>
        /// Follows the same steps as Get_Chapter for the IconRace family, counting from
        /// IconRace_001.
        /// </summary>
        public static UnityEngine.Sprite Get_IconRace(int index)
        {
            // With Begin 1 and End 2 only index 1 passes; 0 fails because 0 < 1 and 2 fails
            // because 2 >= 2, and both return null.
            if (index < Begin_IconRace || index >= End_IconRace) return null;
            // Index 1 yields IconRace_001, which Get then resolves or sends to its default.
            var kind = TORTEVIO.K.BG.GetByName(string.Format("IconRace_{0:D3}", index));
            return Get(kind);
        }
        /// <summary>
        /// Follows the same steps as Get_Chapter for the MainEvent family, counting from
        /// MainEvent_001.
        /// </summary>
        public static UnityEngine.Sprite Get_MainEvent(int index)
        {
            // Only index 1 passes, since 1 >= 1 and 1 < 2; every other int returns null before any
            // kind is built.
            if (index < Begin_MainEvent || index >= End_MainEvent) return null;
            var kind = TORTEVIO.K.BG.GetByName(string.Format("MainEvent_{0:D3}", index));
            return Get(kind);
        }
        /// <summary>
        /// Follows the same steps for the MainTopGoodsBar family, counting from
        /// MainTopGoodsBar_001.
        /// </summary>
        public static UnityEngine.Sprite Get_MainTopGoodsBar(int index)
        {
            // Accepts 1, 2 and 3. Index 3 becomes MainTopGoodsBar_003, while 4 returns null
            // because 4 >= End_MainTopGoodsBar.
            if (index < Begin_MainTopGoodsBar || index >= End_MainTopGoodsBar) return null;
            var kind = TORTEVIO.K.BG.GetByName(string.Format("MainTopGoodsBar_{0:D3}", index));
            return Get(kind);
        }
        /// <summary>
        /// Follows the same steps for the WindowParts family, counting from WindowParts_001.
        /// </summary>
        public static UnityEngine.Sprite Get_WindowParts(int index)
        {
            // Accepts 1 to 4. End_WindowParts is 5, so index 5 fails the upper test and returns
            // null, and index 0 fails the lower one.
            if (index < Begin_WindowParts || index >= End_WindowParts) return null;
            // The kind is found by name, so index 4 lands on WindowParts_004.
            var kind = TORTEVIO.K.BG.GetByName(string.Format("WindowParts_{0:D3}", index));
            // Get's result passes through unchanged, including its NotExistSprite fallback for a
            // kind that matches no case.
            return Get(kind);
        }

    }
}
