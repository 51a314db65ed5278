/*
 * Loads the text table for one language from a bundled JSON resource and serves its strings by
 * enum key. StaticInit creates the Data holder, picks the language from the saved option string or
 * the system default, and calls Reset. Reset fills every Data group by reflection, matching field
 * names to JSON keys, then builds SubTypeWithIndexToLangData, a jagged lookup indexed by main
 * type, sub-key position and entry index. The Text overloads read either the UI arrays directly or
 * that lookup. When an array is missing or an index is out of range, they return a diagnostic
 * string instead of throwing. Both gData and the lookup are static and start out null, so
 * StaticInit and Reset must run before any Text call.
 */
using System;
using System.Collections;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using T.Option;
using T.Ld;
using static T.Id;
using static T.SubId;
using static T.Lang.UI;

namespace R
{
    /// <summary>
    /// 다국어 키 : 다국어 이미지키
    /// </summary>
    public sealed class Lang
    {
        /// <summary>
        /// Holds the loaded strings. StaticInit creates it empty, and each Reset that actually
        /// loads refills it, so it must exist before Reset runs.
        /// </summary>
        public static Data gData; //실제 다국어 데이터
        /// <summary>
        /// The first index is (int)MainType, the second is the position of a sub-key in its enum,
        /// and the third is the entry index. Slots for main types that are not languages stay null.
        /// </summary>
        public static string[][][] SubTypeWithIndexToLangData = null;
        /// <summary>
        /// The language most recently loaded. Reset compares against it to skip reloading the same
        /// language.
        /// </summary>
        public static SupportLanguge _supportLanguge;

        /// <summary>
        /// lang 파일을 읽어서 클래스 객체를 생성해준다.
        /// </summary>
        /// <param name="supportLang">불러올 언어 타입을 지정</param>
        public static bool Reset(SupportLanguge supportLang, bool forceReset = false)
        {
            // Returns false without touching any data when the requested language is already the
            // current one, unless forceReset is set. A true result means both tables were rebuilt.
            if (forceReset == false && _supportLanguge == supportLang)
                return false;

            // The language's enum name becomes a folder name, so every SupportLanguge value that
            // is loaded needs a Language/<name>/Lang text asset under a Resources folder.
            string loadPath = $"Language/{supportLang}/Lang";
            TextAsset textAsset = Resources.Load(loadPath) as TextAsset;
            // The whole file is parsed into nested Hashtable and ArrayList objects. Its top-level
            // keys must match the public field names of Data.
            var jsonData = ValradexClickerCodeGenerator.SJSON.Load(textAsset.bytes);
            // Reflects over gData's runtime type, so gData must already be non-null. Every public
            // field of Data is treated as one language group.
            var dataType = gData.GetType();
            var dataFields = dataType.GetFields();

            // If a top-level key is missing, the Hashtable cast yields null and the inner lookup
            // throws, which stops the load part-way with earlier groups already replaced.
            for (int i = 0, iend = dataFields.Length; i < iend; i++)
            {
                //게임에 있는 Lang 파일과 달라지는 경우 에러를 날린다. (다국어 수정은 Lang 코드 에러 해결하고 수정하시오.)
                var langSubType = (Hashtable)jsonData[dataFields[i].Name];
                // A fresh instance replaces each group, so arrays from the previous language are
                // dropped rather than merged. Activator.CreateInstance needs the group type to
                // have a public parameterless constructor.
                Type subLangType = dataFields[i].FieldType;
                dataFields[i].SetValue(gData, Activator.CreateInstance(subLangType));
                var langSubTypeObj = dataFields[i].GetValue(gData);

                // Each public field of the group must have a same-named key that holds a JSON
                // array.
                var innerFields = subLangType.GetFields();
                for (int j = 0, jend = innerFields.Length; j < jend; j++)
                {
                    // ToArray(typeof(string)) copies the list into a string[]. Any element that is
                    // not a string makes it throw InvalidCastException.
                    var langData = ((System.Collections.ArrayList)langSubType[innerFields[j].Name]).ToArray(typeof(string));
                    innerFields[j].SetValue(langSubTypeObj, langData);
                }
            }

            // Rebuilt from scratch on every load. The size is fixed, so a language MainType whose
            // integer value is 49 or more would index past the end.
            SubTypeWithIndexToLangData = new string[49][][];
            // Walks the range as raw integers with an exclusive End and casts each back to
            // MainType. Any integer for which GetProperty returns null is skipped.
            var mainRange = Utl.Common.EnumRange<MainType>();
            for (int mainIndex = mainRange.Begin; mainIndex < mainRange.End; mainIndex++)
            {
                var mainType = ((MainType)mainIndex);
                var property = Api.Id.GetProperty(mainType);
                if (property == null) continue;
                // Only main types in the Lang or LangDetail categories get a lookup row.
                if (property.Category != Category.Lang && property.Category != Category.LangDetail) continue; //언어가 아니다.

                Type subKeyType = Api.Id.MainTypeToSubType(mainType);
                // GetValues and GetNames both list members in ascending value order, so position i
                // in each refers to the same member.
                var subKeyList = Enum.GetValues(subKeyType);
                var subKeyNameList = Enum.GetNames(subKeyType);
                // The Data field is found by the main type's name, so a MainType member and its
                // Data field must be spelled identically. A language main type without such a
                // field is skipped and its row stays null.
                var subKeyLangData = gData.GetType().GetField(mainType.ToString(), BindingFlags.Public | BindingFlags.Instance);
                if (subKeyLangData == null) continue;
                var subLangGroup = subKeyLangData.GetValue(gData);

                // Rows are indexed by enum position, while the Text overloads index them with
                // (int)value. These agree only when the sub-key enum runs 0, 1, 2 … without gaps;
                // a sub-key with value 5 at position 4 would read the wrong array.
                SubTypeWithIndexToLangData[(int)mainType] = new string[subKeyList.Length][];
                for (int subKeyIndex = 0; subKeyIndex < subKeyList.Length; subKeyIndex++)
                {
                    string subKeyName = subKeyNameList[subKeyIndex];
                    var subKeyLangGroup = subLangGroup.GetType().GetField(subKeyName, BindingFlags.Public | BindingFlags.Instance);
                    // A sub-key with no same-named array field leaves a null slot, which Text
                    // later reports with its diagnostic string.
                    if (subKeyLangGroup == null) continue;

                    SubTypeWithIndexToLangData[(int)mainType][subKeyIndex] = subKeyLangGroup.GetValue(subLangGroup) as string[];
                }
            }
            _supportLanguge = supportLang;
            return true;
        }

        public static void StaticInit()
        {
            // Must come before Reset, which reflects over gData and writes into it.
            gData = new Data();

            // Reads the saved option record under the LocalDisk key. An empty or missing value
            // means no option has been saved yet, and the default from S.LocalDisk is used
            // instead.
            string local = typeof(S.LocalDisk).ToDiskKey();
            string option = Api.Disk.GetString(local, string.Empty);
            SupportLanguge useLanguageOption;
            if (string.IsNullOrEmpty(option))
            {
                useLanguageOption = S.LocalDisk.DefaultSystemLanguage();
            }
            else
            {
                Option ldOption = new Option();
                // The saved string is deserialized into an Option, and only its SupportLanguge is
                // used here.
                ldOption = Melvania.Json.ToObject<Option>(option);
                useLanguageOption = ldOption.SupportLanguge;
            }

            // Called without forceReset, so this load goes through Reset's same-language check.
            Lang.Reset(useLanguageOption);
        }

        /// <summary>
        /// The lowest-level lookup. A null array (a group not loaded) and an out-of-range index
        /// each return a fixed Korean diagnostic string instead of throwing, so a missing
        /// translation shows up as visible text.
        /// </summary>
        static string Text(string[] container, int index)
        {
            if (container == null) return "Lang 초기화 안됨";
            if (index < 0 || index >= container.Length) return "Lang의 index가 경계 범위를 넘었다.";
            return container[index];
        }

        /// <summary>
        /// Reports 0 for a missing array, so callers can bound a loop without a null check.
        /// </summary>
        static int TextLength(string[] container)
        {
            if (container == null) return 0;
            return container.Length;
        }

        /// <summary>
        /// A two-level lookup into one row: it checks the row and the sub-key index, then leaves
        /// the entry check to the one-level Text.
        /// </summary>
        static string Text(string[][] containerRoot, int containerIndex, int index)
        {
            if (containerRoot == null) return "containerRoot가 없다";
            if (containerIndex < 0 || containerIndex >= containerRoot.Length) return "containerIndex가 경계 범위를 없다";
            return Text(containerRoot[containerIndex], index);
        }

        /// <summary>
        /// Uses the same bounds rules as the two-level Text, but every failure becomes a length of
        /// 0.
        /// </summary>
        static int TextLength(string[][] containerRoot, int containerIndex)
        {
            if (containerRoot == null) return 0;
            if (containerIndex < 0 || containerIndex >= containerRoot.Length) return 0;
            return TextLength(containerRoot[containerIndex]);
        }

        /// <summary>
        /// Common values are reduced modulo 1000 before indexing, so a value of 2015 reads entry
        /// 15, and values that share their last three digits read the same entry.
        /// </summary>
        public static string Text(Common value) { return Text(gData.LangUI.Common, ((int)value) % 1000); }
        /// <summary>
        /// These UI overloads use the enum value as the index directly. They dereference
        /// gData.LangUI before any check, so calling them before StaticInit throws instead of
        /// returning the diagnostic text.
        /// </summary>
        public static string Text(Raid value) { return Text(gData.LangUI.Raid, ((int)value)); }
        public static string Text(Reprint value) { return Text(gData.LangUI.Reprint, ((int)value)); }
        public static string Text(Ranking value) { return Text(gData.LangUI.Ranking, ((int)value)); }
        public static string Text(CheckNickName value) { return Text(gData.LangUI.CheckNickName, ((int)value)); }
        public static string Text(CheckCoupon value) { return Text(gData.LangUI.CheckCoupon, ((int)value)); }
        public static string Text(CostumeState value) { return Text(gData.LangUI.CostumeState, ((int)value)); }
        
        public static string Text(AlertMessage value) { return Text(gData.LangUI.AlertMessage, ((int)value)); }
        public static string Text(ToastMessage value) { return Text(gData.LangUI.ToastMessage, ((int)value)); }
        public static string Text(ExpeditionExplain value) { return Text(gData.LangUI.ExpeditionExplain, ((int)value)); }
        public static string Text(BingoEvent value) { return Text(gData.LangUI.BingoEvent, ((int)value)); }
        public static string Text(XMasEvent value) { return Text(gData.LangUI.XMasEvent, ((int)value)); }
        public static string Text(Guide value) { return Text(gData.LangUI.Guide, ((int)value)); }
        public static string Text(GuideExplain value) { return Text(gData.LangUI.GuideExplain, ((int)value)); }
        public static string Text(GameTip value) { return Text(gData.LangUI.GameTip, ((int)value)); }
        public static string Text(TutorialMessage value) { return Text(gData.LangUI.TutorialMessage, ((int)value)); }


        /// <summary>
        /// In the group lookups, the enum value picks the array inside the main type's row and
        /// index picks the entry. The row access assumes Reset has built
        /// SubTypeWithIndexToLangData; otherwise it throws on null.
        /// </summary>
        public static string Text(LangMenuInfo value, int index) { return Text(SubTypeWithIndexToLangData[(int)MainType.LangMenuInfo], (int)value, index); }
        public static string Text(LangAchievement value, int index) { return Text(SubTypeWithIndexToLangData[(int)MainType.LangAchievement], (int)value, index); }
        public static string Text(LangMaster value, int index) { return Text(SubTypeWithIndexToLangData[(int)MainType.LangMaster], (int)value, index); }
        public static string Text(LangGuardian value, int index) { return Text(SubTypeWithIndexToLangData[(int)MainType.LangGuardian], (int)value, index); }
        public static string Text(LangMBoss value, int index) { return Text(SubTypeWithIndexToLangData[(int)MainType.LangMBoss], (int)value, index); }
        public static string Text(LangMBossHigh value, int index) { return Text(SubTypeWithIndexToLangData[(int)MainType.LangMBossHigh], (int)value, index); }
        public static string Text(LangChampion value, int index) { return Text(SubTypeWithIndexToLangData[(int)MainType.LangChampion], (int)value, index); }
        public static string Text(LangDeath value, int index) { return Text(SubTypeWithIndexToLangData[(int)MainType.LangDeath], (int)value, index); }
        public static string Text(LangMimic value, int index) { return Text(SubTypeWithIndexToLangData[(int)MainType.LangMimic], (int)value, index); }
        public static string Text(LangMonster value, int index) { return Text(SubTypeWithIndexToLangData[(int)MainType.LangMonster], (int)value, index); }
        public static string Text(LangRelic value, int index) { return Text(SubTypeWithIndexToLangData[(int)MainType.LangRelic], (int)value, index); }
        public static string Text(LangEquip value, int index) { return Text(SubTypeWithIndexToLangData[(int)MainType.LangEquip], (int)value, index); }        
        public static string Text(LangUnit value, int index) { return Text(SubTypeWithIndexToLangData[(int)MainType.LangUnit], (int)value, index); }
        public static string Text(LangETC value, int index) { return Text(SubTypeWithIndexToLangData[(int)MainType.LangETC], (int)value, index); }
        public static string Text(LangStory value, int index) { return Text(SubTypeWithIndexToLangData[(int)MainType.LangStory], (int)value, index); }
        public static string Text(LangMessage value, int index) { return Text(SubTypeWithIndexToLangData[(int)MainType.LangMessage], (int)value, index); }
        /// <summary>
        /// Costume entries are packed ten per unit: index 2 with costumeIndex 3 reads entry 23.
        /// costumeIndex must stay within 0–9, or entries of neighbouring units overlap.
        /// </summary>
        public static string Text(LangMasterCostume value, int index, int costumeIndex) { return Text(SubTypeWithIndexToLangData[(int)MainType.LangMasterCostume], (int)value, (index * 10) + costumeIndex); }
        public static string Text(LangGuardianCostume value, int index, int costumeIndex) { return Text(SubTypeWithIndexToLangData[(int)MainType.LangGuardianCostume], (int)value, (index * 10) + costumeIndex); }
        public static string Text(LangSeasonCostume value, int index) { return Text(SubTypeWithIndexToLangData[(int)MainType.LangSeasonCostume], (int)value, index); }
        public static string Text(LangStoreItem value, int index) { return Text(SubTypeWithIndexToLangData[(int)MainType.LangStoreItem], (int)value, index); }
        public static string Text(LangExploration value, int index) { return Text(SubTypeWithIndexToLangData[(int)MainType.LangExploration], (int)value, index); }        
        public static string Text(LangGuide value, int index) { return Text(SubTypeWithIndexToLangData[(int)MainType.LangGuide], (int)value, index); }        
        public static string Text(LangTutorial value, int index) { return Text(SubTypeWithIndexToLangData[(int)MainType.LangTutorial], (int)value, index); }
        /// <summary>
        /// Gives the number of entries in one tutorial sub-key, or 0 when its array is missing. Use
        /// it to bound the index passed to Text(LangTutorial, index).
        /// </summary>
        public static int TextLength(LangTutorial value) { return TextLength(SubTypeWithIndexToLangData[(int)MainType.LangTutorial], (int)value); }
        public static string Text(LangBienes value, int index) { return Text(SubTypeWithIndexToLangData[(int)MainType.LangBienes], (int)value, index); }
        public static string Text(LangSkillStone value, int index) { return Text(SubTypeWithIndexToLangData[(int)MainType.LangSkillStone], (int)value, index); }

        /// <summary>
        /// Always reads sub-key 3 of the chosen group, and voiceIndex is 1-based. For 마스터 and 가디언
        /// the entry is unitIndex*30 + costumeIndex*3 + voiceIndex - 1, so unit 2, costume 1, voice
        /// 2 gives 60 + 3 + 1 = 64. That layout packs three voices per costume and ten costumes per
        /// unit.
        /// </summary>
        public static string CostumeVoiceText(T.Unit.Type unitType, int unitIndex, int costumeIndex, int voiceIndex)
        {
            switch (unitType)
            {
                case T.Unit.Type.마스터: return Text(SubTypeWithIndexToLangData[(int)MainType.LangMasterCostume], 3, unitIndex * 10 * 3 + costumeIndex * 3 + voiceIndex - 1);
                case T.Unit.Type.가디언: return Text(SubTypeWithIndexToLangData[(int)MainType.LangGuardianCostume], 3, unitIndex * 10 * 3 + costumeIndex * 3 + voiceIndex - 1);
                // 스토리 units have no costume dimension, so unit 4, voice 1 gives entry 12.
                case T.Unit.Type.스토리: return Text(SubTypeWithIndexToLangData[(int)MainType.LangStory], 3, unitIndex * 3 + voiceIndex - 1);
                // Any other unit type has no voice text and gets an empty string.
                default: return string.Empty;
            }
        }
        /// <summary>
        /// 다국어 데이터
        /// </summary>
        public sealed class Data
        {
            /// <summary>
            /// Each field name here must equal a top-level key of the language file, and for
            /// language main types it must also equal the MainType member name. All groups stay
            /// null until Reset replaces them with new instances.
            /// </summary>
            public UIData LangUI = null;
            public MenuInfoData LangMenuInfo = null;
            public AchievementData LangAchievement = null;
            public MasterData LangMaster = null;
            public RelicData LangRelic = null;
            public EquipData LangEquip = null;
            public UnitData LangUnit = null;
            public ETCData LangETC = null;
            public GuardianData LangGuardian = null;
            public MBossData LangMBoss = null;
            public MBossHighData LangMBossHigh = null;
            public MonsterData LangMonster = null;            
            public MimicData LangMimic = null;
            public CampionData LangChampion = null;
            public DeathData LangDeath = null;
            public StoryData LangStory = null;
            public MessageData LangMessage = null;

            public MasterCostumeData LangMasterCostume = null;
            public GuardianCostumeData LangGuardianCostume = null;
            public SeasonCostumeData LangSeasonCostume = null;

            public StoreItemData LangStoreItem = null;
            public ExplorationData LangExploration = null;
            public GuideData LangGuide = null;
            public TutorialData LangTutorial = null;

            public BienesData LangBienes = null;
            public SkillStoneData LangSkillStone = null;

            /// <summary>
            /// Read through the direct UI overloads by plain enum value, with Common reduced modulo
            /// 1000.
            /// </summary>
            public sealed class UIData
            {
                public string[] Common = null;
                public string[] Raid = null;
                public string[] Reprint = null;
                public string[] Ranking = null;
                public string[] CheckNickName = null;
                public string[] CheckCoupon = null;
                public string[] CostumeState = null;

                public string[] AlertMessage = null;
                public string[] ToastMessage = null;
                public string[] ExpeditionExplain = null;
                public string[] BingoEvent = null;
                public string[] XMasEvent = null;
                public string[] Guide = null;
                public string[] GuideExplain = null;
                public string[] GameTip = null;
                public string[] TutorialMessage = null;
            }

            public sealed class MenuInfoData
            {
                public string[] Guardian = null;
                public string[] Servant = null;
                public string[] Relic = null;
                public string[] SkillStone = null;
            }

            public sealed class AchievementData
            {
                public string[] Achievement = null;
                public string[] Mission = null;
                public string[] EventAchievement = null;
                public string[] SeasonMission = null;
                public string[] ChallengeMission = null;
                public string[] CultivateMission = null;
            }

            public sealed class MasterData
            {
                public string[] Name = null;
                public string[] SkillName = null;
                public string[] SkillDetail = null;
                public string[] BlessingName = null;
                public string[] BlessingDetail = null;
                public string[] MagicStickName = null;
                public string[] MagicStickDetail = null;
                public string[] BuffName = null;
                public string[] BuffDetail = null;
                public string[] BuffActive = null;
                public string[] Detail = null;
            }

            public sealed class RelicData
            {
                public string[] Name = null;
                public string[] Explain = null;
            }

            public sealed class EquipData
            {
                public string[] Grade = null;
            }

            public sealed class UnitData
            {
                public string[] Race = null;
                public string[] Property = null;
                public string[] Type = null;
            }

            public sealed class ETCData        
            {
                public string[] Content = null;
            }
            
            public sealed class GuardianData
            {
                public string[] Name = null;
                public string[] SkillName = null;
                public string[] SkillDetail = null;
                public string[] Grade = null;
                public string[] Scale = null;
                public string[] ScaleSkillName = null;
                public string[] ScaleSkillDetail = null;
            }

            public sealed class MBossData
            {
                public string[] Name = null;
                public string[] Detail = null;
                public string[] Script = null;
            }            

            public sealed class MBossHighData
            {
                public string[] Name = null;
                public string[] Detail = null;
                public string[] Script = null;
            }

            public sealed class MonsterData
            {
                public string[] Name = null;
            }

            public sealed class MimicData
            {
                public string[] Name = null;
            }
            
            public sealed class CampionData
            {
                public string[] Name = null;
                public string[] ServantRaid = null;
            }                        

            public sealed class DeathData
            {
                public string[] Name = null;
            }
            
            public sealed class StoryData
            {
                public string[] Name = null;
                public string[] Detail = null;
                public string[] UnitStory = null;
                public string[] UnitVoice = null;
                public string[] MainTitle = null;
                public string[] MainScript = null;
                public string[] SubTitle = null;
                public string[] SubScript = null;
                public string[] SubPlace = null;
                public string[] MainPlace = null;
            }   

            public sealed class MessageData
            {
                public string[] Name = null;
                public string[] Purpose = null;
            }

            public sealed class MasterCostumeData
            {
                public string[] Title = null;
                public string[] Explain = null;
                public string[] CostumeStory = null;
                public string[] CostumeVoice = null;
            }

            public sealed class GuardianCostumeData
            {
                public string[] Title = null;
                public string[] Explain = null;
                public string[] CostumeStory = null;
                public string[] CostumeVoice = null;
            }

            public sealed class SeasonCostumeData
            {
                public string[] Detail = null;
            }

            public sealed class StoreItemData
            {
                public string[] Title = null;
                public string[] Explain = null;
            }

            public sealed class ExplorationData
            {
                public string[] Title = null;
                public string[] Alert = null;                
            }

            public sealed class GuideData
            {
                public string[] Title = null;
                public string[] Explain = null;
            }         

            /// <summary>
            /// Reset finds these arrays by sub-key enum name, so field order here does not matter.
            /// The names must still match the LangTutorial sub-key names exactly, including
            /// Step08_1, and each array holds one sub-key's entries.
            /// </summary>
            public sealed class TutorialData
            {
                //공용
                public string[] None = null;//0
                public string[] Step01 = null;
                public string[] Step02 = null;
                public string[] Step03 = null;
                public string[] Step04 = null;
    
                public string[] Step05 = null;
                public string[] Step06 = null;
                public string[] Step07 = null;
                public string[] Step08 = null;

                public string[] Step08_1 = null;
                public string[] Step09 = null;
                public string[] Step10 = null;
                public string[] Step11 = null;
    
                public string[] Step12 = null;
                public string[] Step13 = null;
                public string[] Step14 = null;
                public string[] Step15 = null;

                public string[] Step16 = null;
                public string[] Step17 = null;
                public string[] Step18 = null;
                public string[] Step19 = null;

                public string[] Step20 = null;
                public string[] Step21 = null;
                public string[] Step22 = null;
                public string[] Step23 = null;
    
                public string[] Step24 = null;
                public string[] Step25 = null;
                public string[] Step26 = null;
                public string[] Step27 = null;
                public string[] Step28 = null;
            }


            public sealed class BienesData
            {
                public string[] Title = null;
                public string[] Explain = null;
            }

            public sealed class SkillStoneData
            {
                public string[] Title = null;
                public string[] Explain = null;
            }
        }
    }
}
