/*
 * Static helpers over Newtonsoft.Json: they deserialize a string into T, serialize any object to
 * indented JSON, and list a JObject's property names in their stored order.
 */
using System.Linq;

namespace Melvania
{
    public sealed class Json
    {
        public static T ToObject<T>(string json)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(json);
        }
        public static string ToJson(object obj)
        {
            string result = Newtonsoft.Json.JsonConvert.SerializeObject(obj, Newtonsoft.Json.Formatting.Indented);
            return result;
        }
        public static string[] GetKeys(Newtonsoft.Json.Linq.JObject jobject)
        {
            // The array is sized from Count and filled from Properties(), so both must describe
            // the same set of properties.
            string[] result = new string[jobject.Count];
            var temp = jobject.Properties().ToArray();
            for (int i = 0; i < result.Length; i++)
            {
                result[i] = temp[i].Name;
            }
            return result;
        }
    }
}
