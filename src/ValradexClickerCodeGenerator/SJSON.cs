/*
 * Reads JSON into the untyped containers the language tables are built from: objects become
 * Hashtables, arrays ArrayLists, and values strings, numbers, booleans or null.
 */
using System.Collections;
using System.Text;
using Newtonsoft.Json.Linq;

namespace ValradexClickerCodeGenerator
{
    public sealed class SJSON
    {
        /// <summary>
        /// The bytes are UTF-8 text (a byte order mark is skipped) holding one JSON object.
        /// </summary>
        public static Hashtable Load(byte[] bytes)
        {
            var text = Encoding.UTF8.GetString(bytes).TrimStart('\uFEFF');
            return (Hashtable)ToContainer(JToken.Parse(text));
        }

        private static object ToContainer(JToken token)
        {
            switch (token.Type)
            {
                case JTokenType.Object:
                    {
                        var table = new Hashtable();
                        foreach (var property in ((JObject)token).Properties())
                            table[property.Name] = ToContainer(property.Value);
                        return table;
                    }
                case JTokenType.Array:
                    {
                        var list = new ArrayList();
                        foreach (var item in (JArray)token)
                            list.Add(ToContainer(item));
                        return list;
                    }
                default:
                    return ((JValue)token).Value;
            }
        }
    }
}
