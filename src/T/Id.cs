/*
 * Builds two static lookup tables: one maps each MainType to a Property record, and one maps each
 * sub-identifier of a grouped main type to a SubProperty record. StaticInit is the only writer
 * shown here. It calls Property.Create once per main type, which stores the record in
 * Properties.PropertyList and, when the link type is typeof(SubProperty), allocates that main
 * type's row in SubProperties.PropertyList. The SetSubProperty calls that follow fill slots in
 * that row, keyed by the sub-identifier's numeric value. Readers use Property.GetSubProperty or
 * the public arrays directly, so StaticInit must run before any lookup.
 */
using System;

namespace T
{
	/// <summary>
	/// Holds no instance state. All registration data lives in the static arrays of the nested
	/// Properties and SubProperties classes, so every caller sees one shared table.
	/// </summary>
	public class Id
	{
		public Id() { }

		//Initialize
		public static void StaticInit()
		{
			// Registration order matters because Create overwrites a slot. For each group, Create
			// must come before its SetSubProperty calls, since Create allocates the row they write
			// into. A later Create for the same main type replaces the earlier record. None is
			// registered first, so slot 0 of Properties.PropertyList is filled once this method
			// runs.
			Property.Create(MainType.None,	Category.NoUse,	typeof(NoneProperty));
			// Link entries keep the linked type directly in Property.LinkType and get no
			// sub-property row, because only typeof(SubProperty) triggers the allocation in
			// Create.
			Property.Create(MainType.Equip,	Category.Link,	typeof(Storage.Equip));
			Property.Create(MainType.SealedStone,	Category.Link,	typeof(Guardian.GuardianSkillType));
			Property.Create(MainType.SkillStone,	Category.Link,	typeof(SkillStorage.SkillType));
			Property.Create(MainType.Msg,	Category.Link,	typeof(Server.Msg));
			Property.Create(MainType.MapEnemy,	Category.NoUse,	typeof(NoneProperty));
			Property.Create(MainType.Event,	Category.NoUse,	typeof(NoneProperty));

			// The generic overloads also record the resource path type Ty, which is constrained to
			// ResourcePathType. Here the single Main entry gets the numeric range 0 to 5 rather
			// than a linked enum, so its LinkType stays null.
			Property storyLoadResource = Property.Create(MainType.StoryLoadResource,	Category.LoadResource,	typeof(SubProperty));
			storyLoadResource.SetSubProperty<Assets.Resources.Textures.Story.StoryImage__N3__N2_>(SubId.StoryLoadResource.Main,  0, 5);
			
			Property stageLoadResource = Property.Create(MainType.StageLoadResource,		Category.LoadResource,	typeof(SubProperty));
			// Normal stage entries take their valid values from Guardian.GuardianType, stored as
			// LinkType with Begin and End left at -1. The three champion entries share
			// Champion.Type and the same path type and differ only in the sub-identifier slot they
			// occupy.
			stageLoadResource.SetSubProperty<Assets.Resources.Textures.Stage.Stage__N2__N3_>(SubId.StageLoadResource.Normal, typeof(Guardian.GuardianType));
			stageLoadResource.SetSubProperty<Assets.Resources.Textures.Stage.Stage__N2__N3_>(SubId.StageLoadResource.Champion, typeof(Champion.Type));
			stageLoadResource.SetSubProperty<Assets.Resources.Textures.Stage.Stage__N2__N3_>(SubId.StageLoadResource.Champion_2, typeof(Champion.Type));
			stageLoadResource.SetSubProperty<Assets.Resources.Textures.Stage.Stage__N2__N3_>(SubId.StageLoadResource.Champion_3, typeof(Champion.Type));

			Property bgLoadResource = Property.Create(MainType.BgLoadResource,		Category.LoadResource,	typeof(SubProperty));
			bgLoadResource.SetSubProperty<Assets.Resources.Textures.BG.Bg__N2__N3_>(SubId.BgLoadResource.Normal, typeof(Guardian.GuardianType));
			bgLoadResource.SetSubProperty<Assets.Resources.Textures.BG.Bg__N2__N3_>(SubId.BgLoadResource.Champion, typeof(Champion.Type));
			bgLoadResource.SetSubProperty<Assets.Resources.Textures.BG.Bg__N2__N3_>(SubId.BgLoadResource.Champion_2, typeof(Champion.Type));
			bgLoadResource.SetSubProperty<Assets.Resources.Textures.BG.Bg__N2__N3_>(SubId.BgLoadResource.Champion_3, typeof(Champion.Type));
			// Each slot carries its own path type, so one row can mix texture families.
			// AlbumGuardianBg and ComicStoryBg use different path types from the Bg entries above,
			// and ComicStoryBg is range-based (1 to 21) rather than enum-linked.
			bgLoadResource.SetSubProperty<Assets.Resources.Textures.BG.AlbumGuardianBg__N2__N2__N1_>(SubId.BgLoadResource.AlbumGuardianBg, typeof(Guardian.GuardianType));
			bgLoadResource.SetSubProperty<Assets.Resources.Textures.BG.ComicStoryBg__N_>(SubId.BgLoadResource.ComicStoryBg, 1, 21);

			Property unitLoadResource = Property.Create(MainType.UnitLoadResource,		Category.LoadResource,	typeof(SubProperty));
			// MapMonster is the only range-based entry in this row. Its 1 to 271 range is the same
			// one later given to the LangMonster name entries.
			unitLoadResource.SetSubProperty<Assets.Resources.Textures.Unit.Monster__N4__N1_>(SubId.UnitLoadResource.MapMonster, 1, 271);
			unitLoadResource.SetSubProperty<Assets.Resources.Textures.Unit.MBoss__N2__N2__N1_>(SubId.UnitLoadResource.MapMBoss, typeof(Guardian.GuardianType));
			unitLoadResource.SetSubProperty<Assets.Resources.Textures.Unit.MBossHigh__N2__N2__N1_>(SubId.UnitLoadResource.MapMBossHigh, typeof(Guardian.GuardianType));
			unitLoadResource.SetSubProperty<Assets.Resources.Textures.Unit.Mimic__N4__N1_>(SubId.UnitLoadResource.MapMimic, typeof(Mimic.Mimic));
			unitLoadResource.SetSubProperty<Assets.Resources.Textures.Unit.Guardian__N2__N2__N1_>(SubId.UnitLoadResource.MapGuardian, typeof(Guardian.GuardianType));
			// Map, middle and large variants of the same unit reuse one path type and one linked
			// enum, so only the sub-identifier tells them apart.
			unitLoadResource.SetSubProperty<Assets.Resources.Textures.Unit.Guardian__N2__N2__N1_>(SubId.UnitLoadResource.UIMiddleGuardian, typeof(Guardian.GuardianType));
			unitLoadResource.SetSubProperty<Assets.Resources.Textures.Unit.Guardian__N2__N2__N1_>(SubId.UnitLoadResource.UILargeGuardian, typeof(Guardian.GuardianType));
			unitLoadResource.SetSubProperty<Assets.Resources.Textures.Unit.Master__N2__N2__N1_>(SubId.UnitLoadResource.UIMiddleMaster, typeof(Master.Type));
			unitLoadResource.SetSubProperty<Assets.Resources.Textures.Unit.Master__N2__N2__N1_>(SubId.UnitLoadResource.UILargeMaster, typeof(Master.Type));
			unitLoadResource.SetSubProperty<Assets.Resources.Textures.Unit.Story__N2__N2__N1_>(SubId.UnitLoadResource.UIMiddleStory, typeof(Story.UnitType));
			unitLoadResource.SetSubProperty<Assets.Resources.Textures.Unit.Story__N2__N2__N1_>(SubId.UnitLoadResource.UILargeStory, typeof(Story.UnitType));
			unitLoadResource.SetSubProperty<Assets.Resources.Textures.Unit.Death__N2__N2__N1_>(SubId.UnitLoadResource.MapDeath, typeof(Death.Type));
			unitLoadResource.SetSubProperty<Assets.Resources.Textures.Unit.MBoss__N2__N2__N1_>(SubId.UnitLoadResource.UIMiddleMBoss, typeof(Guardian.GuardianType));
			unitLoadResource.SetSubProperty<Assets.Resources.Textures.Unit.MBoss__N2__N2__N1_>(SubId.UnitLoadResource.UILargeMBoss, typeof(Guardian.GuardianType));
			unitLoadResource.SetSubProperty<Assets.Resources.Textures.Unit.MBossHigh__N2__N2__N1_>(SubId.UnitLoadResource.UIMiddleMBossHigh, typeof(Guardian.GuardianType));
			unitLoadResource.SetSubProperty<Assets.Resources.Textures.Unit.MBossHigh__N2__N2__N1_>(SubId.UnitLoadResource.UILargeMBossHigh, typeof(Guardian.GuardianType));
			unitLoadResource.SetSubProperty<Assets.Resources.Textures.Unit.ServantRaid__N2__N2__N1_>(SubId.UnitLoadResource.MapServantRaid, typeof(Champion.ServantRaidType));
			unitLoadResource.SetSubProperty<Assets.Resources.Textures.Unit.ServantRaid__N2__N2__N1_>(SubId.UnitLoadResource.UIMiddleServantRaid, typeof(Champion.ServantRaidType));
			unitLoadResource.SetSubProperty<Assets.Resources.Textures.Unit.ServantRaid__N2__N2__N1_>(SubId.UnitLoadResource.UILargeServantRaid, typeof(Champion.ServantRaidType));
			unitLoadResource.SetSubProperty<Assets.Resources.Textures.Unit.ServantRaid__N2__N2__N1_>(SubId.UnitLoadResource.PopupLargeServantRaid, typeof(Champion.ServantRaidType));

			// UIRuntimeLangList is filed under LoadLangSprite, and its single BaseEvent entry
			// covers indices 1 to 5 with a sprite path type.
			Property runtimeLangList = Property.Create(MainType.UIRuntimeLangList,	Category.LoadLangSprite,	typeof(SubProperty));
			runtimeLangList.SetSubProperty<Assets.Resources.Sprites.UIRuntimeLangList.BaseEvent__N___C_>(SubId.UIRuntimeLangList.BaseEvent, 1, 5);
			
			// Plain UI entries link directly to an option type and get no sub-property row.
			Property.Create(MainType.UIButton,		Category.UI, typeof(UI.ButtonOption));
			// This record does not survive StaticInit, because UICountry is created twice more
			// further down and each Create replaces the slot.
			Property.Create(MainType.UICountry,	Category.UI, typeof(Option.Country));
			Property.Create(MainType.UIState,		Category.UI, typeof(UI.StateOption));
			Property.Create(MainType.UIStateButton,	Category.UI, typeof(UI.StateButtonOption));
			// NoneProperty as link type registers the main type with the UI category but no linked
			// data and no row.
			Property.Create(MainType.UIPanel,		Category.UI, typeof(NoneProperty));
			// Panel list entries use the non-generic overloads, so ResourcePathType stays null for
			// every slot in this row. Each entry is either enum-linked or a Begin/End range.
			Property panelList = Property.Create(MainType.UIPanelList,	Category.UI, typeof(SubProperty));
			panelList.SetSubProperty(SubId.UIPanelList.CutInBg, typeof(Master.SkillKind));
			panelList.SetSubProperty(SubId.UIPanelList.GuardianName, typeof(Guardian.GuardianType));
			panelList.SetSubProperty(SubId.UIPanelList.IconBase, 1, 9);
			panelList.SetSubProperty(SubId.UIPanelList.IconCount, 1, 10);
			panelList.SetSubProperty(SubId.UIPanelList.IconCrew, 1, 4);
			panelList.SetSubProperty(SubId.UIPanelList.IconGuardian, typeof(Guardian.GuardianType));
			panelList.SetSubProperty(SubId.UIPanelList.IconGuardianSkill, typeof(Guardian.GuardianSkillType));
			panelList.SetSubProperty(SubId.UIPanelList.IconItem, 1, 61);
			panelList.SetSubProperty(SubId.UIPanelList.IconMaster, typeof(Master.Type));
			panelList.SetSubProperty(SubId.UIPanelList.IconMission, 1, 23);
			panelList.SetSubProperty(SubId.UIPanelList.IconPost, typeof(Server.Msg));
			panelList.SetSubProperty(SubId.UIPanelList.IconRaidMission, typeof(Map.RaidRewardType));
			// The end of the ranking range is computed at run time; with MaxDisplayRanks[0] equal
			// to 3, for example, End becomes 4. C.Rank.MaxDisplayRanks must be initialised and
			// non-empty before StaticInit runs, or this line throws.
			panelList.SetSubProperty(SubId.UIPanelList.IconRanking, 0, C.Rank.MaxDisplayRanks[0] + 1);
			panelList.SetSubProperty(SubId.UIPanelList.IconRelic, typeof(Relic.RelicType));
			panelList.SetSubProperty(SubId.UIPanelList.IconSeason, 1, 46);
			panelList.SetSubProperty(SubId.UIPanelList.IconSeasonB, 1, 46);
			panelList.SetSubProperty(SubId.UIPanelList.IconSkill, typeof(Master.SkillKind));
			panelList.SetSubProperty(SubId.UIPanelList.IconStore, typeof(Storage.StoreItemType));
			panelList.SetSubProperty(SubId.UIPanelList.IconWake, typeof(Guardian.Grade));
			// ItemFrame, AlbumFrame and IconWake above all link to Guardian.Grade, so their valid
			// sub-entries follow that one enum.
			panelList.SetSubProperty(SubId.UIPanelList.ItemFrame, typeof(Guardian.Grade));
			panelList.SetSubProperty(SubId.UIPanelList.AlbumFrame, typeof(Guardian.Grade));
			panelList.SetSubProperty(SubId.UIPanelList.MasterSkill, typeof(Master.SkillKind));
			panelList.SetSubProperty(SubId.UIPanelList.CashSkill, 1, 3);
			// Begin is stored exactly as passed, with no normalisation, so ranges starting at 0,
			// like this one, and ranges starting at 1 stay distinct.
			panelList.SetSubProperty(SubId.UIPanelList.IconReward, 0, 21);
			panelList.SetSubProperty(SubId.UIPanelList.IconRewardBg,		1, 4);
			panelList.SetSubProperty(SubId.UIPanelList.IconRewardItem,	1, 7);
			panelList.SetSubProperty(SubId.UIPanelList.IconRewardItemB,	1, 7);
			panelList.SetSubProperty(SubId.UIPanelList.GradeNormal,		1, 12);
			panelList.SetSubProperty(SubId.UIPanelList.GradeSilver,		1, 12);
			panelList.SetSubProperty(SubId.UIPanelList.GradeGold,		1, 12);
			panelList.SetSubProperty(SubId.UIPanelList.GradePlatinum, 1, 12);
			panelList.SetSubProperty(SubId.UIPanelList.ItemEffect, 1, 5);
			panelList.SetSubProperty(SubId.UIPanelList.BaseCrew, 0, 3);
			panelList.SetSubProperty(SubId.UIPanelList.WingStar, 1, 3);
			panelList.SetSubProperty(SubId.UIPanelList.AwakenGage, 1, 4);
			panelList.SetSubProperty(SubId.UIPanelList.TopHp, 1, 4);
			panelList.SetSubProperty(SubId.UIPanelList.ContentsBanner, 1, 6);
			panelList.SetSubProperty(SubId.UIPanelList.LibraryBanner, 1, 4);
			panelList.SetSubProperty(SubId.UIPanelList.SkillState, 1, 4);
			panelList.SetSubProperty(SubId.UIPanelList.WinParts, 1, 14);
			panelList.SetSubProperty(SubId.UIPanelList.IconStar, 1, 3);
			panelList.SetSubProperty(SubId.UIPanelList.RewardBanner, 1, 4);
			panelList.SetSubProperty(SubId.UIPanelList.IconRace, typeof(Unit.Race));
			panelList.SetSubProperty(SubId.UIPanelList.IconRaceB, typeof(Unit.Race));
			panelList.SetSubProperty(SubId.UIPanelList.IconRaceC, typeof(Unit.Race));
			panelList.SetSubProperty(SubId.UIPanelList.IconAlbum, 1, 5);
			panelList.SetSubProperty(SubId.UIPanelList.IconStory, 0, 22);
			panelList.SetSubProperty(SubId.UIPanelList.IconStoryUnit, typeof(Story.UnitType));
			panelList.SetSubProperty(SubId.UIPanelList.IconResult, 1, 6);
			panelList.SetSubProperty(SubId.UIPanelList.MiniTimer, 1, 4);
			panelList.SetSubProperty(SubId.UIPanelList.MiniGameParts, 1, 3);
			panelList.SetSubProperty(SubId.UIPanelList.ResultText, 1, 5);
			panelList.SetSubProperty(SubId.UIPanelList.FruitProgress, 1, 6);
			panelList.SetSubProperty(SubId.UIPanelList.MiniGem, 1, 4);
			panelList.SetSubProperty(SubId.UIPanelList.BannerHistory, 1, 47);
			panelList.SetSubProperty(SubId.UIPanelList.ButtonGoogle, 1, 3);
			panelList.SetSubProperty(SubId.UIPanelList.IconType, 1, 12);
			panelList.SetSubProperty(SubId.UIPanelList.IconTypeRanking, 0, 5);
			panelList.SetSubProperty(SubId.UIPanelList.IconLock, 1, 4);
			panelList.SetSubProperty(SubId.UIPanelList.IconBienes, 0, 10);
			panelList.SetSubProperty(SubId.UIPanelList.IconBoss, 1, 31);
			panelList.SetSubProperty(SubId.UIPanelList.ExplorationBanner, 1, 7);
			panelList.SetSubProperty(SubId.UIPanelList.BaseSavant, 0, 5);
			panelList.SetSubProperty(SubId.UIPanelList.Title, 0, 3);
			panelList.SetSubProperty(SubId.UIPanelList.ItemGrade, 1, 33);
			panelList.SetSubProperty(SubId.UIPanelList.Warning, 0, 2);
			panelList.SetSubProperty(SubId.UIPanelList.IconEngrave, 1, 11);
			// IconBless and IconBuff further down link to Master enums, while the neighbouring
			// icon entries use fixed ranges.
			panelList.SetSubProperty(SubId.UIPanelList.IconBless, typeof(Master.BlessingKind));
			panelList.SetSubProperty(SubId.UIPanelList.Iconlutie, 1, 11);
			panelList.SetSubProperty(SubId.UIPanelList.ValradexSkill, 1, 11);
			panelList.SetSubProperty(SubId.UIPanelList.IconMagic, 1, 11);
			panelList.SetSubProperty(SubId.UIPanelList.IconBuff, typeof(Master.BuffKind));
			panelList.SetSubProperty(SubId.UIPanelList.IconSeal, 1, 10);
			panelList.SetSubProperty(SubId.UIPanelList.IconAlchemy, 1, 3);
			panelList.SetSubProperty(SubId.UIPanelList.IconFood, 1, 16);
			panelList.SetSubProperty(SubId.UIPanelList.IconBall, 1, 4);
			panelList.SetSubProperty(SubId.UIPanelList.EventIcon, 1, 3);
			// IconHeroSkill is keyed by Guardian.Scale rather than by a skill enum, and GradeHero
			// below by Guardian.Grade.
			panelList.SetSubProperty(SubId.UIPanelList.IconHeroSkill, typeof(Guardian.Scale));
			panelList.SetSubProperty(SubId.UIPanelList.GradeHero, typeof(Guardian.Grade));
			panelList.SetSubProperty(SubId.UIPanelList.CrewBar, 0, 4);
			panelList.SetSubProperty(SubId.UIPanelList.IconSkillSlot, 0, 5);
			panelList.SetSubProperty(SubId.UIPanelList.BaseCompanion, 0, 5);
			panelList.SetSubProperty(SubId.UIPanelList.Skill, 1, 9);
			panelList.SetSubProperty(SubId.UIPanelList.BannerGacha, 1, 3);
			panelList.SetSubProperty(SubId.UIPanelList.LobbyBg, typeof(Guardian.GuardianType));
			panelList.SetSubProperty(SubId.UIPanelList.Dot, 1, 3);
			panelList.SetSubProperty(SubId.UIPanelList.IconReturn, 0, 11);
			panelList.SetSubProperty(SubId.UIPanelList.ReturnBanner, 1, 2);
			panelList.SetSubProperty(SubId.UIPanelList.IconAwake, 1, 4);
			panelList.SetSubProperty(SubId.UIPanelList.IconXmasEvent, 1, 16);

			// Create replaces whatever sits in a main type's slot. This NoneProperty record for
			// UICountry lasts only until the next line, which installs a SubProperty record and
			// allocates a fresh row for the Flag, IconName and Language entries.
			Property.Create(MainType.UICountry, Category.UI, typeof(NoneProperty));
			Property country = Property.Create(MainType.UICountry,		Category.UI,	typeof(SubProperty));
			// Flag and IconName both link to Option.Country, and Language links to
			// Option.SupportLanguge, so the row mixes two enums.
			country.SetSubProperty(SubId.UICountry.Flag,	typeof(Option.Country));
			country.SetSubProperty(SubId.UICountry.IconName,	typeof(Option.Country));
			country.SetSubProperty(SubId.UICountry.Language,	typeof(Option.SupportLanguge));

			// GetSprite entries carry no link data. Their Property record only tags the main type
			// with the GetSprite category.
			Property.Create(MainType.GetSpriteAtLanveVio,		Category.GetSprite,	typeof( NoneProperty ));
			Property.Create(MainType.GetSpriteAtMainUI,		Category.GetSprite,	typeof( NoneProperty ));
			Property.Create(MainType.GetSpriteAtExtend,		Category.GetSprite,	typeof( NoneProperty ));

			// These Creates run after the Link registrations at the top of the method and
			// overwrite them. After StaticInit, Equip, SealedStone and SkillStone are recorded as
			// NoUse with NoneProperty. Skill is registered here for the first time.
			Property.Create(MainType.Equip, Category.NoUse, typeof(NoneProperty));
			Property.Create(MainType.SealedStone, Category.NoUse, typeof(NoneProperty));
			Property.Create(MainType.SkillStone, Category.NoUse, typeof(NoneProperty));
			Property.Create(MainType.Skill, Category.NoUse, typeof(NoneProperty));

			// LangUI is the only group filed under LangDetail. Each of its entries links to its
			// own Lang.UI type rather than to a number range.
			Property langUI = Property.Create(MainType.LangUI,	Category.LangDetail,	typeof(SubProperty));
			langUI.SetSubProperty(SubId.LangUI.Common,		typeof(Lang.UI.Common));
			langUI.SetSubProperty(SubId.LangUI.Raid,			typeof(Lang.UI.Raid));
			langUI.SetSubProperty(SubId.LangUI.Reprint,		typeof(Lang.UI.Reprint));
			langUI.SetSubProperty(SubId.LangUI.Ranking,		typeof(Lang.UI.Ranking));
			langUI.SetSubProperty(SubId.LangUI.CheckNickName,	typeof(Lang.UI.CheckNickName));
			langUI.SetSubProperty(SubId.LangUI.CheckCoupon,	typeof(Lang.UI.CheckCoupon));
			langUI.SetSubProperty(SubId.LangUI.CostumeState,	typeof(Lang.UI.CostumeState));
			langUI.SetSubProperty(SubId.LangUI.AlertMessage,	typeof(Lang.UI.AlertMessage));
			langUI.SetSubProperty(SubId.LangUI.ToastMessage,	typeof(Lang.UI.ToastMessage));
			langUI.SetSubProperty(SubId.LangUI.ExpeditionExplain,	typeof(Lang.UI.ExpeditionExplain));
			langUI.SetSubProperty(SubId.LangUI.BingoEvent,		typeof(Lang.UI.BingoEvent));
			langUI.SetSubProperty(SubId.LangUI.XMasEvent,		typeof(Lang.UI.XMasEvent));
			langUI.SetSubProperty(SubId.LangUI.Guide,		typeof(Lang.UI.Guide));
			langUI.SetSubProperty(SubId.LangUI.GuideExplain,		typeof(Lang.UI.GuideExplain));
			langUI.SetSubProperty(SubId.LangUI.GameTip,	typeof(Lang.UI.GameTip));
			langUI.SetSubProperty(SubId.LangUI.TutorialMessage,	typeof(Lang.UI.TutorialMessage));

			// Lang groups mix both entry kinds. MenuInfo uses small fixed ranges, such as 0 to 2
			// for Guardian.
			Property langMenuInfo = Property.Create(MainType.LangMenuInfo,	Category.Lang,	typeof(SubProperty));
			langMenuInfo.SetSubProperty(SubId.LangMenuInfo.Guardian, 0, 2);
			langMenuInfo.SetSubProperty(SubId.LangMenuInfo.Servant, 0, 3);
			langMenuInfo.SetSubProperty(SubId.LangMenuInfo.Relic, 0, 1);

			Property langAchievement = Property.Create(MainType.LangAchievement, Category.Lang,	typeof(SubProperty));
			// Each achievement-related text table is keyed by its own T.Achievement enum, so
			// adding a value to one of those enums widens only that entry.
			langAchievement.SetSubProperty(SubId.LangAchievement.Achievement,			typeof(T.Achievement.AchievementType));
			langAchievement.SetSubProperty(SubId.LangAchievement.Mission,				typeof(T.Achievement.MissionType));
			langAchievement.SetSubProperty(SubId.LangAchievement.EventAchievement,		typeof(T.Achievement.EventAchievementType));
			langAchievement.SetSubProperty(SubId.LangAchievement.SeasonMission,		typeof(T.Achievement.SeasonMissionType));
			langAchievement.SetSubProperty(SubId.LangAchievement.ChallengeMission,		typeof(T.Achievement.ChallengeMissionType));
			langAchievement.SetSubProperty(SubId.LangAchievement.CultivateMission,		typeof(T.Achievement.CultivateMissionType));

			Property langMaster = Property.Create(MainType.LangMaster, Category.Lang,	typeof(SubProperty));
			langMaster.SetSubProperty(SubId.LangMaster.Name,			typeof(Master.Type));
			langMaster.SetSubProperty(SubId.LangMaster.SkillName,		typeof(Master.SkillKind));
			langMaster.SetSubProperty(SubId.LangMaster.SkillDetail,	typeof(Master.SkillKind));
			langMaster.SetSubProperty(SubId.LangMaster.BlessingName,	typeof(Master.BlessingKind));
			langMaster.SetSubProperty(SubId.LangMaster.BlessingDetail,typeof(Master.BlessingKind));
			// MagicStickName gets a fixed range of 0 to 2, while MagicStickDetail on the next line
			// links to Master.MagicStickKind. The two entries therefore record their valid indices
			// in different ways.
			langMaster.SetSubProperty(SubId.LangMaster.MagicStickName,0, 2);
			langMaster.SetSubProperty(SubId.LangMaster.MagicStickDetail,typeof(Master.MagicStickKind));
			langMaster.SetSubProperty(SubId.LangMaster.BuffName,			typeof(Master.BuffKind));
			langMaster.SetSubProperty(SubId.LangMaster.BuffDetail,		typeof(Master.BuffKind));
			langMaster.SetSubProperty(SubId.LangMaster.Detail,		typeof(Master.Type));

			Property langGuardian = Property.Create(MainType.LangGuardian, Category.Lang,	typeof(SubProperty));
			// Name links to GuardianType and the skill entries to GuardianSkillType. Grade and the
			// three Scale entries follow their own Guardian enums.
			langGuardian.SetSubProperty(SubId.LangGuardian.Name,          typeof(Guardian.GuardianType));
			langGuardian.SetSubProperty(SubId.LangGuardian.SkillName,     typeof(Guardian.GuardianSkillType));
			langGuardian.SetSubProperty(SubId.LangGuardian.SkillDetail,   typeof(Guardian.GuardianSkillType));
			langGuardian.SetSubProperty(SubId.LangGuardian.Grade,         typeof(Guardian.Grade));
			langGuardian.SetSubProperty(SubId.LangGuardian.Scale,         typeof(Guardian.Scale));
			langGuardian.SetSubProperty(SubId.LangGuardian.ScaleSkillName,   typeof(Guardian.Scale));
			langGuardian.SetSubProperty(SubId.LangGuardian.ScaleSkillDetail, typeof(Guardian.Scale));
			
			Property langMBoss = Property.Create(MainType.LangMBoss, Category.Lang,	typeof(SubProperty));
			// The MBoss and MBossHigh rows mirror each other, with Name, Detail and Script all
			// linked to Guardian.GuardianType.
			langMBoss.SetSubProperty(SubId.LangMBoss.Name,		typeof(Guardian.GuardianType));
			langMBoss.SetSubProperty(SubId.LangMBoss.Detail,		typeof(Guardian.GuardianType));
			langMBoss.SetSubProperty(SubId.LangMBoss.Script,		typeof(Guardian.GuardianType));
			
			Property langMBossHigh = Property.Create(MainType.LangMBossHigh, Category.Lang, typeof(SubProperty));
			langMBossHigh.SetSubProperty(SubId.LangMBossHigh.Name, typeof(Guardian.GuardianType));
			langMBossHigh.SetSubProperty(SubId.LangMBossHigh.Detail, typeof(Guardian.GuardianType));
			langMBossHigh.SetSubProperty(SubId.LangMBossHigh.Script, typeof(Guardian.GuardianType));
			
			Property langChampion = Property.Create(MainType.LangChampion,	Category.Lang,	typeof(SubProperty));
			langChampion.SetSubProperty(SubId.LangChampion.Name,	typeof(Champion.Type));

			Property langDeath = Property.Create(MainType.LangDeath,	Category.Lang,	typeof(SubProperty));
			langDeath.SetSubProperty(SubId.LangDeath.Name,	typeof(Death.Type));

			Property langMimic = Property.Create(MainType.LangMimic, Category.Lang, typeof(SubProperty));
			langMimic.SetSubProperty(SubId.LangMimic.Name, typeof(Mimic.Mimic));

			Property langMonster = Property.Create(MainType.LangMonster,	Category.Lang,	typeof(SubProperty));
			// Monster names use the same 1 to 271 range as the MapMonster texture entry.
			langMonster.SetSubProperty(SubId.LangMonster.Name,	1, 271);

			Property langRelic = Property.Create(MainType.LangRelic,	Category.Lang,	typeof(SubProperty));
			langRelic.SetSubProperty(SubId.LangRelic.Name,	typeof(Relic.RelicType));
			langRelic.SetSubProperty(SubId.LangRelic.Explain,	typeof(Relic.RelicType));

			Property langUnit = Property.Create(MainType.LangUnit,	Category.Lang,	typeof(SubProperty));
			langUnit.SetSubProperty(SubId.LangUnit.Race,		typeof(Unit.Race));
			langUnit.SetSubProperty(SubId.LangUnit.Property, 	typeof(Unit.Element));
			langUnit.SetSubProperty(SubId.LangUnit.Type, 	typeof(Unit.Type));

			Property langEquip = Property.Create(MainType.LangEquip, Category.Lang,	typeof(SubProperty));
			// Grade links to Storage.Equip, the same type first given to the Equip main type at
			// the top of StaticInit.
			langEquip.SetSubProperty(SubId.LangEquip.Grade, typeof(Storage.Equip));

			Property langETC = Property.Create(MainType.LangETC,	Category.Lang,	typeof(SubProperty));
			langETC.SetSubProperty(SubId.LangETC.Content, typeof(Lang.ETC.Content));

			Property langStory = Property.Create(MainType.LangStory,	Category.Lang,	typeof(SubProperty));
			langStory.SetSubProperty(SubId.LangStory.Name, typeof(Story.UnitType));
			langStory.SetSubProperty(SubId.LangStory.Detail, typeof(Story.UnitType));
			langStory.SetSubProperty(SubId.LangStory.UnitStory, typeof(Story.UnitType));
			// Story entries pair enum links for per-unit text with fixed ranges for the script
			// tables. SubScript, at 0 to 601, has the widest range in this group.
			langStory.SetSubProperty(SubId.LangStory.UnitVoice, 1, 15);
			langStory.SetSubProperty(SubId.LangStory.MainTitle,		0, 17);
			langStory.SetSubProperty(SubId.LangStory.MainScript,		0, 21);
			langStory.SetSubProperty(SubId.LangStory.SubTitle,		0, 21);
			langStory.SetSubProperty(SubId.LangStory.SubScript,		0, 601);
			langStory.SetSubProperty(SubId.LangStory.SubPlace,		0, 21);
			langStory.SetSubProperty(SubId.LangStory.MainPlace,		0, 17);
			
			Property langMessage = Property.Create(MainType.LangMessage,	Category.Lang,	typeof(SubProperty));
			langMessage.SetSubProperty(SubId.LangMessage.Name,		typeof(Server.Msg));
			langMessage.SetSubProperty(SubId.LangMessage.Purpose,	typeof(Server.MsgPurpose));

			Property langMasterCostume = Property.Create(MainType.LangMasterCostume,	Category.Lang,	typeof(SubProperty));
			// Master costume ranges run 1 to 20 for title, explain and story, and 1 to 60 for
			// voice. The guardian costume group below has the same shape with 410 and 1230, and in
			// both groups the voice end is three times the others.
			langMasterCostume.SetSubProperty(SubId.LangMasterCostume.Title,			1, 20);
			langMasterCostume.SetSubProperty(SubId.LangMasterCostume.Explain,		1, 20);
			langMasterCostume.SetSubProperty(SubId.LangMasterCostume.CostumeStory,	1, 20);
			langMasterCostume.SetSubProperty(SubId.LangMasterCostume.CostumeVoice,	1, 60);

			Property langGuardianCostume = Property.Create(MainType.LangGuardianCostume,	Category.Lang,	typeof(SubProperty));
			langGuardianCostume.SetSubProperty(SubId.LangGuardianCostume.Title,		1, 410);
			langGuardianCostume.SetSubProperty(SubId.LangGuardianCostume.Explain,		1, 410);
			langGuardianCostume.SetSubProperty(SubId.LangGuardianCostume.CostumeStory,	1, 410);
			langGuardianCostume.SetSubProperty(SubId.LangGuardianCostume.CostumeVoice,	1, 1230);

			Property langSeasonCostume = Property.Create(MainType.LangSeasonCostume,	Category.Lang,	typeof(SubProperty));
			langSeasonCostume.SetSubProperty(SubId.LangSeasonCostume.Detail,		typeof(Guardian.SpecialCostumeType));

			Property langStoreItem = Property.Create(MainType.LangStoreItem,	Category.Lang,	typeof(SubProperty));
			langStoreItem.SetSubProperty(SubId.LangStoreItem.Title,	typeof(Storage.StoreItemType));
			langStoreItem.SetSubProperty(SubId.LangStoreItem.Explain,typeof(Storage.StoreItemType));
			
			Property langExploration = Property.Create(MainType.LangExploration, Category.Lang,	typeof(SubProperty));
			langExploration.SetSubProperty(SubId.LangExploration.Title, typeof(Server.AdventureKind));

			Property langGuide = Property.Create(MainType.LangGuide, Category.Lang, typeof(SubProperty));
			langGuide.SetSubProperty(SubId.LangGuide.Title, 1, 42);
			langGuide.SetSubProperty(SubId.LangGuide.Explain, 1, 42);

			Property langTutorial = Property.Create(MainType.LangTutorial, Category.Lang, typeof(SubProperty));
			// All tutorial entries are range-based. Each step, including Step08_1, gets its own
			// slot keyed by its sub-identifier's numeric value.
			langTutorial.SetSubProperty(SubId.LangTutorial.None, 1, 2);

			langTutorial.SetSubProperty(SubId.LangTutorial.Step01, 0, 8);
			langTutorial.SetSubProperty(SubId.LangTutorial.Step02, 0, 8);
			langTutorial.SetSubProperty(SubId.LangTutorial.Step03, 0, 9);
			langTutorial.SetSubProperty(SubId.LangTutorial.Step04, 0, 9);
			langTutorial.SetSubProperty(SubId.LangTutorial.Step05, 0, 5);
			langTutorial.SetSubProperty(SubId.LangTutorial.Step06, 0, 12);
			langTutorial.SetSubProperty(SubId.LangTutorial.Step07, 0, 5);
			langTutorial.SetSubProperty(SubId.LangTutorial.Step08, 0, 7);
			langTutorial.SetSubProperty(SubId.LangTutorial.Step08_1, 0, 11);
			langTutorial.SetSubProperty(SubId.LangTutorial.Step09, 0, 7);
			langTutorial.SetSubProperty(SubId.LangTutorial.Step10, 0, 13);
			langTutorial.SetSubProperty(SubId.LangTutorial.Step11, 0, 5);
			langTutorial.SetSubProperty(SubId.LangTutorial.Step12, 0, 7);
			langTutorial.SetSubProperty(SubId.LangTutorial.Step13, 0, 7);
			langTutorial.SetSubProperty(SubId.LangTutorial.Step14, 0, 9);
			langTutorial.SetSubProperty(SubId.LangTutorial.Step15, 0, 8);
			langTutorial.SetSubProperty(SubId.LangTutorial.Step16, 0, 6);
			langTutorial.SetSubProperty(SubId.LangTutorial.Step17, 0, 3);
			langTutorial.SetSubProperty(SubId.LangTutorial.Step18, 0, 8);
			langTutorial.SetSubProperty(SubId.LangTutorial.Step19, 0, 7);
			langTutorial.SetSubProperty(SubId.LangTutorial.Step20, 0, 15);
			langTutorial.SetSubProperty(SubId.LangTutorial.Step21, 0, 5);

			Property langBienes = Property.Create(MainType.LangBienes, Category.Lang, typeof(SubProperty));
			// Bienes title and explain both link to Storage.BienesType, so their valid indices
			// follow that enum.
			langBienes.SetSubProperty(SubId.LangBienes.Title, typeof(Storage.BienesType));
			langBienes.SetSubProperty(SubId.LangBienes.Explain, typeof(Storage.BienesType));

			Property langSkillStone = Property.Create(MainType.LangSkillStone, Category.Lang, typeof(SubProperty));
			// Skill stone text links to SkillStorage.SkillType, the same type given to SkillStone
			// at the start of StaticInit.
			langSkillStone.SetSubProperty(SubId.LangSkillStone.Title, typeof(SkillStorage.SkillType));
			langSkillStone.SetSubProperty(SubId.LangSkillStone.Explain, typeof(SkillStorage.SkillType));
        }

        /// <summary>
        /// These are empty sealed marker classes. Passing typeof(NoneProperty) as the link type
        /// gives a main type no linked data, and since it is not typeof(SubProperty), no row is
        /// allocated.
        /// </summary>
        public sealed class NoneProperty { }
		public sealed class NoneType { }

		/// <summary>
		/// Each value is an index into Properties.PropertyList and SubProperties.PropertyList, and
		/// both arrays are sized by End. End must therefore stay last, and new values go before it.
		/// None is pinned to 0.
		/// </summary>
		public enum MainType
		{
			None = 0				,
			Equip,
			Msg,
			Unit,
			MapEnemy,
			SealedStone,
			SkillStone,
			Event,

			StoryLoadResource,
			StageLoadResource,
			BgLoadResource,
			UnitLoadResource,

			UIButton,
			UICountry,
			UIPanel,
			UIPanelList,
			UIState,
			UIStateButton,

			UIRuntimeLangList,

			GetSpriteAtMainUI,
			GetSpriteAtLanveVio,
			GetSpriteAtExtend,

			Skill,

			LangUI,
			LangMenuInfo,
			LangAchievement,
			LangMaster,
			LangUnit,
			LangGuardian,
			LangRelic,
			LangEquip,
			LangMonster,
			LangMBoss,
			LangMimic,
			LangETC,
			LangChampion,
			LangDeath,
			LangStory,
			LangMessage,
			LangMBossHigh,
			LangMasterCostume,
			LangGuardianCostume,
			LangSeasonCostume,
			LangStoreItem,
			LangExploration,
			LangGuide,
			LangTutorial,
			LangBienes,
			LangSkillStone,
			End
		}

		/// <summary>
		/// Implicit values run from 0 for NoUse to 7 for Lang, so the explicit Unknown = 8
		/// continues the sequence without a gap. StaticInit never passes Unknown to Create.
		/// </summary>
		public enum Category
		{
			NoUse,
			Link,
			LoadResource,
			LoadLangSprite,
			UI,
			GetSprite,
			LangDetail,
			Lang,
			Unknown = 8
		}

		/// <summary>
		/// Holds one record per main type. LinkType is the type passed to Create, and
		/// typeof(SubProperty) there means the main type owns a row of sub-entries.
		/// </summary>
		public sealed class Property
		{
			public MainType		MainType = MainType.None;
			public Category		Category = Category.NoUse;
			public Type LinkType;
			public Type SubIdType;

			public Property() { }

			/// <summary>
			/// Reads this main type's row by sub-identifier index. A slot never filled returns
			/// null. A main type created without typeof(SubProperty) has no row, so the lookup
			/// throws NullReferenceException, and an index at or past the row length throws
			/// IndexOutOfRangeException.
			/// </summary>
			public SubProperty GetSubProperty(int index)
			{
				return Id.SubProperties.PropertyList[(int)this.MainType][index];
			}

			/// <summary>
			/// This is the store step shared by all four public overloads. The slot index is the
			/// numeric value of the sub-identifier enum, so a value of 3 lands in slot 3 of this
			/// main type's row and overwrites what was there. The row must already exist from
			/// Create, and the value must be below its length.
			/// </summary>
			private SubProperty SetSubProperty(SubProperty rhs)
			{
				// Convert.ToInt32 on an Enum goes through IConvertible and yields the underlying
				// integer value. A value too large for int throws OverflowException.
				int idx = Convert.ToInt32( rhs.SubIdType );
				Id.SubProperties.PropertyList[(int)this.MainType][idx] = rhs;
				return rhs;
			}

			/// <summary>
			/// Creates an enum-linked entry with a resource path. Begin and End keep their -1
			/// defaults, which is what separates such an entry from a range entry.
			/// </summary>
			public SubProperty SetSubProperty<Ty>(Enum subIdType, Type linkType)
				where Ty : ResourcePathType
			{
				SubProperty rhs = new SubProperty();
				rhs.SubIdType = subIdType;
				rhs.LinkType = linkType;
				rhs.ResourcePathType = typeof(Ty);

				return SetSubProperty(rhs);
			}
			
			/// <summary>
			/// Works like the generic overload but records no path type, so ResourcePathType stays
			/// null.
			/// </summary>
			public SubProperty SetSubProperty(Enum subIdType, Type linkType)
			{
				SubProperty rhs = new SubProperty();
				rhs.SubIdType = subIdType;
				rhs.LinkType = linkType;

				return SetSubProperty(rhs);
			}

			/// <summary>
			/// Creates a range entry with a resource path. LinkType stays null, and Begin and End
			/// hold the values exactly as passed, with no check that begin is below end.
			/// </summary>
			public SubProperty SetSubProperty<Ty>(Enum subIdType, int begin, int end)
				where Ty : ResourcePathType
			{
				SubProperty rhs = new SubProperty();
				rhs.SubIdType = subIdType;
				rhs.Begin = begin;
				rhs.End = end;
				rhs.ResourcePathType = typeof(Ty);

				return SetSubProperty(rhs);
			}

			/// <summary>
			/// Creates a plain range entry: no link type, no path type, only Begin and End.
			/// </summary>
			public SubProperty SetSubProperty(Enum subIdType, int begin, int end)
			{
				SubProperty rhs = new SubProperty();
				rhs.SubIdType = subIdType;
				rhs.Begin = begin;
				rhs.End = end;

				return SetSubProperty(rhs);
			}

			/// <summary>
			/// Stores the new record in Properties.PropertyList at the main type's numeric value,
			/// replacing any earlier record. Only when linkType is exactly typeof(SubProperty) does
			/// it allocate a sub row, whose length is the End of what Utl.Common.EnumRange returns
			/// for the enum that Api.Id.MainTypeToSubType gives for this main type.
			/// </summary>
			public static Property Create(MainType mainType, Category category, Type linkType)
			{
				Property rhs = new Property();
				rhs.MainType = mainType;
				rhs.Category = category;
				rhs.LinkType = linkType;
				Id.Properties.PropertyList[(int)mainType] = rhs;

				if( linkType == typeof(SubProperty) )
				{
					Type enumType = Api.Id.MainTypeToSubType( mainType );
					int size = Utl.Common.EnumRange( enumType ).End;

					// Each such allocation replaces the previous row and drops any entries already
					// written to it. A Create with any other link type leaves an existing row
					// untouched.
					Id.SubProperties.PropertyList[(int)mainType] = new SubProperty[size];
				}

				return rhs;
			}
		}

		/// <summary>
		/// A static table shared across the process. It starts with one null slot per MainType
		/// value below End and is filled by Property.Create.
		/// </summary>
		public sealed class Properties
		{
			public Properties() { }
			public static Property[] PropertyList = new Property[(int)MainType.End];
		}

		/// <summary>
		/// Represents one entry in a main type's row. An entry is either enum-linked (LinkType set,
		/// Begin and End at -1) or range-based (LinkType null, Begin and End set). ResourcePathType
		/// is set only by the generic Property overloads.
		/// </summary>
		public sealed class SubProperty
		{
			public Enum SubIdType;
			public Type LinkType;
			public Type ResourcePathType;
			/// <summary>
			/// -1 marks an unset bound, which separates enum-linked entries from range entries,
			/// including ranges that start at 0.
			/// </summary>
			public int Begin = -1;
			public int End = -1;

			public SubProperty() { }

			/// <summary>
			/// Writes straight into the given main type's row without a Property instance and never
			/// sets ResourcePathType. The row must already exist from Property.Create with
			/// typeof(SubProperty).
			/// </summary>
			public static SubProperty Create(MainType mainType, Enum subIdType, Type linkType)
			{
				SubProperty rhs = new SubProperty();
				rhs.SubIdType = subIdType;
				rhs.LinkType = linkType;

				int idx = Convert.ToInt32(subIdType);
				Id.SubProperties.PropertyList[(int)mainType][idx] = rhs;

				return rhs;
			}

			/// <summary>
			/// This is the range form of the static Create. It uses the same slot rule, the
			/// sub-identifier's numeric value, and likewise overwrites an existing entry.
			/// </summary>
			public static SubProperty Create(MainType mainType, Enum subIdType, int begin, int end)
			{
				SubProperty rhs = new SubProperty();
				rhs.SubIdType = subIdType;
				rhs.Begin = begin;
				rhs.End = end;

				int idx = Convert.ToInt32( subIdType );
				Id.SubProperties.PropertyList[(int)mainType][idx] = rhs;

				return rhs;
			}
		}

		/// <summary>
		/// A jagged table whose outer array has one slot per MainType. Each inner row stays null
		/// until Property.Create allocates it for a SubProperty main type.
		/// </summary>
		public sealed class SubProperties
		{
			public SubProperties() { }
			public static SubProperty[][] PropertyList = new SubProperty[(int)MainType.End][];
		}
	}
}
