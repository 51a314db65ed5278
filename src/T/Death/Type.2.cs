/*
 * Death unit type identifiers, with End one past the last type.
 */
using System;

namespace T.Death
{
    public enum Type
    {
        선택안함 = 0,

        사신 = 1,

        End = 2,
    }
}
