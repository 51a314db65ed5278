/*
 * Groups named constants into enums nested in a sealed class with no state: event categories,
 * skill owners, sprite keys, text field keys, resource load kinds and UI element kinds. No member
 * anywhere sets an explicit value, so each member's integer value is its zero-based position in
 * its own enum. Inserting, removing or reordering members therefore changes the number of every
 * later member. The two sprite enums name each member as an element enum and one of its members
 * joined by a double underscore, and every such pair names an enum and member declared in this
 * same class. Members with the same name in different enums are distinct values whose numbers need
 * not match.
 */
namespace T { 

    /// <summary>
    /// A container only: its members are nested enum types, referenced as SubId.Event,
    /// SubId.UIButton and so on.
    /// </summary>
    public sealed class SubId { 
        /// <summary>
        /// Values run from Packet = 0 to End = 22 in declaration order.
        /// </summary>
        public enum Event {
            Packet,
            Touch,
            UI,
            Map,
            Master,
            Guardians,
            Relic,
            Storage,
            Achievement,
            Raid,
            Gold,
            UserData,
            Ads,
            Account,
            Payment,
            Option,
            Server,
            ReadyToPlay,
            UpdateConfigs,
            Cash,
            Story,
            Tutorial,
            /// <summary>
            /// End is declared last, so its value, 22, equals the count of members before it; a
            /// member added above End raises End to 23.
            /// </summary>
            End,
        }

        /// <summary>
        /// Master = 0 and Guardian = 1; this Master is a separate value from Event.Master, which is
        /// 4.
        /// </summary>
        public enum Skill {
            Master,
            Guardian
        }

        /// <summary>
        /// Does nothing, since the class has no fields to set.
        /// </summary>
        public SubId() {
        }

        /// <summary>
        /// UIPanelList__IconItem pairs the UIPanelList enum with its IconItem member. A member's
        /// number is its position in this list, not in the element enum, so UIPanelList__IconItem
        /// is 0 here while UIPanelList.IconItem is 23. A name must be split at the double
        /// underscore, because UIPanel__Title_other keeps a single underscore inside the member
        /// part.
        /// </summary>
        public enum GetSpriteAtLanveVio {
            UIPanelList__IconItem,
            UIPanelList__IconMaster,
            UIPanelList__IconGuardian,
            UIPanelList__IconRaidMission,
            UIPanelList__IconRanking,
            UIPanelList__IconMission,
            UIPanelList__ItemFrame,
            UIPanelList__IconGuardianSkill,
            UIPanelList__IconSeason,
            UIPanelList__IconStory,
            UIPanelList__IconStoryUnit,
            UIPanelList__IconWake,
            UIPanelList__BaseCrew,
            UIPanelList__AlbumFrame,
            UIPanelList__IconRace,
            UIPanelList__IconRaceB,
            UIPanelList__MiniGameParts,
            UIPanelList__MiniGem,
            UIPanelList__ItemEffect,
            UIPanelList__BannerHistory,
            UIPanelList__IconLock,
            UIPanelList__IconBoss,
            UIPanelList__IconBienes,

            UIPanel__IconComplete,
            UIPanel__IconSeasonMedal,
            UIPanel__IconMission,
            UIPanel__IconSpMission,
            UIPanel__IconUnknown,
            UIPanel__Title,
            /// <summary>
            /// Title_other is also the exact member name in UIPanel, underscore included.
            /// </summary>
            UIPanel__Title_other,

            UIButton__BaseItem,
            UIButton__ButtonAccount,
            UIButton__ButtonAppraisal,
            UIButton__ButtonBonus,
            UIButton__ButtonChange,
            UIButton__ButtonCoupon,
            UIButton__ButtonLanguage,
            UIButton__ButtonLeft,
            UIButton__ButtonLink,
            UIButton__ButtonMail,
            UIButton__ButtonMinus,
            UIButton__ButtonPlus,
            UIButton__ButtonRaidCostume,
            UIButton__ButtonRaidRanking,
            UIButton__ButtonRight,
            UIButton__ButtonSave,
            /// <summary>
            /// The unlock suffixes are part of the names and unrelated to the values:
            /// UIButton__ButtonUnlock100 is 46 and UIButton__ButtonUnlock1000 is 51.
            /// </summary>
            UIButton__ButtonUnlock100,
            UIButton__ButtonUnlock200,
            UIButton__ButtonUnlock300,
            UIButton__ButtonUnlock400,
            UIButton__ButtonUnlock500,
            UIButton__ButtonUnlock1000,

            /// <summary>
            /// The blank line between blocks changes no value; numbering runs on, so
            /// UIStateButton__SortDown is 52 and UIStateButton__SortUp is 61.
            /// </summary>
            UIStateButton__SortDown,
            UIStateButton__SortGrade,
            UIStateButton__SortGuardian,
            UIStateButton__SortGuardianDPS,
            UIStateButton__SortItem,
            UIStateButton__SortRaid,
            UIStateButton__SortStandard,
            UIStateButton__SortTop,
            UIStateButton__SortUser,
            UIStateButton__SortUp,

            UIStateButton__BaseItem,
            UIStateButton__BaseStory,
            UIStateButton__ButtonAlbum,
            UIStateButton__ButtonBase,
            UIStateButton__ButtonBig,
            UIStateButton__ButtonCheck,
            UIStateButton__ButtonCrew,
            UIStateButton__ButtonDaily,
            UIStateButton__ButtonEvent,
            UIStateButton__ButtonGuardianSkill,
            UIStateButton__ButtonInfo,
            UIStateButton__ButtonLevel,
            UIStateButton__ButtonLevelTen,
            UIStateButton__ButtonLow,
            UIStateButton__ButtonLimit,
            UIStateButton__ButtonMagicStone,
            UIStateButton__ButtonMusic,
            UIStateButton__ButtonPush,
            UIStateButton__ButtonRaidAccept,
            UIStateButton__ButtonRaidReward,
            UIStateButton__ButtonRelic,
            UIStateButton__ButtonReward,
            UIStateButton__ButtonSell,
            UIStateButton__ButtonSkill,
            UIStateButton__ButtonSound,
            UIStateButton__ButtonSpecial,
            UIStateButton__ButtonUse,
            UIStateButton__ButtonUnit,
            UIStateButton__ButtonVibrate,
            UIStateButton__ButtonVote,

            /// <summary>
            /// The last two values, 92 and 93, so the enum has 94 members.
            /// </summary>
            UICountry__Flag,
            UICountry__IconName,
        }

        /// <summary>
        /// Uses the same naming scheme with its own numbering from zero. UIPanelList__IconMaster is
        /// 1 in GetSpriteAtLanveVio but 11 here, so a value of one sprite enum can be matched to
        /// the other only by name, not by casting.
        /// </summary>
        public enum GetSpriteAtMainUI {
            UIPanel__IconDollar,
            UIPanel__IconPotion,
            UIPanel__IconSummon,
            UIPanel__IconYen,
            UIPanel__IconEuro,
            UIPanel__IconRubl,
            UIPanel__IconRuby,

            UIPanel__ButtonSkill,

            UIPanelList__CashSkill,
            UIPanelList__IconCount,
            UIPanelList__GuardianName,
            UIPanelList__IconMaster,
            UIPanelList__IconGuardian,
            UIPanelList__IconSkill,
            UIPanelList__IconRelic,
            UIPanelList__IconPost,
            UIPanelList__ItemFrame,
            UIPanelList__IconStore,
            UIPanelList__MasterSkill,
            UIPanelList__CutInBg,
            UIPanelList__GradeNormal,
            UIPanelList__GradeSilver,
            UIPanelList__GradeGold,
            UIPanelList__GradePlatinum,

            UIButton__ButtonBase,
            UIButton__ButtonPost,
            UIButton__ButtonUnlock100,
            UIButton__ButtonUnlock200,
            UIButton__ButtonUnlock300,
            UIButton__ButtonUnlock400,
            UIButton__ButtonUnlock500,
            UIButton__ButtonUse,

            UIStateButton__BottomGuardian,
            UIStateButton__BottomSkill,
            UIStateButton__BottomRelic,
            UIStateButton__BottomShop,
            UIStateButton__BottomPost,
            UIStateButton__SortStandard,
            UIStateButton__SortItem,
            UIStateButton__SortGuardian,
            UIStateButton__ButtonBuy,
            UIStateButton__ButtonHire,
            UIStateButton__ButtonLevel,
            UIStateButton__ButtonLevelTen,
            UIStateButton__ButtonSkill,
            UIStateButton__ButtonSummon,
            UIStateButton__ButtonUse,
            UIStateButton__ButtonCheck,
            /// <summary>
            /// Last of 49 members, value 48.
            /// </summary>
            UIStateButton__SortGuardianDPS,
        }

        /// <summary>
        /// Across the Lang enums that have them, Name and Title are 0 and Explain is 1, yet each
        /// enum is its own type, so a value moves between them only by an explicit cast.
        /// </summary>
        public enum LangAchievement {
            Achievement,
            Mission
        }

        public enum LangChampion {
            Name
        }

        public enum LangDeath { 
            Name
        }

        public enum LangETC {
            Content
        }

        public enum LangEquip {
            Grade
        }

        /// <summary>
        /// LangGuardian and LangMaster share Name, SkillName and SkillDetail at 0 to 2 but differ
        /// at 3: Grade here, Detail there.
        /// </summary>
        public enum LangGuardian { 
            Name,
            SkillName,
            SkillDetail,
            Grade
        }

        public enum LangGuardianCostume {
            Title,
            Explain,
            CostumeStory
        }

        /// <summary>
        /// LangMBoss and LangMBossHigh each hold one member, Name = 0; the trailing commas add no
        /// member.
        /// </summary>
        public enum LangMBoss {
            Name,
        }

        public enum LangMBossHigh {
            Name,                
        }

        public enum LangMaster { 
            Name,
            SkillName,
            SkillDetail,
            Detail
        }

        public enum LangMasterCostume {
            Title,
            Explain,
            CostumeStory
        }

        public enum LangMessage {
            Name,
            Purpose
        }

        public enum LangMimic { 
            Name
        }

        public enum LangMonster {
            Name
        }

        public enum LangRelic {
            Name,
            Explain,
        }

        public enum LangStoreItem { 
            Title,
            Explain
        }

        /// <summary>
        /// The main pair is 3 and 4, and the sub pair follows at 5 and 6.
        /// </summary>
        public enum LangStory {
            Name,
            Detail,
            UnitStory,
            MainTitle,
            MainScript,
            SubTitle,
            SubScript
        }

        /// <summary>
        /// Nine members, from Common = 0 to GuideExplain = 8.
        /// </summary>
        public enum LangUI {
            Common,
            Raid,
            Ranking,
            CheckNickName,
            CheckCoupon,
            AlertMessage,
            ToastMessage,
            Guide,
            GuideExplain,
        }

        public enum LangUnit {
            Race,
            Property,
            Type
        }

        /// <summary>
        /// BgLoadResource and StageLoadResource both declare Normal = 0 and Champion = 1 as
        /// separate types, with no implicit conversion between them.
        /// </summary>
        public enum BgLoadResource {
            Normal,
            Champion
        }

        /// <summary>
        /// Has only Main = 0.
        /// </summary>
        public enum StoryLoadResource
        {
            Main
        }

        /// <summary>
        /// Four groups: Map (MapMonster 0 to MapDeath 6), UIMiddle (7 to 12), UILarge (13 to 18)
        /// and PopupLarge (19 to 24). The last three groups list the same suffixes in the same
        /// order, so within them a value and the value six higher share a suffix: UIMiddleGuardian
        /// 8, UILargeGuardian 14, PopupLargeGuardian 20. Adding a member to only one of these
        /// groups breaks that spacing. The Map group lacks Master and Story and adds Monster, Mimic
        /// and Death.
        /// </summary>
        public enum UnitLoadResource { 
            MapMonster,
            MapMBoss,
            MapMBossHigh,
            MapMimic,
            MapGuardian,
            MapChampion,
            MapDeath,
            UIMiddleMaster,
            UIMiddleGuardian,
            UIMiddleChampion,
            UIMiddleStory,
            UIMiddleMBoss,
            UIMiddleMBossHigh,

            UILargeMaster,
            UILargeGuardian,
            UILargeChampion,
            UILargeStory,
            UILargeMBoss,
            UILargeMBossHigh,

            PopupLargeMaster,
            PopupLargeGuardian,
            PopupLargeChampion,
            PopupLargeStory,
            PopupLargeMBoss,
            PopupLargeMBossHigh,
        }

        public enum StageLoadResource { 
            Normal,
            Champion
        }

        /// <summary>
        /// Mostly alphabetical but not strictly (IconComplete precedes IconCollection); an entry
        /// inserted at its sorted place renumbers every member after it.
        /// </summary>
        public enum UIPanel
        { 
            BannerGuide,
            BannerMiniGame,
            BannerMission,
            BannerRaid,
            BannerReward,
            BannerReward2,
            BannerRuby,
            BannerStory,
            BaseCostumeBg,
            BaseItem,
            BaseList,
            BaseMenu,
            BaseMenuB,
            BaseMission,
            BaseMyInfoBg,
            BaseMyInfoBgB,
            BaseRaid,
            BaseRaidBg,
            BaseRaidBgC,
            BaseRanking,
            BaseRebirthBar,
            BottomInfo,
            BottomInfoB,
            ButtonSkill,
            ButtonShadow,
            CharacterShadow,
            Complete,
            CutInBg,
            DropStar,
            DropStarB,
            GuardianNameBG,
            IconBan,
            IconBase,
            IconBoss,
            IconComplete,
            IconCollection,
            IconCostume,
            IconDollar,
            IconEmerald,
            IconEuro,
            IconEx,
            IconGold,
            IconGuardian,
            IconGuardianB,
            IconItem,
            IconItemB,
            IconMagicSlot,
            IconMission,
            IconNew,
            IconPost,
            IconPotion,
            IconRebirth,
            IconRelic,
            IconRelicB,
            IconRubl,
            IconRuby,
            IconSeasonMedal,
            IconSkill,
            IconSpMission,
            IconStar,
            IconSummon,
            IconTime,
            IconUnknown,
            IconYen,
            LangChoise,
            LodingBar,
            Logo,
            MagicCircle,
            MagicCircleB,
            MiniFrame,
            SkillFrame,
            SkillShadow,
            SkillUse,
            SkillWaiting,
            StageDoor,
            TimeOut,
            Title,
            /// <summary>
            /// The member that GetSpriteAtLanveVio writes as UIPanel__Title_other.
            /// </summary>
            Title_other,
            TitleBg,
            TitleFrame,
            ToastPanel,
            TopGold,
            TopRound,
            TopStage,
            TopStorage,
            TopTime,
            TopTimeB,
            Warning
        }

        /// <summary>
        /// Not strictly alphabetical: the Grade members keep the order Normal 9, Silver 10, Gold
        /// 11, Platinum 12, and IconStar precedes IconSeason.
        /// </summary>
        public enum UIPanelList
        { 
            AlbumFrame,
            AwakenGage,
            BannerHistory,
            BaseCrew,
            ButtonGoogle,
            CashSkill,
            ContentsBanner,
            CutInBg,
            FruitProgress,
            GradeNormal,
            GradeSilver,
            GradeGold,
            GradePlatinum,
            GuardianName,
            IconAlbum,
            IconBase,
            IconBienes,
            IconBoss,
            IconCoin,
            IconCount,
            IconCrew,
            IconGuardian,
            IconGuardianSkill,
            IconItem,
            IconLock,
            IconMaster,
            IconMission,
            IconPost,
            IconRace,
            IconRaceB,
            IconRaidMission,
            IconRanking,
            IconRelic,
            IconReward,
            IconRewardBg,
            IconRewardItem,
            IconStar,
            IconSeason,
            IconSkill,
            IconStore,
            IconStory,
            IconStoryUnit,
            IconType,
            IconWake,
            ItemFrame,
            ItemEffect,
            LibraryBanner,
            MasterSkill,
            MiniGameParts,
            MiniGem,
            MiniTimer,
            ResultText,
            RewardBanner,
            SkillState,
            TopHp,
            WingStar,
            WinParts
        }

        /// <summary>
        /// Every UIStateButton pair named by the two sprite enums exists here; Event and Package
        /// are named by neither.
        /// </summary>
        public enum UIStateButton { 
            BaseItem,
            BaseStory,
            BottomGuardian,
            BottomPost,
            BottomRelic,
            BottomShop,
            BottomSkill,
            ButtonAlbum,
            ButtonBase,
            ButtonBig,
            ButtonBuy,
            ButtonCheck,
            ButtonCrew,
            ButtonDaily,
            ButtonEvent,
            ButtonGuardianSkill,   
            ButtonHire,
            ButtonInfo,
            ButtonLevel,
            ButtonLevelTen,
            ButtonLimit,
            ButtonLow,
            ButtonMagicStone,
            ButtonMusic,
            ButtonPush,
            ButtonRaidAccept,
            ButtonRaidReward,
            ButtonRelic,
            ButtonReward,
            ButtonSell,
            ButtonSkill,
            ButtonSound,
            ButtonSpecial,
            ButtonSummon,
            ButtonUse,
            ButtonUnit,
            ButtonVibrate,
            ButtonVote,
            Event,
            Package,
            SortDown,
            SortGrade,
            SortGuardian,
            SortGuardianDPS,
            SortItem,
            SortRaid,
            SortStandard,
            SortTop,
            SortUser,
            SortUp
        }

        /// <summary>
        /// Fifty-four members, BaseItem = 0 to loginGuest = 53, with ButtonO at 49 and ButtonX at
        /// 50.
        /// </summary>
        public enum UIButton { 
            BaseItem,
            ButtonAccount,
            ButtonAd,
            ButtonAppraisal,
            ButtonBack,
            ButtonBase,
            ButtonBonus,
            ButtonCafe,
            ButtonCancel,
            ButtonChange,
            ButtonCheck,
            ButtonContent,
            ButtonCostume,
            ButtonCoupon,
            ButtonCrystal,
            ButtonFacebook,
            ButtonGoogle,
            ButtonGuide,
            ButtonHide,
            ButtonLanguage,
            ButtonLeft,
            ButtonLink,
            ButtonMail,
            ButtonMinus,
            ButtonMinusB,
            ButtonMission,
            ButtonMyInfo,
            ButtonOption,
            ButtonPlay,
            ButtonPlus,
            ButtonPlusB,
            ButtonPost,
            ButtonRaidCostume,
            ButtonRaidRanking,
            ButtonRanking,
            ButtonRebirth,
            ButtonRight,
            ButtonSave,
            ButtonShare,
            ButtonTrash,
            ButtonUnlock100,
            ButtonUnlock200,
            ButtonUnlock300,
            ButtonUnlock400,
            ButtonUnlock500,
            ButtonUnlock1000,
            ButtonUp,
            ButtonUse,
            ButtonWrite,
            ButtonO,
            ButtonX,
            /// <summary>
            /// These three start lowercase, and enum names are case-sensitive, so Enum.Parse
            /// without ignoreCase rejects LoginFacebook; loginFacebook (51) and ButtonFacebook (15)
            /// are different members.
            /// </summary>
            loginFacebook,
            loginGoogle,
            loginGuest
        }

        /// <summary>
        /// Single member, BaseEvent = 0.
        /// </summary>
        public enum UIRuntimeLangList
        {
            BaseEvent
        }

        /// <summary>
        /// Flag = 0 and IconName = 1, the members the sprite enums write as UICountry__Flag and
        /// UICountry__IconName.
        /// </summary>
        public enum UICountry { 
            Flag,
            IconName
        }

        /// <summary>
        /// IconBag = 0 and IconDevil = 1; the trailing comma adds no member.
        /// </summary>
        public enum UIState
        {
            IconBag,
            IconDevil,
        }
    }
}
