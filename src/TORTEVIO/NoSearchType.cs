/*
 * Lists the value types Int, UInt, Int64 and Text, numbered 1 to 4 between None and End.
 */
using System;

namespace TORTEVIO
{
    namespace SQL
    {
        namespace K
        {
            public enum NoSearchType
            {
                None,
                Int,
                UInt,
                Int64,
                Text,
                End
            }
        }
    }
}
