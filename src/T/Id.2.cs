/*
 * Builds static lookup tables that describe every MainType id: its Category, the type it links to,
 * and, for main types whose link type is SubProperty, a row of SubProperty entries indexed by
 * sub-id. StaticInit drives the whole setup by calling Property.Create for each main type. Create
 * fills Properties.PropertyList and, for SubProperty links, allocates that main type's row in
 * SubProperties.PropertyList. The SetSubProperty calls that follow then fill the row at each
 * sub-id's integer value. Both tables are static and shared, so StaticInit must run before any
 * lookup, and a later Create for the same MainType replaces the earlier entry.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace T
{
	public class Id
	{
		public sealed class NoneType
		{
		}

		/// <summary>
		/// Used as the link type for main types that have no linked data; several NoUse, UI and
		/// GetSprite entries in StaticInit point here.
		/// </summary>
		public sealed class NoneProperty
		{
		}

		/// <summary>
		/// Tells callers how a MainType's entry is meant to be consumed; StaticInit pairs each
		/// MainType with exactly one of these per Create call.
		/// </summary>
		public enum Category
		{
			NoUse = 0,
			Link = 1,
			LoadResource = 2,
			LoadLangSprite = 3,
			UI = 4,
			GetSprite = 5,
			LangDetail = 6,
			Lang = 7,
			Unknown = 8
		}

		/// <summary>
		/// Each value doubles as an array index into Properties.PropertyList and
		/// SubProperties.PropertyList, so values must stay dense, start at zero and stay below End.
		/// </summary>
		public enum MainType
		{
			None = 0,
			Equip = 1,
			Msg = 2,
			Unit = 3,
			MapEnemy = 4,
			Event = 5,
			StoryLoadResource = 6,
			StageLoadResource = 7,
			BgLoadResource = 8,
			UnitLoadResource = 9,
			UIButton = 10,
			UICountry = 11,
			UIPanel = 12,
			UIPanelList = 13,
			UIState = 14,
			UIStateButton = 15,
			UIRuntimeLangList = 16,
			GetSpriteAtMainUI = 17,
			GetSpriteAtLanveVio = 18,
			Skill = 19,
			LangUI = 20,
			LangAchievement = 21,
			LangMaster = 22,
			LangUnit = 23,
			LangGuardian = 24,
			LangRelic = 25,
			LangEquip = 26,
			LangMonster = 27,
			LangMBoss = 28,
			LangMimic = 29,
			LangETC = 30,
			LangChampion = 31,
			LangDeath = 32,
			LangStory = 33,
			LangMessage = 34,
			LangMBossHigh = 35,
			LangMasterCostume = 36,
			LangGuardianCostume = 37,
			LangStoreItem = 38,
			/// <summary>
			/// End is not a real id: its value 39 is the length of both static tables, so a new
			/// MainType must be inserted before End for it to get a slot.
			/// </summary>
			End = 39
		}

		public sealed class Property
		{
			public MainType MainType;
			public Category Category;
			/// <summary>
			/// When this is typeof(SubProperty), the entry's details live in the per-sub-id row of
			/// SubProperties.PropertyList rather than in a single linked type.
			/// </summary>
			public Type LinkType;
			public Type SubIdType;

			/// <summary>
			/// Reads the row for this MainType by the sub-id's integer value. The result is null
			/// for a slot no SetSubProperty call filled. Indexing throws if Create never allocated
			/// a row for this MainType, or if index is at or beyond the row length.
			/// </summary>
			public SubProperty GetSubProperty(int index)
			{
				return Id.SubProperties.PropertyList[(int)this.MainType][index];
			}

			/// <summary>
			/// Convert.ToInt32 unboxes the enum to its underlying integer, so a sub-id whose value
			/// is 3 lands in slot 3 of this MainType's row. Setting the same sub-id twice keeps
			/// only the last entry. The row must already exist, which is why Create with a
			/// SubProperty link has to come first.
			/// </summary>
			SubProperty SetSubProperty(SubProperty rhs)
			{
				var index = Convert.ToInt32(rhs.SubIdType);
				Id.SubProperties.PropertyList[(int)this.MainType][index] = rhs;
				return rhs;
			}

			/// <summary>
			/// Describes the items by an enum type in linkType and records the generic argument Ty
			/// as ResourcePathType. Begin and End stay at -1.
			/// </summary>
			public SubProperty SetSubProperty<Ty>(Enum subIdType, Type linkType) where Ty : ResourcePathType
			{
				var rhs = new SubProperty ();
				rhs.SubIdType = subIdType;
				rhs.LinkType = linkType;
				rhs.ResourcePathType = typeof(Ty);
				return this.SetSubProperty (rhs);
			}

			public SubProperty SetSubProperty(Enum subIdType, Type linkType)
			{
				var rhs = new SubProperty ();
				rhs.SubIdType = subIdType;
				rhs.LinkType = linkType;
				return this.SetSubProperty (rhs);
			}

			/// <summary>
			/// Describes the items by a numeric Begin/End range instead of an enum. LinkType stays
			/// null, and typeof(Ty) is kept as ResourcePathType.
			/// </summary>
			public SubProperty SetSubProperty<Ty>(Enum subIdType, int begin, int end)where Ty : ResourcePathType
			{
				var rhs = new SubProperty ();
				rhs.SubIdType = subIdType;
				rhs.Begin = begin;
				rhs.End = end;
				rhs.ResourcePathType = typeof(Ty);
				return this.SetSubProperty (rhs);
			}

			/// <summary>
			/// Same as the range overload but leaves ResourcePathType null; StaticInit uses this
			/// form for UI panel lists and language entries.
			/// </summary>
			public SubProperty SetSubProperty(Enum subIdType, int begin, int end)
			{
				var rhs = new SubProperty ();
				rhs.SubIdType = subIdType;
				rhs.Begin = begin;
				rhs.End = end;
				return this.SetSubProperty (rhs);
			}

			/// <summary>
			/// Registers or replaces the Property for mainType in Properties.PropertyList and
			/// returns it, so callers can chain SetSubProperty calls on it.
			/// </summary>
			public static Property Create(MainType mainType, Category category, Type linkType)
			{
				var rhs = new Property ();
				rhs.MainType = mainType;
				rhs.Category = category;
				rhs.LinkType = linkType;
				Properties.PropertyList [(int)mainType] = rhs;

				// Only SubProperty links get a row; for any other link type the SubProperties slot
				// is left as it was.
				if (linkType == typeof(SubProperty))
				{
					// Api.Id supplies the sub-id enum that belongs to this main type, such as the
					// enum holding SubId.UIPanelList values for UIPanelList.
					var type = Api.Id.MainTypeToSubType (mainType);

					if (type == null)
						Debug.Assert (true);

					// The row length is the End of Utl.Common.EnumRange for that enum, so every
					// sub-id's integer value must fall below it. Assigning a fresh array discards
					// any sub-properties an earlier Create stored for this main type.
					var end = Utl.Common.EnumRange (type).End;
					SubProperties.PropertyList [(int)mainType] = new SubProperty[end];
				}

				return rhs;
			}
		}

		public sealed class Properties
		{
			/// <summary>
			/// One slot per MainType below End; a slot stays null until Property.Create runs for
			/// that main type.
			/// </summary>
			public static Property[] PropertyList = new Property[(int)MainType.End];
		}

		public sealed class SubProperties
		{
			/// <summary>
			/// Jagged table: the outer index is the MainType, the inner index is the sub-id's
			/// integer value. Rows stay null for main types never created with a SubProperty link.
			/// </summary>
			public static SubProperty[][] PropertyList = new SubProperty[(int)MainType.End][];
		}

		/// <summary>
		/// Each entry describes its items one of two ways: through LinkType, an enum whose values
		/// list them, or through a numeric Begin/End range.
		/// </summary>
		public sealed class SubProperty
		{
			public Enum SubIdType;
			public Type LinkType;
			public Type ResourcePathType;
			/// <summary>
			/// A value of -1 in Begin and End marks an entry described by LinkType rather than by a
			/// range.
			/// </summary>
			public int Begin = -1;
			public int End = -1;

			/// <summary>
			/// Static counterpart of Property.SetSubProperty that takes the MainType explicitly. It
			/// needs the same row allocated beforehand and never sets ResourcePathType.
			/// </summary>
			public static SubProperty Create(MainType mainType, Enum subIdType, Type linkType)
			{
				var rhs = new SubProperty ();
				rhs.SubIdType = subIdType;
				rhs.LinkType = linkType;

				var index = Convert.ToInt32(subIdType);
				SubProperties.PropertyList [(int)mainType][index] = rhs;
				return rhs;
			}

			/// <summary>
			/// Range form of the static Create: Begin and End replace the -1 defaults, and LinkType
			/// stays null.
			/// </summary>
			public static SubProperty Create(MainType mainType, Enum subIdType, int begin, int end)
			{
				var rhs = new SubProperty ();
				rhs.SubIdType = subIdType;
				rhs.Begin = begin;
				rhs.End = end;

				var index = Convert.ToInt32(subIdType);
				SubProperties.PropertyList [(int)mainType][index] = rhs;
				return rhs;
			}
		}

		/// <summary>
		/// Registers every table entry; the tables are empty until this runs. Each block creates a
		/// Property and then fills its sub-properties, an order that must hold because Create
		/// allocates the row that SetSubProperty writes into. MainType.Unit gets no Create call
		/// here, so its slot stays null after this method.
		/// </summary>
		public static void StaticInit()
		{
			// link
			Property.Create(MainType.None, Category.NoUse, typeof(NoneProperty));
			Property.Create(MainType.Equip, Category.Link, typeof(Storage.Equip));
			Property.Create(MainType.Msg, Category.Link, typeof(Server.Msg));
			Property.Create(MainType.MapEnemy, Category.NoUse, typeof(NoneProperty));
			Property.Create(MainType.Event, Category.NoUse, typeof(NoneProperty));

			// ResorceLoad
			{
				// Story images use a single sub-id whose items come from the numeric range 0 to 5
				// rather than from an enum.
				var obj = Property.Create(MainType.StoryLoadResource, Category.LoadResource, typeof(SubProperty));
				obj.SetSubProperty<Assets.Resources.Textures.Story.StoryImage__N3__N2_>(SubId.StoryLoadResource.Main, 0, 5);
			}
			{
				var obj = Property.Create(MainType.StageLoadResource, Category.LoadResource, typeof(SubProperty));
				// Normal and Champion stages share one resource path type but enumerate different
				// enums, guardian types and champion types.
				obj.SetSubProperty<Assets.Resources.Textures.Stage.Stage__N2__N3_>(SubId.StageLoadResource.Normal, typeof(Guardian.GuardianType));
				obj.SetSubProperty<Assets.Resources.Textures.Stage.Stage__N2__N3_>(SubId.StageLoadResource.Champion, typeof(Champion.Type));
			}
			{
				var obj = Property.Create(MainType.BgLoadResource, Category.LoadResource, typeof(SubProperty));
				obj.SetSubProperty<Assets.Resources.Textures.BG.BG__N2__N3_>(SubId.BgLoadResource.Normal, typeof(Guardian.GuardianType));
				obj.SetSubProperty<Assets.Resources.Textures.BG.BG__N2__N3_>(SubId.BgLoadResource.Champion, typeof(Champion.Type));
			}
			{
				var obj = Property.Create(MainType.UnitLoadResource, Category.LoadResource, typeof(SubProperty));
				// Map
				obj.SetSubProperty<Assets.Resources.Textures.Unit.Monster__N4__N1_>(SubId.UnitLoadResource.MapMonster, 1, 271);
				obj.SetSubProperty<Assets.Resources.Textures.Unit.MBoss__N2__N2__N1_>(SubId.UnitLoadResource.MapMBoss, typeof(Guardian.GuardianType));
				obj.SetSubProperty<Assets.Resources.Textures.Unit.MBossHigh__N2__N2__N1_>(SubId.UnitLoadResource.MapMBossHigh, typeof(Guardian.GuardianType));
				obj.SetSubProperty<Assets.Resources.Textures.Unit.Mimic__N4__N1_>(SubId.UnitLoadResource.MapMimic, typeof(Mimic.Mimic));
				obj.SetSubProperty<Assets.Resources.Textures.Unit.Guardian__N2__N2__N1_>(SubId.UnitLoadResource.MapGuardian, typeof(Guardian.GuardianType));

				// UnitImage
				obj.SetSubProperty<Assets.Resources.Textures.Unit.Guardian__N2__N2__N1_>(SubId.UnitLoadResource.UIMiddleGuardian, typeof(Guardian.GuardianType));
				obj.SetSubProperty<Assets.Resources.Textures.Unit.Guardian__N2__N2__N1_>(SubId.UnitLoadResource.UILargeGuardian, typeof(Guardian.GuardianType));
				obj.SetSubProperty<Assets.Resources.Textures.Unit.Master__N2__N2__N1_>(SubId.UnitLoadResource.UIMiddleMaster, typeof(Master.Type));
				obj.SetSubProperty<Assets.Resources.Textures.Unit.Master__N2__N2__N1_>(SubId.UnitLoadResource.UILargeMaster, typeof(Master.Type));
				obj.SetSubProperty<Assets.Resources.Textures.Unit.Champion__N2__N2__N1_>(SubId.UnitLoadResource.MapChampion, typeof(Champion.Type));
				obj.SetSubProperty<Assets.Resources.Textures.Unit.Champion__N2__N2__N1_>(SubId.UnitLoadResource.UIMiddleChampion, typeof(Champion.Type));
				obj.SetSubProperty<Assets.Resources.Textures.Unit.Champion__N2__N2__N1_>(SubId.UnitLoadResource.UILargeChampion, typeof(Champion.Type));
				obj.SetSubProperty<Assets.Resources.Textures.Unit.Story__N2__N2__N1_>(SubId.UnitLoadResource.UIMiddleStory, typeof(Story.UnitType));
				obj.SetSubProperty<Assets.Resources.Textures.Unit.Story__N2__N2__N1_>(SubId.UnitLoadResource.UILargeStory, typeof(Story.UnitType));
				obj.SetSubProperty<Assets.Resources.Textures.Unit.Death__N2__N2__N1_>(SubId.UnitLoadResource.MapDeath, typeof(Death.Type));
				obj.SetSubProperty<Assets.Resources.Textures.Unit.MBoss__N2__N2__N1_>(SubId.UnitLoadResource.UIMiddleMBoss, typeof(Guardian.GuardianType));
				obj.SetSubProperty<Assets.Resources.Textures.Unit.MBoss__N2__N2__N1_>(SubId.UnitLoadResource.UILargeMBoss, typeof(Guardian.GuardianType));
				obj.SetSubProperty<Assets.Resources.Textures.Unit.MBossHigh__N2__N2__N1_>(SubId.UnitLoadResource.UIMiddleMBossHigh, typeof(Guardian.GuardianType));
				obj.SetSubProperty<Assets.Resources.Textures.Unit.MBossHigh__N2__N2__N1_>(SubId.UnitLoadResource.UILargeMBossHigh, typeof(Guardian.GuardianType));
			}
			{
				// LangSprite
				var obj = Property.Create(MainType.UIRuntimeLangList, Category.LoadLangSprite, typeof(SubProperty));
				// The only runtime language sprite sub-id, covering 1 to 4.
				obj.SetSubProperty<Assets.Resources.Sprites.UIRuntimeLangList.BaseEvent__N___C_>(SubId.UIRuntimeLangList.BaseEvent, 1, 4);
			}

			// UI
			Property.Create(MainType.UIButton, Category.UI, typeof(UI.ButtonOption));
			// Create overwrites the slot, so this UICountry entry does not last: the two later
			// UICountry calls replace it, and the final one, with a SubProperty link and its row,
			// is what lookups see.
			Property.Create(MainType.UICountry, Category.UI, typeof(Option.Country));
			Property.Create(MainType.UIState, Category.UI, typeof(UI.StateOption));
			Property.Create(MainType.UIStateButton, Category.UI, typeof(UI.StateButtonOption));
			// UIPanel carries no link data, while UIPanelList below holds the per-panel
			// sub-properties.
			Property.Create(MainType.UIPanel, Category.UI, typeof(NoneProperty));
			{
				// Panel lists mix both forms: icons keyed by game enums such as guardian or relic
				// types, and plain numbered sets given as Begin/End ranges.
				var obj = Property.Create(MainType.UIPanelList, Category.UI, typeof(SubProperty));
				obj.SetSubProperty(SubId.UIPanelList.CutInBg, typeof(Master.SkillKind));
				obj.SetSubProperty(SubId.UIPanelList.GuardianName, typeof(Guardian.GuardianType));
				obj.SetSubProperty(SubId.UIPanelList.IconBase, 1, 6);
				obj.SetSubProperty(SubId.UIPanelList.IconCount, 1, 10);
				obj.SetSubProperty(SubId.UIPanelList.IconCrew, 1, 4);
				obj.SetSubProperty(SubId.UIPanelList.IconGuardian, typeof(Guardian.GuardianType));
				obj.SetSubProperty(SubId.UIPanelList.IconGuardianSkill, typeof(Guardian.GuardianSkillType));
				obj.SetSubProperty(SubId.UIPanelList.IconItem, 1, 31);
				obj.SetSubProperty(SubId.UIPanelList.IconMaster, typeof(Master.Type));
				obj.SetSubProperty(SubId.UIPanelList.IconMission, 1, 11);
				obj.SetSubProperty(SubId.UIPanelList.IconPost, typeof(Server.Msg));
				obj.SetSubProperty(SubId.UIPanelList.IconRaidMission, typeof(Map.RaidRewardType));
				// The range end tracks the first entry of C.Rank.MaxDisplayRanks plus one; if that
				// entry were 100, the range would be 0 to 101.
				obj.SetSubProperty(SubId.UIPanelList.IconRanking, 0, C.Rank.MaxDisplayRanks[0] + 1);
				obj.SetSubProperty(SubId.UIPanelList.IconRelic, typeof(Relic.RelicType));
				obj.SetSubProperty(SubId.UIPanelList.IconSeason, 1, 8);
				obj.SetSubProperty(SubId.UIPanelList.IconSkill, typeof(Master.SkillKind));
				obj.SetSubProperty(SubId.UIPanelList.IconStore, typeof(Storage.StoreItemType));
				obj.SetSubProperty(SubId.UIPanelList.IconWake, typeof(Guardian.Grade));
				obj.SetSubProperty(SubId.UIPanelList.ItemFrame, typeof(Guardian.Grade));
				obj.SetSubProperty(SubId.UIPanelList.AlbumFrame, typeof(Guardian.Grade));
				obj.SetSubProperty(SubId.UIPanelList.MasterSkill, typeof(Master.SkillKind));
				obj.SetSubProperty(SubId.UIPanelList.CashSkill, 1, 3);
				obj.SetSubProperty(SubId.UIPanelList.IconReward, 0, 21);
				obj.SetSubProperty(SubId.UIPanelList.IconRewardBg, 1, 3);
				obj.SetSubProperty(SubId.UIPanelList.IconRewardItem, 1, 5);
				obj.SetSubProperty(SubId.UIPanelList.GradeNormal, 1, 12);
				obj.SetSubProperty(SubId.UIPanelList.GradeSilver, 1, 12);
				obj.SetSubProperty(SubId.UIPanelList.GradeGold, 1, 12);
				obj.SetSubProperty(SubId.UIPanelList.GradePlatinum, 1, 12);
				obj.SetSubProperty(SubId.UIPanelList.ItemEffect, 1, 5);
				obj.SetSubProperty(SubId.UIPanelList.BaseCrew, 0, 3);
				obj.SetSubProperty(SubId.UIPanelList.WingStar, 1, 3);
				obj.SetSubProperty(SubId.UIPanelList.AwakenGage, 1, 4);
				obj.SetSubProperty(SubId.UIPanelList.TopHp, 1, 4);
				obj.SetSubProperty(SubId.UIPanelList.ContentsBanner, 1, 6);
				obj.SetSubProperty(SubId.UIPanelList.LibraryBanner, 1, 4);
				obj.SetSubProperty(SubId.UIPanelList.SkillState, 1, 4);
				obj.SetSubProperty(SubId.UIPanelList.WinParts, 1, 14);
				obj.SetSubProperty(SubId.UIPanelList.IconStar, 1, 3);
				obj.SetSubProperty(SubId.UIPanelList.RewardBanner, 1, 3);
				obj.SetSubProperty(SubId.UIPanelList.IconRace, typeof(Unit.Race));
				obj.SetSubProperty(SubId.UIPanelList.IconRaceB, typeof(Unit.Race));
				obj.SetSubProperty(SubId.UIPanelList.IconAlbum, 1, 4);
				obj.SetSubProperty(SubId.UIPanelList.IconStory, 0, 9);
				obj.SetSubProperty(SubId.UIPanelList.IconStoryUnit, typeof(Story.UnitType));
				obj.SetSubProperty(SubId.UIPanelList.IconCoin, 1, 3);
				obj.SetSubProperty(SubId.UIPanelList.MiniTimer, 1, 4);
				obj.SetSubProperty(SubId.UIPanelList.MiniGameParts, 1, 3);
				obj.SetSubProperty(SubId.UIPanelList.ResultText, 1, 5);
				obj.SetSubProperty(SubId.UIPanelList.FruitProgress, 1, 6);
				obj.SetSubProperty(SubId.UIPanelList.MiniGem, 1, 4);
				obj.SetSubProperty(SubId.UIPanelList.BannerHistory, 1, 8);
				obj.SetSubProperty(SubId.UIPanelList.ButtonGoogle, 1, 3);
				obj.SetSubProperty(SubId.UIPanelList.IconType, 1, 7);
				obj.SetSubProperty(SubId.UIPanelList.IconLock, 1, 4);
				obj.SetSubProperty(SubId.UIPanelList.IconBienes, 0, 7);
				obj.SetSubProperty(SubId.UIPanelList.IconBoss,  typeof(Guardian.GuardianType));
			}
			// Replaces the earlier UICountry registration; the next statement replaces this one in
			// turn and allocates the row that Flag and IconName fill.
			Property.Create(MainType.UICountry, Category.UI, typeof(NoneProperty));
			{
				var obj = Property.Create(MainType.UICountry, Category.UI, typeof(SubProperty));
				obj.SetSubProperty(SubId.UICountry.Flag, typeof(Option.Country));
				obj.SetSubProperty(SubId.UICountry.IconName, typeof(Option.Country));
			}

			// GetSprite
			Property.Create(MainType.GetSpriteAtLanveVio, Category.GetSprite, typeof(NoneProperty));
			Property.Create(MainType.GetSpriteAtMainUI, Category.GetSprite, typeof(NoneProperty));

			// Lang
			Property.Create(MainType.Equip, Category.Link, typeof(Storage.Equip));
			Property.Create(MainType.Skill, Category.NoUse, typeof(NoneProperty));
			{
				// LangUI is the only language main type marked LangDetail. Each sub-id links to
				// its own nested Lang.UI type instead of a game enum.
				var obj = Property.Create(MainType.LangUI, Category.LangDetail, typeof(SubProperty));
				obj.SetSubProperty(SubId.LangUI.Common, typeof(Lang.UI.Common));
				obj.SetSubProperty(SubId.LangUI.Raid, typeof(Lang.UI.Raid));
				obj.SetSubProperty(SubId.LangUI.Ranking, typeof(Lang.UI.Ranking));
				obj.SetSubProperty(SubId.LangUI.CheckNickName, typeof(Lang.UI.CheckNickName));
				obj.SetSubProperty(SubId.LangUI.CheckCoupon, typeof(Lang.UI.CheckCoupon));
				obj.SetSubProperty(SubId.LangUI.AlertMessage, typeof(Lang.UI.AlertMessage));
				obj.SetSubProperty(SubId.LangUI.ToastMessage, typeof(Lang.UI.ToastMessage));
				obj.SetSubProperty(SubId.LangUI.Guide, typeof(Lang.UI.Guide));
				obj.SetSubProperty(SubId.LangUI.GuideExplain, typeof(Lang.UI.GuideExplain));
			}
			{
				// Achievement and mission texts are keyed by separate enums under one main type.
				var obj = Property.Create(MainType.LangAchievement, Category.Lang, typeof(SubProperty));
				obj.SetSubProperty(SubId.LangAchievement.Achievement, typeof(Achievement.AchievementType));
				obj.SetSubProperty(SubId.LangAchievement.Mission, typeof(Achievement.MissionType));
			}
			{
				var obj = Property.Create(MainType.LangMaster, Category.Lang, typeof(SubProperty));
				obj.SetSubProperty(SubId.LangMaster.Name, typeof(Master.Type));
				obj.SetSubProperty(SubId.LangMaster.SkillName, typeof(Master.SkillKind));
				obj.SetSubProperty(SubId.LangMaster.SkillDetail, typeof(Master.SkillKind));
				obj.SetSubProperty(SubId.LangMaster.Detail, typeof(Master.Type));
			}
			{
				var obj = Property.Create(MainType.LangGuardian, Category.Lang, typeof(SubProperty));
				obj.SetSubProperty(SubId.LangGuardian.Name, typeof(Guardian.GuardianType));
				obj.SetSubProperty(SubId.LangGuardian.SkillName, typeof(Guardian.GuardianSkillType));
				obj.SetSubProperty(SubId.LangGuardian.SkillDetail, typeof(Guardian.GuardianSkillType));
				obj.SetSubProperty(SubId.LangGuardian.Grade, typeof(Guardian.Grade));
			}
			{
				var obj = Property.Create(MainType.LangMBoss, Category.Lang, typeof(SubProperty));
				obj.SetSubProperty(SubId.LangMBoss.Name, typeof(Guardian.GuardianType));
			}
			{
				var obj = Property.Create(MainType.LangMBossHigh, Category.Lang, typeof(SubProperty));
				obj.SetSubProperty(SubId.LangMBossHigh.Name, typeof(Guardian.GuardianType));
			}
			{
				var obj = Property.Create(MainType.LangChampion, Category.Lang, typeof(SubProperty));
				obj.SetSubProperty(SubId.LangChampion.Name, typeof(Champion.Type));
			}
			{
				var obj = Property.Create(MainType.LangDeath, Category.Lang, typeof(SubProperty));
				obj.SetSubProperty(SubId.LangDeath.Name, typeof(Death.Type));
			}
			{
				var obj = Property.Create(MainType.LangMimic, Category.Lang, typeof(SubProperty));
				obj.SetSubProperty(SubId.LangMimic.Name, typeof(Mimic.Mimic));
			}
			{
				var obj = Property.Create(MainType.LangMonster, Category.Lang, typeof(SubProperty));
				// Monster names are numbered rather than enum-keyed, using the same 1 to 271 range
				// as the map monster images.
				obj.SetSubProperty(SubId.LangMonster.Name, 1, 271);
			}
			{
				var obj = Property.Create(MainType.LangRelic, Category.Lang, typeof(SubProperty));
				obj.SetSubProperty(SubId.LangRelic.Name, typeof(Relic.RelicType));
				obj.SetSubProperty(SubId.LangRelic.Explain, typeof(Relic.RelicType));
			}
			{
				var obj = Property.Create(MainType.LangUnit, Category.Lang, typeof(SubProperty));
				// The Property sub-id links to Unit.Element, so element names are stored under
				// that sub-id.
				obj.SetSubProperty(SubId.LangUnit.Race, typeof(Unit.Race));
				obj.SetSubProperty(SubId.LangUnit.Property, typeof(Unit.Element));
				obj.SetSubProperty(SubId.LangUnit.Type, typeof(Unit.Type));
			}
			{
				var obj = Property.Create(MainType.LangEquip, Category.Lang, typeof(SubProperty));
				// Equipment grade text is enumerated by Storage.Equip, the same type the Equip
				// main type links to.
				obj.SetSubProperty(SubId.LangEquip.Grade, typeof(Storage.Equip));
			}
			{
				var obj = Property.Create(MainType.LangETC, Category.Lang, typeof(SubProperty));
				obj.SetSubProperty(SubId.LangETC.Content, typeof(Lang.ETC.Content));
			}
			{
				var obj = Property.Create(MainType.LangStory, Category.Lang, typeof(SubProperty));
				obj.SetSubProperty(SubId.LangStory.Name, typeof(Story.UnitType));
				obj.SetSubProperty(SubId.LangStory.Detail, typeof(Story.UnitType));
				obj.SetSubProperty(SubId.LangStory.UnitStory, typeof(Story.UnitType));
				// Story titles use the range 0 to 11 and scripts 0 to 21, for main and sub stories
				// alike.
				obj.SetSubProperty(SubId.LangStory.MainTitle, 0, 11);
				obj.SetSubProperty(SubId.LangStory.MainScript, 0, 21);
				obj.SetSubProperty(SubId.LangStory.SubTitle, 0, 11);
				obj.SetSubProperty(SubId.LangStory.SubScript, 0, 21);
			}
			{
				var obj = Property.Create(MainType.LangMessage, Category.Lang, typeof(SubProperty));
				obj.SetSubProperty(SubId.LangMessage.Name, typeof(Server.Msg));
				obj.SetSubProperty(SubId.LangMessage.Purpose, typeof(Server.MsgPurpose));
			}
			{
				var obj = Property.Create(MainType.LangMasterCostume, Category.Lang, typeof(SubProperty));
				// All three master costume texts share the range 1 to 8, so one costume number
				// indexes title, explanation and story alike.
				obj.SetSubProperty(SubId.LangMasterCostume.Title,  1, 8);
				obj.SetSubProperty(SubId.LangMasterCostume.Explain,  1, 8);
				obj.SetSubProperty(SubId.LangMasterCostume.CostumeStory,  1, 8);
			}
			{
				var obj = Property.Create(MainType.LangGuardianCostume, Category.Lang, typeof(SubProperty));
				// Guardian costume texts follow the same pattern over 1 to 186.
				obj.SetSubProperty(SubId.LangGuardianCostume.Title,  1, 186);
				obj.SetSubProperty(SubId.LangGuardianCostume.Explain,  1, 186);
				obj.SetSubProperty(SubId.LangGuardianCostume.CostumeStory,  1, 186);
			}
			{
				// The last registration; store item title and explanation are both keyed by
				// Storage.StoreItemType.
				var obj = Property.Create(MainType.LangStoreItem, Category.Lang, typeof(SubProperty));
				obj.SetSubProperty(SubId.LangStoreItem.Title, typeof(Storage.StoreItemType));
				obj.SetSubProperty(SubId.LangStoreItem.Explain, typeof(Storage.StoreItemType));
			}
		}
	}
}
