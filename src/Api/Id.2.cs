/*
 * Packs a main type, a sub-type and an index into one int as main*10,000,000 + subType*100,000 +
 * index, and unpacks it again. The typed ToId and FromId overloads build on the shared ToId and
 * IdTo* helpers, and most FromId overloads re-encode the parts and Dev.Assert that the original id
 * comes back. StatcInit must run before SubTypeToMainType, MainTypeToSubType, the GetSprite link
 * lookups or GetSpriteInit's name parsing, because all of them read the static tables it fills.
 * Unit load resource, stage and background ids for champions read server and guardian data from
 * BsData, so that data must be loaded before those calls.
 */
using System;
using UnityEngine;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using T;

namespace Api
{
	/// <summary>
	/// Static helper that holds the id codec, the table from main type to sub-type enum, and the
	/// GetSprite link tables.
	/// </summary>
	public class Id
	{
		//declareType
		//start
		// 발동조건 / 모습
		public enum UnitLoadResourceRelate
		{
			/// <summary>
			/// The relation picked for a unit load resource sub-type decides how UnitLoadResourceId
			/// lays out the index digits. Default covers Death links and any LinkType that matches
			/// none of the other relations.
			/// </summary>
			Guardian,
			Master,
			Champion,
			Story,
			Default,
		}
		//end


		public static T.Id.MainType SubTypeToMainType( Enum subType )
		{
			//declareType
			//start
			Type type = subType.GetType();
			// A slot's position in gMainTypeToSubType is its MainType value, so the matching index
			// is cast straight back. An enum type that is not in the table yields MainType.None.
			for ( int i = 0; i < gMainTypeToSubType.Length; ++i ) {
				Type t = gMainTypeToSubType[ i ];
				if ( type == t ) {
					return ( T.Id.MainType ) i;
				}
			}
			return T.Id.MainType.None;
			//end
		}

		/// <summary>
		/// This is a direct array lookup. A MainType outside 0..38 throws, and a slot whose nested
		/// SubId type StatcInit did not find returns null.
		/// </summary>
		public static Type MainTypeToSubType( T.Id.MainType mainType )
		{
			//declareType
			return gMainTypeToSubType[ ( int ) mainType ];
		}

		/// <summary>
		/// Properties.PropertyList is indexed by the MainType value, so its order must follow the
		/// MainType enum.
		/// </summary>
		public static T.Id.Property GetProperty( T.Id.MainType mainType )
		{
			//declareType
			return T.Id.Properties.PropertyList[ ( int ) mainType ];
		}

		/// <summary>
		/// Returns the enum member's numeric value, which is the sub-type number stored in the two
		/// sub-type digits of an id.
		/// </summary>
		public static int SubTypeIndex( Enum subType )
		{
			return Convert.ToInt32( subType );
		}

		/// <summary>
		/// Collects each MainType whose property exists and has the given category, in ascending
		/// enum order. The list comes back empty when none match.
		/// </summary>
		public static List< T.Id.MainType > GetAllCategory( T.Id.Category category )
		{
			//declareType
			//start
			List< T.Id.MainType > retTemp = new List< T.Id.MainType >();

			Utl.Common.Range range = Utl.Common.EnumRange< T.Id.MainType >();
			// Begin is inclusive and End is exclusive here. Slots with a null property are
			// skipped.
			for ( int i = range.Begin; i < range.End; ++i ) {
				T.Id.MainType mainType = ( T.Id.MainType ) i;
				T.Id.Property prop = GetProperty( mainType );
				if ( prop != null && prop.Category == category ) {
					retTemp.Add( mainType );
				}
			}

			return retTemp;
			//end
		}

		/// <summary>
		/// With MainType.None, the main type comes from the runtime enum type through the table
		/// scan. Passing mainTypeOption skips that scan and overrides it.
		/// </summary>
		public static T.Id.SubProperty GetSubProperty( Enum subType, T.Id.MainType mainTypeOption = T.Id.MainType.None )
		{
			//declareType
			T.Id.MainType srcMainType = mainTypeOption == T.Id.MainType.None ? SubTypeToMainType( subType ) : mainTypeOption;
			int subTypeIndex = SubTypeIndex( subType );
			return GetSubProperty( srcMainType, subTypeIndex );
		}

		/// <summary>
		/// Both indexes go straight into the jagged PropertyList, so an out-of-range main type or
		/// sub-type index throws rather than returning null.
		/// </summary>
		public static T.Id.SubProperty GetSubProperty( T.Id.MainType mainType, int subTypeIndex )
		{
			//declareType
			//start
			T.Id.SubProperty ret = T.Id.SubProperties.PropertyList[ ( int ) mainType ][ subTypeIndex ];
			return ret;
			//end
		}

		#region ===== { 공용 }

		/// <summary>
		/// For main 3, subType 2 and index 45 the result is 30,000,000 + 200,000 + 45 = 30,200,045.
		/// The layout stays reversible only while index is 0..99,999 and subType is 0..99, because
		/// larger values carry into the next field.
		/// </summary>
		public static int ToId( T.Id.MainType main, int subType, int index )
		{
			return ( ( int ) main * 10000000 ) + ( subType * 100000 ) + index;
		}

		/// <summary>
		/// Integer division drops the lower seven digits: 30,200,045 / 10,000,000 = 3.
		/// </summary>
		public static T.Id.MainType IdToMainType( int id )
		{
			//declareType
			//start
			T.Id.MainType main = ( T.Id.MainType ) ( id / 10000000 );
			return main;
			//end
		}

		/// <summary>
		/// The remainder strips the main type, then division drops the index: 30,200,045 %
		/// 10,000,000 = 200,045, and 200,045 / 100,000 = 2.
		/// </summary>
		public static int IdToSubTypeIndex( int id )
		{
			//declareType
			//start
			int subType = ( ( id % 10000000 ) / 100000 );
			return subType;
			//end
		}

		/// <summary>
		/// Keeps the low five digits: 30,200,045 % 100,000 = 45.
		/// </summary>
		public static int IdToIndex( int id )
		{
			//declareType
			//start
			int index = id % 100000;
			return index;
			//end
		}
		#endregion

		#region ===== { 서버에서 보낸 메세지 }

		/// <summary>
		/// The index field is itself packed as purpose*1000 + time*100 + arrayIndex, so purpose 2,
		/// time 1 and arrayIndex 7 give 2107. arrayIndex must stay below 100 and time below 10 for
		/// MsgIndexParse to split it back.
		/// </summary>
		public static int ToId( T.Server.Msg subType, T.Server.MsgPurpose porpose, T.Server.MsgExprirationKind time, int arrayIndex )
		{
			//declareType
			int separator = (int)porpose * 1000 + ( int ) time * 100 + arrayIndex;
			return ToId( T.Id.MainType.Msg, ( int ) subType, separator );
		}

		public static void MsgIndexParse( int msgId, out T.Server.MsgPurpose porpose, out T.Server.MsgExprirationKind time, out int arrayIndex )
		{
			//declareType
			Dev.Assert( T.Id.MainType.Msg == Id.IdToMainType( msgId ) );
			int index = Id.IdToIndex( msgId );
			// Reverses the packing: 2107 / 1000 = 2, (2107 / 100) % 10 = 1, and 2107 % 100 = 7.
			porpose = ( T.Server.MsgPurpose ) ( index / 1000 );
			time = ( T.Server.MsgExprirationKind ) ((index / 100) % 10);
			arrayIndex = index % 100;
		}

		public static void FromId( int id, out T.Server.Msg subType, out T.Server.MsgPurpose purpose, out T.Server.MsgExprirationKind time, out int arrayIndex )
		{
			//declareType
			subType = ( T.Server.Msg ) IdToSubTypeIndex( id );
			MsgIndexParse( id, out purpose, out time, out arrayIndex );
			// Re-encoding the parsed parts must reproduce the id. The check fails when an
			// out-of-range field has spilled into a neighbouring field.
			Dev.Assert( ToId( subType, purpose, time, arrayIndex ) == id );
		}
		#endregion

		/// <summary>
		/// Enemy ids are built under MainType.Unit, the same main type that the Unit.Type overloads
		/// use.
		/// </summary>
		public static int ToId( T.Map.Enemy.EnemyType subType, int index )
		{
			return ToId( T.Id.MainType.Unit, ( int ) subType, index );
		}

		public static void FromId( int id, out T.Map.Enemy.EnemyType subType, out int index )
		{
			subType = ( T.Map.Enemy.EnemyType ) IdToSubTypeIndex( id );
			index = IdToIndex( id );

			Dev.Assert( ( int ) ToId( T.Id.MainType.Unit, ( int ) subType, index ) == id );
		}

		#region ===== { SubId.Unit }


		public static int ToId( Unit.Type subType, int index )
		{
			//declareType
			return ToId( T.Id.MainType.Unit, ( int ) subType, index );
		}

		public static void FromId( int id, out Unit.Type subType, out int index )
		{
			subType = ( Unit.Type ) IdToSubTypeIndex( id );
			index = IdToIndex( id );

			Dev.Assert( ( int ) ToId( T.Id.MainType.Unit, ( int ) subType, index ) == id );
		}

		#endregion


		#region ===== { 유닛 리로드 리소스 }

		/// <summary>
		/// Fetches the sub-type's SubProperty and compares its LinkType, in order, against the
		/// Guardian, Master, Champion, Story and Death enum types. Death and any unmatched LinkType
		/// both give Default. The sub-property is read again for each comparison.
		/// </summary>
		public static Id.UnitLoadResourceRelate TypeToUnitLoadResourceRelate( SubId.UnitLoadResource subType )
		{
			//declareType
			//start
			Id.UnitLoadResourceRelate ret =
					GetSubProperty( T.Id.MainType.UnitLoadResource, ( int ) subType ).LinkType == typeof( T.Guardian.GuardianType ) ? Id.UnitLoadResourceRelate.Guardian :
					GetSubProperty( T.Id.MainType.UnitLoadResource, ( int ) subType ).LinkType == typeof( T.Master.Type ) ? Id.UnitLoadResourceRelate.Master :
					GetSubProperty( T.Id.MainType.UnitLoadResource, ( int ) subType ).LinkType == typeof( T.Champion.Type ) ? Id.UnitLoadResourceRelate.Champion :
					GetSubProperty( T.Id.MainType.UnitLoadResource, ( int ) subType ).LinkType == typeof( T.Story.UnitType ) ? Id.UnitLoadResourceRelate.Story :
					GetSubProperty( T.Id.MainType.UnitLoadResource, ( int ) subType ).LinkType == typeof( T.Death.Type ) ? Id.UnitLoadResourceRelate.Default :
					Id.UnitLoadResourceRelate.Default;
			return ret;
			//end
		}

		/// <summary>
		/// Builds the five-digit index in a layout that depends on the relation, then packs it
		/// under MainType.StageLoadResource. The last digit always holds indexType, so
		/// IdIndexType.UnitLoadResource values must stay below 10.
		/// </summary>
		static int UnitLoadResourceId( SubId.UnitLoadResource subType, int unitIndex, int costumeIndex, IdIndexType.UnitLoadResource indexType )
		{
			//declareType
			Id.UnitLoadResourceRelate relateType = TypeToUnitLoadResourceRelate( subType );
			int index = 0;
			switch ( relateType ) {
				// Guardian, Master and Story all use unit*1000 + costume*10 + indexType, so unit
				// 12, costume 3 and Silhouette (2) give 12,032. The costume must stay below 100 or
				// it carries into the unit digits.
				case UnitLoadResourceRelate.Guardian: {
						index += unitIndex * (int)1E+3;//교단원 인덱스 최대 999
						index += costumeIndex * (int)1E+1;//교단원 코스튬 최대 99
						index += (int) indexType;
					}
					break;
				case UnitLoadResourceRelate.Master: {
						index += unitIndex * (int) 1E+3;//마스터 인덱스 최대 999
						index += costumeIndex * (int) 1E+1;//마스터 코스튬 최대 99
						index += (int)indexType;
					}
					break;
				// Champion drops the costume, so champion 4 with Normal gives 4,000.
				case UnitLoadResourceRelate.Champion: {
						index += unitIndex * (int)1E+3;//주인공인덱스 최대 999
						index += (int)indexType;
					}
					break;
				case UnitLoadResourceRelate.Story: {
						index += unitIndex * (int)1E+3;//스토리 유닛 최대 99
						index += costumeIndex * (int)1E+1;// //스토리 유닛 코스튬 최대 99
						index += (int)indexType;
						break;
					}
				// Default packs unit*10 + indexType, so monster 345 with NormalHit (1) gives
				// 3,451. The unit index must stay below 10,000.
				default: {
						index += unitIndex * (int)1E+1;// (몬스터/장비/버프아이콘/미믹) 최대 9999
						index += (int)indexType;						
					}
					break;
			}
			return ToId( T.Id.MainType.StageLoadResource, ( int ) subType, index );
			//end
		}


		/// <summary>
		/// The public wrappers cast the specific unit enum to its number and call the private
		/// builder. The Guardian and Story wrappers pass a costume; the others pass 0.
		/// </summary>
		public static int UnitLoadResourceId( SubId.UnitLoadResource subType, Guardian.GuardianType guardianType, IdIndexType.UnitLoadResource indexType, int costumeIndex )
		{
			//declareType
			int index = UnitLoadResourceId( subType, ( int ) guardianType, costumeIndex, indexType );
			return index;
		}

		public static int UnitLoadResourceId( SubId.UnitLoadResource subType, Story.UnitType unitType, IdIndexType.UnitLoadResource indexType, int costumeIndex )
		{
			//declareType
			int index = UnitLoadResourceId( subType, ( int ) unitType, costumeIndex, indexType );
			return index;
		}

		public static int UnitLoadResourceId( SubId.UnitLoadResource subType, int monsterOrMimicIndex, IdIndexType.UnitLoadResource indexType )
		{
			//declareType
			int index = UnitLoadResourceId( subType, monsterOrMimicIndex, 0, indexType );
			return index;
		}

		/// <summary>
		/// Looks up the champion's raid costume at build time, choosing RaidGrade2 when RaidAccept
		/// is above 1, but stores the champion type itself. The resulting subType keeps the Champion relation, so
		/// decoding calls the raid data again.
		/// </summary>
		public static int UnitLoadResourceId( SubId.UnitLoadResource subType, Champion.Type championType, IdIndexType.UnitLoadResource indexType )
		{
			// Both reads go through BsData, so server and guardian data must be loaded before this
			// call.
			Ud.Server udServer = ( T.Ud.Server ) BsData.Get( IBsData.Kind.Ud_Server );
			Db.Guardian.Guardians guardians = ( Db.Guardian.Guardians ) BsData.Get( IBsData.Kind.Db_Guardian );

			Db.Guardian.SpecialCostume costume = null;
			if ( udServer.RaidAccept > 1 ) {
				costume = Melvania.Ask.Guardian.GetRaidCostume( guardians, ( int ) championType, Guardian.SpecialCostumeType.RaidGrade2 );
			} else {
				costume = Melvania.Ask.Guardian.GetRaidCostume( guardians, ( int ) championType, Guardian.SpecialCostumeType.RaidGrade1 );
			}

			// When subType links to Champion, the builder ignores costume.CostumeIndex, so only
			// championType*1000 + indexType reaches the id.
			int index = UnitLoadResourceId( subType, ( int ) championType, costume.CostumeIndex, indexType );

			return index;
		}

		public static int UnitLoadResourceId( SubId.UnitLoadResource subType, Death.Type deathType, IdIndexType.UnitLoadResource indexType )
		{
			int index = UnitLoadResourceId( subType, ( int ) deathType, 0, indexType );
			return index;
		}

		public static int UnitLoadResourceId( SubId.UnitLoadResource subType, Master.Type master, IdIndexType.UnitLoadResource indexType )
		{
			int index = UnitLoadResourceId( subType, ( int ) master, 0, indexType );
			return index;
		}

		/// <summary>
		/// Reads the sub-type, then splits the index with the same relation-specific layout that
		/// UnitLoadResourceId used to build it.
		/// </summary>
		public static void FromId( int id, out SubId.UnitLoadResource subType, out int unitIndex, out IdIndexType.UnitLoadResource indexType, out int costumeIndex )
		{
			// 1) subType
			subType = ( SubId.UnitLoadResource ) IdToSubTypeIndex( id );
			int index = IdToIndex( id );
			Id.UnitLoadResourceRelate relateType = TypeToUnitLoadResourceRelate( subType );
			switch ( relateType ) {
				case UnitLoadResourceRelate.Guardian: {
						// 12,032 / 1000 = 12, (12,032 % 1000) / 10 = 3, and 12,032 % 10 = 2.
						unitIndex = index / (int)1E+3;//교단원 인덱스 최대 999
						costumeIndex = (index%(int)1E+3) / (int)10;//교단원 인덱스 최대 99
						indexType = ( IdIndexType.UnitLoadResource ) (index % 10);
					}
					break;
				case UnitLoadResourceRelate.Master: {
						unitIndex = 1;//마스터는 최대 1명이니까
						costumeIndex = (index%(int)1E+3) / (int)10;
						indexType = ( IdIndexType.UnitLoadResource ) (index % 10);
					}
					break;
				case UnitLoadResourceRelate.Story: {
						unitIndex = index / (int)1E+3;//스토리 유닛 인덱스 최대 999
						costumeIndex = (index%(int)1E+3) / (int)10;//스토리 유닛 인덱스 최대 9
						indexType = ( IdIndexType.UnitLoadResource ) (index % 10);
						break;
					}
				// The champion number taken from the id is used to repeat the raid costume lookup.
				// The costume's own unit index, costume index and unit type then replace the
				// decoded values.
				case UnitLoadResourceRelate.Champion: {
						unitIndex = index / (int)1E+3;//주인공인덱스 최대 999
						Ud.Server udServer = ( T.Ud.Server ) BsData.Get( IBsData.Kind.Ud_Server );
						Db.Guardian.Guardians guardians = ( Db.Guardian.Guardians ) BsData.Get( IBsData.Kind.Db_Guardian );

						Db.Guardian.SpecialCostume costume = null;
						if ( udServer.RaidAccept > 1 ) {
							costume = Melvania.Ask.Guardian.GetRaidCostume( guardians, unitIndex, Guardian.SpecialCostumeType.RaidGrade2 );
						} else {
							costume = Melvania.Ask.Guardian.GetRaidCostume( guardians, unitIndex, Guardian.SpecialCostumeType.RaidGrade1 );
						}
						costumeIndex = costume.CostumeIndex;
						unitIndex = costume.UnitIndex;
						indexType = ( IdIndexType.UnitLoadResource ) (index % 10);

						// The sub-type is rewritten to the matching Master or Guardian variant,
						// depending on the costume's unit type. It becomes UILargeMaster or
						// MapGuardian when the original sub-type is none of the four listed
						// champion variants.
						if ( costume.UnitType == T.Unit.Type.마스터 ) {

							subType = subType == SubId.UnitLoadResource.MapChampion ?
								SubId.UnitLoadResource.UILargeMaster :
							subType == SubId.UnitLoadResource.UIMiddleChampion ?
								SubId.UnitLoadResource.UIMiddleMaster :
							subType == SubId.UnitLoadResource.UILargeChampion ?
								SubId.UnitLoadResource.UILargeMaster :
							subType == SubId.UnitLoadResource.PopupLargeChampion ?
								SubId.UnitLoadResource.PopupLargeMaster :
								SubId.UnitLoadResource.UILargeMaster;
						} else {
							subType = subType == SubId.UnitLoadResource.MapChampion ?
								SubId.UnitLoadResource.MapGuardian :
							subType == SubId.UnitLoadResource.UIMiddleChampion ?
								SubId.UnitLoadResource.UIMiddleGuardian :
							subType == SubId.UnitLoadResource.UILargeChampion ?
								SubId.UnitLoadResource.UILargeGuardian :
							subType == SubId.UnitLoadResource.PopupLargeChampion ?
								SubId.UnitLoadResource.PopupLargeGuardian :
								SubId.UnitLoadResource.MapGuardian;
						}

					}
					// Returning here skips the round-trip assert at the end of the method, since
					// subType and unitIndex have been replaced.
					return;
				default: {
						// Default: 3,451 / 10 = 345 and 3,451 % 10 = 1; the costume is always 0.
						unitIndex = index / 10;//몬스터 인덱스
						costumeIndex = 0;
						indexType = ( IdIndexType.UnitLoadResource ) (index % 10);
					}
					break;
			}

			// Rebuilds the id from the decoded parts and checks that it matches the input.
			Dev.Assert( UnitLoadResourceId( subType, unitIndex, costumeIndex, indexType ) == id );
		}

		#endregion

		#region ===== { 스토리 리로드 리소스 }

		/// <summary>
		/// The story index becomes the id's index field directly, so it must stay below 100,000.
		/// </summary>
		public static int MainStoryResourceId( int storyIndex )
		{
			return ToId( T.Id.MainType.StoryLoadResource, ( int ) SubId.StoryLoadResource.Main, storyIndex );
		}

		public static void FromId( int id, out SubId.StoryLoadResource subType, out int index )
		{
			//start
			subType = ( SubId.StoryLoadResource ) IdToSubTypeIndex( id );
			index = IdToIndex( id );
			Dev.Assert( ( int ) ToId( T.Id.MainType.StoryLoadResource, ( int ) subType, index ) == id );
			//end
		}

		#endregion


		#region ===== { 전투 배분리소스 }

		public static int StageResourceId( Guardian.GuardianType type )
		{
			//declareType
			//start
			return ToId( T.Id.MainType.StageLoadResource, ( int ) SubId.StageLoadResource.Guardian, ( int ) type );
			//end
		}
		/// <summary>
		/// Always uses the RaidGrade1 costume and stores that costume's unit index rather than the
		/// champion number, so FromId returns the unit index.
		/// </summary>
		public static int StageResourceId( Champion.Type type )
		{
			Db.Guardian.Guardians guardians = ( Db.Guardian.Guardians ) BsData.Get( IBsData.Kind.Db_Guardian );
			Db.Guardian.SpecialCostume costume = Melvania.Ask.Guardian.GetRaidCostume( guardians, ( int ) type, Guardian.SpecialCostumeType.RaidGrade1 );
			
			return ToId( T.Id.MainType.StageLoadResource, ( int ) SubId.StageLoadResource.Champion, costume.UnitIndex );
		}
		/// <summary>
		/// Death types are stored in the Guardian sub-type slot, so FromId reports
		/// SubId.StageLoadResource.Guardian for them.
		/// </summary>
		public static int StageResourceId( Death.Type type )
		{
			return ToId( T.Id.MainType.StageLoadResource, ( int ) SubId.StageLoadResource.Guardian, ( int ) type );
		}

		public static void FromId( int id, out SubId.StageLoadResource subType, out int index )
		{
			//start
			subType = ( SubId.StageLoadResource ) IdToSubTypeIndex( id );
			index = IdToIndex( id );
			Dev.Assert( ToId( T.Id.MainType.StageLoadResource, ( int ) subType, index ) == id );
			//end
		}
		#endregion

		#region ===== { UIRuntimeLangList }

		public static int ToId( SubId.UIRuntimeLangList subType, int index )
		{
			//declareType
			//start
			return ToId( T.Id.MainType.UIRuntimeLangList, ( int ) subType, index );
			//end
		}

		public static void FromId( int id, out SubId.UIRuntimeLangList subType, out int index )
		{
			//declareType
			//start
			subType = ( SubId.UIRuntimeLangList ) IdToSubTypeIndex( id );
			index = IdToIndex( id );
			Dev.Assert( ToId( subType, index ) == id );
			//end
		}
		#endregion

		#region ===== { BgLoadResource }

		public static int BgResourceId( Guardian.GuardianType type )
		{
			return ToId( T.Id.MainType.BgLoadResource, ( int ) SubId.BgLoadResource.Guardian, ( int ) type );
		}
		/// <summary>
		/// Like StageResourceId, this reads guardian data from BsData and stores the RaidGrade1
		/// costume's unit index.
		/// </summary>
		public static int BgResourceId( Champion.Type type )
		{
			Db.Guardian.Guardians guardians = ( Db.Guardian.Guardians ) BsData.Get( IBsData.Kind.Db_Guardian );
			Db.Guardian.SpecialCostume costume = Melvania.Ask.Guardian.GetRaidCostume( guardians, ( int ) type, Guardian.SpecialCostumeType.RaidGrade1 );

			return ToId( T.Id.MainType.BgLoadResource, ( int ) SubId.BgLoadResource.Champion, costume.UnitIndex );
		}
		/// <summary>
		/// Shares the Guardian sub-type slot, as StageResourceId does for Death types.
		/// </summary>
		public static int BgResourceId( Death.Type type )
		{
			return ToId( T.Id.MainType.BgLoadResource, ( int ) SubId.BgLoadResource.Guardian, ( int ) type );
		}

		public static void FromId( int id, out SubId.BgLoadResource subType, out int index )
		{
			//start
			subType = ( SubId.BgLoadResource ) IdToSubTypeIndex( id );
			index = IdToIndex( id );
			Dev.Assert( ToId( T.Id.MainType.BgLoadResource, ( int ) subType, index ) == id );
			//end
		}
		#endregion
		#region ===== { SubId.Skill }


		public static int ToId( SubId.Skill subType, int index )
		{
			//declareType
			return ToId( T.Id.MainType.Skill, ( int ) subType, index );
		}

		public static void FromId( int id, out SubId.Skill subType, out int index )
		{
			//start
			subType = ( SubId.Skill ) IdToSubTypeIndex( id );
			index = IdToIndex( id );
			Dev.Assert( ToId( subType, index ) == id );
			//end
		}
		#endregion


		#region ===== { UIButton }

		/// <summary>
		/// The button option's enum value is stored as the index.
		/// </summary>
		public static int ToId( SubId.UIButton subType, UI.ButtonOption option )
		{
			return ToId( T.Id.MainType.UIButton, ( int ) subType, ( int ) option );
		}

		public static void FromId( int id, out SubId.UIButton subType, out UI.ButtonOption option )
		{
			//declareType
			//start
			subType = ( SubId.UIButton ) IdToSubTypeIndex( id );
			option = ( UI.ButtonOption ) IdToIndex( id );
			Dev.Assert( ToId( subType, option ) == id );
			//end
		}

		#endregion

		#region ===== { UIPanel }

		/// <summary>
		/// Panels carry no index, so the index field is always 0.
		/// </summary>
		public static int ToId( SubId.UIPanel subType )
		{
			return ToId( T.Id.MainType.UIPanel, ( int ) subType, 0 );
		}

		public static void FromId( int id, out SubId.UIPanel subType )
		{
			subType = ( SubId.UIPanel ) IdToSubTypeIndex( id );
			Dev.Assert( ToId( subType ) == id );
		}
		#endregion

		#region ===== { UIState }

		public static int ToId( SubId.UIState subType, UI.StateOption option )
		{
			return ToId( T.Id.MainType.UIState, ( int ) subType, ( int ) option );
		}

		public static void FromId( int id, out SubId.UIState subType, out UI.StateOption option )
		{
			//declareType
			//start
			subType = ( SubId.UIState ) IdToSubTypeIndex( id );
			option = ( UI.StateOption ) IdToIndex( id );
			Dev.Assert( ToId( subType, option ) == id );
			//end
		}

		#endregion

		#region ===== { UIStateButton }

		public static int ToId( SubId.UIStateButton subType, UI.StateButtonOption option )
		{
			return ToId( T.Id.MainType.UIStateButton, ( int ) subType, ( int ) option );
		}

		public static void FromId( int id, out SubId.UIStateButton subType, out UI.StateButtonOption option )
		{
			//declareType
			//start
			subType = ( SubId.UIStateButton ) IdToSubTypeIndex( id );
			option = ( UI.StateButtonOption ) IdToIndex( id );
			Dev.Assert( ToId( subType, option ) == id );
			//end
		}

		#endregion

		#region ===== { UICountry }

		public static int ToId( SubId.UICountry subType, Option.Country index )
		{
			return ToId( T.Id.MainType.UICountry, ( int ) subType, ( int ) index );
		}

		public static void FromId( int id, out SubId.UICountry subType, out Option.Country index )
		{
			//declareType
			//start
			subType = ( SubId.UICountry ) IdToSubTypeIndex( id );
			index = ( Option.Country ) IdToIndex( id );
			Dev.Assert( ToId( subType, index ) == id );
			//end
		}
		#endregion

		#region ===== { UIPanelList }

		/// <summary>
		/// Convert.ToInt32 lets any enum or integer struct serve as the index. FromId re-encodes
		/// with Ty set to int.
		/// </summary>
		public static int ToId< Ty >( SubId.UIPanelList subType, Ty index )
		where Ty : struct, IConvertible
		{
			//declareType
			return ToId( T.Id.MainType.UIPanelList, ( int ) subType, Convert.ToInt32( index ) );
		}
		public static void FromId( int id, out SubId.UIPanelList subType, out int index )
		{
			//declareType
			//start
			subType = ( SubId.UIPanelList ) IdToSubTypeIndex( id );
			index = IdToIndex( id );

			Dev.Assert( ToId< int >( subType, index ) == id );
			//end
		}
		#endregion

		#region ===== { GetSprite }

		/// <summary>
		/// Maps a GetSprite sub-type number to the UI main type and sub-type that its enum name
		/// points at. Both tables are filled by StatcInit, and indexing them before then throws
		/// because the fields are still null.
		/// </summary>
		public static Id.GetSpriteLinkInfo GetGetSpriteLinkInfo( T.Id.MainType spriteMainType, int subTypeIndex )
		{
			//declareType
			//start
			Id.GetSpriteLinkInfo ret;
			switch ( spriteMainType ) {
				case T.Id.MainType.GetSpriteAtMainUI: {
						ret = gGetSpriteAtMainUILink[ subTypeIndex ];
					}
					break;
				case T.Id.MainType.GetSpriteAtLanveVio: {
						ret = gGetSpriteAtLanveVioLink[ subTypeIndex ];
					}
					break;
				// Any other main type falls back to the MainUI table and logs an error, so the
				// result may not belong to the requested main type.
				default: {
						ret = gGetSpriteAtMainUILink[ subTypeIndex ];
						Dev.LogError( "정의 하지 않음(로그 보충 예정)" );
					}
					break;
			}
			return ret;
			//end
		}

		/// <summary>
		/// Keeps the index and swaps in the linked UI main type and sub-type. For example, a
		/// GetSpriteAtMainUI id with index 7 whose link is UIPanel sub-type 5 becomes
		/// UIPanel*10,000,000 + 500,007.
		/// </summary>
		public static int GetSpriteIdToUIId( int spriteId )
		{
			//declareType
			//start
			T.Id.MainType mainSubType = Id.IdToMainType( spriteId );
			int subTypeIndex = Id.IdToSubTypeIndex( spriteId );
			int index = Id.IdToIndex( spriteId );
			Id.GetSpriteLinkInfo info = Id.GetGetSpriteLinkInfo( mainSubType, subTypeIndex );

			int id = Id.ToId( info.UIMainType, info.UISubTypeIndex, index );

			return id;
			//end
		}

		/// <summary>
		/// The index packs unit*1000 + costume*10 + a silhouette flag, so guardian 7, costume 2
		/// with silhouette gives 7,021. The costume must stay below 100.
		/// </summary>
		public static int ToId( SubId.GetSpriteAtMainUI subType, Guardian.GuardianType guardianType, int costume, bool silhouette )
		{
			//declareType
			//start
			int index = 0;
			index += ( 1000 * ( int ) guardianType );
			index += ( 10 * costume );
			index += silhouette ? 1 : 0;
			return ToId( T.Id.MainType.GetSpriteAtMainUI, ( int ) subType, index );
			//end
		}

		public static int ToId( SubId.GetSpriteAtLanveVio subType, Guardian.GuardianType type, int costume, bool silhouette )
		{
			//declareType
			//start
			int index = 0;
			index += ( 1000 * ( int ) type );
			index += ( 10 * costume );
			index += silhouette ? 1 : 0;
			return ToId( T.Id.MainType.GetSpriteAtLanveVio, ( int ) subType, index );
			//end
		}

		public static int ToId( SubId.GetSpriteAtLanveVio subType, Master.Type type, int costume, bool silhouette )
		{
			//declareType
			//start
			int index = 0;
			index += ( 1000 * ( int ) type );
			index += ( 10 * costume );
			index += silhouette ? 1 : 0;
			return ToId( T.Id.MainType.GetSpriteAtLanveVio, ( int ) subType, index );
			//end
		}
		/// <summary>
		/// A silhouette request returns the generic unknown-icon id with index 0 instead of
		/// encoding the story unit.
		/// </summary>
		public static int ToId( SubId.GetSpriteAtLanveVio subType, Story.UnitType type, int costume, bool silhouette )
		{
			//declareType
			//start
			if ( silhouette ) {
				return ToId( SubId.GetSpriteAtLanveVio.UIPanel__IconUnknown, 0 );
			}
			int index = 0;
			index += ( 1000 * ( int ) type );
			index += ( 10 * costume );
			index += silhouette ? 1 : 0;
			return ToId( T.Id.MainType.GetSpriteAtLanveVio, ( int ) subType, index );
			//end
		}

		/// <summary>
		/// Champion and Death sprites store only type*1000, with no costume or silhouette digits.
		/// </summary>
		public static int ToId( SubId.GetSpriteAtLanveVio subType, Champion.Type type )
		{
			//declareType
			//start
			int index = 0;
			index += ( 1000 * ( int ) type );
			return ToId( T.Id.MainType.GetSpriteAtLanveVio, ( int ) subType, index );
			//end
		}

		public static int ToId( SubId.GetSpriteAtLanveVio subType, Death.Type type )
		{
			//declareType
			//start
			int index = 0;
			index += ( 1000 * ( int ) type );
			return ToId( T.Id.MainType.GetSpriteAtLanveVio, ( int ) subType, index );
			//end
		}

		/// <summary>
		/// The skill type number is used as the index without scaling.
		/// </summary>
		public static int ToId( SubId.GetSpriteAtLanveVio subType, Guardian.GuardianSkillType type )
		{
			//declareType
			//start
			int index = ( int ) type;
			return ToId( T.Id.MainType.GetSpriteAtLanveVio, ( int ) subType, index );
			//end
		}

		public static int ToId( SubId.GetSpriteAtLanveVio subType, Option.Country country )
		{
			//declareType
			//start
			int index = ( int ) country;
			return ToId( T.Id.MainType.GetSpriteAtLanveVio, ( int ) subType, index );
			//end
		}

		public static int ToId( SubId.GetSpriteAtMainUI subType, int index )
		{
			return ToId( T.Id.MainType.GetSpriteAtMainUI, ( int ) subType, index );
		}

		public static int ToId( SubId.GetSpriteAtLanveVio subType, int index )
		{
			return ToId( T.Id.MainType.GetSpriteAtLanveVio, ( int ) subType, index );
		}
		#endregion

		#region ===== { SubId.Equip }

		/// <summary>
		/// The level is the whole index field, so it ranges from 0 to 99,999.
		/// </summary>
		public static int EquipIdToLevel( int equipId )
		{
			int level = IdToIndex( equipId );
			return level;
		}

		/// <summary>
		/// The equip type sits in the units digit of the sub-type.
		/// </summary>
		public static Storage.Equip EquipIdToEquipType( int equipId )
		{
			int subType = IdToSubTypeIndex( equipId );
			Storage.Equip equip = ( Storage.Equip ) ( subType % 10 );
			return equip;
		}

		/// <summary>
		/// The tens digit of the sub-type is the lock flag: 1 means locked, and any other tens
		/// value reads as unlocked.
		/// </summary>
		public static bool EquipIdToIsLock( int equipId )
		{
			int subType = IdToSubTypeIndex( equipId );
			bool isLock = ( subType / 10 == 1 ) ? true : false;
			return isLock;
		}

		/// <summary>
		/// Locked equip 3 at level 15 gives sub-type 13 and index 15. The equip type must stay
		/// below 10 or it collides with the lock digit.
		/// </summary>
		public static int ToId( Storage.Equip equip, int level, bool isLock )
		{
			int subType = ( isLock ? 10 : 0 ) + ( int ) equip;
			int id = ToId( T.Id.MainType.Equip, subType, level );
			return id;
		}

		public static void FromId( int id, out Storage.Equip subType, out int level, out bool isLock )
		{
			subType = EquipIdToEquipType( id );
			level = EquipIdToLevel( id );
			isLock = EquipIdToIsLock( id );
			//데이터 손실됨  ToId(subType , level , isLock) == id (서버에서는 구매한적없고 클라이언트에서는 삭제를 원하고 어쩔수 없음)
			//id == 0인 아이템을 구매할수는 없으니까 데이터 손실 없이 테스트 가능
			Dev.Assert( id == 0 ? ToId( subType, level, isLock ) == id : true );
		}
		#endregion

		#region ===== { LowPerformance }
		// 성능이 낮은 컴퓨터에서는 문제가 드러날수 있으므로 특별히 주석을 달아 분류됨
		public sealed class LowPerformance
		{
			/// <summary>
			/// Compares the text with each MainType name and returns that main type's SubId type
			/// from the table. It returns null when no name matches or the matched slot is empty.
			/// </summary>
			public static Type SubTypeFromString( string text )
			{
				//declareType
				//start
				Array values = Enum.GetValues( typeof( T.Id.MainType ) );
				for ( int i = 0; i < values.Length; ++i ) {
					T.Id.MainType id = ( T.Id.MainType ) values.GetValue( i );
					if ( id.ToString() == text ) {
						return Id.MainTypeToSubType( id );
					}
				}
				return null;
				//end
			}
		}
		#endregion
		#region globals

		/// <summary>
		/// Builds one link per enum value, at the position GetValues gives it. Lookups index this
		/// array by sub-type number, so they land on the right entry only when the enum's values
		/// run 0, 1, 2 and so on in order.
		/// </summary>
		static void GetSpriteInit( Array values, out Id.GetSpriteLinkInfo[] getSpritesLink )
		{
			getSpritesLink = new Id.GetSpriteLinkInfo[ values.Length ];

			for ( int i = 0; i < values.Length; ++i ) {
				Enum value = ( Enum ) values.GetValue( i );


				// A value name such as UIPanel__IconUnknown splits into the prefix UIPanel, naming
				// a MainType, and the suffix IconUnknown, naming a member of that main type's
				// SubId enum. The greedy prefix match ends at the last "__" and the suffix match
				// starts at the first, so the two agree only when a name holds one separator.
				string mainSubType = Regex.Match( value.ToString(), "^.+__" ).ToString();
				// Trims the trailing "__" left by the prefix match. A name without "__" gives an
				// empty match, and Substring then throws.
				mainSubType = mainSubType.Substring( 0, mainSubType.Length - 2 );
				string subText = Regex.Match( value.ToString(), "__.+" ).ToString();
				subText = subText.Substring( 2 );
				// Resolves the prefix to its SubId type through the table, so gMainTypeToSubType
				// must already be filled.
				Type subType = Id.LowPerformance.SubTypeFromString( mainSubType );
				int index = ( Int32 ) Enum.Parse( subType, subText );
				getSpritesLink[ i ].UIMainType = ( T.Id.MainType ) Enum.Parse( typeof( T.Id.MainType ), mainSubType );
				getSpritesLink[ i ].UISubTypeIndex = index;
			}
		}

		/// <summary>
		/// Fills gMainTypeToSubType with 39 slots, one for each MainType value from 0 to 38, then
		/// builds both GetSprite link tables. The sprite tables come last because their parsing
		/// looks up sub-types in the first table.
		/// </summary>
		public static void StatcInit()
		{
			//declareType
			//start
			gMainTypeToSubType = new Type[ 39 ];
			string subTypeBaseText = typeof( T.SubId ).FullName + "+";
			for ( int i = 0; i < gMainTypeToSubType.Length; ++i ) {
				string name = ( ( T.Id.MainType ) i ).ToString();
				// The lookup name is the SubId full name, then "+", then the MainType name, so the
				// MainType named UIPanel looks for a name ending in SubId+UIPanel. Type.GetType
				// returns null when no such nested type exists, which leaves that slot null.
				Type subType = Type.GetType( subTypeBaseText + name );
				gMainTypeToSubType[ i ] = subType;
			}
			GetSpriteInit( Enum.GetValues( typeof( SubId.GetSpriteAtMainUI ) ), out gGetSpriteAtMainUILink );
			GetSpriteInit( Enum.GetValues( typeof( SubId.GetSpriteAtLanveVio ) ), out gGetSpriteAtLanveVioLink );
			//end
		}

		/// <summary>
		/// Indexed by MainType value. Each slot holds the SubId enum type whose members are that
		/// main type's sub-types, or null.
		/// </summary>
		public static Type[] gMainTypeToSubType;

		/// <summary>
		/// The target of a GetSprite id: the UI main type and the sub-type number that its enum
		/// name refers to.
		/// </summary>
		public struct GetSpriteLinkInfo
		{
			public T.Id.MainType UIMainType;
			public int UISubTypeIndex;
		}
		/// <summary>
		/// Indexed by sub-type number and filled by StatcInit.
		/// </summary>
		public static GetSpriteLinkInfo[] gGetSpriteAtMainUILink;
		public static GetSpriteLinkInfo[] gGetSpriteAtLanveVioLink;
		#endregion
	}
}
