/*
 * Enumerates packet field data types, packet kinds in numbered blocks, packet results and packet
 * categories.
 */
using System;

namespace TORTEVIO
{
    namespace Packet
    {
        namespace K
        {
            /// <summary>
            /// It follows the layout of K.Union, with scalars 1 to 7, arrays at plus 7 and lists at
            /// plus 14, but here Uint32 comes before Int32, so a cast by number mismatches:
            /// DataTypes.Uint32 (2) is Union.Int32.
            /// </summary>
            public enum DataTypes
            {
                None,
                Bool,
                Uint32,
                Int32,
                Int64,
                Float,
                Double,
                String,
                BoolArray,
                Uint32Array,
                Int32Array,
                Int64Array,
                FloatArray,
                DoubleArray,
                StringArray,
                BoolList,
                Uint32List,
                Int32List,
                Int64List,
                FloatList,
                DoubleList,
                StringList,
                End
            }

            public enum Packet
            {
                None,
                Act_Begin = 10000,
                Act_End,
                Game_Begin = 20000,
                Game_End,
                /// <summary>
                /// It has no explicit value, so it continues after Game_End: ResourceData_Begin is
                /// 20002 and ResourceData_End is 20007, which places them inside the 20000 block,
                /// and Sort has no ResourceData entry.
                /// </summary>
                ResourceData_Begin,
                ResourceData_UISceneDisplayLog,
                ResourceData_UISceneGetAndUpdateMany,
                ResourceData_UISceneGetAndUpdateSingle,
                ResourceData_UISceneSyncCloud,
                ResourceData_End,
                Scene_Begin = 30000,
                Scene_End,
                UI_Begin = 40000,
                UI_End,
                End
            }

            /// <summary>
            /// No member is 0, so default(Result) matches no name.
            /// </summary>
            public enum Result
            {
                NotMatchReqPacketKind = -100000,
                Success = 1
            }

            public enum Sort
            {
                None,
                Act,
                Game,
                Scene,
                UI,
                End
            }
        }
    }
}
