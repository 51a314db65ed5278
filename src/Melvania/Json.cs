/*
 * Thin wrapper over Newtonsoft.Json that all save, load and table parsing in the data layer goes
 * through: ToJson writes indented text, ToObject deserializes a typed object, and GetKeys lists a
 * JObject's property names.
 */
using System.Linq;
using Newtonsoft.Json.Linq;
using Formatting = Newtonsoft.Json.Formatting;

namespace Melvania
{
    public sealed class Json
    {
        /// <summary>
        /// Newtonsoft.Json를 이용한 C#객체를 생성한다.
        /// </summary>
        /// <typeparam name="T">C#객체 타입</typeparam>
        /// <param name="json">Json</param>
        /// <returns>C#객체</returns>
        public static T ToObject<T>(string json)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(json);
        }
        /// <summary>
        /// Newtonsoft.Json를 이용한 C#객체를 Json으로 변경 후 반환한다
        /// </summary>
        /// <param name="obj">C#객체</param>
        /// <returns>Json(string)</returns>
        public static string ToJson(object obj)
        {
            // Indented output makes stored entries larger but readable.
            var json = Newtonsoft.Json.JsonConvert.SerializeObject(obj, Formatting.Indented);
            return json;
        }
        /// <summary>
        /// JSONObject의 Key값을 모두 string배열로 변환하여 반환한다
        /// </summary>
        public static string[] GetKeys(JObject jobject)
        {
            // Property names come back in the JObject's own order; an empty JObject gives an empty
            // array.
            var strings = new string[jobject.Count];
            var properties = jobject.Properties().ToArray<JProperty>();
            for (int i = 0; i < strings.Length; ++i)
            {
                strings[i] = properties[i].Name;
            }

            return strings;
        }
    }
}
