/*
 * Converts stored player data to and from JSON through Bs.Json. MakeJsonFormat serializes any
 * object. CreateFromJson reads a string back as one of six known types (Master, Guardians,
 * Achievements, Relics, Map or Storage) by picking the matching private parser.
 */
using System;
using T;
using T.Ud;
using UnityEngine;

namespace Utl
{
    public sealed class Ud
    {
        private static Master CreateMasterFromJson(string jsonFormat)
        {
            return Melvania.Json.ToObject<Master>(jsonFormat);
        }

        private static Guardians CreateGuardiansFromJson(string jsonFormat)
        {
            return Melvania.Json.ToObject<Guardians>(jsonFormat);
        }

        private static Achievements CreateAchievementsFromJson(string jsonFormat)
        {
            return Melvania.Json.ToObject<Achievements>(jsonFormat);
        }

        private static Relics CreateRelicsFromJson(string jsonFormat)
        {
            return Melvania.Json.ToObject<Relics>(jsonFormat);
        }

        private static Map CreateMapFromJson(string jsonFormat)
        {
            return Melvania.Json.ToObject<Map>(jsonFormat);
        }

        private static Storage CreateStorageFromJson(string jsonFormat)
        {
            return Melvania.Json.ToObject<Storage>(jsonFormat);
        }

        /// <summary>
        /// Json파일로 저장된 후 다시 읽을 때 쓰인다
        /// </summary>
        public static Ty CreateFromJson<Ty>(string jsonFormat) where Ty : class
        {
            // Dispatch is by exact type equality, so a subclass or any other type falls through
            // and gets null without the string being parsed.
            if (typeof(Ty) == typeof(Master))
            {
                // The as cast cannot change the result here, because Ty was just checked to be the
                // parsed type.
                return CreateMasterFromJson(jsonFormat) as Ty;
            }
            else if (typeof(Ty) == typeof(Guardians))
            {
                return CreateGuardiansFromJson(jsonFormat) as Ty;
            }
            else if (typeof(Ty) == typeof(Achievements))
            {
                return CreateAchievementsFromJson(jsonFormat) as Ty;
            }
            else if (typeof(Ty) == typeof(Relics))
            {
                return CreateRelicsFromJson(jsonFormat) as Ty;
            }
            else if (typeof(Ty) == typeof(Map))
            {
                return CreateMapFromJson(jsonFormat) as Ty;
            }
            else if (typeof(Ty) == typeof(Storage))
            {
                return CreateStorageFromJson(jsonFormat) as Ty;
            }

            return null;
        }

        private static string MakeJsonFormatFromObject(System.Object obj)
        {
            string json = Melvania.Json.ToJson(obj);
            return json;
        }

        /// <summary>
        /// Json 파일로 서버의 데이터를 저장할 때 가공형태를 만들기 위해 쓰인다
        /// </summary>
        public static string MakeJsonFormat<Ty>(Ty obj) where Ty : class
        {
            // Nothing here is specific to the type. The generic parameter only limits obj to a
            // reference type, and the text can be read back with CreateFromJson for the same Ty.
            return MakeJsonFormatFromObject(obj);
        }
    }
}
