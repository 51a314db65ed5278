/*
 * Scans all loaded types for enums under the T, MainUI, LanveVio and GameLobby namespaces. For
 * each one it records a range of usable positions, keyed by the type's hash code.
 */
using System.Collections.Generic;
using System;
using System.Reflection;
using System.Text.RegularExpressions;

namespace T
{
    /// <summary>
    /// Enum 종류들을 저장한다. Editor에서 Client Table만드는데 활용한다.
    /// </summary>
    public sealed class ClientEnumInfo
    {
        public Type Type;
        /// <summary>
        /// {Begin, End] 는 key로 검색할때 맞는 enum 타입인지 확인하는 용도
        /// 예를 들어 노말스킬이(113001~113004) 들어있는 Normal enum스킬의 경우 2005~2999번 key값을 
        /// 가지고 있다면 Normal스킬의 것이 아니라고 판단한다.
        /// </summary>
        public int Begin;
        public int End;
    }
}

public sealed class TypeInfo
{
    public static Dictionary<int, T.ClientEnumInfo> gClientEnumInfo = new Dictionary<int, T.ClientEnumInfo>();

    public static void StaticInit()
    {
        System.Type[] TS = Melvania.CSharp.GetAllTypes();


        List<System.Type> lsType = new List<System.Type>();

        foreach (System.Type it in TS)
        {
            if (Melvania.CSharp.BaseType(it) == typeof(System.Enum) &&
                Regex.IsMatch(it.FullName, "(^T[.]|^MainUI[.]|^LanveVio[.]|^GameLobby[.])"))
            {
                lsType.Add(it);
            }
        }

        for (int i = 0; i < lsType.Count; ++i)
        {
            System.Type it = lsType[i];

            string[] eA = Enum.GetNames(it);
            bool ExistEnd = false;
            int startIndex = 0;

            // Begin is 1 if any name is None or 선택안함, else 0. End is the name count, minus one
            // when a name End exists, so {None, A, B, End} gives Begin 1 and End 3. Both bounds
            // come from name counts, not from the enum's numeric values.
            foreach (var name in eA)
            {
                if (name == "End")
                {
                    ExistEnd = true;
                }
                else if (name == "None" || name == "선택안함")
                {
                    startIndex = 1;
                }
            }

            // Dictionary.Add throws on a repeated key and the dictionary is never cleared, so
            // StaticInit must run only once.
            gClientEnumInfo.Add(it.GetHashCode(), new T.ClientEnumInfo()
            {
                Type = it,
                Begin = startIndex,
                End = ExistEnd ? eA.Length - 1 : eA.Length
            });
        }
    }
}
