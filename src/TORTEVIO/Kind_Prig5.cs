/*
 * Enumerates time states, time types and a set of value kinds.
 */
using System;
namespace TORTEVIO
{
    namespace K
    {
        public enum TimeState
        {
            Default,
            Pause,
        }

        public enum TimeType
        {
            Default,
            DependanceAnimation
        }

        /// <summary>
        /// Scalars take 1 to 7, arrays 8 to 14 and lists 15 to 21, so each array kind is its scalar
        /// plus 7 and each list kind its scalar plus 14: for example Int32 is 2, Int32Array 9 and
        /// Int32List 16.
        /// </summary>
        public enum Union
        {
            None,

            Bool,
            Int32,
            Uint32,
            Int64,
            Float,
            Double,

            String,

            BoolArray,
            Int32Array,
            Uint32Array,
            Int64Array,
            FloatArray,
            DoubleArray,

            StringArray,

            BoolList,
            Int32List,
            Uint32List,
            Int64List,
            FloatList,
            DoubleList,

            StringList,

            End,
        }
    }
}
