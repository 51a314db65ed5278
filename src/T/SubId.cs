/*
 * Groups the identifier enums that other code reaches through SubId: event channel ids,
 * background, stage, story and unit resource variants, skill owners, kinds of localized text, UI
 * element names and three sprite tables. Every enum takes C#'s implicit numbering from 0 in
 * declaration order, so a member's integer is its position, and inserting or moving a member
 * renumbers all that follow it. The sprite tables link to the UI enums only by name: each of their
 * members spells a UI enum's name, a double underscore and one member of that enum, while the
 * integers on the two sides differ.
 */
using System;
using UnityEngine;
//SubId.cs

namespace T
{
    /// <summary>
    /// Sealed and declaring nothing but nested enums, the class serves as a scope, so uses read
    /// SubId.Event or SubId.LangUI. Its UnitLoadResource is a different type from
    /// IdIndexType.UnitLoadResource in the same namespace, with other members and values, so
    /// outside the two classes each reference names its enclosing class to pick one.
    /// </summary>
    public sealed class SubId
    {
        #region Event

        /// <summary>
        /// Packet is 0 and each later channel is one more, up to Voice at 26. Inserting a channel
        /// between two others renumbers every channel after it, so anything that keeps a channel as
        /// a plain int rather than as the enum would then find a different channel under the same
        /// number.
        /// </summary>
        public enum Event
        {
            Packet = 0,
            Touch,
            UI,
            Map,
            Master,
            Guardians,
            Relic,
            Storage,
            SkillStorage,
            CostumeState,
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
            GameLobby,
            Reprint,
            Voice,
            /// <summary>
            /// End holds 27, the count of channels declared above it, which makes it usable as the
            /// length of an array indexed by channel or as the exclusive bound of a loop over them;
            /// that holds only while new channels go above End and none is given an explicit value.
            /// </summary>
            End,
        }

        #endregion //Event

        #region BGLoadResource

        /// <summary>
        /// Normal, Champion, Champion_2 and Champion_3 take 0 to 3, the same names at the same
        /// values as in StageLoadResource, so casting a value between the two enums lands on the
        /// same name for those four.
        /// </summary>
        public enum BgLoadResource
        {
            Normal = 0,
            Champion,
            Champion_2,
            Champion_3,
            //UI
            AlbumGuardianBg,
            /// <summary>
            /// AlbumGuardianBg takes 4 and ComicStoryBg 5, values StageLoadResource never defines;
            /// cast to that enum they become unnamed values, and ToString on them gives the bare
            /// digits instead of a member name.
            /// </summary>
            ComicStoryBg,
        }

        #endregion //BGLoadResource

        #region Stage

        //스테이지 전용
        public enum StageLoadResource
        {
            /// <summary>
            /// Values 0 to 3 line up with the first four members of BgLoadResource. A fifth member
            /// here would take 4, which in BgLoadResource is already AlbumGuardianBg, so a cast
            /// between the enums would then pair a stage variant with a UI background.
            /// </summary>
            Normal = 0,
            Champion,
            Champion_2,
            Champion_3,
        }

        #endregion //Stage

        #region Story

        public enum StoryLoadResource
        {
            /// <summary>
            /// As the only member, Main is also what default(StoryLoadResource) and any
            /// zero-initialized field of this type read as.
            /// </summary>
            Main = 0,
        }

        #endregion //Story

        #region Skill
        public enum Skill
        {
            /// <summary>
            /// Implicit numbering gives Master 0 and Guardian 1, so an unset Skill field reads as
            /// Master; no member stands for neither.
            /// </summary>
            Master,
            Guardian,
        }
        #endregion

        #region GetSprite

        /// <summary>
        /// Each member spells a UI enum name, a double underscore and a member of that enum, so
        /// UIPanel__IconAmethyst names UIPanel.IconAmethyst. The integers do not carry over, since
        /// this entry is 0 here while UIPanel.IconAmethyst is 32, so only the name text, split at
        /// the double underscore, connects the two; a cast between the enums would land on an
        /// unrelated member.
        /// </summary>
        public enum GetSpriteAtExtend
        {
            /// <summary>
            /// Entries are grouped by source enum, UIPanel first, then UIPanelList, UIButton and
            /// UIStateButton, and each takes its position in the whole table, so one more UIPanel
            /// entry shifts the number of every entry in the later groups.
            /// </summary>
            UIPanel__IconAmethyst,
            UIPanel__IconStar,
            UIPanel__IconUnlock,
            UIPanelList__BaseCompanion,
            UIPanelList__BannerGacha,
            UIPanelList__BannerLobby,
            UIPanelList__Dot,
            UIPanelList__LobbyBg,
            UIPanelList__IconAwake,
            UIPanelList__IconReturn,
            UIPanelList__IconSkillSlot,
            UIPanelList__IconXmasEvent,
            UIPanelList__ReturnBanner,
            UIPanelList__Skill,
            UIButton__BingoReset,
            UIButton__ButtonAllReceive,
            UIButton__ButtonBox,
            UIButton__ButtonCos,
            UIButton__ButtonPrivacy,
            /// <summary>
            /// The part after the double underscore matches the UI member's spelling exactly, case
            /// included, so these four keep the lowercase login of UIButton.loginApple and its
            /// siblings. UIButton.loginGuest has no entry in any of the three sprite tables.
            /// </summary>
            UIButton__loginApple,
            UIButton__loginFacebook,
            UIButton__loginGoogle,
            UIButton__loginTwitter,
            UIStateButton__Bingo,
            UIStateButton__ButtonBoxOne,
            UIStateButton__ButtonBoxSet,
            UIStateButton__ButtonCos,
            UIStateButton__ButtonSoundC,
            UIStateButton__SortSp,
        }

        /// <summary>
        /// Follows the same naming rule as GetSpriteAtExtend and ends with a fifth group,
        /// UICountry. The three tables list different sets of UI members, and a member named in
        /// none of them, such as UIButton.ButtonAd or UIPanel.Logo, has no entry here or in the
        /// other two.
        /// </summary>
        public enum GetSpriteAtLanveVio
        {
            UIPanel__IconBeyond,
            UIPanel__IconComplete,
            UIPanel__IconLevel,
            UIPanel__IconMission,
            UIPanel__IconMP,
            UIPanel__IconServant,
            UIPanel__IconUnknown,
            UIPanelList__AlbumFrame,
            UIPanelList__BannerHistory,
            UIPanelList__BaseCrew,
            UIPanelList__BaseSavant,
            UIPanelList__IconBase,
            UIPanelList__IconBienes,
            UIPanelList__IconEngrave,
            UIPanelList__IconFood,
            UIPanelList__IconGuardianSkill,
            UIPanelList__IconItem,
            UIPanelList__IconLock,
            UIPanelList__IconMission,
            UIPanelList__IconRace,
            UIPanelList__IconRaceB,
            UIPanelList__IconRaidMission,
            UIPanelList__IconRanking,
            UIPanelList__IconResult,
            UIPanelList__IconSeason,
            UIPanelList__IconSeasonB,
            UIPanelList__IconStory,
            UIPanelList__IconStoryUnit,
            UIPanelList__IconTypeRanking,
            UIPanelList__IconWake,
            UIPanelList__ItemEffect,
            UIPanelList__MiniGameParts,
            UIPanelList__MiniGem,
            UIPanelList__Title,
            UIButton__BaseItem,
            UIButton__ButtonAccount,
            UIButton__ButtonAppraisal,
            UIButton__ButtonBackB,
            UIButton__ButtonBonus,
            UIButton__ButtonChange,
            UIButton__ButtonCoupon,
            UIButton__ButtonEnd,
            UIButton__ButtonEngrave,
            UIButton__ButtonExplorationInfo,
            UIButton__ButtonLanguage,
            UIButton__ButtonLeft,
            UIButton__ButtonMail,
            UIButton__ButtonMP,
            UIButton__ButtonPlus,
            UIButton__ButtonRaidCostume,
            UIButton__ButtonRaidRanking,
            UIButton__ButtonRight,
            UIButton__ButtonSave,
            UIButton__ButtonSpecial,
            UIButton__ButtonStart,
            /// <summary>
            /// These unlock entries cover ButtonUnlock100 and then 200, 300, 400, 500 and 1000, at
            /// 55 through 60 here, in the same ascending order as in UIButton, where they hold 65
            /// and 71 through 75.
            /// </summary>
            UIButton__ButtonUnlock100,
            UIButton__ButtonUnlock200,
            UIButton__ButtonUnlock300,
            UIButton__ButtonUnlock400,
            UIButton__ButtonUnlock500,
            UIButton__ButtonUnlock1000,
            UIStateButton__BaseItem,
            UIStateButton__BaseStory,
            UIStateButton__ButtonAlbum,
            UIStateButton__ButtonBase,
            UIStateButton__ButtonCheck,
            UIStateButton__ButtonCrew,
            UIStateButton__ButtonDaily,
            UIStateButton__ButtonEngrave,
            UIStateButton__ButtonEvent,
            UIStateButton__ButtonGuardianSkill,
            UIStateButton__ButtonInfo,
            UIStateButton__ButtonLimit,
            UIStateButton__ButtonLink,
            UIStateButton__ButtonLow,
            UIStateButton__ButtonMagicStone,
            UIStateButton__ButtonMinus,
            UIStateButton__ButtonMP,
            UIStateButton__ButtonMusic,
            UIStateButton__ButtonRaidAccept,
            UIStateButton__ButtonRaidReward,
            UIStateButton__ButtonRelic,
            UIStateButton__ButtonReward,
            UIStateButton__ButtonSell,
            UIStateButton__ButtonSkill,
            UIStateButton__ButtonSound,
            UIStateButton__ButtonSoundA,
            UIStateButton__ButtonSoundB,
            UIStateButton__ButtonSpecial,
            UIStateButton__ButtonUnit,
            UIStateButton__ButtonVibrate,
            UIStateButton__ButtonVote,
            UIStateButton__SortDown,
            UIStateButton__SortRaid,
            UIStateButton__SortTop,
            UIStateButton__SortUp,
            UIStateButton__SortUser,
            /// <summary>
            /// UICountry appears only in this table, with all three of its members; they take 97,
            /// 98 and 99 here, while in UICountry itself Flag, IconName and Language hold 0, 1 and
            /// 2.
            /// </summary>
            UICountry__Flag,
            UICountry__IconName,
            UICountry__Language,
        }

        /// <summary>
        /// The icons of the UIPanelList__IconResult sheet that the mini-game result window shows.
        /// </summary>
        public enum IconResult
        {
            None,
            미니게임_코인,
            소환의_물약,
            룬,
            큰_루비팩,
            달력,
            희귀_뽑기권,
            용사_소환서,
        }

        /// <summary>
        /// Same naming rule as the other two tables, without a UICountry group; values run from
        /// UIPanel__ButtonSkill at 0 to UIStateButton__SortStore at 97.
        /// </summary>
        public enum GetSpriteAtMainUI
        {
            UIPanel__ButtonSkill,
            UIPanel__IconDollar,
            UIPanel__IconEuro,
            UIPanel__IconRubl,
            UIPanel__IconRuby,
            UIPanel__IconYen,
            UIPanelList__CashSkill,
            UIPanelList__CrewBar,
            UIPanelList__CutInBg,
            UIPanelList__EventIcon,
            UIPanelList__GradeNormal,
            UIPanelList__GradeSilver,
            UIPanelList__GradeGold,
            UIPanelList__GradeHero,
            UIPanelList__GradePlatinum,
            UIPanelList__GuardianName,
            UIPanelList__IconBall,
            UIPanelList__IconBless,
            UIPanelList__IconBoss,
            UIPanelList__IconBuff,
            UIPanelList__IconCount,
            UIPanelList__IconGuardian,
            UIPanelList__IconHeroSkill,
            UIPanelList__IconInfo,
            UIPanelList__Iconlutie,
            UIPanelList__IconMaster,
            UIPanelList__IconMagic,
            UIPanelList__IconMedal,
            UIPanelList__IconPost,
            UIPanelList__IconRaceC,
            UIPanelList__IconRelic,
            UIPanelList__IconRewardBg,
            UIPanelList__IconRewardItem,
            UIPanelList__IconRewardItemB,
            UIPanelList__IconSeal,
            UIPanelList__IconSkill,
            UIPanelList__IconSkillStone,
            UIPanelList__IconStore,
            UIPanelList__ItemFrame,
            UIPanelList__ItemGrade,
            UIPanelList__ValradexSkill,
            UIPanelList__MasterSkill,
            UIPanelList__Warning,
            UIButton__ButtonAwakeR,
            UIButton__ButtonPost,
            UIButton__ButtonUse,
            /// <summary>
            /// ButtonUnlock10 through ButtonUnlock150 hold 46 to 60 here in steps of ten, against
            /// 56 to 70 in UIButton, an offset of 10 for every one of them.
            /// </summary>
            UIButton__ButtonUnlock10,
            UIButton__ButtonUnlock20,
            UIButton__ButtonUnlock30,
            UIButton__ButtonUnlock40,
            UIButton__ButtonUnlock50,
            UIButton__ButtonUnlock60,
            UIButton__ButtonUnlock70,
            UIButton__ButtonUnlock80,
            UIButton__ButtonUnlock90,
            UIButton__ButtonUnlock100,
            UIButton__ButtonUnlock110,
            UIButton__ButtonUnlock120,
            UIButton__ButtonUnlock130,
            UIButton__ButtonUnlock140,
            UIButton__ButtonUnlock150,
            UIStateButton__BaseRanking,
            UIStateButton__BottomGuardian,
            UIStateButton__BottomRelic,
            UIStateButton__BottomServant,
            UIStateButton__BottomShop,
            UIStateButton__BottomSkill,
            UIStateButton__ButtonAwake,
            UIStateButton__ButtonBeyond,
            UIStateButton__ButtonBuy,
            UIStateButton__ButtonHire,
            UIStateButton__ButtonMake,
            UIStateButton__ButtonLevel,
            UIStateButton__ButtonLevelTen,
            UIStateButton__ButtonPromotion,
            UIStateButton__ButtonSummon,
            UIStateButton__ButtonUse,
            UIStateButton__ButtonSeal,
            UIStateButton__PotoAll,
            UIStateButton__PotoBg,
            UIStateButton__PotoGuardian,
            UIStateButton__SortBless,
            UIStateButton__SortBuff,
            UIStateButton__SortChange,
            UIStateButton__SortCostume,
            UIStateButton__SortGrade,
            UIStateButton__SortGuardian,
            UIStateButton__SortGuardianDPS,
            UIStateButton__SortItem,
            UIStateButton__SortValradex,
            UIStateButton__SortMagic,
            UIStateButton__SortPart1,
            UIStateButton__SortPart2,
            UIStateButton__SortPart3,
            UIStateButton__SortRelic,
            UIStateButton__SortSeal,
            UIStateButton__SortStandard,
            UIStateButton__SortStore,
        }

        #endregion //GetSprite

        #region Lang

        /// <summary>
        /// Each Lang enum names kinds of localized text, numbered from 0; writing = 0 on the first
        /// member, as here, gives exactly the numbering that leaving it off gives in LangChampion
        /// or LangGuardian.
        /// </summary>
        public enum LangAchievement
        {
            Achievement = 0,
            Mission,
            EventAchievement,
            SeasonMission,
            ChallengeMission,
            CultivateMission,
        }

        public enum LangBienes
        {
            Title = 0,
            Explain,
        }

        public enum LangChampion
        {
            Name,
            ServantRaid,
        }

        /// <summary>
        /// Like LangMimic and LangMonster, this enum has Name as its only member, so 0 is its only
        /// named value and a default reads as Name; LangChampion adds ServantRaid at 1.
        /// </summary>
        public enum LangDeath
        {
            Name,
        }

        public enum LangETC
        {
            Content = 0,
        }

        public enum LangEquip
        {
            Grade = 0,
        }

        public enum LangExploration
        {
            Title = 0,
            Alert,
        }

        public enum LangGuardian
        {
            Name,
            SkillName,
            SkillDetail,
            Grade,
            Scale,
            ScaleSkillName,
            ScaleSkillDetail,
        }

        /// <summary>
        /// Has the same four members at the same values as LangMasterCostume, Title 0, Explain 1,
        /// CostumeStory 2 and CostumeVoice 3, so a value cast from one to the other keeps its name;
        /// reordering one of the two without the other ends that match.
        /// </summary>
        public enum LangGuardianCostume
        {
            Title,
            Explain,
            CostumeStory,
            CostumeVoice,
        }

        public enum LangGuide
        {
            Title,
            Explain,
        }

        /// <summary>
        /// Matches LangMBossHigh member for member, Name 0, Detail 1 and Script 2, so a cast
        /// between the two keeps the name as well.
        /// </summary>
        public enum LangMBoss
        {
            Name,
            Detail,
            Script,
        }

        public enum LangMBossHigh
        {
            Name,
            Detail,
            Script,
        }

        /// <summary>
        /// Eleven kinds run from Name at 0 to Detail at 10; the buff group has three entries,
        /// BuffName 7, BuffDetail 8 and BuffActive 9, where the other groups have two, and Detail
        /// comes last rather than beside Name.
        /// </summary>
        public enum LangMaster
        {
            Name,
            SkillName,
            SkillDetail,
            BlessingName,
            BlessingDetail,
            MagicStickName,
            MagicStickDetail,
            BuffName,
            BuffDetail,
            BuffActive,
            Detail,
        }

        public enum LangMasterCostume
        {
            Title,
            Explain,
            CostumeStory,
            CostumeVoice,
        }

        public enum LangMenuInfo
        {
            Guardian = 0,
            Servant,
            Relic,
            SkillStone,
        }

        public enum LangMessage
        {
            Name = 0,
            Purpose,
        }

        public enum LangMimic
        {
            Name,
        }

        public enum LangMonster
        {
            Name,
        }

        public enum LangRelic
        {
            Name = 0,
            Explain,
        }

        public enum LangSeasonCostume
        {
            Detail,
        }

        public enum LangSkillStone
        {
            Title = 0,
            Explain,
        }

        public enum LangStoreItem
        {
            Title = 0,
            Explain,
        }

        /// <summary>
        /// Values run from Name at 0 to MainPlace at 9.
        /// </summary>
        public enum LangStory
        {
            Name = 0,
            Detail,
            UnitStory,
            UnitVoice,
            MainTitle,
            MainScript,
            SubTitle,
            SubScript,
            SubPlace,
            MainPlace,
        }

        public enum LangTutorial
        {
            /// <summary>
            /// None takes 0, so a default or unset LangTutorial reads as None and not as a step.
            /// </summary>
            None = 0,
            Step01,
            Step02,
            Step03,
            Step04,
            Step05,
            Step06,
            Step07,
            Step08,
            /// <summary>
            /// Step08_1 takes 9, between Step08 at 8 and Step09, which pushes every later step one
            /// above its own number: Step09 is 10 and Step28 is 29, while only Step01 to Step08
            /// equal the number in their names.
            /// </summary>
            Step08_1,
            Step09,
            Step10,
            Step11,
            Step12,
            Step13,
            Step14,
            Step15,
            Step16,
            Step17,
            Step18,
            Step19,
            Step20,
            Step21,
            Step22,
            Step23,
            Step24,
            Step25,
            Step26,
            Step27,
            Step28,
        }

        public enum LangUI
        {
            /// <summary>
            /// Sixteen kinds, from Common at 0 to TutorialMessage at 15. Guide and TutorialMessage
            /// here are LangUI members, separate values from the LangGuide and LangTutorial enums
            /// despite the shared words.
            /// </summary>
            Common = 0,
            Raid,
            Reprint,
            Ranking,
            CheckNickName,
            CheckCoupon,
            CostumeState,
            AlertMessage,
            ToastMessage,
            ExpeditionExplain,
            BingoEvent,
            XMasEvent,
            Guide,
            GuideExplain,
            GameTip,
            TutorialMessage,
        }

        public enum LangUnit
        {
            /// <summary>
            /// Race is 0, Property 1 and Type 2, which closes the list without a trailing comma.
            /// </summary>
            Race = 0,
            Property,
            Type
        }
        #endregion

        #region UI
        /// <summary>
        /// Several names recur across the UI enums with different values: BaseItem is 0 here and in
        /// UIStateButton but 9 in UIPanel, so a name picks out an element only together with its
        /// enum, which is what the prefixes in the sprite tables supply.
        /// </summary>
        public enum UIButton
        {
            BaseItem = 0,
            BingoReset,
            ButtonAccount,
            ButtonAd,
            ButtonAllReceive,
            ButtonAppraisal,
            ButtonAwakeR,
            ButtonBack,
            ButtonBackB,
            ButtonBonus,
            ButtonBox,
            ButtonCafe,
            ButtonCancel,
            ButtonChange,
            ButtonCheck,
            ButtonContent,
            ButtonCos,
            ButtonCoupon,
            ButtonCrystal,
            ButtonCube,
            ButtonEnchant,
            ButtonEnd,
            ButtonExplorationInfo,
            ButtonFacebook,
            ButtonGageChange,
            ButtonGoogle,
            ButtonGuide,
            ButtonHide,
            ButtonInfoBack,
            ButtonInfoLeft,
            ButtonInfoRight,
            ButtonLanguage,
            ButtonLeft,
            ButtonMail,
            ButtonMake,
            ButtonMinusB,
            ButtonMission,
            ButtonMP,
            ButtonMyInfo,
            ButtonOption,
            ButtonPackage,
            ButtonPlay,
            ButtonPlus,
            ButtonPlusB,
            ButtonPost,
            ButtonPrivacy,
            ButtonRaidCostume,
            ButtonRaidRanking,
            ButtonRanking,
            ButtonRebirth,
            ButtonRight,
            ButtonSave,
            ButtonShare,
            ButtonSpecial,
            ButtonStart,
            ButtonTrash,
            ButtonUnlock10,
            ButtonUnlock20,
            ButtonUnlock30,
            ButtonUnlock40,
            ButtonUnlock50,
            ButtonUnlock60,
            ButtonUnlock70,
            ButtonUnlock80,
            ButtonUnlock90,
            ButtonUnlock100,
            ButtonUnlock110,
            ButtonUnlock120,
            ButtonUnlock130,
            ButtonUnlock140,
            ButtonUnlock150,
            ButtonUnlock200,
            ButtonUnlock300,
            ButtonUnlock400,
            ButtonUnlock500,
            ButtonUnlock1000,
            ButtonUp,
            ButtonUse,
            ButtonWrite,
            /// <summary>
            /// ButtonWrite holds 78; ButtonO, ButtonX, ButtonEngrave, Event and the five login
            /// entries follow at 79 to 87, so a member appended after loginTwitter takes 88 and
            /// leaves every existing number as it is.
            /// </summary>
            ButtonO,
            ButtonX,
            ButtonEngrave,
            Event,
            loginApple,
            loginFacebook,
            loginGoogle,
            loginGuest,
            loginTwitter,
        }

        /// <summary>
        /// Flag, IconName and Language take 0, 1 and 2, and all three appear in
        /// GetSpriteAtLanveVio as UICountry__Flag, UICountry__IconName and UICountry__Language.
        /// </summary>
        public enum UICountry
        {
            Flag = 0,
            IconName,
            Language,
        }

        public enum UIPanel
        {
            BannerGuide = 0,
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
            ExplorationBanner,
            GuardianNameBG,
            IconAmethyst,
            IconBan,
            IconBase,
            IconBoss,
            IconBeyond,
            IconComplete,

            /// <summary>
            /// The blank lines in this list change nothing in the numbering: IconComplete just
            /// above is 37 and IconCollection is 38, and the same holds across the later gap, where
            /// IconSeasonMedal is 64 and IconServant 65.
            /// </summary>
            IconCollection,
            IconCostume,
            IconCube,
            IconDollar,
            IconEmerald,
            IconEuro,
            IconEx,
            IconExploration,
            IconGameCoin,
            IconGold,
            IconGuardian,
            IconGuardianB,
            IconLevel,
            IconMagicSlot,
            IconMission,
            IconMP,
            IconNew,
            IconPost,
            IconPotion,
            IconRebirth,
            IconRelic,
            IconRelicB,
            IconRubl,
            IconRuby,
            IconRune,
            IconRuneB,
            IconSeasonMedal,

            IconServant,
            IconSkill,
            IconSoul,
            IconStar,
            IconSummon,
            IconTime,
            IconUnknown,
            IconUnlock,
            IconYen,
            LangChoise,
            LodingBar,
            Logo,
            MagicCircle,
            MiniFrame,
            SkillFrame,
            SkillShadow,
            SkillUse,
            SkillWaiting,
            StageDoor,
            TimeOut,
            TitleBg,
            TitleFrame,
            ToastPanel,
            TopGold,
            TopRound,
            TopStage,
            TopStorage,
            TopTime,
            TopTimeB,
        }

        /// <summary>
        /// Shares names with UIPanel at other values, as CutInBg is 12 here and 27 in UIPanel, and
        /// ExplorationBanner is 15 here and 30 there; the prefix of UIPanelList__CutInBg in
        /// GetSpriteAtMainUI is what selects this enum's member over UIPanel's.
        /// </summary>
        public enum UIPanelList
        {
            AlbumFrame = 0,
            AwakenGage,
            BannerHistory,
            BannerGacha,
            BannerLobby,
            BaseCompanion,
            BaseCrew,
            BaseSavant,
            ButtonGoogle,
            CashSkill,
            CrewBar,
            ContentsBanner,
            CutInBg,
            Dot,
            EventIcon,
            ExplorationBanner,
            FruitProgress,
            GradeNormal,
            GradeSilver,
            GradeGold,
            GradeHero,
            GradePlatinum,
            GuardianName,
            IconAlbum,
            IconAlchemy,
            IconAwake,
            IconBall,
            IconBase,
            IconBienes,
            IconBless,
            IconBoss,
            IconBuff,
            IconCount,
            IconCrew,
            IconEngrave,
            IconFood,
            IconGuardian,
            IconGuardianSkill,
            IconHeroSkill,
            IconInfo,
            IconItem,
            IconLock,
            Iconlutie,
            IconMaster,
            IconMagic,
            IconMission,
            IconMedal,
            IconPost,
            IconRace,
            IconRaceB,
            IconRaceC,
            IconRaidMission,
            IconRanking,
            IconRelic,
            IconResult,
            IconReturn,
            IconReward,
            IconRewardBg,
            IconRewardItem,
            IconRewardItemB,
            IconStar,
            IconSeal,
            IconSeason,
            IconSeasonB,
            IconSkill,
            IconSkillSlot,
            IconSkillStone,
            IconStore,
            IconStory,
            IconStoryUnit,
            IconType,
            IconTypeRanking,
            IconTypeRankingB,
            IconWake,
            IconXmasEvent,
            ItemEffect,
            ItemFrame,
            ItemGrade,
            LibraryBanner,
            LobbyBg,
            ValradexSkill,
            MasterSkill,
            MiniGameParts,
            MiniGem,
            MiniTimer,
            ResultText,
            ReturnBanner,
            RewardBanner,
            Skill,
            SkillState,
            Title,
            TopHp,
            Warning,
            WingStar,
            WinParts,
            CostumeGuardian,
            Ending,
            FinishCard,
        }

        /// <summary>
        /// BaseEvent, at 0, is the only member, so default(UIRuntimeLangList) is BaseEvent.
        /// </summary>
        public enum UIRuntimeLangList
        {
            BaseEvent = 0,
        }

        /// <summary>
        /// Four members, IconBag 0 to IconExploration 3; no sprite table has an entry with a
        /// UIState prefix.
        /// </summary>
        public enum UIState
        {
            IconBag = 0,
            IconBeyond,
            IconDevil,
            IconExploration,
        }

        public enum UIStateButton
        {
            BaseItem = 0,
            BaseRanking,
            BaseStory,
            Bingo,
            BottomGuardian,
            BottomServant,
            BottomRelic,
            BottomShop,
            BottomSkill,
            ButtonAwake,
            ButtonAlbum,
            ButtonBase,
            ButtonBig,
            ButtonBoxOne,
            ButtonBoxSet,
            ButtonBuy,
            ButtonCos,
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
            ButtonLink,
            ButtonLow,
            ButtonMagicStone,
            ButtonMake,
            ButtonMinus,
            ButtonMP,
            ButtonMusic,
            ButtonPromotion,
            ButtonPush,
            ButtonRaidAccept,
            ButtonRaidReward,
            ButtonRelic,
            ButtonReward,
            ButtonSavant,
            ButtonSell,
            ButtonSkill,
            ButtonSound,
            ButtonSoundA,
            ButtonSoundB,
            ButtonSoundC,
            ButtonSpecial,
            ButtonSummon,
            ButtonUse,
            ButtonUnit,
            ButtonVibrate,
            ButtonVote,
            /// <summary>
            /// ButtonEngrave (53), ButtonBeyond (54) and ButtonSeal (55) follow ButtonVote (52)
            /// instead of sitting among the other Button entries, so moving them would renumber
            /// them and every Poto and Sort entry after them.
            /// </summary>
            ButtonEngrave,
            ButtonBeyond,
            ButtonSeal,
            PotoAll,
            PotoBg,
            PotoGuardian,
            SortBless,
            SortBuff,
            SortChange,
            SortCostume,
            SortDown,
            SortGrade,
            SortGuardian,
            SortGuardianDPS,
            SortItem,
            SortValradex,
            SortMagic,
            SortPart1,
            SortPart2,
            SortPart3,
            SortRaid,
            SortRelic,
            SortSeal,
            SortSp,
            SortStandard,
            SortStore,
            SortTop,
            SortUser,
            SortUp,
        }
        #endregion

        #region LoadResource

        /// <summary>
        /// Apart from the name, nothing ties this to IdIndexType.UnitLoadResource: members and
        /// values differ, with Normal there and MapMonster here both at 0.
        /// </summary>
        public enum UnitLoadResource
        {
            /// <summary>
            /// The Map group runs from MapMonster at 0 to MapServantRaid at 7 and covers its own
            /// set of kinds: Monster, Mimic and Death appear only here, while Master and Story
            /// appear only in the groups below.
            /// </summary>
            MapMonster = 0,
            MapMBoss,
            MapMBossHigh,
            MapMimic,
            MapGuardian,
            MapChampion,
            MapDeath,
            MapServantRaid,
            //UI
            UIMiddleMaster,
            /// <summary>
            /// UIMiddleMaster, just above, takes 8. The Middle, Large and Popup groups list the
            /// same seven kinds in the same order, Master, Guardian, Champion, Story, MBoss,
            /// MBossHigh and ServantRaid, so a member's value is its group start, 8, 15 or 22, plus
            /// the kind's position from 0: UILargeChampion is 15 + 2 = 17.
            /// </summary>
            UIMiddleGuardian,
            UIMiddleChampion,
            UIMiddleStory,
            UIMiddleMBoss,
            UIMiddleMBossHigh,
            UIMiddleServantRaid,
            UILargeMaster,
            UILargeGuardian,
            UILargeChampion,
            UILargeStory,
            UILargeMBoss,
            UILargeMBossHigh,
            UILargeServantRaid,
            /// <summary>
            /// PopupLargeChampion is 22 + 2 = 24 and PopupLargeServantRaid ends the list at 28.
            /// Adding a kind to just one group changes that group's length, and the kinds after it
            /// then no longer sit a fixed 7 apart from their counterparts in the next group.
            /// </summary>
            PopupLargeMaster,
            PopupLargeGuardian,
            PopupLargeChampion,
            PopupLargeStory,
            PopupLargeMBoss,
            PopupLargeMBossHigh,
            PopupLargeServantRaid,
        }

        #endregion //LoadResource
    }
}
