/*
 * Holds the configuration models that the code generator reads from JSON, along with helpers that
 * derive text and file paths from them. AllConfigures is the root object: CreateByText builds it
 * from text and checks its keys, Clone copies it through a JSON round trip, and Assign overlays a
 * partial JSON object onto an existing instance section by section. EventConfigs, KindConfigs and
 * VsProjectSyncConfigs use numbered properties and reach them by index through reflection helpers,
 * caching derived names in static fields. MethodTextInfo turns a reflected method into signature
 * and delegate type strings, GenerateFilePaths builds per-module output paths, and
 * VsProjectSyncConfigs.Sync rewrites project files so their Compile list matches the files on
 * disk.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Security.Cryptography;
using System.Reflection;
using TORTEVIO.Collections;
using TORTEVIO.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TORTEVIO.Reflection;
using TORTEVIO.Reflection.T;
using TORTEVIO.Text;
using System.Linq.Expressions;
using TORTEVIO.Generation.T;

namespace TORTEVIO.Generation.T
{


    /// <summary>
    /// The three folder properties share one lazy setup: the first read of any of them runs Init,
    /// which fills all three, and later reads return the stored literals.
    /// </summary>
    public static class PathsInfo
    {
        private static bool _isInit = false;

        private static string _rootProjectsFolder;
        private static string _rawShareFolder;
        private static string _rawUnityShareFolder;
        /// <summary>
        /// Sets all three fields before raising the flag, so a property never returns a value while
        /// the others are still unset.
        /// </summary>
        private static void Init()
        {
            _rootProjectsFolder = "X:\\Projects";
            _rawShareFolder = "L3Client_Unity\\Assets\\Share";
            _rawUnityShareFolder = "L3Client_Unity\\Assets\\UnityShare";

            _isInit = true;
        }

        public static string RootProjectsFolder
        {
            get
            {
                if (!_isInit)
                {
                    Init();
                }
                return _rootProjectsFolder;
            }
        }
        public static string ShareFolder
        {
            get
            {
                if (!_isInit)
                {
                    Init();
                }
                return _rawShareFolder;
            }
        }
        public static string UnityShareFolder
        {
            get
            {
                if (!_isInit)
                {
                    Init();
                }
                return _rawUnityShareFolder;
            }
        }
        /// <summary>
        /// Template whose {0} is replaced by the project name; for example, project "Foo" gives
        /// "FooClient_Unity\Assets\MainAssets" once the suffix is appended.
        /// </summary>
        private static string _rawUnityProjectFolder = "{0}Client_Unity\\Assets";
        public static string GetUnityMainAssetsFolder(string projectName)
        {
            return string.Format(_rawUnityProjectFolder + "\\MainAssets", projectName);
        }
        /// <summary>
        /// Uses the same template and the same suffix as GetUnityMainAssetsFolder, so for a given
        /// project both methods return the same string.
        /// </summary>
        public static string GetUnityMoveAssetsFolder(string projectName)
        {
            return string.Format(_rawUnityProjectFolder + "\\MainAssets", projectName);
        }
    }

    /// <summary>
    /// Turns a reflected method into the text pieces that generated code needs: the name, the
    /// return type, the parameter list in three forms, and a matching Action or Func delegate type
    /// with a Default-prefixed variant.
    /// </summary>
    public sealed class MethodTextInfo
    {
        public string DelegateType;
        public string DefaultDelegateType;
        public string MethodName;
        public string Comment;
        public string ReturnText;
        public string ParametersTextWithType;
        public string ParametersTextWithoutType;
        public string ParametersTextType;
        public MethodInfo MethodInfo;
        public MethodTextInfo(MethodInfo methodInfo, string comment)
        {
            MethodInfo = methodInfo;
            Comment = comment;
            MethodName = methodInfo.Name;
            // Non-void return types use Type.ToString, so an int return becomes "System.Int32"
            // rather than "int".
            ReturnText = methodInfo.ReturnType != typeof(void) ? methodInfo.ReturnType.ToString() : "void";
            ParameterInfo[] parameterInfo = methodInfo.GetParameters();
            // When there are no parameters the three parameter strings stay null, which the
            // IsNullOrEmpty checks below treat like empty.
            if (parameterInfo != null && parameterInfo.Length > 0)
            {
                ParametersTextWithType = string.Empty;
                ParametersTextWithoutType = string.Empty;
                ParametersTextType = string.Empty;
                for (int jq = 0; jq < parameterInfo.Length; jq++)
                {
                    // coo marks the last parameter so no separator follows it; for (string a, int
                    // b) this builds "System.String a, System.Int32 b", "a, b" and "System.String,
                    // System.Int32".
                    bool coo = jq == parameterInfo.Length - 1;
                    ParameterInfo info = parameterInfo[jq];
                    ParametersTextWithType += info.ParameterType.FullName + " " + info.Name;
                    ParametersTextWithoutType += info.Name;
                    ParametersTextType += info.ParameterType.FullName;

                    if (!coo)
                    {
                        ParametersTextWithType += ", ";
                        ParametersTextWithoutType += ", ";
                        ParametersTextType += ", ";
                    }
                }
            }

            // Picks the delegate shape from the return type: void with no parameters gives
            // "System.Action", void with (string a) gives "System.Action<System.String>", and int
            // with (string a) gives "System.Func<System.String, System.Int32>".
            if (typeof(void) == methodInfo.ReturnType)
            {
                if (string.IsNullOrEmpty(ParametersTextType))
                {
                    DelegateType = "System.Action";
                }
                else
                {
                    DelegateType = string.Format("System.Action<{0}>", ParametersTextType);
                }
                // The default variant swaps only the prefix, so "System.Action<System.String>"
                // becomes "DefaultAction<System.String>".
                DefaultDelegateType = DelegateType.Replace("System.Action", "DefaultAction");
            }
            else
            {
                if (string.IsNullOrEmpty(ParametersTextType))
                {
                    DelegateType = string.Format("System.Func<{0}>", ReturnText);
                }
                else
                {
                    DelegateType = string.Format("System.Func<{0}, {1}>", ParametersTextType, ReturnText);
                }
                DefaultDelegateType = DelegateType.Replace("System.Func", "DefaultFunc");
            }
        }

        /// <summary>
        /// Two infos match when the delegate type, name, comment, return text and typed parameter
        /// list are all equal as ordinal strings; MethodInfo itself is not compared, so different
        /// methods with identical text count as a match.
        /// </summary>
        public bool IsMatch(MethodTextInfo compare)
        {
            if (this.DelegateType != compare.DelegateType ||
                this.MethodName != compare.MethodName ||
                this.Comment != compare.Comment ||
                this.ReturnText != compare.ReturnText ||
                this.ParametersTextWithType != compare.ParametersTextWithType)
            {
                return false;
            }
            return true;
        }
    }

    /// <summary>
    /// Root configuration object with one property per configuration section; reflection over its
    /// public instance properties drives both key checking and assignment, so a newly added section
    /// property takes part in both automatically.
    /// </summary>
    public sealed class AllConfigures
    {
        public AllConfigures() { }
        public ClassConfigs ClassConfigs { get; set; }
        public MemberValueConfigs MemberValueConfigs { get; set; }
        public KindConfigs KindConfigs { get; set; }
        public EventConfigs EventConfigs { get; set; }
        public PathConfigs PathConfigs { get; set; }
        public VsProjectSyncConfigs VsProjectSyncConfigs { get; set; }
        /// <summary>
        /// Runs ConfigureChecker.Check once per section type against the whole JSON object.
        /// CreateByText passes PerfectMatch and Assign passes OnlyValid.
        /// </summary>
        private static void CheckKeyIsValue(JObject configJObject, string filePath, ConfigureChecker.CheckKind checkKind)
        {
            Type allConfigsType = typeof(AllConfigures);
            // GetProperties does not promise any particular order, so each check must not depend
            // on the others having run first.
            PropertyInfo[] propertyInfos = allConfigsType.GetProperties((BindingFlags.Public | BindingFlags.Instance));
            for (int jq = 0; jq < propertyInfos.Length; jq++)
            {
                PropertyInfo propertyInfo = propertyInfos[jq];
                ConfigureChecker.Check(propertyInfo.PropertyType, configJObject, filePath, checkKind);
            }
        }

        public static AllConfigures CreateByText(string text, string filePath)
        {
            // The text is read twice: once into the typed object that is returned and once into a
            // JObject that gives the checks the raw keys.
            AllConfigures allConfigures = TORTEVIO.Json.F.ToObject<AllConfigures>(text);
            JObject jObject = TORTEVIO.Json.F.Parse(text);
            ConfigureChecker.CheckExistGlobalConfigKeys(jObject, filePath);
            CheckKeyIsValue(jObject, filePath, ConfigureChecker.CheckKind.PerfectMatch);
            return allConfigures;
        }

        /// <summary>
        /// Copies through serialization and back, so the result is rebuilt from text and shares no
        /// object references with src.
        /// </summary>
        public static AllConfigures Clone(AllConfigures src)
        {
            string text = TORTEVIO.Json.F.ToJson(src);
            AllConfigures result = TORTEVIO.Json.F.ToObject<AllConfigures>(text);
            return result;
        }

        /// <summary>
        /// Overlays a partial JSON object onto this instance. Keys are checked before any value is
        /// copied, and each section receives only the subtree stored under its property name.
        /// </summary>
        public void Assign(JObject jobject, string filePath)
        {
            CheckKeyIsValue(jobject, filePath, ConfigureChecker.CheckKind.OnlyValid);
            Type allConfigsType = typeof(AllConfigures);
            PropertyInfo[] propertyInfos = allConfigsType.GetProperties((BindingFlags.Public | BindingFlags.Instance));
            for (int jq = 0; jq < propertyInfos.Length; jq++)
            {
                PropertyInfo propertyInfo = propertyInfos[jq];
                // GetValue returns the section object this instance already holds, and the values
                // are written into that object, so sections are updated in place rather than
                // replaced.
                object instanceValue = propertyInfo.GetValue(this, null);
                // Fields are assigned before properties; a section name missing from jobject gives
                // a null subtree from the JObject indexer.
                instanceValue.AssignFieldsByJsonObject(jobject[propertyInfo.Name], (BindingFlags.Public | BindingFlags.Instance));
                instanceValue.AssignPropertiesByJsonObject(jobject[propertyInfo.Name], (BindingFlags.Public | BindingFlags.Instance));
            }
        }
    }

    public sealed class GenerationData
    {
        public GenerationData() { }
    }

    public sealed class TagHelper
    {
        public TagHelper() { }
        public string Tag { get; set; }
        public bool CanGetChildContent { get; set; }
    }

    /// <summary>
    /// The constructor creates the list, so a new instance never starts with a null List.
    /// </summary>
    public sealed class TagHelpers
    {
        public TagHelpers()
        {
            List = new List<TagHelper>();
        }
        public List<TagHelper> List { get; set; }
    }

    public sealed class Link
    {
        public Link() { }
        public string LinkName { get; set; }
        public string[] Datas { get; set; }
        public string Name { get; set; }
        public string Content { get; set; }
    }

    /// <summary>
    /// Like TagHelpers, the list is created in the constructor and starts empty.
    /// </summary>
    public sealed class Links
    {
        public Links()
        {
            List = new List<Link>();
        }
        public List<Link> List { get; set; }
    }

    public sealed class PathConfigs
    {
        public PathConfigs() { }
        public string ShareDirectory { get; set; }
        public string ServerShareDirectory { get; set; }
        public string UnityShareDirectory { get; set; }
        public string UnityMainAssetsDirectory { get; set; }
        public string UnityMoveAssetsDirectoryA { get; set; }
        public string UnityMoveAssetsDirectoryB { get; set; }
        public string KindDirectory { get; set; }
        public string ServerProjectDirectory { get; set; }
        public string ServerWWWRootDirectory { get; set; }
        public string TagHelperDynamicDirectory { get; set; }
    }

    /// <summary>
    /// Builds per-module output paths from a root folder and module name. The root's trailing
    /// slashes or backslashes are trimmed, so "C:\Gen\" and "C:\Gen" give the same result.
    /// </summary>
    public sealed class GenerateFilePaths
    {
        string _rootFolder;
        string _moduleName;
        public GenerateFilePaths(string rootFolder, string projectName, string moduleName)
        {
            _rootFolder = rootFolder;
            _moduleName = moduleName;
        }
        public string ModuleName
        {
            get
            {
                return _moduleName;
            }
        }
        public string KindsAutoGenPath
        {
            get
            {
                // Module "Battle" under "C:\Gen" gives
                // "C:\Gen\Battle\GeneratedCode\BattleKinds_AutoGen.cs"; the module name appears
                // both as the folder name and as the file name prefix.
                return string.Format("{0}\\{1}\\GeneratedCode\\{1}{2}", _rootFolder.TrimEnd('/', '\\'), _moduleName, "Kinds_AutoGen.cs");
            }
        }
        public string TypesAutoGenPath
        {
            get
            {
                return string.Format("{0}\\{1}\\GeneratedCode\\{1}{2}", _rootFolder.TrimEnd('/', '\\'), _moduleName, "Types_AutoGen.cs");
            }
        }
        public string ExtraTypesAutoGenPath
        {
            get
            {
                return string.Format("{0}\\{1}\\GeneratedCode\\{1}{2}", _rootFolder.TrimEnd('/', '\\'), _moduleName, "ExtraTypes_AutoGen.cs");
            }
        }
        public string ActAutoGenPath
        {
            get
            {
                return string.Format("{0}\\{1}\\GeneratedCode\\{1}{2}", _rootFolder.TrimEnd('/', '\\'), _moduleName, "Act_AutoGen.cs");
            }
        }
        public string ActPath
        {
            get
            {
                // The only path outside GeneratedCode: "C:\Gen\Battle\BattleAct.cs" for the
                // example above.
                return string.Format("{0}\\{1}\\{1}{2}", _rootFolder.TrimEnd('/', '\\'), _moduleName, "Act.cs");
            }
        }
    }

    /// <summary>
    /// Plain holder of path values; every list starts empty rather than null, while each string
    /// stays null until it is assigned.
    /// </summary>
    public sealed class FilePaths
    {
        public List<string> MustNotExistExtraTypesPaths = new List<string>();
        public List<string> MustNotExistKindsFunctionPath = new List<string>();
        public List<string> MustNotExistKindsPath = new List<string>();
        public List<string> MustNotExistTypesPath = new List<string>();
        public List<string> MustNotExistStaticTagHelpersPath = new List<string>();

        public string ExtraTypesPath;
        public string ExtraTypesPath2;
        public string KindsFunctionPath;
        public string KindsFunctionPath2;
        public string KindsPath;
        public string KindsPath2;
        public string TypesPath;
        public string TypesPath2;
        public string StaticTagHelpersPath;
        public string StaticTagHelpersPath2;
        public FilePaths() { }
    }


    public sealed class CodeGeneratorReuslt
    {
        public string GeneratedKinds;
        public string GeneratedKindsFunction;
        public string GeneratedTypes;
        public string GeneratedExtraTypes;
        public string NamespaceText;
        public TagHelpers Tags;
        public Links Links;
        public string StaticTagHelpers;
        public StringBuilder DyamicTagHelpers;
        public List<F.NameContent> LinksCodeNameContents;
        public CodeGeneratorReuslt() { }
    }
    /// <summary>
    /// Per-class generation switches; the constructor sets the values an instance starts with
    /// before any configuration is applied.
    /// </summary>
    public sealed class ClassConfigs
    {
        public enum StorageKind
        {
            NoUse = 0,
            ParentOrSingle,
            Child,
        };
        public ClassConfigs()
        {
            IsSturct = false;
            IsSerializable = false;
            IsOnlyVVUnity = false;
            SupportEvent = false;
            // SupportStorage is stored as a long, so the enum default is cast before assignment.
            SupportStorage = (long)StorageKind.NoUse;
            SupportPacket = true;
            SupportAccess = false;
            IsEditorOnlyAccess = false;
            BaseClassName = string.Empty;
            Namespace = "TORTEVIO";
            IsResourceData = false;
            Comment = string.Empty;
            IsTagHelper = false;
            IsLink = false;
            IsEventCodeGenerate = false;
            IsSIClass = false;
            IsInheritSIClass = false;
            SupportClone = false;
            SupportDeepCopy = false;
            SupportJson = false;
        }

        public string BaseClassName { get; set; }
        public string Namespace { get; set; }
        public string Comment { get; set; }

        public bool IsSturct { get; set; }
        public bool IsSerializable { get; set; }
        public bool IsOnlyVVUnity { get; set; }
        public bool SupportEvent { get; set; }
        public bool SupportPacket { get; set; }
        public bool SupportAccess { get; set; }
        public bool IsEditorOnlyAccess { get; set; }
        public bool IsResourceData { get; set; }
        public bool IsTagHelper { get; set; }
        public bool IsLink { get; set; }
        public bool IsEventCodeGenerate { get; set; }
        public bool IsSIClass { get; set; }
        public bool IsInheritSIClass { get; set; }
        public bool SupportClone { get; set; }
        public bool SupportDeepCopy { get; set; }
        public bool SupportJson { get; set; }
        public long SupportStorage { get; set; }

        /// <summary>
        /// Casts the stored long without range checking; a value outside 0 to 2 becomes an unnamed
        /// StorageKind value instead of throwing.
        /// </summary>
        public StorageKind GetSupportStorage()
        {
            return (StorageKind)SupportStorage;
        }
    }
    /// <summary>
    /// Describes an event with up to eight numbered parameter slots (0 to 7). Each slot is a group
    /// of four properties sharing one numeric suffix, and the Get...ByIndex methods read a slot by
    /// combining a cached name prefix with the index.
    /// </summary>
    public sealed class EventConfigs
    {
        public EventConfigs() { }
        public string Comment { get; set; }
        public string ParamType_0 { get; set; }
        public string ParamName_0 { get; set; }
        public string ParamComment_0 { get; set; }
        public bool IsParamTypeIsEnum_0 { get; set; }
        public string ParamType_1 { get; set; }
        public string ParamName_1 { get; set; }
        public string ParamComment_1 { get; set; }
        public bool IsParamTypeIsEnum_1 { get; set; }
        public string ParamType_2 { get; set; }
        public string ParamName_2 { get; set; }
        public string ParamComment_2 { get; set; }
        public bool IsParamTypeIsEnum_2 { get; set; }
        public string ParamType_3 { get; set; }
        public string ParamName_3 { get; set; }
        public string ParamComment_3 { get; set; }
        public bool IsParamTypeIsEnum_3 { get; set; }
        public string ParamType_4 { get; set; }
        public string ParamName_4 { get; set; }
        public string ParamComment_4 { get; set; }
        public bool IsParamTypeIsEnum_4 { get; set; }
        public string ParamType_5 { get; set; }
        public string ParamName_5 { get; set; }
        public string ParamComment_5 { get; set; }
        public bool IsParamTypeIsEnum_5 { get; set; }
        public string ParamType_6 { get; set; }
        public string ParamName_6 { get; set; }
        public string ParamComment_6 { get; set; }
        public bool IsParamTypeIsEnum_6 { get; set; }
        public string ParamType_7 { get; set; }
        public string ParamName_7 { get; set; }
        public string ParamComment_7 { get; set; }
        public bool IsParamTypeIsEnum_7 { get; set; }

        /// <summary>
        /// -1 marks the end index as not yet computed; it is worked out once and then shared by
        /// every instance.
        /// </summary>
        private static int _endIndex = -1;

        /// <summary>
        /// An empty string marks each prefix as not yet computed; after the first read it holds the
        /// cached prefix.
        /// </summary>
        private static string _onlyParamType = string.Empty;
        private static string _onlyParamName = string.Empty;
        private static string _onlyParamComment = string.Empty;
        private static string _onlyIsParamTypeIsEnum = string.Empty;

        public static int BeginIndex
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Computed from the ParamType property family: MaxNumber is given the ParamType_0 name,
        /// and one is added to its result, so the value is one past the number it returns.
        /// </summary>
        public static int EndIndex
        {
            get
            {
                if (_endIndex == -1)
                {
                    EventConfigs instatnce = new EventConfigs();
                    // Getting the name from a lambda rather than a literal keeps it tied to the
                    // real property, so renaming the property also changes the name here.
                    string name = TORTEVIO.Reflection.F.GetPropertyName(() => instatnce.ParamType_0);
                    _endIndex = instatnce.GetType().MaxNumber(name) + 1;
                }
                return _endIndex;
            }
        }

        /// <summary>
        /// Each Only... property takes the name of its slot-0 property and applies
        /// RemoveLastNumber, giving the prefix that GetValueByIndex pairs with an index.
        /// </summary>
        private static string OnlyParamType
        {
            get
            {
                if (_onlyParamType == string.Empty)
                {
                    EventConfigs instatnce = new EventConfigs();
                    string name = TORTEVIO.Reflection.F.GetPropertyName(() => instatnce.ParamType_0);
                    _onlyParamType = name.RemoveLastNumber();
                }
                return _onlyParamType;
            }
        }
        private static string OnlyParamName
        {
            get
            {
                if (_onlyParamName == string.Empty)
                {
                    EventConfigs instatnce = new EventConfigs();
                    string name = TORTEVIO.Reflection.F.GetPropertyName(() => instatnce.ParamName_0);
                    _onlyParamName = name.RemoveLastNumber();
                }
                return _onlyParamName;
            }
        }
        private static string OnlyParamComment
        {
            get
            {
                if (_onlyParamComment == string.Empty)
                {
                    EventConfigs instatnce = new EventConfigs();
                    string name = TORTEVIO.Reflection.F.GetPropertyName(() => instatnce.ParamComment_0);
                    _onlyParamComment = name.RemoveLastNumber();
                }
                return _onlyParamComment;
            }
        }
        private static string OnlyIsParamTypeIsEnum
        {
            get
            {
                if (_onlyIsParamTypeIsEnum == string.Empty)
                {
                    EventConfigs instatnce = new EventConfigs();
                    string name = TORTEVIO.Reflection.F.GetPropertyName(() => instatnce.IsParamTypeIsEnum_0);
                    _onlyIsParamTypeIsEnum = name.RemoveLastNumber();
                }
                return _onlyIsParamTypeIsEnum;
            }
        }

        /// <summary>
        /// The index goes directly to GetValueByIndex together with the ParamType prefix; callers
        /// loop from BeginIndex up to EndIndex.
        /// </summary>
        public string GetParamTypeByIndex(int index)
        {
            string name = this.GetValueByIndex<string>(OnlyParamType, index);
            return name;
        }
        public string GetParamNameByIndex(int index)
        {
            string name = this.GetValueByIndex<string>(OnlyParamName, index);
            return name;
        }
        public string GetParamCommentByIndex(int index)
        {
            string name = this.GetValueByIndex<string>(OnlyParamComment, index);
            return name;
        }
        /// <summary>
        /// Same lookup as the string getters, but read as bool from the IsParamTypeIsEnum family.
        /// </summary>
        public bool GetIsParamTypeIsEnumByIndex(int index)
        {
            bool name = this.GetValueByIndex<bool>(OnlyIsParamTypeIsEnum, index);
            return name;
        }
    }

    /// <summary>
    /// Per-member generation settings; the helpers below derive the generated field and member
    /// names from a raw name.
    /// </summary>
    public sealed class MemberValueConfigs
    {
        public enum StorageMemberKind
        {
            None = 0,
            Key,
            Value,
            Parent,
            ChildValue
        }

        public enum AccessType
        {
            None = 0,
            Bool,
            Enum,
            Float,
            Int,
            Long,
            UInt,
            Object,
            String,
        }

        public MemberValueConfigs() { }
        public string Comment { get; set; }
        public string Type { get; set; }
        public string Define { get; set; }
        public string HtmlTitle { get; set; }
        public string HtmlComment { get; set; }
        public bool IsFlag { get; set; }
        public bool IsEnum { get; set; }
        public bool IsEncryptionType { get; set; }
        public bool IsEncryptionEventType { get; set; }
        public bool IsSet { get; set; }
        public bool IsSetEvent { get; set; }
        public bool IsSerializeField { get; set; }
        public bool IsAccess { get; set; }
        public bool IsUseMemberValueAttr { get; set; }
        public bool AttrCanEditAtUnityEditor { get; set; }
        public string AttrName { get; set; }
        public string AttrComment { get; set; }
        public string ArrayLengthOrType { get; set; }
        public bool IsClone { get; set; }
        public bool IsDeepCopy { get; set; }
        public bool IsStorageSearch { get; set; }
        /// <summary>
        /// Stored as a long and converted by GetStorageMember with an unchecked cast, like
        /// ClassConfigs.SupportStorage.
        /// </summary>
        public long StorageMember { get; set; }
        public StorageMemberKind GetStorageMember()
        {
            return (StorageMemberKind)StorageMember;
        }
        /// <summary>
        /// Removes a trailing "Array" only when ArrayLengthOrType is set: "ItemArray" becomes
        /// "Item", while a member without ArrayLengthOrType keeps "ItemArray".
        /// </summary>
        string WithoutArraySuffix(string checkName)
        {
            if (!string.IsNullOrEmpty(this.ArrayLengthOrType) && checkName.EndsWith("Array"))
            {
                return checkName.Substring(0, checkName.Length - "Array".Length);
            }
            return checkName;
        }
        /// <summary>
        /// Applies the field-name rule first and then removes the suffix: with IsSerializeField
        /// set, "ItemArray" becomes "_itemArray" and then "_item".
        /// </summary>
        public string GetFieldNameWithoutArraySuffixInner(string rawFieldName)
        {
            return this.WithoutArraySuffix((GetFieldNameInner(rawFieldName)));
        }
        public string GetMemberdNameWithoutArraySuffixInner(string rawFieldName)
        {
            return this.WithoutArraySuffix(rawFieldName);
        }
        /// <summary>
        /// With IsSerializeField set, prefixes an underscore and lowercases the first character
        /// ("Health" becomes "_health"), so rawFieldName must not be empty in that case; otherwise
        /// the name is returned unchanged.
        /// </summary>
        public string GetFieldNameInner(string rawFieldName)
        {
            if (IsSerializeField)
            {
                string result = "_" + char.ToLowerInvariant(rawFieldName[0]) + rawFieldName.Substring(1);
                return result;
            }
            return rawFieldName;
        }
        /// <summary>
        /// Looks at the Type string, not the IsFlag property, and compares it to "flag"
        /// case-insensitively; Type must be set, because ToLower is called on it.
        /// </summary>
        public bool IsFlagType()
        {
            string text = Type.ToLower();
            if (text == "flag")
            {
                return true;
            }
            return false;
        }
    }
    /// <summary>
    /// Enum-kind configuration with ten numbered Function lists that are reached by index through
    /// the shared OrderedInfo; every list starts empty, so callers never see null before
    /// configuration is applied.
    /// </summary>
    public sealed class KindConfigs : ZeroName
    {
        public KindConfigs()
        {
            Function0 = new List<string>();
            Function1 = new List<string>();
            Function2 = new List<string>();
            Function3 = new List<string>();
            Function4 = new List<string>();
            Function5 = new List<string>();
            Function6 = new List<string>();
            Function7 = new List<string>();
            Function8 = new List<string>();
            Function9 = new List<string>();
            Comment = string.Empty;
            Values = new List<string>();
            // These defaults apply to a new instance before any configuration is applied.
            EnumValueType = "normal";
            SupportNone = true;
            SupportEnd = true;
            SupportEnumLevel = 0L;
        }

        public List<string> Function0 { get; set; }
        public List<string> Function1 { get; set; }
        public List<string> Function2 { get; set; }
        public List<string> Function3 { get; set; }
        public List<string> Function4 { get; set; }
        public List<string> Function5 { get; set; }
        public List<string> Function6 { get; set; }
        public List<string> Function7 { get; set; }
        public List<string> Function8 { get; set; }
        public List<string> Function9 { get; set; }
        public string Comment { get; set; }
        public List<string> Values { get; set; }
        public string EnumValueType { get; set; }
        public bool SupportNone { get; set; }
        public bool SupportEnd { get; set; }
        public long SupportEnumLevel { get; set; }

        /// <summary>
        /// One static OrderedInfo is shared by all instances; ZeroName supplies the name of the
        /// slot-0 property, Function0.
        /// </summary>
        public static OrderedInfo<KindConfigs, List<string>> OrderedInfo = new OrderedInfo<KindConfigs, List<string>>();
        public string ZeroName() => TORTEVIO.Reflection.F.GetPropertyName(() => Function0);

    }
    /// <summary>
    /// One project file to keep in step: VsProjectPath and every SyncDirectories entry are relative
    /// to the root directory passed to Sync.
    /// </summary>
    public sealed class VsProjectSync
    {
        public string VsProjectPath;
        public List<string> SyncDirectories;
        public VsProjectSync()
        {
        }
    }
    public sealed class VsProjectSyncConfigs : ZeroName
    {
        public VsProjectSyncConfigs() { }
        public VsProjectSync VsProjectSync0 { get; set; }
        public VsProjectSync VsProjectSync1 { get; set; }
        public VsProjectSync VsProjectSync2 { get; set; }
        public VsProjectSync VsProjectSync3 { get; set; }
        public VsProjectSync VsProjectSync4 { get; set; }
        public VsProjectSync VsProjectSync5 { get; set; }
        public VsProjectSync VsProjectSync6 { get; set; }
        public VsProjectSync VsProjectSync7 { get; set; }
        public VsProjectSync VsProjectSync8 { get; set; }
        public VsProjectSync VsProjectSync9 { get; set; }
        /// <summary>
        /// Shared ordered accessor for the ten VsProjectSync slots; Sync walks from its Begin up to
        /// End and reads each slot with GetItemByIndex.
        /// </summary>
        public static OrderedInfo<VsProjectSyncConfigs, VsProjectSync> _orderedInfo = new OrderedInfo<VsProjectSyncConfigs, VsProjectSync>();
        /// <summary>
        /// Depth first: every file in a directory is added before any subdirectory is visited, and
        /// only C# source files are collected.
        /// </summary>
        private static void CollectAllCsFile(ref List<string> collectFile, string directory, string vsProjectDirectory)
        {
            string[] files = Directory.GetFiles(directory);
            for (int jq = 0; jq < files.Length; jq++)
            {
                if (!files[jq].EndsWith(".cs", StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
                // Both sides are switched to backslashes before RemoveDuplicateAtStart runs, so
                // forward-slash input still lines up with the project folder, and the result is
                // compared with the Include values in the project file.
                string name = files[jq].Replace('/', '\\').RemoveDuplicateAtStart(vsProjectDirectory.Replace('/', '\\'));
                collectFile.Add(name);
            }
            {
                string[] names = Directory.GetDirectories(directory);
                for (int jq = 0; jq < names.Length; jq++)
                {
                    CollectAllCsFile(ref collectFile, names[jq], vsProjectDirectory);
                }
            }
        }
        /// <summary>
        /// For each configured slot: load the project file, find the first ItemGroup whose first
        /// child is a Compile element, collect the files under the sync directories, and rewrite
        /// that group only when its entries differ from the collected set. A missing project file
        /// or sync directory throws with File set to the project path.
        /// </summary>
        public void Sync(string rootDirectory)
        {
            for (int jq = _orderedInfo.Begin; jq < _orderedInfo.End; jq++)
            {
                VsProjectSync vsProjectSync = _orderedInfo.GetItemByIndex(this, jq);
                if (vsProjectSync == null)
                {
                    continue;
                }
                // EndBy is applied to the root before the relative path is appended, so the two
                // parts are joined with a backslash.
                string csProjectFile = rootDirectory.EndBy('\\') + vsProjectSync.VsProjectPath;
                CodeGeneratorException cold;
                if (File.Exists(csProjectFile) == false)
                {
                    cold = new CodeGeneratorException(string.Format("{0} csproj {1}이 존재하지 않는다", Colors.ColorsExtension.Bold(Colors.ColorsExtension.Red("Error")), vsProjectSync.VsProjectPath));
                    cold.File = csProjectFile;
                    throw cold;
                }
                string csProjectLoad = TORTEVIO.IO.F.ReadText(csProjectFile);
                System.Xml.XmlDocument document = new System.Xml.XmlDocument();
                // With no resolver set, external DTDs or entities referenced by the project file
                // are not fetched while loading.
                document.XmlResolver = null;
                document.LoadXml(csProjectLoad);
                System.Xml.XmlNodeList itemGroups = document.GetElementsByTagName("ItemGroup");
                System.Xml.XmlNode compliteNode = null;
                List<string> collectFile = new List<string>();
                // Only the first ItemGroup whose first child is a Compile element counts; any
                // later Compile groups are left untouched.
                foreach (System.Xml.XmlNode itemGroup in itemGroups)
                {
                    if (itemGroup.Name == "ItemGroup")
                    {
                        System.Xml.XmlNode firstNode = itemGroup.FirstChild;
                        if (firstNode != null && firstNode.Name == "Compile")
                        {
                            compliteNode = itemGroup;
                            break;
                        }
                    }
                }
                // Returning here ends the whole Sync call, so slots after a project with no
                // Compile group are not processed.
                if (compliteNode == null)
                {
                    return;
                }
                for (int index = 0; index < vsProjectSync.SyncDirectories.Count; index++)
                {
                    string directory = rootDirectory.EndBy('\\') + vsProjectSync.SyncDirectories[index];
                    if (Directory.Exists(directory) == false)
                    {
                        cold = new CodeGeneratorException(string.Format("{0} directory {1}이 존재하지 않는다", Colors.ColorsExtension.Bold(Colors.ColorsExtension.Red("Error")), directory));
                        cold.File = csProjectFile;
                        throw cold;
                    }
                    // Every sync directory is collected relative to the project file's own folder,
                    // so all entries share one base.
                    string vsDirectory = Path.GetDirectoryName(csProjectFile);
                    CollectAllCsFile(ref collectFile, directory, vsDirectory);
                }
                {
                    // The group is treated as unchanged when it has as many children as files were
                    // collected and each child's quoted value appears in the collected list; order
                    // does not matter.
                    bool isSampeCsProj = false;
                    if (compliteNode.ChildNodes.Count == collectFile.Count)
                    {
                        isSampeCsProj = true;
                        System.Xml.XmlNodeList childNodes = compliteNode.ChildNodes;
                        for (int index = childNodes.Count - 1; index >= 0; index--)
                        {
                            System.Xml.XmlNode childNode = childNodes[index];
                            // Reads the first double-quoted value of the child's outer XML; for
                            // <Compile Include="Scripts\A.cs" /> that is "Scripts\A.cs". A child
                            // with no quotes makes the group count as changed.
                            int startIndex = childNode.OuterXml.IndexOf("\"");
                            if (startIndex == -1)
                            {
                                isSampeCsProj = false;
                                break;
                            }
                            int endIndex = childNode.OuterXml.IndexOf("\"", startIndex + 1);
                            if (endIndex == -1)
                            {
                                isSampeCsProj = false;
                                break;
                            }
                            string checkText = childNode.OuterXml.Substring(startIndex + 1, endIndex - startIndex - 1);
                            int findIndex = collectFile.FindIndex((v) => v == checkText);
                            if (findIndex == -1)
                            {
                                isSampeCsProj = false;
                                break;
                            }
                        }
                    }
                    // An unchanged group skips the rewrite, so the project file is not written at
                    // all.
                    if (isSampeCsProj)
                    {
                        continue;
                    }
                    System.Xml.XmlNode firstCompileNode = compliteNode.FirstChild;
                    string firstCompileProceNameSpace = firstCompileNode.NamespaceURI;
                    // Clearing and rebuilding the group drops any extra attributes or child
                    // elements that the old Compile entries carried.
                    compliteNode.InnerXml = string.Empty;
                    for (int index = 0; index < collectFile.Count; index++)
                    {
                        // Entries are written in collection order: the sync directories in the
                        // order listed, and within each directory its files before its
                        // subdirectories.
                        compliteNode.InnerXml += "<Compile Include=\"" + collectFile[index] + "\" />";
                    }
                    // The whole document is written back with two-space indentation, so formatting
                    // outside the Compile group can change as well.
                    System.Xml.XmlWriterSettings writerSetting = new System.Xml.XmlWriterSettings();
                    writerSetting.Indent = true;
                    writerSetting.IndentChars = "  ";
                    using (StringWriter stringWriter = new StringWriter())
                    {
                        using (System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(stringWriter, writerSetting))
                        {
                            document.WriteTo(xmlWriter);
                            xmlWriter.Flush();
                            string result = stringWriter.GetStringBuilder().ToString();
                            File.WriteAllText(csProjectFile, result);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Supplies the slot-0 property name, VsProjectSync0, for the shared ordered accessor.
        /// </summary>
        public string ZeroName() => TORTEVIO.Reflection.F.GetPropertyName(() => VsProjectSync0);
    }

}
namespace TORTEVIO.Generation
{
    /// <summary>
    /// Plain holder with no behavior; both fields stay at their defaults until assigned.
    /// </summary>
    public class ClassRuntimeInfo
    {
        public ProjectModuleKind ProjectKind;
        public string FileNameWithoutExtention;
        public ClassRuntimeInfo()
        {

        }
    }
    /// <summary>
    /// Same shape as ClassRuntimeInfo: two public fields that stay at their defaults until
    /// assigned.
    /// </summary>
    public class IInfos
    {
        public ProjectModuleKind ProjectKind;
        public string FileNameWithoutExtention;
        public IInfos()
        {

        }
    }

}
