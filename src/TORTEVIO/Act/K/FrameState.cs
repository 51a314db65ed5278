/*
 * Value-kind tags in groups of three, scalar, array and list, for seven element types, from None 0
 * to End 22.
 */
using System;

namespace TORTEVIO.Act.K
{
    public enum FrameState
    {
        None,

        Bool,
        BoolArray,
        BoolList,

        Double,
        DoubleArray,
        DoubleList,

        Float,
        FloatArray,
        FloatList,

        Int32,
        Int32Array,
        Int32List,

        /// <summary>
        /// Each group starts at 3k + 1. For Int64List = 15, (15 - 1) / 3 = 4 gives the fifth type
        /// and (15 - 1) % 3 = 2 gives List.
        /// </summary>
        Int64,
        Int64Array,
        Int64List,

        String,
        StringArray,
        StringList,

        Uint32,
        Uint32Array,
        Uint32List,

        End,
    }
}
