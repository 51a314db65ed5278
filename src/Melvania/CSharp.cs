/*
 * Thin static wrappers over reflection: a type's base type, whether it is generic, and every type
 * in the executing assembly.
 */
using System;
using System.Reflection;

namespace Melvania
{
    public sealed class CSharp
    {
        public CSharp(){}

        public static Type BaseType(Type t)
        {
            return t.BaseType;
        }

        public static bool IsGenericType(Type t)
        {
            return t.IsGenericType;
        }

        public static Type[] GetAllTypes()
        {
            return Assembly.GetExecutingAssembly().GetTypes();
        }
    }
}
