/*
 * Turns a picture key into a UI sprite and into the bundle record that holds it, using two
 * parallel switches over the same key set. Get sends each key to one per-category getter on
 * AssetBundleR_AutoGen. Each call passes the category key of the same name and the bundle index
 * 70. GetAssetBundleData maps every listed key to that same entry of AssetBundleDatas. The
 * numbered helpers check an index against a Begin/End pair, add it to a fixed base to form a key,
 * and hand that key to Get. A miss returns different things on each path: NotExistSprite from Get,
 * null from GetAssetBundleData, and null from a helper whose index is out of range.
 */
using System;
using UnityEngine;
using UGUI_Sprite = UnityEngine.Sprite;

namespace TORTEVIO.R
{
	/// <summary>
	/// Stateless static lookup: nothing is cached or mutated here, so every call repeats the switch
	/// and the category getter call.
	/// </summary>
	public static class UItest
	{
		/// <summary>
		/// Each Begin/End pair is a half-open range, Begin inclusive and End exclusive, as the
		/// helper checks below show. Chapter therefore accepts 1, 2 and 3, which line up with the
		/// Chapter_001 to Chapter_003 cases in Get; index 4 is rejected.
		/// </summary>
		public const int Begin_Chapter = 1;
		public const int End_Chapter = 4;
		/// <summary>
		/// IconRace accepts only index 1 because End is exclusive; Get handles only IconRace_001 in
		/// this series.
		/// </summary>
		public const int Begin_IconRace = 1;
		public const int End_IconRace = 2;
		/// <summary>
		/// MainEvent accepts only index 1, matching MainEvent_001, the single numbered member of
		/// that series that Get handles.
		/// </summary>
		public const int Begin_MainEvent = 1;
		public const int End_MainEvent = 2;
		/// <summary>
		/// MainTopGoodsBar accepts 1 to 3, matching MainTopGoodsBar_001 to _003; raising End
		/// without adding a case in Get makes the new index resolve to NotExistSprite.
		/// </summary>
		public const int Begin_MainTopGoodsBar = 1;
		public const int End_MainTopGoodsBar = 4;
		/// <summary>
		/// WindowParts accepts 1 to 4, matching WindowParts_001 to _004 in Get.
		/// </summary>
		public const int Begin_WindowParts = 1;
		public const int End_WindowParts = 5;

		/// Get Sprite.
		/// <param name="kind">Kind.</param>
		public static UGUI_Sprite Get (TORTEVIO.K.UItest.E kind)
		{
			// Each case forwards to the getter of the category the image lives in, passing the
			// category key of the same name and bundle index 70. A key added here also needs a
			// case in GetAssetBundleData, otherwise the sprite resolves while the bundle lookup
			// returns null.
			switch (kind) {
			// This run of keys, and the later Good, Like, Miss, Particle, Perfect, Sad, SpeedUp,
			// Stella, Stop, TimeBar and Warning keys, all come from the BuyCharaterRSprites
			// category.
			case TORTEVIO.K.UItest.E.BackGround:
				return AssetBundleR_AutoGen.GetBuyCharaterRSprites (TORTEVIO.K.BuyCharaterRSprites.E.BackGround, 70);

			case TORTEVIO.K.UItest.E.BackGround2:
				return AssetBundleR_AutoGen.GetBuyCharaterRSprites (TORTEVIO.K.BuyCharaterRSprites.E.BackGround2, 70);

			case TORTEVIO.K.UItest.E.Bad:
				return AssetBundleR_AutoGen.GetBuyCharaterRSprites (TORTEVIO.K.BuyCharaterRSprites.E.Bad, 70);

			case TORTEVIO.K.UItest.E.Balloon:
				return AssetBundleR_AutoGen.GetBuyCharaterRSprites (TORTEVIO.K.BuyCharaterRSprites.E.Balloon, 70);

			case TORTEVIO.K.UItest.E.Bar:
				return AssetBundleR_AutoGen.GetBuyCharaterRSprites (TORTEVIO.K.BuyCharaterRSprites.E.Bar, 70);

			case TORTEVIO.K.UItest.E.BarBottom:
				return AssetBundleR_AutoGen.GetBuyCharaterRSprites (TORTEVIO.K.BuyCharaterRSprites.E.BarBottom, 70);

			case TORTEVIO.K.UItest.E.BarTop:
				return AssetBundleR_AutoGen.GetBuyCharaterRSprites (TORTEVIO.K.BuyCharaterRSprites.E.BarTop, 70);

			case TORTEVIO.K.UItest.E.Board:
				return AssetBundleR_AutoGen.GetBuyCharaterRSprites (TORTEVIO.K.BuyCharaterRSprites.E.Board, 70);

			case TORTEVIO.K.UItest.E.Board2:
				return AssetBundleR_AutoGen.GetBuyCharaterRSprites (TORTEVIO.K.BuyCharaterRSprites.E.Board2, 70);

			case TORTEVIO.K.UItest.E.Bread01:
				return AssetBundleR_AutoGen.GetBuyCharaterRSprites (TORTEVIO.K.BuyCharaterRSprites.E.Bread01, 70);

			case TORTEVIO.K.UItest.E.Bread02:
				return AssetBundleR_AutoGen.GetBuyCharaterRSprites (TORTEVIO.K.BuyCharaterRSprites.E.Bread02, 70);

			case TORTEVIO.K.UItest.E.Bread03:
				return AssetBundleR_AutoGen.GetBuyCharaterRSprites (TORTEVIO.K.BuyCharaterRSprites.E.Bread03, 70);

			case TORTEVIO.K.UItest.E.Bread04:
				return AssetBundleR_AutoGen.GetBuyCharaterRSprites (TORTEVIO.K.BuyCharaterRSprites.E.Bread04, 70);

			case TORTEVIO.K.UItest.E.Bread05:
				return AssetBundleR_AutoGen.GetBuyCharaterRSprites (TORTEVIO.K.BuyCharaterRSprites.E.Bread05, 70);

			case TORTEVIO.K.UItest.E.Bread06:
				return AssetBundleR_AutoGen.GetBuyCharaterRSprites (TORTEVIO.K.BuyCharaterRSprites.E.Bread06, 70);

			case TORTEVIO.K.UItest.E.Bread07:
				return AssetBundleR_AutoGen.GetBuyCharaterRSprites (TORTEVIO.K.BuyCharaterRSprites.E.Bread07, 70);

			case TORTEVIO.K.UItest.E.Bread08:
				return AssetBundleR_AutoGen.GetBuyCharaterRSprites (TORTEVIO.K.BuyCharaterRSprites.E.Bread08, 70);

			case TORTEVIO.K.UItest.E.Bread09:
				return AssetBundleR_AutoGen.GetBuyCharaterRSprites (TORTEVIO.K.BuyCharaterRSprites.E.Bread09, 70);

			case TORTEVIO.K.UItest.E.Bread10:
				return AssetBundleR_AutoGen.GetBuyCharaterRSprites (TORTEVIO.K.BuyCharaterRSprites.E.Bread10, 70);

			case TORTEVIO.K.UItest.E.Bread11:
				return AssetBundleR_AutoGen.GetBuyCharaterRSprites (TORTEVIO.K.BuyCharaterRSprites.E.Bread11, 70);

			case TORTEVIO.K.UItest.E.Bread12:
				return AssetBundleR_AutoGen.GetBuyCharaterRSprites (TORTEVIO.K.BuyCharaterRSprites.E.Bread12, 70);

			case TORTEVIO.K.UItest.E.Bread13:
				return AssetBundleR_AutoGen.GetBuyCharaterRSprites (TORTEVIO.K.BuyCharaterRSprites.E.Bread13, 70);

			case TORTEVIO.K.UItest.E.Bread14:
				return AssetBundleR_AutoGen.GetBuyCharaterRSprites (TORTEVIO.K.BuyCharaterRSprites.E.Bread14, 70);

			case TORTEVIO.K.UItest.E.Check:
				return AssetBundleR_AutoGen.GetBuyCharaterRSprites (TORTEVIO.K.BuyCharaterRSprites.E.Check, 70);

			// The numbered chapter cards come from SelectChapterRSprites; Get_Chapter builds these
			// three keys from indices 1 to 3.
			case TORTEVIO.K.UItest.E.Chapter_001:
				return AssetBundleR_AutoGen.GetSelectChapterRSprites (TORTEVIO.K.SelectChapterRSprites.E.Chapter_001, 70);

			case TORTEVIO.K.UItest.E.Chapter_002:
				return AssetBundleR_AutoGen.GetSelectChapterRSprites (TORTEVIO.K.SelectChapterRSprites.E.Chapter_002, 70);

			case TORTEVIO.K.UItest.E.Chapter_003:
				return AssetBundleR_AutoGen.GetSelectChapterRSprites (TORTEVIO.K.SelectChapterRSprites.E.Chapter_003, 70);

			case TORTEVIO.K.UItest.E.ChapterInfoButton:
				return AssetBundleR_AutoGen.GetSelectChapterRSprites (TORTEVIO.K.SelectChapterRSprites.E.ChapterInfoButton, 70);

			case TORTEVIO.K.UItest.E.ChapterInfoPanel:
				return AssetBundleR_AutoGen.GetSelectChapterRSprites (TORTEVIO.K.SelectChapterRSprites.E.ChapterInfoPanel, 70);

			case TORTEVIO.K.UItest.E.ChapterLock:
				return AssetBundleR_AutoGen.GetSelectChapterRSprites (TORTEVIO.K.SelectChapterRSprites.E.ChapterLock, 70);

			case TORTEVIO.K.UItest.E.ChapterLockMessage:
				return AssetBundleR_AutoGen.GetSelectChapterRSprites (TORTEVIO.K.SelectChapterRSprites.E.ChapterLockMessage, 70);

			case TORTEVIO.K.UItest.E.ChapterTitle:
				return AssetBundleR_AutoGen.GetSelectChapterRSprites (TORTEVIO.K.SelectChapterRSprites.E.ChapterTitle, 70);

			// CloseButton comes from OptionRSprites, like OptionEmpty and the WindowParts series
			// further down, not from the popup category.
			case TORTEVIO.K.UItest.E.CloseButton:
				return AssetBundleR_AutoGen.GetOptionRSprites (TORTEVIO.K.OptionRSprites.E.CloseButton, 70);

			// Empty and GameExit, and later LoginBoard, the StartLogin keys and TopBar, come from
			// CommonPopupRSprites.
			case TORTEVIO.K.UItest.E.Empty:
				return AssetBundleR_AutoGen.GetCommonPopupRSprites (TORTEVIO.K.CommonPopupRSprites.E.Empty, 70);

			case TORTEVIO.K.UItest.E.GameExit:
				return AssetBundleR_AutoGen.GetCommonPopupRSprites (TORTEVIO.K.CommonPopupRSprites.E.GameExit, 70);

			case TORTEVIO.K.UItest.E.Good:
				return AssetBundleR_AutoGen.GetBuyCharaterRSprites (TORTEVIO.K.BuyCharaterRSprites.E.Good, 70);

			// HeroCard and HeroFrame come from StoreRSprites, along with IconEmerald, IconRace_001
			// and the Store keys below.
			case TORTEVIO.K.UItest.E.HeroCard:
				return AssetBundleR_AutoGen.GetStoreRSprites (TORTEVIO.K.StoreRSprites.E.HeroCard, 70);

			case TORTEVIO.K.UItest.E.HeroFrame:
				return AssetBundleR_AutoGen.GetStoreRSprites (TORTEVIO.K.StoreRSprites.E.HeroFrame, 70);

			// The currency icons are split across categories: IconCrystal, IconGold and IconStar
			// come from MainTopRSprites, while IconEmerald comes from StoreRSprites.
			case TORTEVIO.K.UItest.E.IconCrystal:
				return AssetBundleR_AutoGen.GetMainTopRSprites (TORTEVIO.K.MainTopRSprites.E.IconCrystal, 70);

			case TORTEVIO.K.UItest.E.IconEmerald:
				return AssetBundleR_AutoGen.GetStoreRSprites (TORTEVIO.K.StoreRSprites.E.IconEmerald, 70);

			case TORTEVIO.K.UItest.E.IconGold:
				return AssetBundleR_AutoGen.GetMainTopRSprites (TORTEVIO.K.MainTopRSprites.E.IconGold, 70);

			// IconRace_001 is the key Get_IconRace forms for index 1, its only accepted index.
			case TORTEVIO.K.UItest.E.IconRace_001:
				return AssetBundleR_AutoGen.GetStoreRSprites (TORTEVIO.K.StoreRSprites.E.IconRace_001, 70);

			case TORTEVIO.K.UItest.E.IconStar:
				return AssetBundleR_AutoGen.GetMainTopRSprites (TORTEVIO.K.MainTopRSprites.E.IconStar, 70);

			case TORTEVIO.K.UItest.E.Like:
				return AssetBundleR_AutoGen.GetBuyCharaterRSprites (TORTEVIO.K.BuyCharaterRSprites.E.Like, 70);

			case TORTEVIO.K.UItest.E.LoginBoard:
				return AssetBundleR_AutoGen.GetCommonPopupRSprites (TORTEVIO.K.CommonPopupRSprites.E.LoginBoard, 70);

			// LobbyMain is the only key here served by BasicBGRSprites.
			case TORTEVIO.K.UItest.E.LobbyMain:
				return AssetBundleR_AutoGen.GetBasicBGRSprites (TORTEVIO.K.BasicBGRSprites.E.LobbyMain, 70);

			// MainCharaterValradex is the only key here served by BasicMainCharaterRSprites.
			case TORTEVIO.K.UItest.E.MainCharaterValradex:
				return AssetBundleR_AutoGen.GetBasicMainCharaterRSprites (TORTEVIO.K.BasicMainCharaterRSprites.E.MainCharaterValradex, 70);

			// The MainEvent keys come from LobbyBannerRSprites; MainEvent_001 is the key
			// Get_MainEvent forms for index 1.
			case TORTEVIO.K.UItest.E.MainEvent_001:
				return AssetBundleR_AutoGen.GetLobbyBannerRSprites (TORTEVIO.K.LobbyBannerRSprites.E.MainEvent_001, 70);

			case TORTEVIO.K.UItest.E.MainEventDotOff:
				return AssetBundleR_AutoGen.GetLobbyBannerRSprites (TORTEVIO.K.LobbyBannerRSprites.E.MainEventDotOff, 70);

			case TORTEVIO.K.UItest.E.MainEventDotOn:
				return AssetBundleR_AutoGen.GetLobbyBannerRSprites (TORTEVIO.K.LobbyBannerRSprites.E.MainEventDotOn, 70);

			case TORTEVIO.K.UItest.E.MainEventFrame:
				return AssetBundleR_AutoGen.GetLobbyBannerRSprites (TORTEVIO.K.LobbyBannerRSprites.E.MainEventFrame, 70);

			// These three bars are the keys Get_MainTopGoodsBar forms for indices 1 to 3; they
			// share MainTopRSprites with the button, option and currency icons.
			case TORTEVIO.K.UItest.E.MainTopGoodsBar_001:
				return AssetBundleR_AutoGen.GetMainTopRSprites (TORTEVIO.K.MainTopRSprites.E.MainTopGoodsBar_001, 70);

			case TORTEVIO.K.UItest.E.MainTopGoodsBar_002:
				return AssetBundleR_AutoGen.GetMainTopRSprites (TORTEVIO.K.MainTopRSprites.E.MainTopGoodsBar_002, 70);

			case TORTEVIO.K.UItest.E.MainTopGoodsBar_003:
				return AssetBundleR_AutoGen.GetMainTopRSprites (TORTEVIO.K.MainTopRSprites.E.MainTopGoodsBar_003, 70);

			case TORTEVIO.K.UItest.E.MainTopGoodsBtn:
				return AssetBundleR_AutoGen.GetMainTopRSprites (TORTEVIO.K.MainTopRSprites.E.MainTopGoodsBtn, 70);

			case TORTEVIO.K.UItest.E.MainTopOption:
				return AssetBundleR_AutoGen.GetMainTopRSprites (TORTEVIO.K.MainTopRSprites.E.MainTopOption, 70);

			case TORTEVIO.K.UItest.E.Miss:
				return AssetBundleR_AutoGen.GetBuyCharaterRSprites (TORTEVIO.K.BuyCharaterRSprites.E.Miss, 70);

			case TORTEVIO.K.UItest.E.OptionEmpty:
				return AssetBundleR_AutoGen.GetOptionRSprites (TORTEVIO.K.OptionRSprites.E.OptionEmpty, 70);

			case TORTEVIO.K.UItest.E.Particle1:
				return AssetBundleR_AutoGen.GetBuyCharaterRSprites (TORTEVIO.K.BuyCharaterRSprites.E.Particle1, 70);

			case TORTEVIO.K.UItest.E.Particle2:
				return AssetBundleR_AutoGen.GetBuyCharaterRSprites (TORTEVIO.K.BuyCharaterRSprites.E.Particle2, 70);

			case TORTEVIO.K.UItest.E.Perfect:
				return AssetBundleR_AutoGen.GetBuyCharaterRSprites (TORTEVIO.K.BuyCharaterRSprites.E.Perfect, 70);

			case TORTEVIO.K.UItest.E.Sad:
				return AssetBundleR_AutoGen.GetBuyCharaterRSprites (TORTEVIO.K.BuyCharaterRSprites.E.Sad, 70);

			case TORTEVIO.K.UItest.E.SelectBackButton:
				return AssetBundleR_AutoGen.GetSelectChapterRSprites (TORTEVIO.K.SelectChapterRSprites.E.SelectBackButton, 70);

			case TORTEVIO.K.UItest.E.SelectChapterEmpty:
				return AssetBundleR_AutoGen.GetSelectChapterRSprites (TORTEVIO.K.SelectChapterRSprites.E.SelectChapterEmpty, 70);

			// ShadowEmpty is the only key here served by ShadowRSprites.
			case TORTEVIO.K.UItest.E.ShadowEmpty:
				return AssetBundleR_AutoGen.GetShadowRSprites (TORTEVIO.K.ShadowRSprites.E.ShadowEmpty, 70);

			case TORTEVIO.K.UItest.E.SpeedUp:
				return AssetBundleR_AutoGen.GetBuyCharaterRSprites (TORTEVIO.K.BuyCharaterRSprites.E.SpeedUp, 70);

			case TORTEVIO.K.UItest.E.StartLoginAndroid:
				return AssetBundleR_AutoGen.GetCommonPopupRSprites (TORTEVIO.K.CommonPopupRSprites.E.StartLoginAndroid, 70);

			case TORTEVIO.K.UItest.E.StartLoginBar:
				return AssetBundleR_AutoGen.GetCommonPopupRSprites (TORTEVIO.K.CommonPopupRSprites.E.StartLoginBar, 70);

			case TORTEVIO.K.UItest.E.StartLoginIOS:
				return AssetBundleR_AutoGen.GetCommonPopupRSprites (TORTEVIO.K.CommonPopupRSprites.E.StartLoginIOS, 70);

			case TORTEVIO.K.UItest.E.Stella1:
				return AssetBundleR_AutoGen.GetBuyCharaterRSprites (TORTEVIO.K.BuyCharaterRSprites.E.Stella1, 70);

			case TORTEVIO.K.UItest.E.Stella2:
				return AssetBundleR_AutoGen.GetBuyCharaterRSprites (TORTEVIO.K.BuyCharaterRSprites.E.Stella2, 70);

			case TORTEVIO.K.UItest.E.Stella3:
				return AssetBundleR_AutoGen.GetBuyCharaterRSprites (TORTEVIO.K.BuyCharaterRSprites.E.Stella3, 70);

			case TORTEVIO.K.UItest.E.Stop:
				return AssetBundleR_AutoGen.GetBuyCharaterRSprites (TORTEVIO.K.BuyCharaterRSprites.E.Stop, 70);

			case TORTEVIO.K.UItest.E.StoreBoard:
				return AssetBundleR_AutoGen.GetStoreRSprites (TORTEVIO.K.StoreRSprites.E.StoreBoard, 70);

			case TORTEVIO.K.UItest.E.StoreFrame:
				return AssetBundleR_AutoGen.GetStoreRSprites (TORTEVIO.K.StoreRSprites.E.StoreFrame, 70);

			case TORTEVIO.K.UItest.E.StorePattern:
				return AssetBundleR_AutoGen.GetStoreRSprites (TORTEVIO.K.StoreRSprites.E.StorePattern, 70);

			case TORTEVIO.K.UItest.E.StoreRaceBoard:
				return AssetBundleR_AutoGen.GetStoreRSprites (TORTEVIO.K.StoreRSprites.E.StoreRaceBoard, 70);

			case TORTEVIO.K.UItest.E.StoryBgPattern:
				return AssetBundleR_AutoGen.GetSelectChapterRSprites (TORTEVIO.K.SelectChapterRSprites.E.StoryBgPattern, 70);

			case TORTEVIO.K.UItest.E.StoryBottomBar:
				return AssetBundleR_AutoGen.GetSelectChapterRSprites (TORTEVIO.K.SelectChapterRSprites.E.StoryBottomBar, 70);

			case TORTEVIO.K.UItest.E.TimeBar:
				return AssetBundleR_AutoGen.GetBuyCharaterRSprites (TORTEVIO.K.BuyCharaterRSprites.E.TimeBar, 70);

			case TORTEVIO.K.UItest.E.TimeBar2:
				return AssetBundleR_AutoGen.GetBuyCharaterRSprites (TORTEVIO.K.BuyCharaterRSprites.E.TimeBar2, 70);

			case TORTEVIO.K.UItest.E.TopBar:
				return AssetBundleR_AutoGen.GetCommonPopupRSprites (TORTEVIO.K.CommonPopupRSprites.E.TopBar, 70);

			case TORTEVIO.K.UItest.E.Warning:
				return AssetBundleR_AutoGen.GetBuyCharaterRSprites (TORTEVIO.K.BuyCharaterRSprites.E.Warning, 70);

			// These four parts are the keys Get_WindowParts forms for indices 1 to 4, all from
			// OptionRSprites.
			case TORTEVIO.K.UItest.E.WindowParts_001:
				return AssetBundleR_AutoGen.GetOptionRSprites (TORTEVIO.K.OptionRSprites.E.WindowParts_001, 70);

			case TORTEVIO.K.UItest.E.WindowParts_002:
				return AssetBundleR_AutoGen.GetOptionRSprites (TORTEVIO.K.OptionRSprites.E.WindowParts_002, 70);

			case TORTEVIO.K.UItest.E.WindowParts_003:
				return AssetBundleR_AutoGen.GetOptionRSprites (TORTEVIO.K.OptionRSprites.E.WindowParts_003, 70);

			case TORTEVIO.K.UItest.E.WindowParts_004:
				return AssetBundleR_AutoGen.GetOptionRSprites (TORTEVIO.K.OptionRSprites.E.WindowParts_004, 70);

			// Any key without a case, including a value formed by a numbered helper that names no
			// handled member, falls through to the shared fallback below.
			default:
				break;
			}

			// A miss yields NotExistSprite, not null, so callers that test only for null still get
			// a sprite object back.
			return AssetBundleR_AutoGen.NotExistSprite;
		}

		/// GetBundle.
		/// <param name="kind">Kind.</param>
		public static AssetBundleData GetAssetBundleData (TORTEVIO.K.UItest.E kind)
		{
			// Every listed key resolves to the same entry, AssetBundleDatas[70], which is also the
			// index Get passes for every key. The switch still acts as a membership test, because
			// only listed keys get a record.
			switch (kind) {
			case TORTEVIO.K.UItest.E.BackGround:
				// Index 70 matches the second argument passed for this key in Get; the two must
				// name the same bundle for the record to describe where the sprite was loaded
				// from.
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.BackGround2:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.Bad:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.Balloon:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.Bar:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.BarBottom:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.BarTop:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.Board:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.Board2:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.Bread01:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.Bread02:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.Bread03:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.Bread04:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.Bread05:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.Bread06:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.Bread07:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.Bread08:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.Bread09:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.Bread10:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.Bread11:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.Bread12:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.Bread13:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.Bread14:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.Check:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			// The chapter, store, popup and option keys below share bundle 70 here, even though
			// Get reads them from different sprite categories.
			case TORTEVIO.K.UItest.E.Chapter_001:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.Chapter_002:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.Chapter_003:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.ChapterInfoButton:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.ChapterInfoPanel:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.ChapterLock:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.ChapterLockMessage:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.ChapterTitle:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.CloseButton:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.Empty:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.GameExit:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.Good:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.HeroCard:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.HeroFrame:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.IconCrystal:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.IconEmerald:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.IconGold:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.IconRace_001:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.IconStar:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.Like:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.LoginBoard:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.LobbyMain:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.MainCharaterValradex:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.MainEvent_001:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.MainEventDotOff:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.MainEventDotOn:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.MainEventFrame:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.MainTopGoodsBar_001:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.MainTopGoodsBar_002:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.MainTopGoodsBar_003:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.MainTopGoodsBtn:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.MainTopOption:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.Miss:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.OptionEmpty:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.Particle1:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.Particle2:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.Perfect:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.Sad:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.SelectBackButton:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.SelectChapterEmpty:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.ShadowEmpty:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.SpeedUp:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.StartLoginAndroid:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.StartLoginBar:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.StartLoginIOS:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.Stella1:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.Stella2:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.Stella3:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.Stop:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.StoreBoard:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.StoreFrame:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.StorePattern:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.StoreRaceBoard:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.StoryBgPattern:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.StoryBottomBar:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.TimeBar:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.TimeBar2:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.TopBar:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.Warning:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.WindowParts_001:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.WindowParts_002:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.WindowParts_003:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			case TORTEVIO.K.UItest.E.WindowParts_004:
				return AssetBundleR_AutoGen.AssetBundleDatas [70];

			// Unlisted keys leave the switch and reach the null return.
			default:
				break;		
			}

			// Unlike Get, which falls back to NotExistSprite, a miss here gives null, so callers
			// need a null check before using the record.
			return null;
		}
		#region  
		/// Get Chapter Sprites.
		/// <param name="index">Index.</param>
		public static UGUI_Sprite Get_Chapter (int index)
		{
			// Half-open range check: with Begin_Chapter 1 and End_Chapter 4, index 0 and index 4
			// both return null, while 1, 2 and 3 go on to Get.
			if ((index < Begin_Chapter || End_Chapter <= index)) {
				return null;
			}
			// The kind is looked up by name, since the members' values are hashes and not
			// consecutive: index 2 gives Chapter_002. An unhandled kind reaches Get's default and
			// returns NotExistSprite.
			TORTEVIO.K.UItest.E kind = TORTEVIO.K.UItest.GetByName(string.Format("Chapter_{0:D3}", index));
			// Out-of-range indices return null above, while in-range indices that Get does not
			// handle return NotExistSprite, so callers see two different miss values.
			return Get (kind);
		}
		/// Get IconRace Sprites.
		/// <param name="index">Index.</param>
		public static UGUI_Sprite Get_IconRace (int index)
		{
			// With Begin 1 and End 2 only index 1 passes; 0 and 2 return null.
			if ((index < Begin_IconRace || End_IconRace <= index)) {
				return null;
			}
			// For index 1 the value is 1304248490 + 1 = 1304248491, which Get must handle as
			// IconRace_001 for a real sprite to come back.
			TORTEVIO.K.UItest.E kind = (TORTEVIO.K.UItest.E)((int)1304248490 + index);
			return Get (kind);
		}
		/// Get MainEvent Sprites.
		/// <param name="index">Index.</param>
		public static UGUI_Sprite Get_MainEvent (int index)
		{
			// With Begin 1 and End 2 only index 1 passes this check.
			if ((index < Begin_MainEvent || End_MainEvent <= index)) {
				return null;
			}
			// For index 1 the value is 1650062437 + 1 = 1650062438, which goes to Get as the
			// MainEvent key.
			TORTEVIO.K.UItest.E kind = (TORTEVIO.K.UItest.E)((int)1650062437 + index);
			return Get (kind);
		}
		/// Get MainTopGoodsBar Sprites.
		/// <param name="index">Index.</param>
		public static UGUI_Sprite Get_MainTopGoodsBar (int index)
		{
			// Indices 1 to 3 pass; 4 and anything below 1 return null before any key is formed.
			if ((index < Begin_MainTopGoodsBar || End_MainTopGoodsBar <= index)) {
				return null;
			}
			// Looked up by name as in Get_Chapter: index 3 gives MainTopGoodsBar_003.
			TORTEVIO.K.UItest.E kind = TORTEVIO.K.UItest.GetByName(string.Format("MainTopGoodsBar_{0:D3}", index));
			return Get (kind);
		}
		/// Get WindowParts Sprites.
		/// <param name="index">Index.</param>
		public static UGUI_Sprite Get_WindowParts (int index)
		{
			// Indices 1 to 4 pass; 5 and anything below 1 return null.
			if ((index < Begin_WindowParts || End_WindowParts <= index)) {
				return null;
			}
			// Looked up by name as in Get_Chapter: index 4 gives WindowParts_004.
			TORTEVIO.K.UItest.E kind = TORTEVIO.K.UItest.GetByName(string.Format("WindowParts_{0:D3}", index));
			// The result is whatever Get returns for the formed key: the category sprite on a
			// match, NotExistSprite otherwise.
			return Get (kind);
		}
		#endregion
	}
}
