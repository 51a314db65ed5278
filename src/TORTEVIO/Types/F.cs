/*
 * Maps a type name, together with flag and enum markers, to the pieces a code generator writes: an
 * access category, a C# type keyword, accessor method names, a qualified type name and a JSON
 * token-type check. GetAccessType is the core classifier, and JsonConvertText and
 * GetAccessTypeAtGenerate build on it. GetFunctionName and GetCodeGenerateType keep their own name
 * tables. Names are lowered before matching, and the markers take priority over the name.
 */
using System;
namespace TORTEVIO.Types
{
    using TORTEVIO.Generation.T;
    public static class F
    {
        public static string JsonConvertText(string type, bool isFlag, bool isEnum, string compareText)
        {
            var accessType = GetAccessType(type, isFlag, isEnum);
            if(accessType == MemberValueConfigs.AccessType.Int    ||
               accessType == MemberValueConfigs.AccessType.Long   ||
               accessType == MemberValueConfigs.AccessType.UInt   ||
               accessType == MemberValueConfigs.AccessType.Float  ||
               accessType == MemberValueConfigs.AccessType.Enum)
            {
                // Numeric kinds accept both Float and Integer tokens, so a JSON 3.0 still passes
                // for an int member. The returned text is a C# condition meant to be pasted into
                // generated code.
                return $"{compareText} == Newtonsoft.Json.Linq.JTokenType.Float || {compareText} == Newtonsoft.Json.Linq.JTokenType.Integer";
            }
            else if(accessType == MemberValueConfigs.AccessType.Bool)
            {
                return $"{compareText} == Newtonsoft.Json.Linq.JTokenType.Boolean";
            }
            else if(accessType == MemberValueConfigs.AccessType.String)
            {
                return $"{compareText} == Newtonsoft.Json.Linq.JTokenType.String";
            }
            // Every other kind gets the same String token test.
            return $"{compareText} == Newtonsoft.Json.Linq.JTokenType.String";
        }
        public static MemberValueConfigs.AccessType GetAccessType(string type, bool isFlag, bool isEnum)
        {
            var typeLower = type.ToLower();
            // isFlag is checked before isEnum, so a value marked as both becomes UInt.
            if(isFlag)
            {
                return MemberValueConfigs.AccessType.UInt;
            }
            if(isEnum)
            {
                return MemberValueConfigs.AccessType.Enum;
            }

            if(typeLower == "int" || typeLower == "int32")
            {
                return MemberValueConfigs.AccessType.Int;
            }

            if(typeLower == "uint" || typeLower == "uint32")
            {
                return MemberValueConfigs.AccessType.UInt;
            }

            if(typeLower == "long" || typeLower == "int64")
            {
                return MemberValueConfigs.AccessType.Long;
            }

            if(typeLower == "bool" || typeLower == "boolean")
            {
                return MemberValueConfigs.AccessType.Bool;
            }

            if(typeLower == "f32" || typeLower == "float")
            {
                return MemberValueConfigs.AccessType.Float;
            }

            if(typeLower == "string" || typeLower == "String")
            {
                return MemberValueConfigs.AccessType.String;
            }
            // Names not in the table, double included, map to Object.
            return MemberValueConfigs.AccessType.Object;
        }

        public static string GetAccessTypeAtGenerate(string type, bool isFlag, bool isEnum)
        {
            var at = GetAccessType(type, isFlag, isEnum);
            switch(at)
            {
                case MemberValueConfigs.AccessType.Bool:    return "bool";
                // Enum and Object give back the original type name unchanged, so an enum named
                // "Color" is written as Color.
                case MemberValueConfigs.AccessType.Enum:    return $"{type}";
                case MemberValueConfigs.AccessType.Float:   return $"float";
                case MemberValueConfigs.AccessType.Int:     return $"int";
                case MemberValueConfigs.AccessType.Long:    return $"long";
                case MemberValueConfigs.AccessType.UInt:    return $"uint";
                case MemberValueConfigs.AccessType.Object:  return type;
                case MemberValueConfigs.AccessType.String:  return $"string";
                default:return string.Empty;
            }
        }

        public static string GetFunctionName(bool isGet, bool isEnum, bool isFlag, string type)
        {
            if(isEnum)
            {
                return isGet ? "GetInt32" : "SetInt32";
            }
            if(isFlag)
            {
                return isGet ? "GetUInt32" : "SetUInt32";
            }
            // Enum is checked first, then flag, then the lowered name. For a get with type "Int32"
            // the result is GetInt32. Names not in the table give "Get" alone for a get and "Set"
            // plus the type name for a set, for example SetVector3.
            var lower = type.ToLower();
            if(lower == "bool" || lower == "boolean")      return (isGet ? "G" : "S") + "etBoolean";
            if(lower == "int" || lower == "int32")         return (isGet ? "G" : "S") + "etInt32";
            if(lower == "uint" || lower == "uint32")       return (isGet ? "G" : "S") + "etUInt32";
            if(lower == "int64" || lower == "long")        return (isGet ? "G" : "S") + "etInt64";
            if(lower == "float" || lower == "f32")         return (isGet ? "G" : "S") + "etFloat";
            if(lower == "double" || lower == "f64")        return (isGet ? "G" : "S") + "etDouble";
            if(lower == "string")                return (isGet ? "G" : "S") + "etString";
            if(lower == "flag")               return (isGet ? "G" : "S") + "etUInt32";
            //enum class and struct
            return isGet ? "Get" : ("Set" + type);
        }

        /// <summary>
        /// 코드에 기록 될 텍스트를 얻기 위해.
        /// </summary>
        public static string GetCodeGenerateType(string type, string nameSpace = null)
        {
            // Only int, string, bool and flag get System names. Any other name is prefixed with
            // nameSpace when one is given, so "Hero" with "Game.Data" gives "Game.Data.Hero".
            var lower = type.ToLower();
            if(lower == "int" || lower == "int32")              return "System.Int32";
            if(lower == "string")                               return "System.String";
            if(lower == "bool" || lower == "boolean")           return "System.Boolean";
            if(lower == "flag")                                 return "System.UInt32";

            if(!string.IsNullOrEmpty(nameSpace))
            {
                return nameSpace + "." + type;
            }
            return type;
        }
    }
}
