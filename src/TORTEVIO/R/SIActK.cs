/*
 * Data types for sprite-name parameters. IntParamInfo holds an integer range, and ParamInfo
 * describes one named parameter with its type, initial value and lazily computed name hash. A
 * static table holds the special parameters, indexed by the SpecialParam enum. RuntimeCore pairs a
 * sprite-group hash with a key hash.
 */
using System;
using UnityEngine;
using TORTEVIO.Hash;

namespace TORTEVIO.R
{
    namespace TSample
    {
        /// <summary>
        /// An inclusive-looking Begin/End pair, used by range-type parameters.
        /// </summary>
        public class IntParamInfo
        {
            public int Begin;
            public int End;

            public IntParamInfo(int begin, int end)
            {
                Begin = begin;
                End = end;
            }
        }
        public class ParamInfo
        {
            /// <summary>
            /// Indexed directly by the SpecialParam enum values. Its size of three must cover every
            /// enum value, or GetSpecialParam goes out of range.
            /// </summary>
            private static ParamInfo[] s_SpecialParamInfo;

            static ParamInfo()
            {
                s_SpecialParamInfo = new ParamInfo[3];
                // Each special parameter stores its enum type and default enum value as its
                // initial value.
                s_SpecialParamInfo[(int)K.SpecialParam.ActiveState] = new ParamInfo("ActiveState", typeof(R.K.ActiveState), (short)R.K.ActiveState.Enable);
                s_SpecialParamInfo[(int)K.SpecialParam.BtnSwap] = new ParamInfo("BtnSwap", typeof(R.K.BtnSwap), (short)R.K.BtnSwap.Click);
                s_SpecialParamInfo[(int)K.SpecialParam.BtnSwapActiveState] = new ParamInfo("BtnSwapActiveState", typeof(R.K.BtnSwapActiveState), (short)R.K.BtnSwapActiveState.DisableClick);

                for (int i = 0; i < s_SpecialParamInfo.Length; i++)
                {
                    if (s_SpecialParamInfo[i] == null)
                    {
                        s_SpecialParamInfo[i].IsSpecialType = false;
                        Debug.LogErrorFormat("{0}이 s_SpecialParamInfo에 등록되지 않았다", ((R.K.SpecialParam)i).ToString());
                    }
                }
            }

            public bool IsSpecialType = true;

            /// <summary>
            /// Zero means the hash has not been computed yet, so a name whose hash is zero is
            /// hashed again on every access.
            /// </summary>
            public int _hash;

            public int Hash
            {
                get
                {
                    if (_hash == 0)
                    {
                        _hash = TORTEVIO.Hash.Act.Compute32(0, Name, 0, 0);
                    }
                    return _hash;
                }
            }

            public short InitValue;

            public string Name;
            public Type ParamType;

            public IntParamInfo IntParamInfo;

            /// <summary>
            /// For enum-like parameters. The initial value is -1 unless a default is given.
            /// </summary>
            public ParamInfo(string name, Type paramType, short initValue = -1)
            {
                this.Name = name;
                this.ParamType = paramType;
                this.InitValue = initValue;
            }

            /// <summary>
            /// For range parameters. ParamType is set to typeof(IntParamInfo), and the sprite-name
            /// parser uses that type to require a numeric value.
            /// </summary>
            public ParamInfo(string name, IntParamInfo intParamType)
            {
                this.Name = name;
                this.IntParamInfo = intParamType;
                this.ParamType = typeof(IntParamInfo);
            }

            public static ParamInfo GetSpecialParam(R.K.SpecialParam kind)
            {
                return s_SpecialParamInfo[(int)kind];
            }
        }

        /// <summary>
        /// Identifies one sprite entry by the hash of its group and the hash of its name key.
        /// </summary>
        public struct RuntimeCore
        {
            public TORTEVIO.Hash.Hash32 SpriteGroup;
            public TORTEVIO.Hash.Hash32 Key;

            public RuntimeCore(Hash32 spriteGroup, Hash32 key)
            {
                this.SpriteGroup = spriteGroup;
                this.Key = key;
            }
        }
    }
}
