/*
 * Converts the six T.Ud record types to and from JSON through Melvania.Json. CreateFromJson picks
 * a typed deserializer by comparing the requested type with each record type, and MakeJsonFormat
 * serializes any reference type.
 */
namespace Utl
{
    using System.Security.Cryptography;
    using Melvania;

    /// <summary>
    /// User Atrribute, 유저(서버)에 저장 될 데이터
    /// </summary>
    public sealed class Ud
    {
        #region 직렬화 (Json)
        private static T.Ud.Master CreateMasterFromJson(string jsonFormat)
        {
            return Melvania.Json.ToObject<T.Ud.Master>(jsonFormat);
        }
        private static T.Ud.Guardians CreateGuardiansFromJson(string jsonFormat)
        {
            return Melvania.Json.ToObject<T.Ud.Guardians>(jsonFormat);
        }
        private static T.Ud.Achievements CreateAchievementsFromJson(string jsonFormat)
        {
            return Melvania.Json.ToObject<T.Ud.Achievements>(jsonFormat);
        }
        private static T.Ud.Relics CreateRelicsFromJson(string jsonFormat)
        {
            return Melvania.Json.ToObject<T.Ud.Relics>(jsonFormat);
        }
        private static T.Ud.Map CreateMapFromJson(string jsonFormat)
        {
            return Melvania.Json.ToObject<T.Ud.Map>(jsonFormat);
        }
        private static T.Ud.Storage CreateStorageFromJson(string jsonFormat)
        {
            return Melvania.Json.ToObject<T.Ud.Storage>(jsonFormat);
        }

        /// <summary>
        /// Compares typeof(Ty) exactly, so a subclass or any other type gets null without the text
        /// being parsed; for a matching type, the result is whatever Melvania.Json.ToObject returns
        /// for that class.
        /// </summary>
        public static Ty CreateFromJson<Ty>(string jsonFormat) where Ty : class
        {
            if (typeof(Ty) == typeof(T.Ud.Master)) return CreateMasterFromJson(jsonFormat) as Ty;
            if (typeof(Ty) == typeof(T.Ud.Guardians)) return CreateGuardiansFromJson(jsonFormat) as Ty;
            if (typeof(Ty) == typeof(T.Ud.Achievements)) return CreateAchievementsFromJson(jsonFormat) as Ty;
            if (typeof(Ty) == typeof(T.Ud.Relics)) return CreateRelicsFromJson(jsonFormat) as Ty;
            if (typeof(Ty) == typeof(T.Ud.Map)) return CreateMapFromJson(jsonFormat) as Ty;
            if (typeof(Ty) == typeof(T.Ud.Storage)) return CreateStorageFromJson(jsonFormat) as Ty;
            return null;
        }

        static string MakeJsonFormatFromObject(object obj)
        {
            var jsonFormat = Melvania.Json.ToJson(obj);
            return jsonFormat;
        }

        /// <summary>
        /// The type parameter only limits obj to a reference type; serialization goes through the
        /// object overload, so the JSON is produced from obj as passed.
        /// </summary>
        public static string MakeJsonFormat<Ty>(Ty obj) where Ty : class
        {
            return MakeJsonFormatFromObject(obj);
        }
        #endregion
    }
}
