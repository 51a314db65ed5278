/*
 * Loads one language's string tables from a JSON text asset and serves them by enum key.
 * StaticInit creates the shared Data object, then chooses a language from the saved option JSON or
 * the system default, then forces Reset. Reset first fills every nested table in gData by
 * reflection, matching JSON keys to field names. It then builds SubTypeWithIndexToLangData, which
 * indexes the same string arrays by main type and sub type. The public Text overloads read either
 * gData.LangUI or that index, and two private helpers turn missing tables or out-of-range indexes
 * into message strings instead of exceptions.
 */
using System;
using System.Collections;
using System.Linq;
using System.Text;



// 네이밍은 Resources을 줄인것
namespace R
{
    // Utility 함수, 자주 사용하는 함수들 모음
    public sealed class Lang
    {
        /// <summary>
        /// Stays null until StaticInit runs. Reset calls gData.GetType(), so both Reset and every
        /// Text overload need StaticInit to have run first.
        /// </summary>
        public static Lang.Data gData = null;
        /// <summary>
        /// Field names are the contract. Each public field must match a top-level key in the Lang
        /// JSON, and each string[] field in the nested classes must match a key inside that object.
        /// To appear in SubTypeWithIndexToLangData, a field's name must also equal a T.Id.MainType
        /// member name.
        /// </summary>
        public sealed class Data
        {
            // UI
            public UIData LangUI;
            /// <summary>
            /// The T.Lang.UI overloads read this table directly from gData. It is not reached
            /// through SubTypeWithIndexToLangData.
            /// </summary>
            public sealed class UIData
            {
                public string[] Common;
                public string[] Raid;
                public string[] Ranking;
                public string[] CheckNickName;
                public string[] CheckCoupon;
                public string[] AlertMessage;
                public string[] ToastMessage;
                public string[] Guide;
                public string[] GuideExplain;
            }

            // Achievement
            public AchievementData LangAchievement;
            public sealed class AchievementData
            {
                public string[] Achievement;
                public string[] Mission;
            }

            // Master

            public MasterData LangMaster;
            public sealed class MasterData
            {
                public string[] Name;
                public string[] SkillName;
                public string[] SkillDetail;
                public string[] Detail;
            }

            // Relic
            public RelicData LangRelic;
            public sealed class RelicData
            {
                public string[] Name;
                public string[] Explain;
            }

            // Equip
            public EquipData LangEquip;
            public sealed class EquipData
            {
                public string[] Grade;
            }

            // Unit
            public UnitData LangUnit;
            public sealed class UnitData
            {
                public string[] Race;
                public string[] Property;
                public string[] Type;
            }

            public ETCData LangETC;
            public sealed class ETCData
            {
                public string[] Content;
            }

            // Guardian
            public GuardianData LangGuardian;

            public sealed class GuardianData
            {
                public string[] Name;
                public string[] SkillName;
                public string[] SkillDetail;
                public string[] Grade;
            }

            public MBossData LangMBoss;
            public sealed class MBossData
            {
                public string[] Name;
            }

            public MBossHighData LangMBossHigh;
            public sealed class MBossHighData
            {
                public string[] Name;
            }

            public MonsterData LangMonster;
            public sealed class MonsterData
            {
                public string[] Name;
            }

            public MimicData LangMimic;
            public sealed class MimicData
            {
                public string[] Name;
            }

            /// <summary>
            /// Reset matches only the field name, LangChampion, against JSON keys and MainType
            /// names, so the spelling of the class name has no effect.
            /// </summary>
            public CampionData LangChampion;
            public sealed class CampionData
            {
                public string[] Name;
            }

            public DeathData LangDeath;
            public sealed class DeathData
            {
                public string[] Name;
            }

            public StoryData LangStory;
            public sealed class StoryData
            {
                public string[] Name;
                public string[] Detail;
                public string[] UnitStory;
                public string[] MainTitle;
                public string[] MainScript;
                public string[] SubTitle;
                public string[] SubScript;
            }

            public MessageData LangMessage;
            public sealed class MessageData
            {
                public string[] Name;
                public string[] Purpose;
            }

            public MasterCostumeData LangMasterCostume;
            public sealed class MasterCostumeData
            {
                public string[] Title;
                public string[] Explain;
                public string[] CostumeStory;
            }

            public GuardianCostumeData LangGuardianCostume;
            public sealed class GuardianCostumeData
            {
                public string[] Title;
                public string[] Explain;
                public string[] CostumeStory;
            }

            public StoreItemData LangStoreItem;
            public sealed class StoreItemData
            {
                public string[] Title;
                public string[] Explain;
            }
        }

        /// <summary>
        /// The first index is (int)T.Id.MainType. The second is a sub type member's position in
        /// Enum.GetValues order. An entry stays null when its main type is not a Lang category or
        /// has no matching Data field.
        /// </summary>
        public static string[][][] SubTypeWithIndexToLangData;

        /// <summary>
        /// Holds the language loaded last. Before any load it is the enum's default value, so
        /// StaticInit passes forceReset so that its first load is never skipped.
        /// </summary>
        public static T.Option.SupportLanguge _supportLanguge;

        /// <summary>
        /// Returns false and does nothing when the language is unchanged and forceReset is false.
        /// Otherwise it reloads from "Language/&lt;member name&gt;/Lang", for example
        /// "Language/FR/Lang", and returns true.
        /// </summary>
        public static bool Reset(T.Option.SupportLanguge supportLang, bool forceReset = false)
        {
            if (!forceReset && _supportLanguge == supportLang)
            {
                return false;
            }

            _supportLanguge = supportLang;

            var asset = UnityEngine.Resources.Load(string.Format("Language/{0}/Lang", supportLang)) as UnityEngine.TextAsset;
            var jHash = ValradexClickerCodeGenerator.SJSON.Load(asset.bytes);

            System.Type dataType = gData.GetType();
            System.Reflection.FieldInfo[] fieldInfos = dataType.GetFields();
            for (int i = 0, max = fieldInfos.Length; i < max; ++i)
            {
                // The parsed JSON is a Hashtable of objects, and each object is a Hashtable of
                // lists. Fields are looked up by their exact C# names.
                var tHash = (Hashtable)jHash[fieldInfos[i].Name];

                System.Type type = fieldInfos[i].FieldType;

                // Each reload builds a fresh nested object, so tables from the previous language
                // are replaced rather than merged.
                fieldInfos[i].SetValue(gData, Activator.CreateInstance(type));
                object value = fieldInfos[i].GetValue(gData);

                var fieldInfo = type.GetFields();
                for (int j = 0, max2 = fieldInfo.Length; j < max2; ++j)
                {
                    // Every entry must be a JSON list; ToArray(typeof(string)) turns the ArrayList
                    // into a string array that can be assigned to the string[] field.
                    var values = ((ArrayList)tHash[fieldInfo[j].Name]).ToArray(typeof(string));
                    fieldInfo[j].SetValue(value, values);
                }
            }

            // The fixed length limits which main types can be stored here: only those whose int
            // value is below 39.
            SubTypeWithIndexToLangData = new string[39][][];
            var range = Utl.Common.EnumRange<T.Id.MainType>();
            for (int typeValue = range.Begin; typeValue < range.End; ++typeValue)
            {
                T.Id.MainType type = (T.Id.MainType)typeValue;

                var prop = Api.Id.GetProperty(type);
                // Main types that have no property entry are skipped.
                if (prop == null)
                {
                    continue;
                }

                // Lang이 아니라면 넘어간다.
                if (prop.Category != T.Id.Category.Lang && prop.Category != T.Id.Category.LangDetail)
                {
                    continue;
                }

                Type subType = Api.Id.MainTypeToSubType(type);

                // GetValues and GetNames return members in the same order, so names[i] belongs to
                // subValues[i]. The Text overloads cast the sub type value to this position, so
                // the two agree only while the sub enum's values run 0, 1, 2 and so on.
                Array subValues = Enum.GetValues(subType);
                string[] names = Enum.GetNames(subType);

                // lang 내부 정보를 가져온다
                System.Reflection.FieldInfo fieldFirst = gData.GetType().GetField(type.ToString(), System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
                // Matching is by name: MainType.LangRelic reads gData.LangRelic. A main type with
                // no Data field of that name keeps a null slot.
                if (fieldFirst == null)
                {
                    continue;
                }
                object objFirst = fieldFirst.GetValue(gData);

                // One slot per sub type member. A slot stays null when the nested class has no
                // field with that member's name.
                SubTypeWithIndexToLangData[(int)type] = new string[subValues.Length][];

                for (int i = 0; i < subValues.Length; ++i)
                {
                    string langTableName = names[i];
                    // As a hypothetical example, a sub member named Explain would read
                    // RelicData.Explain. The slot below stores a reference to that same array, so
                    // it always follows whatever gData holds from this load.
                    System.Reflection.FieldInfo fieldInfo = objFirst.GetType().GetField(langTableName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
                    if (fieldInfo == null)
                    {
                        continue;
                    }

                    // 실제 갖는 값을 참조하는 곳에 등록한다.
                    SubTypeWithIndexToLangData[(int)type][i] = fieldInfo.GetValue(objFirst) as string[];
                }
            }

            return true;
        }

        /// <summary>
        /// Must run once before any Text call. It is the only place that creates gData.
        /// </summary>
        public static void StaticInit()
        {
            gData = new Data();
            // The language comes from the option JSON saved under the key derived from the
            // S.LocalDisk type.
            var diskKey = Casting.TypeToDiskKey(typeof(S.LocalDisk));

            var json = Api.Disk.GetString(diskKey, string.Empty);
            T.Option.SupportLanguge supportLanguge;
            // When nothing has been saved, the system language is used.
            if (string.IsNullOrEmpty(json))
            {
                supportLanguge = S.LocalDisk.DefaultSystemLanguage();
            }
            else
            {
                var option = new T.Ld.Option();
                option = Melvania.Json.ToObject<T.Ld.Option>(json);
                supportLanguge = option.SupportLanguge;
            }
            // Forced so that a chosen language equal to _supportLanguge's default still loads the
            // tables.
            Reset(supportLanguge, true);
        }

        /// <summary>
        /// Returns a message string instead of throwing when the table was never filled or the
        /// index falls outside it.
        /// </summary>
        static string Text(string[] container, int index)
        {
            if (container == null)
            {
                return "Lang 초기화 안됨";
            }
            if (index < 0 || index >= container.Length)
            {
                return "Lang의 index가 경계 범위를 넘었다.";
            }
            return container[index];
        }

        /// <summary>
        /// Two-level lookup. containerIndex selects a sub type's array inside one main type's row,
        /// and index selects the entry within it. A null root or an out-of-range containerIndex
        /// returns a message.
        /// </summary>
        static string Text(string[][] containerRoot, int containerIndex, int index)
        {
            if (containerRoot == null)
            {
                return "containerRoot가 없다";
            }

            if (containerIndex < 0 || containerIndex >= containerRoot.Length)
            {
                return "containerIndex가 경계 범위를 없다";
            }

            return Lang.Text(containerRoot[containerIndex], index);
        }



        /// <summary>
        /// The value is reduced modulo 1000 before indexing, so 1005 and 5 both read Common[5]. The
        /// other UI overloads use the value unchanged.
        /// </summary>
        public static string Text(T.Lang.UI.Common value)
        {
            return Text(gData.LangUI.Common, ((int)value) % 1000);
        }

        public static string Text(T.Lang.UI.Raid value)
        {
            return Text(gData.LangUI.Raid, (int)value);
        }

        public static string Text(T.Lang.UI.Ranking value)
        {
            return Text(gData.LangUI.Ranking, (int)value);
        }

        public static string Text(T.Lang.UI.CheckNickName value)
        {
            return Text(gData.LangUI.CheckNickName, (int)value);
        }

        public static string Text(T.Lang.UI.CheckCoupon value)
        {
            return Text(gData.LangUI.CheckCoupon, (int)value);
        }

        public static string Text(T.Lang.UI.AlertMessage value)
        {
            return Text(gData.LangUI.AlertMessage, (int)value);
        }

        public static string Text(T.Lang.UI.ToastMessage value)
        {
            return Text(gData.LangUI.ToastMessage, (int)value);
        }

        public static string Text(T.Lang.UI.Guide value)
        {
            return Text(gData.LangUI.Guide, (int)value);
        }

        public static string Text(T.Lang.UI.GuideExplain value)
        {
            return Text(gData.LangUI.GuideExplain, (int)value);
        }

        /// <summary>
        /// These overloads index SubTypeWithIndexToLangData directly. That array is null until
        /// Reset has run, and the row for a main type is null when Reset found no matching Data
        /// field.
        /// </summary>
        public static string Text(T.SubId.LangAchievement value, int index)
        {
            return Text(SubTypeWithIndexToLangData[(int)T.Id.MainType.LangAchievement], (int)value, index);
        }

        public static string Text(T.SubId.LangMaster value, int index)
        {
            return Text(SubTypeWithIndexToLangData[(int)T.Id.MainType.LangMaster], (int)value, index);
        }

        public static string Text(T.SubId.LangGuardian value, int index)
        {
            return Text(SubTypeWithIndexToLangData[(int)T.Id.MainType.LangGuardian], (int)value, index);
        }

        public static string Text(T.SubId.LangMBoss value, int index)
        {
            return Text(SubTypeWithIndexToLangData[(int)T.Id.MainType.LangMBoss], (int)value, index);
        }

        public static string Text(T.SubId.LangMBossHigh value, int index)
        {
            return Text(SubTypeWithIndexToLangData[(int)T.Id.MainType.LangMBossHigh], (int)value, index);
        }


        public static string Text(T.SubId.LangChampion value, int index)
        {
            return Text(SubTypeWithIndexToLangData[(int)T.Id.MainType.LangChampion], (int)value, index);
        }

        public static string Text(T.SubId.LangDeath value, int index)
        {
            return Text(SubTypeWithIndexToLangData[(int)T.Id.MainType.LangDeath], (int)value, index);
        }

        public static string Text(T.SubId.LangMimic value, int index)
        {
            return Text(SubTypeWithIndexToLangData[(int)T.Id.MainType.LangMimic], (int)value, index);
        }

        public static string Text(T.SubId.LangMonster value, int index)
        {
            return Text(SubTypeWithIndexToLangData[(int)T.Id.MainType.LangMonster], (int)value, index);
        }

        public static string Text(T.SubId.LangRelic value, int index)
        {
            return Text(SubTypeWithIndexToLangData[(int)T.Id.MainType.LangRelic], (int)value, index);
        }


        public static string Text(T.SubId.LangEquip value, int index)
        {
            return Text(SubTypeWithIndexToLangData[(int)T.Id.MainType.LangEquip], (int)value, index);
        }

        public static string Text(T.SubId.LangUnit value, int index)
        {
            return Text(SubTypeWithIndexToLangData[(int)T.Id.MainType.LangUnit], (int)value, index);
        }

        public static string Text(T.SubId.LangETC value, int index)
        {
            return Text(SubTypeWithIndexToLangData[(int)T.Id.MainType.LangETC], (int)value, index);
        }


        public static string Text(T.SubId.LangStory value, int index)
        {
            return Text(SubTypeWithIndexToLangData[(int)T.Id.MainType.LangStory], (int)value, index);
        }

        public static string Text(T.SubId.LangMessage value, int index)
        {
            return Text(SubTypeWithIndexToLangData[(int)T.Id.MainType.LangMessage], (int)value, index);
        }


        /// <summary>
        /// Each index owns 4 consecutive entries, so index 2 with costumeIndex 1 reads entry 2*4+1
        /// = 9. A costumeIndex outside 0..3 reads a neighbouring index's entry.
        /// </summary>
        public static string Text(T.SubId.LangMasterCostume value, int index, int costumeIndex)
        {
            return Text(SubTypeWithIndexToLangData[(int)T.Id.MainType.LangMasterCostume], (int)value, (index * 4) + costumeIndex);
        }

        /// <summary>
        /// Same layout with 6 entries per index: index 2 with costumeIndex 5 reads entry 17.
        /// </summary>
        public static string Text(T.SubId.LangGuardianCostume value, int index, int costumeIndex)
        {
            return Text(SubTypeWithIndexToLangData[(int)T.Id.MainType.LangGuardianCostume], (int)value, (index * 6) + costumeIndex);
        }


        public static string Text(T.SubId.LangStoreItem value, int index)
        {
            return Text(SubTypeWithIndexToLangData[(int)T.Id.MainType.LangStoreItem], (int)value, index);
        }
    }
}
