/*
 * Builds asset names and Resources-relative paths from enum and type names, and looks up sprites
 * by those names. Sprite lookups join an enum name with an optional suffix and query one of three
 * sprite containers chosen by main type. GetAllDependencyNames expands a sub-type into every asset
 * name it links to, following per-case numbering rules. The TypeToResourcePath overloads turn a
 * nested type's full name into a path and splice zero-padded numbers in place of its marker
 * tokens. The remaining helpers read StreamingAssets files synchronously and list the files in a
 * project folder; every member is static.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.IO;
using T.Option;
using static T.Id;
using T.Guardian;

namespace R
{
    using UnityEngine;
    using Utl;

    public class Inner : MonoBehaviour
    {
        /// <summary>
        /// Name-building front ends for sprite lookup. Each overload only decides the suffix, and
        /// the last GetSprite chooses the container and does the lookup.
        /// </summary>
        public sealed class SpriteInGameObject
        {
            public enum SpriteContainerKind
            {
                MainUISprites,
                LanveVioSprite,
                Max    
            }
            /// <summary>
            /// Only the three GetSpriteAt main types map to a container, plus None, the overloads'
            /// default, which means MainUI; any other value yields null.
            /// </summary>
            public static SpriteContainer GetSpriteContainer(MainType getSpriteMainType)
            {
                switch (getSpriteMainType)
                {
                    case MainType.None:
                    case MainType.GetSpriteAtMainUI: return MainUI.MainUISprites.Instance;
                    case MainType.GetSpriteAtLanveVio: return LanveVio.LanveVioSprite.Instance;
                    case MainType.GetSpriteAtExtend: return ExtendSprite.Instance;
                }
                return null;
            }
            
            /// <summary>
            /// The bare enum name is the sprite name, with no suffix.
            /// </summary>
            public static Sprite GetPanelSprite(Enum subType, MainType mainTypeOption = MainType.None)
            {
                return GetSprite(subType, string.Empty, mainTypeOption);
            }
            /// <summary>
            /// The suffix is an underscore plus the option's enum name, so sub-type A with option B
            /// looks for "A_B".
            /// </summary>
            public static Sprite GetSprite(Enum subType, Enum option, MainType mainTypeOption = MainType.None)
            {
                return GetSprite(subType, "_" + option.ToString(), mainTypeOption);
            }
            /// <summary>
            /// The index is padded to five digits, so 42 gives the suffix "_00042".
            /// </summary>
            public static Sprite GetSprite(Enum subType, int index, MainType mainTypeOption = MainType.None)
            {
                return GetSprite(subType, Common.StringFormat("_{0:D5}", index), mainTypeOption);
            }
            /// <summary>
            /// Country names are appended with no underscore. The SupportLanguge overload below
            /// inserts one.
            /// </summary>
            public static Sprite GetSprite(T.SubId.UICountry subType, T.Option.Country index, MainType mainTypeOption = MainType.None)
            {
                return GetSprite(subType, index.ToString(), mainTypeOption);
            }
            public static Sprite GetSprite(T.SubId.UICountry subType, T.Option.SupportLanguge index, MainType mainTypeOption = MainType.None)
            {
                return GetSprite(subType, "_" + index.ToString(), mainTypeOption);
            }
            /// <summary>
            /// The sprite name is the sub-type name followed by the suffix, and the container's
            /// FindSprite result is returned as is.
            /// </summary>
            public static Sprite GetSprite(Enum subType, string prifix, MainType getSpriteMainType)
            {
                var findSpriteName = subType.ToString() + prifix;
                var spriteConatiner = GetSpriteContainer(getSpriteMainType);
                return spriteConatiner.FindSprite(findSpriteName);
            }            
        }

        /// <summary>
        /// Lists every asset name a sub-type links to, with the scheme decided by the link type.
        /// NoneProperty gives just the sub-type name, and an enum type gives one name per enum
        /// member. SubProperty fetches the sub-property and applies one of the numbering rules
        /// below. Any other type logs an error and returns null.
        /// </summary>
        public static string[] GetAllDependencyNames(int subTypeIndex, Enum subType, Type linkType, MainType mainTypeOption = MainType.None)
        {
            string[] get = null;
            if (linkType == typeof(NoneProperty))
            {
                get = new string[] { subType.ToString() };
            }
            else if (linkType == typeof(SubProperty))
            {
                // mainTypeOption must be the main type that owns subTypeIndex, because the
                // sub-property is fetched by that pair.
                var linkTypeProperty = Api.Id.GetSubProperty(mainTypeOption, subTypeIndex);
                // SubIdType is compared as an integer against UIPanelList members. The three
                // special cases apply only under MainType.UIPanelList.
                if (mainTypeOption == MainType.UIPanelList && Convert.ToInt32(linkTypeProperty.SubIdType) == (int)T.SubId.UIPanelList.CostumeGuardian)
                {
                    var importLinkTypeRange = Common.EnumRange(linkTypeProperty.LinkType);
                    List<string> relatedPath = new List<string>();
                    for (int index = importLinkTypeRange.Begin; index < importLinkTypeRange.End; index++)
                    {
                        // Every guardian in the link enum gets two voice names by default, and the
                        // guardians listed below get three or four.
                        int voiceCount = 2;
                        var guardian = (GuardianType)index;
                        switch (guardian)
                        {
                            case GuardianType.오르페오:
                            case GuardianType.안테아:
                            case GuardianType.루시드:
                            case GuardianType.올리비에:                            
                            case GuardianType.아이멜:
                            case GuardianType.리리엘: voiceCount = 3; break;

                            case GuardianType.일레노아:
                            case GuardianType.소냐:
                            case GuardianType.라엘:
                            case GuardianType.세실리:
                            case GuardianType.브린힐트: voiceCount = 4; break;
                        }
                        for (int voiceIndex = 0; voiceIndex < voiceCount; voiceIndex++)
                        {
                            // The name is the sub-type, an underscore, the two-digit guardian
                            // index, 0, the voice index, then 0. Guardian 5 with voice 1 gives
                            // "X_05010"; indexes of 100 or more print three digits and lengthen
                            // the name.
                            relatedPath.Add(Common.StringFormat("{0}_{1:D2}0{2}0", subType, index, voiceIndex));
                        }
                    }
                    get = relatedPath.ToArray();
                }
                else if (mainTypeOption == MainType.UIPanelList && Convert.ToInt32(linkTypeProperty.SubIdType) == (int)T.SubId.UIPanelList.Ending)
                {
                    var importLinkTypeRange = Common.EnumRange(linkTypeProperty.LinkType);
                    List<string> relatedPath = new List<string>();
                    for (int index = importLinkTypeRange.Begin; index < importLinkTypeRange.End; index++)
                    {
                         // Two names are made per linked index, ending 000 and 010, so index 7
                         // gives "X_07000" and "X_07010".
                         relatedPath.Add(Common.StringFormat("{0}_{1:D2}000", subType, index));
                        relatedPath.Add(Common.StringFormat("{0}_{1:D2}010", subType, index));
                    }
                    get = relatedPath.ToArray();
                }
                else if (mainTypeOption == MainType.UIPanelList && Convert.ToInt32(linkTypeProperty.SubIdType) == (int)T.SubId.UIPanelList.FinishCard)
                {
                    var importLinkTypeRange = Common.EnumRange(linkTypeProperty.LinkType);
                    // The array is sized by the range and filled from slot 0, so a range starting
                    // at 1 puts index 1 in slot 0. Names read "X_000" plus two digits, so index 3
                    // gives "X_00003".
                    var linkTypeEnumCount = importLinkTypeRange.End - importLinkTypeRange.Begin;
                    get = new string[linkTypeEnumCount];
                    for (int index = importLinkTypeRange.Begin; index < importLinkTypeRange.End; index++)
                    {
                        var sub01Index = index - importLinkTypeRange.Begin;
                        get[sub01Index] = Common.StringFormat("{0}_000{1:D2}", subType, index);
                    }
                }
                else if (mainTypeOption == MainType.UICountry)
                {
                    // UICountry ignores the sub-property's link type and always uses the Country
                    // enum, appending each country name with no separator.
                    var importLinkTypeRange = Common.EnumRange(typeof(T.Option.Country));
                    var linkTypeEnumCount = importLinkTypeRange.End - importLinkTypeRange.Begin;
                    get = new string[linkTypeEnumCount];
                    for (int index = importLinkTypeRange.Begin; index < importLinkTypeRange.End; index++)
                    {
                        var sub01Index = index - importLinkTypeRange.Begin;
                        get[sub01Index] = Common.StringFormat("{0}{1}", subType, (T.Option.Country)index);
                    }
                }
                else
                {
                    int begin, end;
                    // With no link enum, the sub-property's own Begin and End give the range. End
                    // is exclusive and must not be below Begin, or the array size is negative and
                    // construction throws.
                    if (linkTypeProperty.LinkType == null)
                    {
                        begin = linkTypeProperty.Begin;
                        end = linkTypeProperty.End;
                    }
                    else
                    {
                        var importLinkTypeRange = Common.EnumRange(linkTypeProperty.LinkType);
                        begin = importLinkTypeRange.Begin;
                        end = importLinkTypeRange.End;
                    }

                    get = new string[end - begin];
                    for (int index = begin; index < end; index++)
                    {
                        var sub01Index = index - begin;
                        // Numbering is five digits, so a range of 1 to 3 gives "X_00001" and
                        // "X_00002".
                        get[sub01Index] = Common.StringFormat("{0}_{1:D5}", subType, index);
                    }
                }
            }
            else if (linkType.BaseType == typeof(Enum))
            {
                // Enum link types give one name per member, in ascending value order, joined to
                // the sub-type by an underscore.
                var invokeLinkKinds = Enum.GetNames(linkType);
                get = new string[invokeLinkKinds.Length];
                for (int index = 0; index < invokeLinkKinds.Length; index++)
                {
                    get[index] = Common.StringFormat("{0}_{1}", subType, invokeLinkKinds[index]);
                }
            }
            else
            {
                // get stays null here, so the caller receives null after the error log.
                Debug.LogError("정의 되지 않는 타입이다.");
            }

            return get;
        }

        /// <summary>
        /// Turns a type's full name into a Resources path. Dots and the '+' of nested types become
        /// slashes, "_N_" becomes index padded to five digits, and "_C_" becomes the language name.
        /// The leading Assets.Resources full name and its separator are then cut off. For a full
        /// name P.UI+Icon_N_, where P is that prefix, index 7 gives "UI/Icon00007".
        /// </summary>
        public static string TypeToResourcePath(Type type, int subTypeIndex, int index, SupportLanguge lang)
        {
            string getResourcePath = type.FullName;
            getResourcePath = Regex.Replace(getResourcePath, "^Res.", string.Empty);
            getResourcePath = Regex.Replace(getResourcePath, "[.]", "/");
            getResourcePath = Regex.Replace(getResourcePath, "_N_", index.ToString("D5"));
            getResourcePath = Regex.Replace(getResourcePath, "_C_", lang.ToString());
            getResourcePath = getResourcePath.Replace('+', '/');
            // The cut counts the characters of the prefix type's dotted full name. Each dot was
            // swapped for exactly one slash, so the length still lines up as long as no earlier
            // replacement changed text inside the prefix.
            getResourcePath = getResourcePath.Substring(typeof(Assets.Resources).FullName.Length + 1);
            return getResourcePath;
        }
        /// <summary>
        /// Same conversion, except "_N_" first becomes a {0:D5} placeholder that is filled with
        /// subTypeIndex at the end. The argument is already padded, so subTypeIndex 12 yields
        /// "00012".
        /// </summary>
        public static string TypeToResourcePath(Type type, int subTypeIndex, int index)
        {
            string getResourcePath = type.FullName;
            getResourcePath = Regex.Replace(getResourcePath, "^Res.", string.Empty);
            getResourcePath = Regex.Replace(getResourcePath, "[.]", "/");
            getResourcePath = Regex.Replace(getResourcePath, "_N_", "{0:D5}");
            getResourcePath = getResourcePath.Replace('+', '/');
            getResourcePath = getResourcePath.Substring(typeof(Assets.Resources).FullName.Length + 1);
            getResourcePath = Common.StringFormat(getResourcePath, subTypeIndex.ToString("D5"));
            return getResourcePath;
        }
        /// <summary>
        /// Handles names with exactly two width-carrying markers such as _N2_ and _N3_; any other
        /// count returns an empty string. The markers must sit at the very end of the type name,
        /// because their total length is cut from the end rather than replaced in place.
        /// </summary>
        public static string TypeToResourcePath(Type type, int subTypeIndex, int index_0, int index_1)
        {
            string getResourcePath = type.FullName;
            getResourcePath = Regex.Replace(getResourcePath, "[.]", "/");

            var useForamtStyle = Regex.Matches(getResourcePath, @"_N[0-9]+_");
            if (useForamtStyle.Count != 2) return string.Empty;
            
            int[] foramtLength = new int[useForamtStyle.Count];
            int strOldSize = 0;
            for (int index = 0; index < useForamtStyle.Count; index++)
            {
                var item = useForamtStyle[index].Value;
                // The width comes from the marker's digits, so _N3_ formats with D3.
                foramtLength[index] = int.Parse(Regex.Match(item, @"[0-9]+").Value);
                strOldSize += item.Length;
            }
            
            string foramtString =
                index_0.ToString("D" + foramtLength[0]) +
                index_1.ToString("D" + foramtLength[1]);
            
            // For example, a name ending Face_N2__N3_ with index_0 4 and index_1 12 loses its 8
            // marker characters and ends in Face04012.
            getResourcePath = getResourcePath.Substring(0, getResourcePath.Length - strOldSize) + foramtString;
            getResourcePath = getResourcePath.Replace('+', '/');
            getResourcePath = getResourcePath.Substring(typeof(Assets.Resources).FullName.Length + 1);
            getResourcePath = Common.StringFormat(getResourcePath, subTypeIndex.ToString("D5"));
            return getResourcePath;
        }    
        /// <summary>
        /// The three-marker form of the previous overload, with the same end-of-name rule. Any
        /// other marker count returns an empty string.
        /// </summary>
        public static string TypeToResourcePath(Type type, int subTypeIndex, int index_0, int index_1, int index_2)
        {
            string getResourcePath = type.FullName;
            getResourcePath = Regex.Replace(getResourcePath, "[.]", "/");

            var useForamtStyle = Regex.Matches(getResourcePath, @"_N[0-9]+_");
            if (useForamtStyle.Count != 3) return string.Empty;
            
            int[] foramtLength = new int[useForamtStyle.Count];
            int strOldSize = 0;
            for (int index = 0; index < useForamtStyle.Count; index++)
            {
                var item = useForamtStyle[index].Value;
                foramtLength[index] = int.Parse(Regex.Match(item, @"[0-9]+").Value);
                strOldSize += item.Length;
            }
            
            string foramtString =
                index_0.ToString("D" + foramtLength[0]) +
                index_1.ToString("D" + foramtLength[1]) +
                index_2.ToString("D" + foramtLength[2]);
            
            getResourcePath = getResourcePath.Substring(0, getResourcePath.Length - strOldSize) + foramtString;
            getResourcePath = getResourcePath.Replace('+', '/');
            getResourcePath = getResourcePath.Substring(typeof(Assets.Resources).FullName.Length + 1);
            getResourcePath = Common.StringFormat(getResourcePath, subTypeIndex.ToString("D5"));
            return getResourcePath;
        }        
        // 깔은 플렛폼 상관없이 리소스 접근하게 해주는 함수
        public static WWW SyncReadStreamAsset(string filePathFromStreamingAssetsFolder)
        {
            // Utl.IO reads the same path with the same file scheme. It returns only after the
            // request is done, so the calling thread is blocked for the whole read. The caller
            // owns the WWW and must dispose it, as IsExistStreamAsset does.
            return global::Utl.IO.SyncReadStreamAsset(filePathFromStreamingAssetsFolder);
        }

        /// <summary>
        /// 폴더 아래를 검사해서 이름들을 리턴해준다.
        /// </summary>
        /// <param name="folderPath">파일 경로 Application.dataPath</param>
        public static string[] GetAllFileName(string folderPath, FileNamePolicy policy)
        {
            // folderPath is appended to Application.dataPath with no separator, so it must start
            // with one. Directory.GetFiles lists only the top level and throws if the folder does
            // not exist.
            string relatedFolderPath = Application.dataPath + folderPath;
            string[] result = Directory.GetFiles(relatedFolderPath); //파일 목록
            List<string> filePath = new List<string>(result.Length);

            for (int i = 0; i < result.Length; i++)
            {
                var fileName = result[i];
                if (Regex.IsMatch(fileName, "[.]meta$")) continue; //"meta"가 붙은 파일은 스크립트 파일 경로 명세 파일이다.
                filePath.Add(fileName);
            }
            
            // FilePath returns the full paths, and the two name policies strip them. Any other
            // policy value leaves null entries in the returned array.
            if (policy == FileNamePolicy.FilePath)
                return filePath.ToArray();
            
            string[] fileNameList = new string[filePath.Count];

            for (int i = 0; i < filePath.Count; i++)
            {
                if (policy == FileNamePolicy.FileName)
                    fileNameList[i] = System.IO.Path.GetFileName(filePath[i]);
                else if (policy == FileNamePolicy.FileNameWithoutExtension)
                    fileNameList[i] = System.IO.Path.GetFileNameWithoutExtension(filePath[i]);
            }
            return fileNameList;
        }

        // 불러오려는 파일이 StreamAsset 폴더에 존재하는지 검사, using문으로 사용
        public static bool IsExistStreamAsset(string filePathFromStreamingAssetsFolder)
        {
            using(var www = SyncReadStreamAsset(filePathFromStreamingAssetsFolder))
            {
                // A file that exists but is empty also reports false, because only the byte count
                // is checked. The WWW is disposed on return.
                return www.bytes.Length != 0;
            }
        }
    }
}
