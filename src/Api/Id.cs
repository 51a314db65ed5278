/*
 * Packs resource identifiers into one int as main type × 10,000,000 + sub-type × 100,000 + index,
 * and unpacks them again. Each category overload lays out the five-digit index field in its own
 * way, with units, costumes, flags and levels in fixed digit slots. StatcInit must run first: it
 * fills the main-type-to-sub-type table by reflection, and the sprite link tables built right
 * after it resolve enum names through that table. The property lookups, the sprite-to-UI
 * translation and every FromId depend on these static arrays. Most FromId overloads re-encode
 * their outputs and assert that the result equals the input, so a layout change on one side must
 * be matched on the other.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Api {
	public class Id {
		/// <summary>
		/// Indexed by MainType value. Each slot holds the enum nested under T.SubId whose name
		/// equals that main type's name, or null when there is none. Filled by StatcInit.
		/// </summary>
		public static Type[] gMainTypeToSubType;

		#region GetSpriteInit
		/// <summary>
		/// One sprite sub-type's target: the UI main type and the sub-type value within it, both
		/// parsed from the sprite enum's member name.
		/// </summary>
		public struct GetSpriteLinkInfo {
			public T.Id.MainType UIMainType;
			public int UISubTypeIndex;
		}
		/// <summary>
		/// Each table is built in Enum.GetValues order and read by sub-type value, so position and
		/// value agree only while the sprite enums run 0, 1, 2… without gaps.
		/// </summary>
		public static GetSpriteLinkInfo[] gGetSpriteAtMainUILink;
		public static GetSpriteLinkInfo[] gGetSpriteAtLanveVioLink;
		public static GetSpriteLinkInfo[] gGetSpriteAtExtendLink;
		/// <summary>
		/// Splits each member name at "__": the part before it names a MainType, and the part after
		/// it names a member of that main type's sub-type enum. Example: UIPanel__IconUnknown gives
		/// UIMainType UIPanel and the numeric value of IconUnknown in the enum mapped to UIPanel.
		/// The output array has one entry per enum value, in the same order.
		/// </summary>
		private static void GetSpriteInit(Array values, out GetSpriteLinkInfo[] getSpritesLink) {
			getSpritesLink = new GetSpriteLinkInfo[values.Length];

			for (int i = 0; i < values.Length; ++i) {
				Enum subType = (Enum)values.GetValue(i);

				//select uiMainType
				string uiMainType = System.Text.RegularExpressions.Regex.Match(subType.ToString(), "^.+__").ToString();
				// The greedy "^.+__" runs to the last "__", and dropping two characters removes
				// that separator. A name without "__" gives an empty match, and Substring then
				// throws ArgumentOutOfRangeException.
				uiMainType = uiMainType.Substring(0, uiMainType.Length - 2);

				//select uiSubType
				string uiSubType = System.Text.RegularExpressions.Regex.Match(subType.ToString(), "__.+").ToString();
				// This match starts at the first "__". With a single separator both halves meet
				// exactly, but a name with two separators would put its middle part in both
				// halves.
				uiSubType = uiSubType.Substring(2);

				//out
				Type mainType = LowPerformance.SubTypeFromString(uiMainType);
				// SubTypeFromString returns null when the prefix names no main type or that main
				// type's slot is empty, and Enum.Parse then throws. An unknown member name also
				// throws.
				int uiSubIndex = (int)Enum.Parse(mainType, uiSubType);

				getSpritesLink[i].UIMainType = (T.Id.MainType)Enum.Parse(typeof(T.Id.MainType), uiMainType);
				getSpritesLink[i].UISubTypeIndex = uiSubIndex;
			}
		}
		#endregion
		/// <summary>
		/// Order matters: the table loop must finish before the three GetSpriteInit calls, because
		/// their name resolution reads gMainTypeToSubType through MainTypeToSubType.
		/// </summary>
		public static void StatcInit() {
			#region gMainTypeToSubType init
			// Fixed size of 49. Each slot number is cast straight to MainType, so slot i maps
			// MainType value i by its name.
			gMainTypeToSubType = new Type[49];

			// Reflection addresses nested types as Outer+Inner, so the "+" is appended here.
			string namespaceName = typeof(T.SubId).FullName + "+";
			for (int i = 0; i < gMainTypeToSubType.Length; ++i) {
				T.Id.MainType mainType = (T.Id.MainType)i;
				string tName = mainType.ToString();

				// Type.GetType returns null when no such nested type exists, leaving a null slot
				// for main types without a sub-type enum.
				Type t = Type.GetType(namespaceName + tName);

				gMainTypeToSubType[i] = t;
			}
			#endregion

			#region GetSpriteInit
			GetSpriteInit(System.Enum.GetValues(typeof(T.SubId.GetSpriteAtMainUI)), out gGetSpriteAtMainUILink);
			GetSpriteInit(System.Enum.GetValues(typeof(T.SubId.GetSpriteAtLanveVio)), out gGetSpriteAtLanveVioLink);
			GetSpriteInit(System.Enum.GetValues(typeof(T.SubId.GetSpriteAtExtend)), out gGetSpriteAtExtendLink);
			#endregion
		}

		#region TypeToSubType
		/// <summary>
		/// Linear scan for the slot holding the enum's runtime type. The first match wins, and None
		/// is returned when no slot matches. Null slots never match.
		/// </summary>
		public static T.Id.MainType SubTypeToMainType(Enum subType) {
			Type type = subType.GetType();
			for (int i = 0; i < gMainTypeToSubType.Length; ++i) {
				Type it = gMainTypeToSubType[i];
				if (type == it) {
					return (T.Id.MainType)i;
				}
			}

			return T.Id.MainType.None;
		}
		public static Type MainTypeToSubType(T.Id.MainType mainType) {
			// No bounds check: a MainType value outside 0..48 throws IndexOutOfRangeException.
			Type subType = gMainTypeToSubType[(int)mainType];

			return subType;
		}
		#endregion

		#region Properties
		public static T.Id.Property GetProperty(T.Id.MainType mainType) {
			return T.Id.Properties.PropertyList[(int)mainType];
		}

		/// <summary>
		/// Returns the enum's underlying number. Convert.ToInt32 throws OverflowException for
		/// values beyond int range.
		/// </summary>
		public static int SubTypeIndex(Enum subType) {
			return Convert.ToInt32(subType);
		}

		/// <summary>
		/// Walks MainType values from range.Begin up to but not including range.End, skipping main
		/// types whose property entry is null.
		/// </summary>
		public static List<T.Id.MainType> GetAllCategory(T.Id.Category category) {
			List<T.Id.MainType> list = new List<T.Id.MainType>();

			Utl.Common.Range range = Utl.Common.EnumRange<T.Id.MainType>();
			for (int i = range.Begin; i < range.End; ++i) {
				T.Id.MainType mainType = (T.Id.MainType)i;
				T.Id.Property property = GetProperty(mainType);
				if (property != null && property.Category == category) {
					list.Add(mainType);
				}
			}
			
			return list;
		}

		public static T.Id.SubProperty GetSubProperty(Enum subType, T.Id.MainType mainTypeOption) {
			// Passing None makes the main type come from the enum's type via SubTypeToMainType.
			// Any other value overrides that lookup.
			T.Id.MainType id = (mainTypeOption == T.Id.MainType.None) ? SubTypeToMainType(subType) : mainTypeOption;
			int SubTypeIndex = Id.SubTypeIndex(subType);
			return GetSubProperty(id, SubTypeIndex);
		}
		public static T.Id.SubProperty GetSubProperty(T.Id.MainType mainType, int subTypeIndex) {
			// Two-level table: the outer level is indexed by main type value and the inner level
			// by sub-type index.
			T.Id.SubProperty property = T.Id.SubProperties.PropertyList[(int)mainType][subTypeIndex];
			return property;
		}
		#endregion Properties


		#region Common
		/// <summary>
		/// Index must stay in 0..99,999 and sub in 0..99, or they spill into the next field.
		/// Example: main 3, sub 12, index 4567 gives 31,204,567.
		/// </summary>
		public static int ToId(T.Id.MainType main, int subType, int index) {
			return ((int)main * 10000000) + ((int)subType * 100000) + ((int)index);
		}

		/// <summary>
		/// Example: 31,204,567 / 10,000,000 = 3.
		/// </summary>
		public static T.Id.MainType IdToMainType(int id) {
			return (T.Id.MainType)(id / 10000000);
		}
		public static int IdToSubTypeIndex(int id) {
			// Drops the main-type digits and keeps the next two: (31,204,567 % 10,000,000) /
			// 100,000 = 12.
			return (id % 10000000) / 100000;
		}
		public static int IdToIndex(int id) {
			// Example: 31,204,567 % 100,000 = 4567.
			return id % 100000;
		}
		#endregion

		#region Msg
		public static int ToId(T.Server.Msg subType, T.Server.MsgPurpose porpose, T.Server.MsgExprirationKind time, int arrayIndex){
			// Index layout is purpose × 1000 + time × 100 + arrayIndex, so arrayIndex must be
			// 0..99 and time 0..9. Example: purpose 2, time 3, arrayIndex 5 gives 2305.
			int Index = ((int)porpose * 1000) + ((int)time * 100) + arrayIndex;
			return ToId(T.Id.MainType.Msg, (int)subType, Index);
		}

		public static void MsgIndexParse(int msgId, out T.Server.MsgPurpose porpose, out T.Server.MsgExprirationKind time, out int arrayIndex) {
			Dev.Assert(T.Id.MainType.Msg == IdToMainType(msgId));

			int index = IdToIndex(msgId);

			// Example 2305: 2305 / 1000 = 2 is the purpose, (2305 / 100) % 10 = 3 is the time, and
			// 2305 % 100 = 5 is the array index.
			porpose = (T.Server.MsgPurpose)(index / 1000);
			time = (T.Server.MsgExprirationKind)((index / 100) % 10);
			arrayIndex = index % 100;
		}

		public static void FromId(int id, out T.Server.Msg subType, out T.Server.MsgPurpose purpose, out T.Server.MsgExprirationKind time, out int arrayIndex) {
			subType = (T.Server.Msg)IdToSubTypeIndex(id);
			MsgIndexParse(id, out purpose, out time, out arrayIndex);

			// Re-encoding checks that no field overflowed its digits when the id was built.
			Dev.Assert(ToId(subType, purpose, time, arrayIndex) == id);
		}
		#endregion

		//Map Monster
		public static int ToId(T.Map.Enemy.EnemyType subType, int index) {
			// Enemy ids are packed under the Unit main type, the same as the unit-type overload
			// below.
			return ToId(T.Id.MainType.Unit, (int)subType, index);
		}
		public static void FromId(int id, out T.Map.Enemy.EnemyType subType, out int index) {
			subType = (T.Map.Enemy.EnemyType)Api.Id.IdToSubTypeIndex(id);
			index = Api.Id.IdToIndex(id);

			Dev.Assert(ToId(T.Id.MainType.Unit, (int)subType, index) == id);
		}
		//Unit
		public static int ToId(T.Unit.Type subType, int index) {
			return ToId(T.Id.MainType.Unit, (int)subType, index);
		}
		public static void FromId(int id, out T.Unit.Type subType, out int index) {
			subType = (T.Unit.Type)Api.Id.IdToSubTypeIndex(id);
			index = Api.Id.IdToIndex(id);

			Dev.Assert(ToId(T.Id.MainType.Unit, (int)subType, index) == id);
		}

		#region UnitLoadResource
		/// <summary>
		/// Chooses which index layout UnitLoadResourceId and the matching FromId use for a
		/// sub-type.
		/// </summary>
		public enum UnitLoadResourceRelate {
			Guardian,
			Master,
			Champion,
			Story,
			Default,
		}
		public static UnitLoadResourceRelate TypeToUnitLoadResourceRelate(T.SubId.UnitLoadResource subType) {
			// Reads the LinkType of the sub-type's property and compares it with each unit enum
			// type. Death and any unmatched link both fall to Default.
			UnitLoadResourceRelate relate =
				(GetSubProperty(T.Id.MainType.UnitLoadResource, (int)subType).LinkType == typeof(T.Guardian.GuardianType)) ?
				UnitLoadResourceRelate.Guardian :
				(GetSubProperty(T.Id.MainType.UnitLoadResource, (int)subType).LinkType == typeof(T.Master.Type)) ?
				UnitLoadResourceRelate.Master :
				(GetSubProperty(T.Id.MainType.UnitLoadResource, (int)subType).LinkType == typeof(T.Champion.Type)) ? 
				UnitLoadResourceRelate.Champion :
				(GetSubProperty(T.Id.MainType.UnitLoadResource, (int)subType).LinkType == typeof(T.Story.UnitType)) ? 
				UnitLoadResourceRelate.Story :
				(GetSubProperty(T.Id.MainType.UnitLoadResource, (int)subType).LinkType == typeof(T.Death.Type)) ?
				UnitLoadResourceRelate.Default :
				UnitLoadResourceRelate.Default;
			return relate;
		}

		/// <summary>
		/// Guardian, Master and Story pack unit × 1000 + costume × 10 + indexType, Champion drops
		/// the costume, and Default packs unit × 10 + indexType. Costume must be 0..99 and
		/// indexType 0..9. Example: Guardian unit 42, costume 3, indexType 2 gives 42,032. Default
		/// unit 2, indexType 1 gives 21.
		/// </summary>
		static int UnitLoadResourceId(T.SubId.UnitLoadResource subType, int unitIndex, int costumeIndex, T.IdIndexType.UnitLoadResource indexType) {
			UnitLoadResourceRelate relate = TypeToUnitLoadResourceRelate(subType);

			int index = 0;
			switch (relate) {
				case UnitLoadResourceRelate.Guardian: {
					index += unitIndex * 1000;
					index += costumeIndex * 10;
					index += (int)indexType;
				}break;
				case UnitLoadResourceRelate.Master: {
					index += unitIndex * 1000;
					index += costumeIndex * 10;
					index += (int)indexType;
				}break;
				case UnitLoadResourceRelate.Champion: {
					//최종 값은 costume을 쓰지 않으므로 삽입 및 파싱을 하지 않았다.
					index += unitIndex * 1000;
					index += (int)indexType;
				}break;
				case UnitLoadResourceRelate.Story: {
					index += unitIndex * 1000;
					index += costumeIndex * 10;
					index += (int)indexType;
				}break;
				default: {
					index += unitIndex * 10;
					index += (int)indexType;
				}break;
			}

			return ToId(T.Id.MainType.UnitLoadResource, (int)subType, index);
		}
		/// <summary>
		/// The public overloads take indexType before costumeIndex and reorder the two for the
		/// private builder.
		/// </summary>
		public static int UnitLoadResourceId(T.SubId.UnitLoadResource subType, int unitIndex, T.IdIndexType.UnitLoadResource indexType, int costumeIndex) {
			int id = UnitLoadResourceId(subType, unitIndex, costumeIndex, indexType);
			return id;
		}
		public static int UnitLoadResourceId(T.SubId.UnitLoadResource subType, T.Master.Type masterType, T.IdIndexType.UnitLoadResource indexType, int costumeIndex) {
			int id = UnitLoadResourceId(subType, (int)masterType, costumeIndex, indexType);
			return id;
		}
		public static int UnitLoadResourceId(T.SubId.UnitLoadResource subType, T.Guardian.GuardianType guardianType, T.IdIndexType.UnitLoadResource indexType, int costumeIndex) {
			//ex)guardian#idle42
			int id = UnitLoadResourceId(subType, (int)guardianType, costumeIndex, indexType);
			return id;
		}
		public static int UnitLoadResourceId(T.SubId.UnitLoadResource subType, T.Story.UnitType unitType, T.IdIndexType.UnitLoadResource indexType, int costumeIndex) {
			//ex)guardian#idle42
			int id = UnitLoadResourceId(subType, (int)unitType, costumeIndex, indexType);
			return id;
		}
		public static int UnitLoadResourceId(T.SubId.UnitLoadResource subType, int monsterOrMimicIndex, T.IdIndexType.UnitLoadResource indexType) {
			//ex)md_0002
			int id = UnitLoadResourceId(subType, monsterOrMimicIndex, 0, indexType);
			return id;
		}
		/// <summary>
		/// The champion value itself is encoded as the unit, as FromId reads it, and the costume
		/// comes from the raid costume that GetRaidCostume returns for it. The grade-2 costume is
		/// used when GetRaidAccept for the season raid is above 1, otherwise grade 1. Which digits
		/// are kept still follows subType's relate.
		/// </summary>
		public static int UnitLoadResourceId(T.SubId.UnitLoadResource subType, T.Champion.Type championType, T.IdIndexType.UnitLoadResource indexType) {
			T.Db.Guardian.Guardians guardians = (T.Db.Guardian.Guardians)T.BsData.Get(T.IBsData.Kind.Db_Guardian);
            T.Db.Guardian.SpecialCostume raidCostume = null;

            T.Ud.Server server = (T.Ud.Server)T.BsData.Get(T.IBsData.Kind.Ud_Server);
            if ( Melvania.Ask.User.GetRaidAccept( server, T.Server.RaidType.SeasonRaid ) > 1 )
            {
                 raidCostume = Melvania.Ask.Guardian.GetRaidCostume(guardians, (int)championType, T.Guardian.SpecialCostumeType.RaidGrade2);
            }
            else
            {
                raidCostume = Melvania.Ask.Guardian.GetRaidCostume(guardians, (int)championType, T.Guardian.SpecialCostumeType.RaidGrade1);
            }
            int Id = UnitLoadResourceId(subType, (int)championType, raidCostume.CostumeIndex, indexType);
			return Id;
        }

        public static int UnitLoadResourceId(T.SubId.UnitLoadResource subType, T.Death.Type deathType, T.IdIndexType.UnitLoadResource indexType) {
			int Id = UnitLoadResourceId(subType, (int)deathType, 0, indexType);
			return Id;
		}

		public static int UnitLoadResourceId(T.SubId.UnitLoadResource subType, T.Master.Type master, T.IdIndexType.UnitLoadResource indexType) {
			// Same as the costume overloads, with costume 0.
			int Id = UnitLoadResourceId(subType, (int)master, 0, indexType);
			return Id;
		}

		/// <summary>
		/// Splits the index with the same relate layout that built it. Example for Guardian: 42,032
		/// gives unit 42, costume (42,032 % 1000) / 10 = 3 and indexType 2.
		/// </summary>
		public static void FromId(int id, out T.SubId.UnitLoadResource subType, out int unitIndex, out T.IdIndexType.UnitLoadResource indexType, out int costumeIndex) {
			subType = (T.SubId.UnitLoadResource)IdToSubTypeIndex(id);
			int index = IdToIndex(id);

			UnitLoadResourceRelate relate = TypeToUnitLoadResourceRelate(subType);
			switch (relate) {
				case UnitLoadResourceRelate.Guardian: {
					unitIndex = index / 1000;
					costumeIndex = (index % 1000) / 10;
					indexType = (T.IdIndexType.UnitLoadResource)(index % 10);
				}; break;
				case UnitLoadResourceRelate.Master: {
					unitIndex = 1; //하드코딩으로 유니트 인덱스 1 을 대입해준다
					costumeIndex = (index % 1000) / 10;
					indexType = (T.IdIndexType.UnitLoadResource)(index % 10); ;
				}; break;
				case UnitLoadResourceRelate.Story: {
					unitIndex = index / 1000;
					costumeIndex = (index % 1000) / 10;
					indexType = (T.IdIndexType.UnitLoadResource)(index % 10);
				}; break;
				case UnitLoadResourceRelate.Champion: {
					// The thousands field goes to GetRaidCostume with the same grade rule as the
					// champion encoder. The returned costume then supplies the unit and costume
					// outputs.
					unitIndex = index / 1000;

				T.Db.Guardian.Guardians guardians = (T.Db.Guardian.Guardians)T.BsData.Get(T.IBsData.Kind.Db_Guardian);
                T.Db.Guardian.SpecialCostume raidCostume = null;

                T.Ud.Server server = (T.Ud.Server)T.BsData.Get(T.IBsData.Kind.Ud_Server);
                if ( Melvania.Ask.User.GetRaidAccept( server, T.Server.RaidType.SeasonRaid ) > 1 )
                {
                     raidCostume = Melvania.Ask.Guardian.GetRaidCostume(guardians, unitIndex, T.Guardian.SpecialCostumeType.RaidGrade2);
                }
                else
                {
                    raidCostume = Melvania.Ask.Guardian.GetRaidCostume(guardians, unitIndex, T.Guardian.SpecialCostumeType.RaidGrade1);
                }

                    costumeIndex = raidCostume.CostumeIndex;
                    unitIndex	 = raidCostume.UnitIndex;
					indexType = (T.IdIndexType.UnitLoadResource)(index % 10);

				//마스터가지고 만든 챔피언이면 서브 타입 체인지 해줌
					if (raidCostume.UnitType == T.Unit.Type.마스터) {
						// When the costume's unit type is the master type, champion sub-types
						// become master sub-types, otherwise guardian ones. Any other sub-type
						// becomes UILargeMaster here and MapGuardian below.
						subType = (subType == T.SubId.UnitLoadResource.MapChampion) ? T.SubId.UnitLoadResource.UILargeMaster :
							(subType == T.SubId.UnitLoadResource.UIMiddleChampion) ? T.SubId.UnitLoadResource.UIMiddleMaster :
							(subType == T.SubId.UnitLoadResource.UILargeChampion) ? T.SubId.UnitLoadResource.UILargeMaster :
							(subType == T.SubId.UnitLoadResource.PopupLargeChampion) ? T.SubId.UnitLoadResource.PopupLargeMaster :
							T.SubId.UnitLoadResource.UILargeMaster;
					}
					else {
						subType = (subType == T.SubId.UnitLoadResource.MapChampion) ? T.SubId.UnitLoadResource.MapGuardian :
							(subType == T.SubId.UnitLoadResource.UIMiddleChampion) ? T.SubId.UnitLoadResource.UIMiddleGuardian :
							(subType == T.SubId.UnitLoadResource.UILargeChampion) ? T.SubId.UnitLoadResource.UILargeGuardian :
							(subType == T.SubId.UnitLoadResource.PopupLargeChampion) ? T.SubId.UnitLoadResource.PopupLargeGuardian :
							T.SubId.UnitLoadResource.MapGuardian;
					}
					// Returns before the round-trip assert, because the swapped sub-type and the
					// costume-derived values are not rebuilt into the input id.
					return;
				}
				default: {
					// Default layout: 21 gives unit 21 / 10 = 2 and indexType 1.
					unitIndex = index / 10;

					//하드코딩...
					costumeIndex = 0;
					indexType = (T.IdIndexType.UnitLoadResource)(index % 10);
				}break;
			}

			Dev.Assert(UnitLoadResourceId(subType, unitIndex, costumeIndex, indexType) == id);
		}
		#endregion UnitLoadResource

		#region StoryUnitResource
		public static int MainStoryResourceId(int storyIndex) {
			// Story resources always use sub-type 0, with the story index as the whole index
			// field.
			return ToId(T.Id.MainType.StoryLoadResource, 0, storyIndex);
		}

		public static void FromId(int id, out T.SubId.StoryLoadResource subType, out int index) {
			subType = (T.SubId.StoryLoadResource)IdToSubTypeIndex(id);
			index = IdToIndex(id);

			Dev.Assert(ToId(T.Id.MainType.StoryLoadResource, (int)subType, index) == id);
		}
		#endregion StoryUnitResource

		#region StageResource
		public static int StageResourceId(T.Guardian.GuardianType type) {
			// Sub-type 0 with the guardian value in the hundreds: guardian 7 gives index 700.
			int stageId = (int)type * 100;
			return ToId(T.Id.MainType.StageLoadResource, 0, stageId);
		}

		public static int StageResourceId(int type) {
			T.Db.Guardian.Guardians guardians = (T.Db.Guardian.Guardians)T.BsData.Get(T.IBsData.Kind.Db_Guardian);
			// Tries the grade-1 raid costume first and falls back to grade 2 when that lookup
			// gives null.
			T.Db.Guardian.SpecialCostume raidCostume = Melvania.Ask.Guardian.GetRaidCostume(guardians, type, T.Guardian.SpecialCostumeType.RaidGrade1);
			if (raidCostume == null) {
				raidCostume = Melvania.Ask.Guardian.GetRaidCostume(guardians, type, T.Guardian.SpecialCostumeType.RaidGrade2);
			}
			// Sub-type 1 packs unit × 100 + BgIndex, so BgIndex must stay below 100. Example: unit
			// 7 with BgIndex 2 gives 702.
			int stageId = (raidCostume.UnitIndex * 100) + raidCostume.BgIndex;
			return ToId(T.Id.MainType.StageLoadResource, 1, stageId);
		}

		public static int StageResourceId(T.Death.Type type) {
			// Sub-type 0 with the death value as the whole index, without the × 100 of the
			// guardian overload.
			return ToId(T.Id.MainType.StageLoadResource, 0, (int)type);
		}

		public static void FromId(int id, out T.SubId.StageLoadResource subType, out int index) {
			subType = (T.SubId.StageLoadResource)IdToSubTypeIndex(id);
			index = IdToIndex(id);

			Dev.Assert(ToId(T.Id.MainType.StageLoadResource, (int)subType, index) == id);
		}
		#endregion StageResource

		#region UIRuntimeLangListResource
		public static int ToId(T.SubId.UIRuntimeLangList subType, int index) {
			return ToId(T.Id.MainType.UIRuntimeLangList, (int)subType, index);
		}

		public static void FromId(int id, out T.SubId.UIRuntimeLangList subType, out int index) {
			subType = (T.SubId.UIRuntimeLangList)IdToSubTypeIndex(id);
			index = IdToIndex(id);

			Dev.Assert(ToId(subType, index) == id);
		}
		#endregion UIRuntimeLangListResource

		#region BgResource
		/// <summary>
		/// Same layouts as StageResourceId, but under the BgLoadResource main type.
		/// </summary>
		public static int BgResourceId(T.Guardian.GuardianType type) {
			int stageId = (int)type * 100;
			return ToId(T.Id.MainType.BgLoadResource, 0, stageId);
		}

		public static int BgResourceId(int type) {
			T.Db.Guardian.Guardians guardians = (T.Db.Guardian.Guardians)T.BsData.Get(T.IBsData.Kind.Db_Guardian);
			T.Db.Guardian.SpecialCostume raidCostume = Melvania.Ask.Guardian.GetRaidCostume(guardians, type, T.Guardian.SpecialCostumeType.RaidGrade1);
			if (raidCostume == null) {
				raidCostume = Melvania.Ask.Guardian.GetRaidCostume(guardians, type, T.Guardian.SpecialCostumeType.RaidGrade2);
			}
			int stageId = (raidCostume.UnitIndex * 100) + raidCostume.BgIndex;
			return ToId(T.Id.MainType.BgLoadResource, 1, stageId);
		}

		public static int BgResourceId(T.Death.Type type) {
			return ToId(T.Id.MainType.BgLoadResource, 0, (int)type);
		}

		public static int AlbumGuardianBgResourceId(T.Guardian.GuardianType gType, int costumeIndex, bool have = true) {
			// Costumes 0 and 1 share one album background, so both pack as 0 and decode as 0.
			if (costumeIndex < 2) {
				costumeIndex = 0;
			}
			//배경ID = guardian 인덱스 + 코스튬 인덱스 + have값
			int value = 0;
			{
				value += (int)gType * 1000;
				value += costumeIndex * 10;
				value += (have ? 0 : 1); //have
			}

			// Sub-type 4 with gType × 1000 + costume × 10 + (have ? 0 : 1). Example: gType 5,
			// costume 3, not owned gives 5031.
			return ToId(T.Id.MainType.BgLoadResource, (int)T.SubId.BgLoadResource.AlbumGuardianBg, value);
		}

		/// <summary>
		/// Reverses AlbumGuardianBgResourceId: 5031 gives gType 5, costume 3 and a last digit of 1.
		/// The have flag feeds only the check, and the check rebuilds with sub-type 4, so only
		/// album ids pass it.
		/// </summary>
		public static void FromId(int id, out T.SubId.BgLoadResource subType, out T.Guardian.GuardianType gType, out int costumeIndex) {
			int idx = 0;
			bool have;
			{
				subType = (T.SubId.BgLoadResource)IdToSubTypeIndex(id);
				idx = IdToIndex(id);

				gType = (T.Guardian.GuardianType)(idx / 1000);
				costumeIndex = (idx % 1000) / 10;
				have = (idx % 10 == 0); //have value가 0이면 Have
			}

			Dev.Assert(AlbumGuardianBgResourceId(gType, costumeIndex, have) == id);
		}

		public static int ComicStoryBgResourceId(int bgIndex) {
			// Comic story backgrounds use sub-type 5 with the raw background index.
			return ToId(T.Id.MainType.BgLoadResource, (int)T.SubId.BgLoadResource.ComicStoryBg, bgIndex);
		}

		/// <summary>
		/// Generic decode for any background id that leaves its index field unsplit.
		/// </summary>
		public static void FromId(int id, out T.SubId.BgLoadResource subType, out int index) {
			subType = (T.SubId.BgLoadResource)IdToSubTypeIndex(id);
			index = IdToIndex(id);

			Dev.Assert(ToId(T.Id.MainType.BgLoadResource, (int)subType, index) == id);
		}
		#endregion BgResource

		#region Skill
		public static int ToId(T.SubId.Skill subType, int index) {
			return ToId(T.Id.MainType.Skill, (int)subType, index);
		}
		public static void FromId(int id, out T.SubId.Skill subType, out int index) {
			subType = (T.SubId.Skill)IdToSubTypeIndex(id);
			index = IdToIndex(id);

			Dev.Assert(ToId(subType, index) == id);
		}
		#endregion Skill

		#region UIButton
		public static int ToId(T.SubId.UIButton subType, T.UI.ButtonOption option) {
			// The option value fills the whole index field.
			return ToId(T.Id.MainType.UIButton, (int)subType, (int)option);
		}
		public static void FromId(int id, out T.SubId.UIButton subType, out T.UI.ButtonOption option) {
			subType = (T.SubId.UIButton)IdToSubTypeIndex(id);
			option = (T.UI.ButtonOption)IdToIndex(id);

			Dev.Assert(ToId(subType, option) == id);
		}
		#endregion

		#region UIPanel
		public static int ToId(T.SubId.UIPanel subType) {
			// Panels carry no index, so the index field is always 0.
			return ToId(T.Id.MainType.UIPanel, (int)subType, 0);
		}
		public static void FromId(int id, out T.SubId.UIPanel subType) {
			subType = (T.SubId.UIPanel)IdToSubTypeIndex(id);

			Dev.Assert(ToId(subType) == id);
		}
		#endregion

		#region UIState
		public static int ToId(T.SubId.UIState subType, T.UI.StateOption option) {
			return ToId(T.Id.MainType.UIState, (int)subType, (int)option);
		}
		public static void FromId(int id, out T.SubId.UIState subType, out T.UI.StateOption option) {
			subType = (T.SubId.UIState)IdToSubTypeIndex(id);
			option = (T.UI.StateOption)IdToIndex(id);

			Dev.Assert(ToId(subType, option) == id);
		}
		#endregion

		#region UIStateButton
		public static int ToId(T.SubId.UIStateButton subType, T.UI.StateButtonOption option) {
			return ToId(T.Id.MainType.UIStateButton, (int)subType, (int)option);
		}
		public static void FromId(int id, out T.SubId.UIStateButton subType, out T.UI.StateButtonOption option) {
			subType = (T.SubId.UIStateButton)IdToSubTypeIndex(id);
			option = (T.UI.StateButtonOption)IdToIndex(id);

			Dev.Assert(ToId(subType, option) == id);
		}
		#endregion

		#region UICountry
		public static int ToId(T.SubId.UICountry subType, T.Option.Country index) {
			return ToId(T.Id.MainType.UICountry, (int)subType, (int)index);
		}
		public static void FromId(int id, out T.SubId.UICountry subType, out T.Option.Country index) {
			subType = (T.SubId.UICountry)IdToSubTypeIndex(id);
			index = (T.Option.Country)IdToIndex(id);

			Dev.Assert(ToId(subType, index) == id);
		}
		public static int ToId(T.SubId.UICountry subType, T.Option.SupportLanguge index) {
			return ToId(T.Id.MainType.UICountry, (int)subType, (int)index);
		}
		public static void FromId(int id, out T.SubId.UICountry subType, out T.Option.SupportLanguge index) {
			subType = (T.SubId.UICountry)IdToSubTypeIndex(id);
			index = (T.Option.SupportLanguge)IdToIndex(id);

			Dev.Assert(ToId(subType, index) == id);
		}
		#endregion

		#region UIPanelList
		/// <summary>
		/// Ty is any struct convertible to int, such as an enum, and Convert.ToInt32 takes its
		/// numeric value. The int FromId below calls this with Ty as int.
		/// </summary>
		public static int ToId<Ty>(T.SubId.UIPanelList subType, Ty index) where Ty : struct, IConvertible {
			return ToId(T.Id.MainType.UIPanelList, (int)subType, Convert.ToInt32(index));
		}
		public static void FromId(int id, out T.SubId.UIPanelList subType, out int index) {
			subType = (T.SubId.UIPanelList)IdToSubTypeIndex(id);
			index = IdToIndex(id);

			Dev.Assert(ToId(subType, index) == id);
		}
		#endregion

		#region GetSprite
		/// <summary>
		/// Picks the link table for the sprite main type and indexes it by sub-type value, and an
		/// index past the table throws IndexOutOfRangeException. Any other main type reads the
		/// main-UI table after logging an error.
		/// </summary>
		public static GetSpriteLinkInfo GetGetSpriteLinkInfo(T.Id.MainType spriteMainType, int subTypeIndex) {
			GetSpriteLinkInfo info;

			switch (spriteMainType) {
				case T.Id.MainType.GetSpriteAtMainUI: {
					info = gGetSpriteAtMainUILink[subTypeIndex];
				} break;
				case T.Id.MainType.GetSpriteAtLanveVio: {
					info = gGetSpriteAtLanveVioLink[subTypeIndex];
				} break;
				case T.Id.MainType.GetSpriteAtExtend: {
					info = gGetSpriteAtExtendLink[subTypeIndex];
				} break;

				default: {
					info = gGetSpriteAtMainUILink[subTypeIndex];
					Dev.LogError("정의 하지 않음(로그 보충 예정)");
				} break;
			}

			return info;
		}

		/// <summary>
		/// Keeps the sprite's index field and swaps in the linked UI element's main type and
		/// sub-type. Example: UIPanel__IconUnknown with index 0 becomes an id with main type
		/// UIPanel, the value of IconUnknown as sub-type, and index 0.
		/// </summary>
		public static int GetSpriteIdToUIId(int spriteId) {
			T.Id.MainType spriteMainType = Api.Id.IdToMainType(spriteId);
			int spriteSubTypeIndex = Api.Id.IdToSubTypeIndex(spriteId);
			int index = Api.Id.IdToIndex(spriteId);

			GetSpriteLinkInfo info = GetGetSpriteLinkInfo(spriteMainType, spriteSubTypeIndex);
			//UIMainType, UISubTypeIndex
			int uiId = ToId(info.UIMainType, info.UISubTypeIndex, index);

			return uiId;
		}

		#region GetSprite Main UI
		/// <summary>
		/// Index layout is unit × 1000 + costume × 10 + silhouette flag, and costume must be 0..99.
		/// Example: guardian 12, costume 4, silhouette gives 12,041.
		/// </summary>
		public static int ToId(T.SubId.GetSpriteAtMainUI subType, T.Guardian.GuardianType guardianType, int costume, bool silhouette) {
			int index = 0;
			index += (int)guardianType * 1000;
			index += costume * 10;
			index += silhouette ? 1 : 0;

			return Api.Id.ToId(T.Id.MainType.GetSpriteAtMainUI, (int)subType, index);
		}

		public static int ToId(T.SubId.GetSpriteAtLanveVio subType, T.Guardian.GuardianType type, int costume, bool silhouette) {
			int index = 0;
			index += (int)type * 1000;
			index += costume * 10;
			index += silhouette ? 1 : 0;

			return Api.Id.ToId(T.Id.MainType.GetSpriteAtLanveVio, (int)subType, index);
		}

		public static int ToId(T.SubId.GetSpriteAtMainUI subType, T.Master.Type type, int costume, bool silhouette) {
			int index = 0;
			index += (int)type * 1000;
			index += costume * 10;
			index += silhouette ? 1 : 0;

			return Api.Id.ToId(T.Id.MainType.GetSpriteAtMainUI, (int)subType, index);
		}

		public static int ToId(T.SubId.GetSpriteAtLanveVio subType, T.Master.Type type, int costume, bool silhouette) {
			int index = 0;
			index += (int)type * 1000;
			index += costume * 10;
			index += silhouette ? 1 : 0;

			return Api.Id.ToId(T.Id.MainType.GetSpriteAtLanveVio, (int)subType, index);
		}

		public static int ToId(T.SubId.GetSpriteAtLanveVio subType, T.Story.UnitType type, int costume, bool silhouette) {
			// A silhouetted story unit always maps to the unknown-icon sprite with index 0,
			// whatever subType was passed.
			if (silhouette) {
				return ToId(T.SubId.GetSpriteAtLanveVio.UIPanel__IconUnknown, 0);
			}

			int index = 0;
			index += (int)type * 1000;
			index += costume * 10;
			// Always adds 0 here, because the silhouette case has already returned.
			index += silhouette ? 1 : 0;

			return Api.Id.ToId(T.Id.MainType.GetSpriteAtLanveVio, (int)subType, index);
		}

        /// <summary>
        /// Champion and death sprites carry no costume or silhouette digits: the index is type ×
        /// 1000 only.
        /// </summary>
        public static int ToId(T.SubId.GetSpriteAtMainUI subType, T.Champion.Type type) {
            int index  = 0;
            index += (int)type * 1000;

            return Api.Id.ToId ( T.Id.MainType.GetSpriteAtMainUI, (int)subType, index );
        }

        public static int ToId(T.SubId.GetSpriteAtLanveVio subType, T.Champion.Type type) {
			int index = 0;
			index += (int)type * 1000;

			return Api.Id.ToId(T.Id.MainType.GetSpriteAtLanveVio, (int)subType, index);
		}

		public static int ToId(T.SubId.GetSpriteAtLanveVio subType, T.Death.Type type) {
			int index = 0;
			index += (int)type * 1000;

			return Api.Id.ToId(T.Id.MainType.GetSpriteAtLanveVio, (int)subType, index);
		}

		public static int ToId(T.SubId.GetSpriteAtLanveVio subType, T.Guardian.GuardianSkillType type) {
			// Skill, country and language sprites use the raw enum value as the index.
			return Api.Id.ToId(T.Id.MainType.GetSpriteAtLanveVio, (int)subType, (int)type);
		}

		public static int ToId(T.SubId.GetSpriteAtLanveVio subType, T.Option.Country country) {
			int index = (int)country;

			return Api.Id.ToId(T.Id.MainType.GetSpriteAtLanveVio, (int)subType, index);
		}

		public static int ToId(T.SubId.GetSpriteAtLanveVio subType, T.Option.SupportLanguge lang) {
			int index = (int)lang;

			return Api.Id.ToId(T.Id.MainType.GetSpriteAtLanveVio, (int)subType, index);
		}

		public static int ToId(T.SubId.GetSpriteAtMainUI subType, int index) {
			return ToId(T.Id.MainType.GetSpriteAtMainUI, (int)subType, index);
		}

		public static int ToId(T.SubId.GetSpriteAtLanveVio subType, int index) {
			return ToId(T.Id.MainType.GetSpriteAtLanveVio, (int)subType, index);
		}

		public static int ToId(T.SubId.GetSpriteAtExtend subType, int index) {
			return ToId(T.Id.MainType.GetSpriteAtExtend, (int)subType, index);
		}
		#endregion

		#endregion

		#region Equip
		/// <summary>
		/// Level is the low four digits of the index field. The digit above them holds the engrave
		/// level.
		/// </summary>
		public static int EquipIdToLevel(int equipId) {
			int value = IdToIndex(equipId);
			value = value % 10000;

			return value;
		}
		/// <summary>
		/// Rebuilds engrave as engraveType × 10 + engraveLevel. Sub-type / 10 is engraveType × 2 +
		/// lock, so dividing by 2 drops the lock bit.
		/// </summary>
		public static int EquipIdToEngrave(int equipId) {
			int subTypeIndex = IdToSubTypeIndex(equipId);
			int equipIndex = subTypeIndex / 10 / 2; //split locked or unlocked

			int idIndex = IdToIndex(equipId);
			int levelIndex = idIndex / 10000;

			int engrave = equipIndex * 10 + levelIndex;

			return engrave;
		}
		public static T.Storage.Equip EquipIdToEquipType(int equipId) {
			int subTypeIndex = IdToSubTypeIndex(equipId);
			// The equip kind is the last digit of the sub-type, so it must be 0..9.
			T.Storage.Equip equipType = (T.Storage.Equip)(subTypeIndex % 10);

			return equipType;
		}
		public static bool EquipIdToIsLock(int equipId) {
			int subTypeIndex = IdToSubTypeIndex(equipId);
			//30 -> 3, 31 -> 3
			int equipIndex = subTypeIndex / 10;
			// The lock flag is the low bit of the tens value: 5 is locked and 4 is not.
			bool isLock = equipIndex % 2 == 1;

			return isLock;
		}

		/// <summary>
		/// Sub-type packs (engraveType × 2 + lock) × 10 + equip, and the index packs engraveLevel ×
		/// 10,000 + level. Example: equip 3, level 250, locked, engrave 27 gives sub-type 53 and
		/// index 70,250.
		/// </summary>
		public static int ToId(T.Storage.Equip equip, int level, bool isLock, int engrave) {
			int engraveType = (engrave / 10);
			// Capping engraveType at 4 keeps the sub-type at most (4 × 2 + 1) × 10 + 9 = 99.
			// Engrave 63 is therefore stored as type 4, level 3 and reads back as 43.
			if (engraveType > 4) {
				engraveType = 4;
			}
			int engraveLevel = engrave % 10;

			int equipIndex = ((engraveType * 2) + (isLock ? 1 : 0)) * 10 + (int)equip;
			int idIndex = engraveLevel * 10000 + level;


			int equipId = ToId(T.Id.MainType.Equip, equipIndex, idIndex);
			return equipId;
		}
		/// <summary>
		/// Decodes the four fields separately from the same id. Id 0 is excused from the round-trip
		/// check.
		/// </summary>
		public static void FromId(int id, out T.Storage.Equip subType, out int level, out bool isLock, out int engrave) {
			subType = EquipIdToEquipType(id);
			level = EquipIdToLevel(id);
			isLock = EquipIdToIsLock(id);
			engrave = EquipIdToEngrave(id);

			Dev.Assert(id == 0 ||
				ToId(subType, level, isLock, engrave) == id
			);
		}
		#endregion

		#region SealedStone
		/// <summary>
		/// Level is the last three digits of the index field, so levels must be 0..999.
		/// </summary>
		public static int SealedIdToLevel(int sealedId) {
			int value = IdToIndex(sealedId);
			value = value % 1000;

			return value;
		}
		public static T.Guardian.GuardianSkillType SealedIdToSkillType(int sealedId) {
			int subTypeIndex = IdToSubTypeIndex(sealedId);
			T.Guardian.GuardianSkillType skillType = (T.Guardian.GuardianSkillType)subTypeIndex;

			return skillType;
		}
		public static bool SealedIdToIsLock(int sealedId) {
			int value = IdToIndex(sealedId);
			// The thousands digit is the lock flag: index 1015 is locked at level 15.
			value /= 1000;
			bool isLock = value % 2 == 1;

			return isLock;
		}

		/// <summary>
		/// Skill type is the sub-type, and the index is lock × 1000 + level. Example: locked at
		/// level 15 gives 1015.
		/// </summary>
		public static int ToId(T.Guardian.GuardianSkillType skillType, int level, bool isLock) {
			int skill = (int)skillType;
			int index = ((isLock ? 1 : 0) * 1000) + level;
			int id = ToId(T.Id.MainType.SealedStone, skill, index);

			return id;
		}
		public static void FromId(int id, out T.Guardian.GuardianSkillType subType, out int level, out bool isLock) {
			subType = SealedIdToSkillType(id);
			level = SealedIdToLevel(id);
			isLock = SealedIdToIsLock(id);

			Dev.Assert(id == 0 ||
				ToId(subType, level, isLock) == id
			);
		}
		#endregion

		#region SkillStone
		/// <summary>
		/// Skill stones share the sealed-stone layout: level in the last three digits and lock in
		/// the thousands.
		/// </summary>
		public static int SkillIdToLevel(int skillId) {
			int value = IdToIndex(skillId);
			value = value % 1000;

			return value;
		}
		public static T.SkillStorage.SkillType SkillIdToSkillType(int skillId) {
			int subTypeIndex = IdToSubTypeIndex(skillId);
			T.SkillStorage.SkillType skillType = (T.SkillStorage.SkillType)subTypeIndex;

			return skillType;
		}
		public static bool SkillIdToIsLock(int skillId) {
			int value = IdToIndex(skillId);
			value /= 1000;
			bool isLock = value % 2 == 1;

			return isLock;
		}

		public static int ToId(T.SkillStorage.SkillType skillType, int level, bool isLock) {
			int skill = (int)skillType;
			// A level above 999 carries into the lock digit and changes the decoded lock flag.
			int index = ((isLock ? 1 : 0) * 1000) + level;
			int id = ToId(T.Id.MainType.SkillStone, skill, index);

			return id;
		}
		public static void FromId(int id, out T.SkillStorage.SkillType subType, out int level, out bool isLock) {
			subType = SkillIdToSkillType(id);
			level = SkillIdToLevel(id);
			isLock = SkillIdToIsLock(id);

			Dev.Assert(id == 0 ||
				ToId(subType, level, isLock) == id
			);
		}
		#endregion

		#region LowPerformance
		public sealed class LowPerformance {
			/// <summary>
			/// Linear search comparing each MainType value's ToString to text. Returns the mapped
			/// sub-type enum, or null when no name matches. Reads gMainTypeToSubType, so
			/// StatcInit's table loop must already have run.
			/// </summary>
			public static Type SubTypeFromString(string text) {
				Array values = System.Enum.GetValues(typeof(T.Id.MainType));

				for (int i = 0; i < values.Length; ++i) {
					T.Id.MainType enumMainType = (T.Id.MainType)values.GetValue(i);

					if (enumMainType.ToString() == text) {
						return Id.MainTypeToSubType(enumMainType);
					}
				}

				return null;
			}
		}
		#endregion
	}
}
