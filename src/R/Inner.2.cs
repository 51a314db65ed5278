/*
 * Builds the name lists and resource paths that tie enum-based ids to asset files, reads files
 * from the streaming assets folder synchronously, lists a project folder's files, and looks
 * sprites up by composed names. GetAllDependencyNames and the sprite getters build names from the
 * same parts: an enum value's name plus a suffix. The TypeToResourcePath overloads turn a nested
 * type's full name into a slash-separated path and fill in numeric placeholders.
 * IsExistStreamAsset depends on SyncReadStreamAsset and disposes the WWW it returns.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.IO;

using UnityEngine;

using Assets;
using System.Security.Cryptography;

namespace R
{
	public class Inner : MonoBehaviour
	{

		/// <summary>
		/// Returns one asset name per id in a range. NoneProperty gives just the subType name.
		/// SubProperty picks a naming scheme from mainTypeOption and SubIdType. Any other enum
		/// gives one name per enum name. An unknown linkType logs an error and returns null.
		/// </summary>
		public static string[] GetAllDependencyNames( int subTypeIndex, Enum subType, Type linkType, T.Id.MainType mainTypeOption = T.Id.MainType.None)
		{
			string[] result = null;
			if ( linkType == typeof( T.Id.NoneProperty ) ) {
				result = new string[] { 
				subType.ToString() 
			};
			}
			else if ( linkType == typeof( T.Id.SubProperty ) ) {
				T.Id.SubProperty subProperty = Api.Id.GetSubProperty( mainTypeOption, subTypeIndex );
				// Each id in the linked enum's range (Begin inclusive, End exclusive) gets
				// headCount names. With subType Foo, id 3 and index 1, the format gives Foo_03010.
				if ( mainTypeOption == T.Id.MainType.UIPanelList && Convert.ToInt32( subProperty.SubIdType ) == 21 ) {
					Utl.Common.Range enumRange = Utl.Common.EnumRange( subProperty.LinkType );
					List<string> fileNameList = new List<string>();
					for ( var currentGuardian = enumRange.Begin; currentGuardian < enumRange.End; ++currentGuardian ) {
						int headCount = 2;
						// The first six listed cases get 3 names and the next five get 4. The last
						// two cases, and any value not listed, keep the default of 2.
						switch ( ( T.Guardian.GuardianType )currentGuardian ) {
							case T.Guardian.GuardianType.오르페오:
							case T.Guardian.GuardianType.안테아:
							case T.Guardian.GuardianType.루시드:
							case T.Guardian.GuardianType.올리비에:
							case T.Guardian.GuardianType.아이멜:
							case T.Guardian.GuardianType.리리엘:
								headCount = 3;
							break;
							case T.Guardian.GuardianType.일레노아:
							case T.Guardian.GuardianType.소냐:
							case T.Guardian.GuardianType.라엘:
							case T.Guardian.GuardianType.세실리:
							case T.Guardian.GuardianType.브린힐트:
							headCount = 4;
							break;
							case T.Guardian.GuardianType.루시퍼:
							break;
							case T.Guardian.GuardianType.로렌스:
							break;
						}
						for ( var index = 0; index < headCount; ++index ) {
							fileNameList.Add( string.Format( "{0}_{1:D2}0{2}0", subType.ToString(), currentGuardian, index ) );
						}
					}
					result = fileNameList.ToArray();
				}
				else if ( mainTypeOption == T.Id.MainType.UIPanelList && Convert.ToInt32( subProperty.SubIdType ) == 25 ) {
					Utl.Common.Range enumRange = Utl.Common.EnumRange( subProperty.LinkType );
					List<string> fileNameList = new List<string>();
					// Each id gets exactly two names. For id 5 these are Foo_05000 and Foo_05010.
					for ( var currentMarket = enumRange.Begin; currentMarket < enumRange.End; ++currentMarket ) {
						fileNameList.Add( string.Format( "{0}_{1:D2}000", subType.ToString(), currentMarket ) );
						fileNameList.Add( string.Format( "{0}_{1:D2}010", subType.ToString(), currentMarket ) );
					}
					result = fileNameList.ToArray();
				}
				else if ( mainTypeOption == T.Id.MainType.UIPanelList && Convert.ToInt32( subProperty.SubIdType ) == 22 ) {
					Utl.Common.Range enumRange = Utl.Common.EnumRange( subProperty.LinkType );
					// result_id shifts the range to start at 0, so the array is indexed from zero.
					// For id 7 the name is Foo_00007.
					int listCount = enumRange.End - enumRange.Begin;
					result = new string[listCount];
					for ( var currentId = enumRange.Begin; currentId < enumRange.End; ++currentId ) {
						var result_id = currentId - enumRange.Begin;
						result[result_id] = string.Format( "{0}_000{1:D2}", subType.ToString(), ( int )currentId );
					}
				}
				else if ( mainTypeOption == T.Id.MainType.UICountry ) {
					// This range comes from the Country enum, not from subProperty. The country
					// name is appended with no separator, the same way the UICountry GetSprite
					// overload builds its sprite name.
					Utl.Common.Range enumRange = Utl.Common.EnumRange( typeof( T.Option.Country ) );
					int listCount = enumRange.End - enumRange.Begin;
					result = new string[listCount];
					for ( var currentId = enumRange.Begin; currentId < enumRange.End; ++currentId ) {
						var result_id = currentId - enumRange.Begin;
						result[result_id] = string.Format( "{0}{1}", subType.ToString(), ( T.Option.Country )currentId );
					}
				}
				else {
					int begin;
					int end;
					// Without a LinkType, the numeric Begin/End stored in the property give the
					// range. Either way the name is the id padded to five digits, so id 12 gives
					// Foo_00012. An equal Begin and End gives an empty array.
					if ( subProperty.LinkType == null ) {
						begin = subProperty.Begin;
						end = subProperty.End;
					}
					else {
						Utl.Common.Range enumRange = Utl.Common.EnumRange( subProperty.LinkType );
						begin = enumRange.Begin;
						end = enumRange.End;
					}
					result = new string[end - begin];
					for ( var currentId = begin; currentId < end; ++currentId ) {
						var result_id = currentId - begin;
						result[result_id] = string.Format( "{0}_{1:D5}", subType.ToString(), currentId );
					}
				}
			}
			else if ( linkType.BaseType == typeof( Enum ) ) {
				// The names come in the order Enum.GetNames returns them, each prefixed by the
				// subType name and an underscore.
				var enumNameList = Enum.GetNames( linkType );
				result = new string[enumNameList.Length];
				for ( var index = 0; index < enumNameList.Length; ++index ) {
					result[index] = string.Format( "{0}_{1}", subType.ToString(), enumNameList[index] );
				}
			}
			else {
				Debug.LogError( "정의 되지 않는 타입이다." );
			}
			return result;
		}

		/// <summary>
		/// 리소스 경로 생성
		/// </summary>
		public static string TypeToResourcePath( Type type, int subTypeIndex, int index, T.Option.SupportLanguge lang )
		{
			// The type's full name becomes a path. A leading "Res" plus one character is removed,
			// dots and the nested-type '+' become '/', _N_ becomes the index padded to five
			// digits, and _C_ becomes the language name.
			string result = type.FullName;
			result = Regex.Replace( result, @"^Res.", string.Empty );
			result = Regex.Replace( result, @"[.]", "/" );
			result = Regex.Replace( result, @"_N_", index.ToString( "D5" ) );
			result = Regex.Replace( result, @"_C_", lang.ToString() );
			result = result.Replace( '+', '/' );
			// Removes as many leading characters as the full name of Assets.Resources has, plus
			// one for the separator, so the path starts below that type.
			result = result.Substring( typeof( Assets.Resources ).FullName.Length + 1 );
			return result;
		}

		/// <summary>
		/// 리소스 경로 생성
		/// </summary>
		public static string TypeToResourcePath( Type type, int subTypeIndex, int index )
		{
			string result = type.FullName;
			result = Regex.Replace( result, @"^Res.", string.Empty );
			result = Regex.Replace( result, @"[.]", "/" );
			// _N_ is turned into a format placeholder and filled in at the end with subTypeIndex,
			// not index. For subTypeIndex 7 it becomes 00007.
			result = Regex.Replace( result, @"_N_", "{0:D5}" );
			result = result.Replace( '+', '/' );
			result = result.Substring( typeof( Assets.Resources ).FullName.Length + 1 );
			result = string.Format( result, subTypeIndex.ToString( "D5" ) );
			return result;
		}

		/// <summary>
		/// 리소스 경로 생성
		/// </summary>
		public static string TypeToResourcePath( Type type, int subTypeIndex, int index_0, int index_1 )
		{
			// This overload does not strip a leading "Res." before converting dots to slashes.
			string result = type.FullName;
			result = Regex.Replace( result, @"[.]", "/" );
			// "_Nnumber_"형식의 문자열을 모두 찾는다.
			MatchCollection matches = Regex.Matches( result, @"_N[0-9]+_" );
			// 자리수가 2개가 아니면 문제가 있는 것이다.
			if ( matches.Count != 2 ) {
				// Exactly two _N<width>_ markers must be present, otherwise the result is an empty
				// string.
				return string.Empty;
			}
			// 자리수를 구한다.
			var numbers = new int[matches.Count];
			var removeLength = 0;
			for ( var index = 0; index < matches.Count; ++index ) {
				var value = matches[index].Value;
				// Each marker's digits give the pad width for its index. removeLength adds up the
				// marker lengths.
				numbers[index] = int.Parse( Regex.Match( value, @"[0-9]+" ).Value );
				removeLength += value.Length;
			}
			// 문자열을 재구성한다.
			// 2개여야 한다.
			string replace = index_0.ToString( "D" + numbers[0] ) + index_1.ToString( "D" + numbers[1] );
			// The markers are assumed to end the name, since that many characters are cut from the
			// end. With a name ending _N2__N3_, index_0 4 and index_1 12, the ending becomes
			// 04012.
			result = result.Substring( 0, result.Length - removeLength ) + replace;
			result = result.Replace( '+', '/' );
			result = result.Substring( typeof( Assets.Resources ).FullName.Length + 1 );
			// Any {0} left in the path receives subTypeIndex padded to five digits.
			result = string.Format( result, subTypeIndex.ToString( "D5" ) );
			return result;
		}

		/// <summary>
		/// 리소스 경로 생성
		/// </summary>
		public static string TypeToResourcePath( Type type, int subTypeIndex, int index_0, int index_1, int index_2 )
		{
			// Works like the two-index overload but needs exactly three markers, and joins three
			// padded indices in marker order.
			string result = type.FullName;
			result = Regex.Replace( result, @"[.]", "/" );
			// "_Nnumber_"형식의 문자열을 모두 찾는다.
			MatchCollection matches = Regex.Matches( result, @"_N[0-9]+_" );
			// 자리수가 3개가 아니면 문제가 있는 것이다.
			if ( matches.Count != 3 ) {
				return string.Empty;
			}
			// 자리수를 구한다.
			var numbers = new int[matches.Count];
			var removeLength = 0;
			for ( var index = 0; index < matches.Count; ++index ) {
				var value = matches[index].Value;
				numbers[index] = int.Parse( Regex.Match( value, @"[0-9]+" ).Value );
				removeLength += value.Length;
			}
			// 문자열을 재구성한다.
			// 3개여야 한다.
			string replace = index_0.ToString( "D" + numbers[0] ) + index_1.ToString( "D" + numbers[1] ) + index_2.ToString( "D" + numbers[2] );
			result = result.Substring( 0, result.Length - removeLength ) + replace;
			result = result.Replace( '+', '/' );
			result = result.Substring( typeof( Assets.Resources ).FullName.Length + 1 );
			result = string.Format( result, subTypeIndex.ToString( "D5" ) );
			return result;
		}

		/// <summary>
		/// streaming assets 폴더의 리소스를 읽는다. Json, Db등을 위해 사용한다. 동기적으로 읽기 때문에 OOM이 발생할 수 있다. 주의해서 사용해야 한다.
		/// </summary>
		public static WWW SyncReadStreamAsset( string filePathFromStreamingAssetsFolder )
		{
			StringBuilder path = new StringBuilder();
			if ( Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.OSXEditor
				|| Application.platform == RuntimePlatform.WindowsPlayer || Application.platform == RuntimePlatform.OSXPlayer
				|| Application.platform == RuntimePlatform.LinuxPlayer || Application.platform == RuntimePlatform.IPhonePlayer ) {
				path.Append( "file://" );
			}
			path.Append( Application.streamingAssetsPath + "/" + filePathFromStreamingAssetsFolder );

			WWW www = new WWW( path.ToString() );

			// Spins until the download finishes, which blocks the calling thread. The caller owns
			// the returned WWW and must dispose it.
			while ( !www.isDone ) {
			}
			return www;
		}

		/// <summary>
		/// 폴더내 파일명출력
		/// </summary>
		/// <param name="folderPath">scenes, 폴더명/하부명</param>
		public static string[] GetAllFileName( string folderPath, FileNamePolicy policy )
		{
			// folderPath is appended directly to dataPath, so it must start with a separator.
			string scenePath = Application.dataPath + folderPath;

			string[] path = Directory.GetFiles( scenePath );
			List<string> pathList = new List<string>();

			for ( var index = 0; index < path.Length; ++index ) {
				var pathIndex = path[index];
				// Unity .meta files are skipped, so only the assets themselves are returned.
				if ( Regex.IsMatch( pathIndex, @"[.]meta$" ) ) {
					continue;
				}
				pathList.Add( pathIndex );
			}
			if ( policy == FileNamePolicy.Full ) {
				return pathList.ToArray();
			}
			var outputPath = new string[pathList.Count];
			for ( var index = 0; index < pathList.Count; ++index ) {
				// Any policy other than Full, FileName or FileNameWithoutExtension leaves every
				// entry null.
				if ( policy == FileNamePolicy.FileName ) {
					outputPath[index] = Path.GetFileName( pathList[index] );
				}
				else if ( policy == FileNamePolicy.FileNameWithoutExtension ) {
					outputPath[index] = Path.GetFileNameWithoutExtension( pathList[index] );
				}
			}
			return outputPath;
		}
		/// <summary>
		/// Reads the whole file to test for it. A file that exists but is empty also counts as
		/// missing.
		/// </summary>
		public static bool IsExistStreamAsset( string filePathFromStreamingAssetsFolder )
		{
			using ( var www = SyncReadStreamAsset( filePathFromStreamingAssetsFolder ) ) {
				return !( www.bytes.Length == 0 );
			}
		}


		public sealed class SpriteInGameObject
		{
			/// <summary>
			/// Max follows the real kinds and can serve as their count.
			/// </summary>
			public enum SpriteContainerKind
			{
				MainUISprites,				// (팝업을 포함한) 기본 UI다.
				LanveVioSprite,			// 가장 우선시 되는 UI다. 모듈 다운로드, 일치화, 리소스 갱신... 이런 것들이 여기에 속한다.
				Max
			}


			/// <summary>
			/// 스프라이트 컨테이너를 얻는다.
			/// </summary>
			public static SpriteContainer GetSpriteContainer( T.Id.MainType getSpriteMainType )
			{
				// None, the overloads' default, means MainUI; other main types than the two sprite
				// ones return null.
				switch ( getSpriteMainType ) {
					case T.Id.MainType.None:
					case T.Id.MainType.GetSpriteAtMainUI:
					return MainUI.MainUISprites.Instance;
					case T.Id.MainType.GetSpriteAtLanveVio:
					return LanveVio.LanveVioSprite.Instance;
					default:
					return null;
				}
			}

			/// <summary>
			/// Uses an empty suffix, so the sprite name is just the subType name.
			/// </summary>
			public static Sprite GetPanelSprite( Enum subType, T.Id.MainType mainTypeOption = T.Id.MainType.None )
			{
				return GetSprite( subType, string.Empty, mainTypeOption );
			}
			public static Sprite GetSprite( Enum subType, Enum option, T.Id.MainType mainTypeOption = T.Id.MainType.None )
			{
				// The suffix is an underscore plus the option's name, for example Foo_Large.
				return GetSprite( subType, "_" + option.ToString(), mainTypeOption );

			}
			public static Sprite GetSprite( Enum subType, int index, T.Id.MainType mainTypeOption = T.Id.MainType.None )
			{
				// The index is padded to five digits, so 42 gives Foo_00042, which matches the
				// default names from GetAllDependencyNames.
				return GetSprite( subType, string.Format( "_{0:D5}", index ), mainTypeOption );
			}
			public static Sprite GetSprite( T.SubId.UICountry subType, T.Option.Country index, T.Id.MainType mainTypeOption = T.Id.MainType.None )
			{
				// Country names are appended without an underscore, which matches the UICountry
				// names in GetAllDependencyNames.
				return GetSprite( subType, index.ToString(), mainTypeOption );
			}
			/// <summary>
			/// Every GetSprite and GetPanelSprite overload ends here: the name is the subType name
			/// plus the suffix, looked up in the container chosen by the main type.
			/// </summary>
			public static Sprite GetSprite( Enum subType, string prifix, T.Id.MainType getSpriteMainType )
			{
				// If the main type is neither None nor a sprite type, the container is null and
				// FindSprite throws.
				var spriteName = subType.ToString() + prifix;
				var container = GetSpriteContainer( getSpriteMainType );
				return container.FindSprite( spriteName );
			}

		}
	}
}
