using System.Collections.Generic;
using Melvania;

namespace T
{
    using System.Reflection;

    public sealed class ClientEnumInfo
    {
        public System.Type Type;
        public int Begin;
        public int End;
    }
}

public sealed class TypeInfo
{
    public static Dictionary<int, T.ClientEnumInfo> gClientEnumInfo = new Dictionary<int, T.ClientEnumInfo>();

    /// <summary>
    /// Registers every enum under the T, MainUI or LanveVio namespaces with its usable range. The
    /// key is Type.GetHashCode(), and Dictionary.Add throws on a repeated key, so a second call
    /// throws ArgumentException.
    /// </summary>
    public static void StaticInit()
    {
        var arr = CSharp.GetAllTypes();

        var list = new List<System.Type>();
        for (int i = 0, len = arr.Length; i < len; ++i)
        {
            var t = arr[i];
            if (CSharp.BaseType(t) != typeof(System.Enum))
                continue;

            var name = t.FullName;
            var match = System.Text.RegularExpressions.Regex.IsMatch(name, "(^T[.]|^MainUI[.]|^LanveVio[.])");
            if (match == false)
                continue;

            list.Add(t);
        }

        for (int i = 0, len = list.Count; i < len; ++i)
        {
            var type = list[i];
            var enumNamies = System.Enum.GetNames(type);

            bool isFindEnd = false;
            int beginOffset = 0;
            for (int j = 0, lenJ = enumNamies.Length; j < lenJ; ++j)
            {
                var enumName = enumNamies[j];
                if (enumName == "End")
                {
                    isFindEnd = true;
                    continue;
                }

                // Begin becomes 1 whenever None or 선택안함 exists, whatever its position.
                if (enumName == "None" || enumName == "선택안함")
                {
                    beginOffset = 1;
                    continue;
                }
            }

            // Example: names None, A, B, End give Begin 1 and End 3. End is the value of End, which counts
            // the names before it; without End it is the count of names.
            gClientEnumInfo.Add(type.GetHashCode(), new T.ClientEnumInfo()
            {
                Type = type,
                Begin = beginOffset,
                End = isFindEnd == true ? System.Convert.ToInt32(System.Enum.Parse(type, "End")) : enumNamies.Length,
            });
        }
    }
}
