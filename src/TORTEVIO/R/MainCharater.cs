#pragma warning disable 1591

namespace TORTEVIO.R
{
	/// <summary>
	/// Static with no fields besides constants, so every method can be called at any time without
	/// setup. Constants come in pairs: Begin_X is the lowest index the matching Get_X accepts, and
	/// End_X is the first index it rejects.
	/// </summary>
	public static class MainCharater
	{
	    /// <summary>
	    /// Get_Chapter accepts 1, 2 and 3. Index 3 passes because 3 &lt; 4, while index 4 fails
	    /// because it equals End_Chapter, so that call returns null. The Get switches hold
	    /// Chapter_001 through Chapter_003, one case per accepted index.
	    /// </summary>
	    public const int Begin_Chapter = 1;
	    public const int End_Chapter = 4;

	    /// <summary>
	    /// With Begin 1 and End 2, only index 1 is accepted by Get_IconRace, and Get has the single
	    /// IconRace_001 case. Raising End_IconRace lets more indexes through, and each one then
	    /// needs its own case in Get or it comes back as NotExistSprite.
	    /// </summary>
	    public const int Begin_IconRace = 1;
	    public const int End_IconRace = 2;

	    /// <summary>
	    /// The same one-slot range for Get_MainEvent: only index 1 passes, matching the single
	    /// MainEvent_001 case in Get.
	    /// </summary>
	    public const int Begin_MainEvent = 1;
	    public const int End_MainEvent = 2;

	    /// <summary>
	    /// Get_MainTopGoodsBar accepts 1, 2 and 3, one for each MainTopGoodsBar_001 to _003 case in
	    /// Get; 4 is the first rejected index.
	    /// </summary>
	    public const int Begin_MainTopGoodsBar = 1;
	    public const int End_MainTopGoodsBar = 4;

	    /// <summary>
	    /// Get_WindowParts accepts 1 to 4, one for each WindowParts_001 to _004 case in Get; 5 is
	    /// the first rejected index.
	    /// </summary>
	    public const int Begin_WindowParts = 1;
	    public const int End_WindowParts = 5;

	    /// <summary>
	    /// 스프라이트를 반환합니다.
	    /// </summary>
	    public static UnityEngine.Sprite Get
	    (
	        TORTEVIO.K.MainCharater.E kind
	    )
	    {
	        // First of two switches over kind. Each case passes the same-named value of its source
	        // group's K enum, plus the number 70, to that group's accessor and returns the result
	        // at once. A kind with no case here leaves this switch without returning and reaches
	        // the second one, so it makes no difference which switch holds a case. Every case
	        // passes 70, which is also the index GetAssetBundleData reads for every kind, so the
	        // two should be changed together.
	        switch (kind)
	        {
	            // Each accessor takes its own group's K enum, so the accessor name and the enum
	            // type in a case must name the same group. This switch draws from BuyCharater,
	            // SelectChapter, Store, MainTop, BasicBG, BasicMainCharater, LobbyBanner, Option
	            // and Shadow.
	            case global::TORTEVIO.K.MainCharater.E.BackGround:            return AssetBundleR_AutoGen.GetBuyCharaterRSprites(global::TORTEVIO.K.BuyCharaterRSprites.E.BackGround, 70             );
	            case global::TORTEVIO.K.MainCharater.E.BackGround2:           return AssetBundleR_AutoGen.GetBuyCharaterRSprites(global::TORTEVIO.K.BuyCharaterRSprites.E.BackGround2, 70            );
	            case global::TORTEVIO.K.MainCharater.E.Bad:                   return AssetBundleR_AutoGen.GetBuyCharaterRSprites(global::TORTEVIO.K.BuyCharaterRSprites.E.Bad, 70                    );
	            case global::TORTEVIO.K.MainCharater.E.BarBottom:             return AssetBundleR_AutoGen.GetBuyCharaterRSprites(global::TORTEVIO.K.BuyCharaterRSprites.E.BarBottom, 70              );
	            case global::TORTEVIO.K.MainCharater.E.Board2:                return AssetBundleR_AutoGen.GetBuyCharaterRSprites(global::TORTEVIO.K.BuyCharaterRSprites.E.Board2, 70                 );
	            // Bread02, 05, 08, 10, 11, 13 and 14 are here, while Bread01, 03, 04, 06, 07, 09
	            // and 12 are in the second switch. The split is only between switches; every Bread
	            // kind still resolves through Get.
	            case global::TORTEVIO.K.MainCharater.E.Bread02:               return AssetBundleR_AutoGen.GetBuyCharaterRSprites(global::TORTEVIO.K.BuyCharaterRSprites.E.Bread02, 70                );
	            case global::TORTEVIO.K.MainCharater.E.Bread05:               return AssetBundleR_AutoGen.GetBuyCharaterRSprites(global::TORTEVIO.K.BuyCharaterRSprites.E.Bread05, 70                );
	            case global::TORTEVIO.K.MainCharater.E.Bread08:               return AssetBundleR_AutoGen.GetBuyCharaterRSprites(global::TORTEVIO.K.BuyCharaterRSprites.E.Bread08, 70                );
	            case global::TORTEVIO.K.MainCharater.E.Bread10:               return AssetBundleR_AutoGen.GetBuyCharaterRSprites(global::TORTEVIO.K.BuyCharaterRSprites.E.Bread10, 70                );
	            case global::TORTEVIO.K.MainCharater.E.Bread11:               return AssetBundleR_AutoGen.GetBuyCharaterRSprites(global::TORTEVIO.K.BuyCharaterRSprites.E.Bread11, 70                );
	            case global::TORTEVIO.K.MainCharater.E.Bread13:               return AssetBundleR_AutoGen.GetBuyCharaterRSprites(global::TORTEVIO.K.BuyCharaterRSprites.E.Bread13, 70                );
	            case global::TORTEVIO.K.MainCharater.E.Bread14:               return AssetBundleR_AutoGen.GetBuyCharaterRSprites(global::TORTEVIO.K.BuyCharaterRSprites.E.Bread14, 70                );
	            // Chapter_001 and Chapter_002 are here and Chapter_003 is in the second switch.
	            // Get_Chapter calls Get, which tries both switches, so all three accepted chapter
	            // indexes can find a case.
	            case global::TORTEVIO.K.MainCharater.E.Chapter_001:           return AssetBundleR_AutoGen.GetSelectChapterRSprites(global::TORTEVIO.K.SelectChapterRSprites.E.Chapter_001, 70        );
	            case global::TORTEVIO.K.MainCharater.E.Chapter_002:           return AssetBundleR_AutoGen.GetSelectChapterRSprites(global::TORTEVIO.K.SelectChapterRSprites.E.Chapter_002, 70        );
	            case global::TORTEVIO.K.MainCharater.E.ChapterInfoButton:     return AssetBundleR_AutoGen.GetSelectChapterRSprites(global::TORTEVIO.K.SelectChapterRSprites.E.ChapterInfoButton, 70  );
	            case global::TORTEVIO.K.MainCharater.E.ChapterLock:           return AssetBundleR_AutoGen.GetSelectChapterRSprites(global::TORTEVIO.K.SelectChapterRSprites.E.ChapterLock, 70        );
	            case global::TORTEVIO.K.MainCharater.E.Good:                  return AssetBundleR_AutoGen.GetBuyCharaterRSprites(global::TORTEVIO.K.BuyCharaterRSprites.E.Good, 70                   );
	            // HeroCard, IconEmerald and IconRace_001 come from the Store group, while
	            // IconCrystal, IconGold and IconStar come from MainTop. Pictures with similar
	            // names are not always in the same group, so check the group before moving or
	            // adding a case.
	            case global::TORTEVIO.K.MainCharater.E.HeroCard:              return AssetBundleR_AutoGen.GetStoreRSprites(global::TORTEVIO.K.StoreRSprites.E.HeroCard, 70                           );
	            case global::TORTEVIO.K.MainCharater.E.IconCrystal:           return AssetBundleR_AutoGen.GetMainTopRSprites(global::TORTEVIO.K.MainTopRSprites.E.IconCrystal, 70                    );
	            case global::TORTEVIO.K.MainCharater.E.IconEmerald:           return AssetBundleR_AutoGen.GetStoreRSprites(global::TORTEVIO.K.StoreRSprites.E.IconEmerald, 70                       );
	            case global::TORTEVIO.K.MainCharater.E.IconGold:              return AssetBundleR_AutoGen.GetMainTopRSprites(global::TORTEVIO.K.MainTopRSprites.E.IconGold, 70                       );
	            // The only IconRace case, matching the single index Get_IconRace accepts.
	            case global::TORTEVIO.K.MainCharater.E.IconRace_001:          return AssetBundleR_AutoGen.GetStoreRSprites(global::TORTEVIO.K.StoreRSprites.E.IconRace_001, 70                       );
	            case global::TORTEVIO.K.MainCharater.E.IconStar:              return AssetBundleR_AutoGen.GetMainTopRSprites(global::TORTEVIO.K.MainTopRSprites.E.IconStar, 70                       );
	            case global::TORTEVIO.K.MainCharater.E.LobbyMain:             return AssetBundleR_AutoGen.GetBasicBGRSprites(global::TORTEVIO.K.BasicBGRSprites.E.LobbyMain, 70                      );
	            // MainCharaterValradex is the only case that uses the BasicMainCharater accessor.
	            case global::TORTEVIO.K.MainCharater.E.MainCharaterValradex:     return AssetBundleR_AutoGen.GetBasicMainCharaterRSprites(global::TORTEVIO.K.BasicMainCharaterRSprites.E.MainCharaterValradex, 70);
	            case global::TORTEVIO.K.MainCharater.E.MainEvent_001:         return AssetBundleR_AutoGen.GetLobbyBannerRSprites(global::TORTEVIO.K.LobbyBannerRSprites.E.MainEvent_001, 70        );
	            case global::TORTEVIO.K.MainCharater.E.MainEventDotOn:        return AssetBundleR_AutoGen.GetLobbyBannerRSprites(global::TORTEVIO.K.LobbyBannerRSprites.E.MainEventDotOn, 70       );
	            // MainTopGoodsBar_003 is in this switch while _001 and _002 are in the second.
	            // Because Get tries both switches, all three indexes Get_MainTopGoodsBar accepts
	            // have a case.
	            case global::TORTEVIO.K.MainCharater.E.MainTopGoodsBar_003:   return AssetBundleR_AutoGen.GetMainTopRSprites(global::TORTEVIO.K.MainTopRSprites.E.MainTopGoodsBar_003, 70         );
	            case global::TORTEVIO.K.MainCharater.E.OptionEmpty:           return AssetBundleR_AutoGen.GetOptionRSprites(global::TORTEVIO.K.OptionRSprites.E.OptionEmpty, 70                     );
	            case global::TORTEVIO.K.MainCharater.E.Particle1:             return AssetBundleR_AutoGen.GetBuyCharaterRSprites(global::TORTEVIO.K.BuyCharaterRSprites.E.Particle1, 70             );
	            case global::TORTEVIO.K.MainCharater.E.Particle2:             return AssetBundleR_AutoGen.GetBuyCharaterRSprites(global::TORTEVIO.K.BuyCharaterRSprites.E.Particle2, 70             );
	            case global::TORTEVIO.K.MainCharater.E.Sad:                   return AssetBundleR_AutoGen.GetBuyCharaterRSprites(global::TORTEVIO.K.BuyCharaterRSprites.E.Sad, 70                    );
	            case global::TORTEVIO.K.MainCharater.E.SelectChapterEmpty:    return AssetBundleR_AutoGen.GetSelectChapterRSprites(global::TORTEVIO.K.SelectChapterRSprites.E.SelectChapterEmpty, 70  );
	            // ShadowEmpty is the only case that uses the Shadow group accessor.
	            case global::TORTEVIO.K.MainCharater.E.ShadowEmpty:           return AssetBundleR_AutoGen.GetShadowRSprites(global::TORTEVIO.K.ShadowRSprites.E.ShadowEmpty, 70                       );
	            // Stella1 and Stella3 are here and Stella2 is in the second switch; TimeBar2 is
	            // here and TimeBar is there. Both switches are tried, so each one resolves.
	            case global::TORTEVIO.K.MainCharater.E.Stella1:               return AssetBundleR_AutoGen.GetBuyCharaterRSprites(global::TORTEVIO.K.BuyCharaterRSprites.E.Stella1, 70                );
	            case global::TORTEVIO.K.MainCharater.E.Stella3:               return AssetBundleR_AutoGen.GetBuyCharaterRSprites(global::TORTEVIO.K.BuyCharaterRSprites.E.Stella3, 70                );
	            case global::TORTEVIO.K.MainCharater.E.StoreBoard:            return AssetBundleR_AutoGen.GetStoreRSprites(global::TORTEVIO.K.StoreRSprites.E.StoreBoard, 70                        );
	            case global::TORTEVIO.K.MainCharater.E.StoryBgPattern:        return AssetBundleR_AutoGen.GetSelectChapterRSprites(global::TORTEVIO.K.SelectChapterRSprites.E.StoryBgPattern, 70    );
	            case global::TORTEVIO.K.MainCharater.E.TimeBar2:              return AssetBundleR_AutoGen.GetBuyCharaterRSprites(global::TORTEVIO.K.BuyCharaterRSprites.E.TimeBar2, 70              );
	            case global::TORTEVIO.K.MainCharater.E.Warning:               return AssetBundleR_AutoGen.GetBuyCharaterRSprites(global::TORTEVIO.K.BuyCharaterRSprites.E.Warning, 70               );
	            // WindowParts_002 and _003 are here, while _001 and _004 are in the second switch,
	            // so all four indexes Get_WindowParts accepts have a case.
	            case global::TORTEVIO.K.MainCharater.E.WindowParts_002:       return AssetBundleR_AutoGen.GetOptionRSprites(global::TORTEVIO.K.OptionRSprites.E.WindowParts_002, 70                 );
	            case global::TORTEVIO.K.MainCharater.E.WindowParts_003:       return AssetBundleR_AutoGen.GetOptionRSprites(global::TORTEVIO.K.OptionRSprites.E.WindowParts_003, 70                 );
	        }
	        // Second switch, reached only when the first one matched nothing. Besides more
	        // BuyCharater, SelectChapter, Store, MainTop, LobbyBanner and Option pictures, it is
	        // the only place that calls the CommonPopup accessor. Its default is the single
	        // fallback for the whole method.
	        switch (kind)
	        {
	            case global::TORTEVIO.K.MainCharater.E.Stop:                  return AssetBundleR_AutoGen.GetBuyCharaterRSprites(global::TORTEVIO.K.BuyCharaterRSprites.E.Stop, 70                 );
	            case global::TORTEVIO.K.MainCharater.E.MainEventDotOff:       return AssetBundleR_AutoGen.GetLobbyBannerRSprites(global::TORTEVIO.K.LobbyBannerRSprites.E.MainEventDotOff, 70       );
	            case global::TORTEVIO.K.MainCharater.E.Bar:                   return AssetBundleR_AutoGen.GetBuyCharaterRSprites(global::TORTEVIO.K.BuyCharaterRSprites.E.Bar, 70                   );
	            case global::TORTEVIO.K.MainCharater.E.MainTopOption:         return AssetBundleR_AutoGen.GetMainTopRSprites(global::TORTEVIO.K.MainTopRSprites.E.MainTopOption, 70                 );
	            case global::TORTEVIO.K.MainCharater.E.BarTop:                return AssetBundleR_AutoGen.GetBuyCharaterRSprites(global::TORTEVIO.K.BuyCharaterRSprites.E.BarTop, 70                );
	            case global::TORTEVIO.K.MainCharater.E.Bread01:               return AssetBundleR_AutoGen.GetBuyCharaterRSprites(global::TORTEVIO.K.BuyCharaterRSprites.E.Bread01, 70                );
	            case global::TORTEVIO.K.MainCharater.E.Bread04:               return AssetBundleR_AutoGen.GetBuyCharaterRSprites(global::TORTEVIO.K.BuyCharaterRSprites.E.Bread04, 70                );
	            case global::TORTEVIO.K.MainCharater.E.Bread07:               return AssetBundleR_AutoGen.GetBuyCharaterRSprites(global::TORTEVIO.K.BuyCharaterRSprites.E.Bread07, 70                );
	            case global::TORTEVIO.K.MainCharater.E.Like:                  return AssetBundleR_AutoGen.GetBuyCharaterRSprites(global::TORTEVIO.K.BuyCharaterRSprites.E.Like, 70                   );
	            case global::TORTEVIO.K.MainCharater.E.Miss:                  return AssetBundleR_AutoGen.GetBuyCharaterRSprites(global::TORTEVIO.K.BuyCharaterRSprites.E.Miss, 70                   );
	            // TopBar, LoginBoard, Empty, StartLoginIOS, GameExit, StartLoginAndroid and
	            // StartLoginBar all come through the CommonPopup accessor, which the first switch
	            // never calls.
	            case global::TORTEVIO.K.MainCharater.E.TopBar:                return AssetBundleR_AutoGen.GetCommonPopupRSprites(global::TORTEVIO.K.CommonPopupRSprites.E.TopBar, 70                 );
	            case global::TORTEVIO.K.MainCharater.E.Check:                 return AssetBundleR_AutoGen.GetBuyCharaterRSprites(global::TORTEVIO.K.BuyCharaterRSprites.E.Check, 70                  );
	            case global::TORTEVIO.K.MainCharater.E.MainTopGoodsBar_002:   return AssetBundleR_AutoGen.GetMainTopRSprites(global::TORTEVIO.K.MainTopRSprites.E.MainTopGoodsBar_002, 70         );
	            case global::TORTEVIO.K.MainCharater.E.LoginBoard:            return AssetBundleR_AutoGen.GetCommonPopupRSprites(global::TORTEVIO.K.CommonPopupRSprites.E.LoginBoard, 70             );
	            case global::TORTEVIO.K.MainCharater.E.Balloon:               return AssetBundleR_AutoGen.GetBuyCharaterRSprites(global::TORTEVIO.K.BuyCharaterRSprites.E.Balloon, 70                );
	            case global::TORTEVIO.K.MainCharater.E.SpeedUp:               return AssetBundleR_AutoGen.GetBuyCharaterRSprites(global::TORTEVIO.K.BuyCharaterRSprites.E.SpeedUp, 70                );
	            case global::TORTEVIO.K.MainCharater.E.Empty:                 return AssetBundleR_AutoGen.GetCommonPopupRSprites(global::TORTEVIO.K.CommonPopupRSprites.E.Empty, 70                  );
	            case global::TORTEVIO.K.MainCharater.E.StartLoginIOS:         return AssetBundleR_AutoGen.GetCommonPopupRSprites(global::TORTEVIO.K.CommonPopupRSprites.E.StartLoginIOS, 70          );
	            case global::TORTEVIO.K.MainCharater.E.ChapterTitle:          return AssetBundleR_AutoGen.GetSelectChapterRSprites(global::TORTEVIO.K.SelectChapterRSprites.E.ChapterTitle, 70      );
	            case global::TORTEVIO.K.MainCharater.E.TimeBar:               return AssetBundleR_AutoGen.GetBuyCharaterRSprites(global::TORTEVIO.K.BuyCharaterRSprites.E.TimeBar, 70               );
	            case global::TORTEVIO.K.MainCharater.E.GameExit:              return AssetBundleR_AutoGen.GetCommonPopupRSprites(global::TORTEVIO.K.CommonPopupRSprites.E.GameExit, 70              );
	            case global::TORTEVIO.K.MainCharater.E.SelectBackButton:      return AssetBundleR_AutoGen.GetSelectChapterRSprites(global::TORTEVIO.K.SelectChapterRSprites.E.SelectBackButton, 70  );
	            case global::TORTEVIO.K.MainCharater.E.MainEventFrame:        return AssetBundleR_AutoGen.GetLobbyBannerRSprites(global::TORTEVIO.K.LobbyBannerRSprites.E.MainEventFrame, 70        );
	            case global::TORTEVIO.K.MainCharater.E.Bread12:               return AssetBundleR_AutoGen.GetBuyCharaterRSprites(global::TORTEVIO.K.BuyCharaterRSprites.E.Bread12, 70                );
	            case global::TORTEVIO.K.MainCharater.E.StartLoginAndroid:     return AssetBundleR_AutoGen.GetCommonPopupRSprites(global::TORTEVIO.K.CommonPopupRSprites.E.StartLoginAndroid, 70      );
	            case global::TORTEVIO.K.MainCharater.E.StoreFrame:            return AssetBundleR_AutoGen.GetStoreRSprites(global::TORTEVIO.K.StoreRSprites.E.StoreFrame, 70                        );
	            case global::TORTEVIO.K.MainCharater.E.Stella2:               return AssetBundleR_AutoGen.GetBuyCharaterRSprites(global::TORTEVIO.K.BuyCharaterRSprites.E.Stella2, 70                );
	            case global::TORTEVIO.K.MainCharater.E.Chapter_003:           return AssetBundleR_AutoGen.GetSelectChapterRSprites(global::TORTEVIO.K.SelectChapterRSprites.E.Chapter_003, 70        );
	            case global::TORTEVIO.K.MainCharater.E.StoryBottomBar:        return AssetBundleR_AutoGen.GetSelectChapterRSprites(global::TORTEVIO.K.SelectChapterRSprites.E.StoryBottomBar, 70     );
	            case global::TORTEVIO.K.MainCharater.E.WindowParts_001:       return AssetBundleR_AutoGen.GetOptionRSprites(global::TORTEVIO.K.OptionRSprites.E.WindowParts_001, 70                 );
	            case global::TORTEVIO.K.MainCharater.E.WindowParts_004:       return AssetBundleR_AutoGen.GetOptionRSprites(global::TORTEVIO.K.OptionRSprites.E.WindowParts_004, 70                 );
	            case global::TORTEVIO.K.MainCharater.E.StorePattern:          return AssetBundleR_AutoGen.GetStoreRSprites(global::TORTEVIO.K.StoreRSprites.E.StorePattern, 70                      );
	            case global::TORTEVIO.K.MainCharater.E.HeroFrame:             return AssetBundleR_AutoGen.GetStoreRSprites(global::TORTEVIO.K.StoreRSprites.E.HeroFrame, 70                         );
	            case global::TORTEVIO.K.MainCharater.E.Board:                 return AssetBundleR_AutoGen.GetBuyCharaterRSprites(global::TORTEVIO.K.BuyCharaterRSprites.E.Board, 70                 );
	            case global::TORTEVIO.K.MainCharater.E.StartLoginBar:         return AssetBundleR_AutoGen.GetCommonPopupRSprites(global::TORTEVIO.K.CommonPopupRSprites.E.StartLoginBar, 70         );
	            case global::TORTEVIO.K.MainCharater.E.ChapterInfoPanel:      return AssetBundleR_AutoGen.GetSelectChapterRSprites(global::TORTEVIO.K.SelectChapterRSprites.E.ChapterInfoPanel, 70  );
	            case global::TORTEVIO.K.MainCharater.E.StoreRaceBoard:        return AssetBundleR_AutoGen.GetStoreRSprites(global::TORTEVIO.K.StoreRSprites.E.StoreRaceBoard, 70                    );
	            case global::TORTEVIO.K.MainCharater.E.Bread03:               return AssetBundleR_AutoGen.GetBuyCharaterRSprites(global::TORTEVIO.K.BuyCharaterRSprites.E.Bread03, 70                );
	            case global::TORTEVIO.K.MainCharater.E.Bread06:               return AssetBundleR_AutoGen.GetBuyCharaterRSprites(global::TORTEVIO.K.BuyCharaterRSprites.E.Bread06, 70                );
	            case global::TORTEVIO.K.MainCharater.E.Bread09:               return AssetBundleR_AutoGen.GetBuyCharaterRSprites(global::TORTEVIO.K.BuyCharaterRSprites.E.Bread09, 70                );
	            case global::TORTEVIO.K.MainCharater.E.Perfect:               return AssetBundleR_AutoGen.GetBuyCharaterRSprites(global::TORTEVIO.K.BuyCharaterRSprites.E.Perfect, 70                );
	            case global::TORTEVIO.K.MainCharater.E.MainTopGoodsBar_001:   return AssetBundleR_AutoGen.GetMainTopRSprites(global::TORTEVIO.K.MainTopRSprites.E.MainTopGoodsBar_001, 70         );
	            case global::TORTEVIO.K.MainCharater.E.CloseButton:           return AssetBundleR_AutoGen.GetOptionRSprites(global::TORTEVIO.K.OptionRSprites.E.CloseButton, 70                     );
	            case global::TORTEVIO.K.MainCharater.E.MainTopGoodsBtn:       return AssetBundleR_AutoGen.GetMainTopRSprites(global::TORTEVIO.K.MainTopRSprites.E.MainTopGoodsBtn, 70               );
	            case global::TORTEVIO.K.MainCharater.E.ChapterLockMessage:    return AssetBundleR_AutoGen.GetSelectChapterRSprites(global::TORTEVIO.K.SelectChapterRSprites.E.ChapterLockMessage, 70 );
	            // Any kind without a case above ends here and returns NotExistSprite rather than
	            // null. This includes an int cast to the enum that names no member. Callers that
	            // test only for null will not catch an unknown kind on this path.
	            default:                                                return AssetBundleR_AutoGen.NotExistSprite;
	        }
	    }
	    
	    /// <summary>
	    /// 에셋번들 데이터를 반환합니다.
	    /// </summary>
	    public static TORTEVIO.AssetBundleData GetAssetBundleData
	    (
	        TORTEVIO.K.MainCharater.E kind
	    )
	    {
	        // Every case returns the same entry, AssetBundleDatas[70], so all of these pictures
	        // are reported as coming from one bundle. The case lists mirror those of Get and must
	        // stay in step with them: a kind added to Get but not here gets a sprite from Get, yet
	        // null from this method. Example: Stop matches nothing in this first switch, reaches
	        // the second, and returns AssetBundleDatas[70].
	        switch (kind)
	        {
	            case global::TORTEVIO.K.MainCharater.E.BackGround:            return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.BackGround2:           return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.Bad:                   return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.BarBottom:             return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.Board2:                return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.Bread02:               return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.Bread05:               return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.Bread08:               return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.Bread10:               return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.Bread11:               return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.Bread13:               return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.Bread14:               return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.Chapter_001:           return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.Chapter_002:           return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.ChapterInfoButton:     return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.ChapterLock:           return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.Good:                  return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.HeroCard:              return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.IconCrystal:           return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.IconEmerald:           return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.IconGold:              return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.IconRace_001:          return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.IconStar:              return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.LobbyMain:             return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.MainCharaterValradex:     return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.MainEvent_001:         return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.MainEventDotOn:        return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.MainTopGoodsBar_003:   return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.OptionEmpty:           return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.Particle1:             return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.Particle2:             return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.Sad:                   return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.SelectChapterEmpty:    return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.ShadowEmpty:           return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.Stella1:               return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.Stella3:               return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.StoreBoard:            return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.StoryBgPattern:        return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.TimeBar2:              return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.Warning:               return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.WindowParts_002:       return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.WindowParts_003:       return AssetBundleR_AutoGen.AssetBundleDatas[70];
	        }
	        // Second switch, reached only when the first matched nothing. Its cases mirror the
	        // second switch of Get one for one.
	        switch (kind)
	        {
	            case global::TORTEVIO.K.MainCharater.E.Stop:                  return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.MainEventDotOff:       return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.Bar:                   return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.MainTopOption:         return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.BarTop:                return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.Bread01:               return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.Bread04:               return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.Bread07:               return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.Like:                  return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.Miss:                  return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.TopBar:                return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.Check:                 return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.MainTopGoodsBar_002:   return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.LoginBoard:            return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.Balloon:               return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.SpeedUp:               return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.Empty:                 return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.StartLoginIOS:         return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.ChapterTitle:          return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.TimeBar:               return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.GameExit:              return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.SelectBackButton:      return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.MainEventFrame:        return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.Bread12:               return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.StartLoginAndroid:     return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.StoreFrame:            return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.Stella2:               return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.Chapter_003:           return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.StoryBottomBar:        return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.WindowParts_001:       return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.WindowParts_004:       return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.StorePattern:          return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.HeroFrame:             return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.Board:                 return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.StartLoginBar:         return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.ChapterInfoPanel:      return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.StoreRaceBoard:        return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.Bread03:               return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.Bread06:               return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.Bread09:               return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.Perfect:               return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.MainTopGoodsBar_001:   return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.CloseButton:           return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.MainTopGoodsBtn:       return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            case global::TORTEVIO.K.MainCharater.E.ChapterLockMessage:    return AssetBundleR_AutoGen.AssetBundleDatas[70];
	            // Unlike Get, the fallback here is null, not a placeholder sprite. Callers must
	            // check for null before using the result, for example for a kind made by casting
	            // an int that matches no case.
	            default:                                                return null;
	        }
	    }
	    
		
	    // 이하부터는 "Sprite 이름"이 아닌 "행위(?)" 중심의 코드

	    /// <summary>
	    /// 해당 형식의 스프라이트를 반환합니다.
	    /// </summary>
	    public static UnityEngine.Sprite Get_Chapter
	    (
	        int index
	    )
	    {
	        // Half-open check: Begin_Chapter is allowed and End_Chapter is not, so 1, 2 and 3
	        // pass, while 0, 4 or any negative index returns null.
	        if (index < Begin_Chapter || index >= End_Chapter)
	            return null;

	        // The kind is looked up by name, since the members' values are hashes and not
	        // consecutive: indexes 1 to 3 give Chapter_001 to Chapter_003. Get resolves the result
	        // through its switches, returning NotExistSprite for a kind that matches no case.
	        // Out-of-range input therefore gives null, while an in-range index whose kind has no
	        // case gives NotExistSprite.
	        var kind = global::TORTEVIO.K.MainCharater.GetByName(string.Format("Chapter_{0:D3}", index));
	        // The sprite and its fallback both come from Get; this method adds only the range
	        // check and the index-to-kind step.
	        return Get(kind);
	    }
	    
	    /// <summary>
	    /// 해당 형식의 스프라이트를 반환합니다.
	    /// </summary>
	    public static UnityEngine.Sprite Get_IconRace
	    (
	        int index
	    )
	    {
	        // Only index 1 passes, since 1 is at least Begin_IconRace and below End_IconRace,
	        // which is 2. Index 2 already fails and returns null.
	        if (index < Begin_IconRace || index >= End_IconRace)
	            return null;

	        // Only one value, the base plus 1, can reach Get here. Supporting a second IconRace
	        // picture needs a larger End_IconRace, an enum member at the next value, and cases for
	        // it in Get and GetAssetBundleData.
	        var kind = (global::TORTEVIO.K.MainCharater.E) (1304248490 + index);
	        return Get(kind);
	    }
	    
	    /// <summary>
	    /// 해당 형식의 스프라이트를 반환합니다.
	    /// </summary>
	    public static UnityEngine.Sprite Get_MainEvent
	    (
	        int index
	    )
	    {
	        // As with IconRace, this range lets only index 1 through and returns null for 0, 2 or
	        // any other index.
	        if (index < Begin_MainEvent || index >= End_MainEvent)
	            return null;

	        // Index 1 gives the base plus 1, and Get turns that into a sprite or NotExistSprite.
	        var kind = (global::TORTEVIO.K.MainCharater.E) (1650062437 + index);
	        return Get(kind);
	    }
	    
	    /// <summary>
	    /// 해당 형식의 스프라이트를 반환합니다.
	    /// </summary>
	    public static UnityEngine.Sprite Get_MainTopGoodsBar
	    (
	        int index
	    )
	    {
	        // Indexes 1, 2 and 3 pass; 4 equals End_MainTopGoodsBar and returns null, as does 0.
	        if (index < Begin_MainTopGoodsBar || index >= End_MainTopGoodsBar)
	            return null;

	        // Looked up by name as in Get_Chapter: index 3 gives MainTopGoodsBar_003.
	        var kind = global::TORTEVIO.K.MainCharater.GetByName(string.Format("MainTopGoodsBar_{0:D3}", index));
	        // Get finishes the lookup; this method has no fallback of its own beyond the null for
	        // out-of-range indexes.
	        return Get(kind);
	    }
	    
	    /// <summary>
	    /// 해당 형식의 스프라이트를 반환합니다.
	    /// </summary>
	    public static UnityEngine.Sprite Get_WindowParts
	    (
	        int index
	    )
	    {
	        // Indexes 1 to 4 pass; 5 equals End_WindowParts and returns null, as do 0 and any
	        // negative index.
	        if (index < Begin_WindowParts || index >= End_WindowParts)
	            return null;

	        // Looked up by name as in Get_Chapter: index 4 gives WindowParts_004.
	        var kind = global::TORTEVIO.K.MainCharater.GetByName(string.Format("WindowParts_{0:D3}", index));
	        // The result is whatever Get returns for that value, which is NotExistSprite if no
	        // case matches.
	        return Get(kind);
	    }
	}
}
