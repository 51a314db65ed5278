/*
 * Holds one value of many possible types under a string key. ResourceData keeps the value boxed in
 * _object and records its kind in UnionKind. Each Set overload assigns both fields together, so
 * readers can switch on UnionKind and cast _object to the matching type. Scalars are boxed copies,
 * but arrays and lists are stored by reference, so later changes to the caller's collection show
 * through.
 */
using System;
using System.Collections.Generic;
namespace TORTEVIO.T
{
    /// <summary>
    /// Supplies only the public Key string, which stays null until assigned.
    /// </summary>
    public abstract class StringKeyOld
    {
        public string Key;
    }
    public sealed class ResourceData : StringKeyOld
    {
        /// <summary>
        /// Both UnionKind and _object are public, so writing either one directly can leave them
        /// mismatched. Going through the Set overloads keeps them matched.
        /// </summary>
        public TORTEVIO.K.Union UnionKind;
        public object _object;
        public void Set(bool         rhs)
        {
            UnionKind = TORTEVIO.K.Union.Bool;
            // The bool is boxed here, and unboxing needs the exact type, so casting _object to int
            // would throw.
            _object = rhs;
        }
        public void Set(int rhs)
        {
            UnionKind = TORTEVIO.K.Union.Int32;
            _object = rhs;
        }
        public void Set(uint rhs)
        {
            UnionKind = TORTEVIO.K.Union.Uint32;
            _object = rhs;
        }
        public void Set(long rhs)
        {
            UnionKind = TORTEVIO.K.Union.Int64;
            _object = rhs;
        }
        /// <summary>
        /// A float is stored as float, not widened, so reading it back needs a float cast, not a
        /// double one.
        /// </summary>
        public void Set(float rhs)
        {
            UnionKind = TORTEVIO.K.Union.Float;
            _object = rhs;
        }
        public void Set(double rhs)
        {
            UnionKind = TORTEVIO.K.Union.Double;
            _object = rhs;
        }
        /// <summary>
        /// A null string still sets the kind to String, leaving _object null.
        /// </summary>
        public void Set(string rhs)
        {
            UnionKind = TORTEVIO.K.Union.String;
            _object = rhs;
        }
        public void Set(bool[] rhs)
        {
            UnionKind = TORTEVIO.K.Union.BoolArray;
            _object = rhs;
        }
        public void Set(int[] rhs)
        {
            UnionKind = TORTEVIO.K.Union.Int32Array;
            _object = rhs;
        }
        public void Set(uint[] rhs)
        {
            UnionKind = TORTEVIO.K.Union.Uint32Array;
            _object = rhs;
        }
        public void Set(long[] rhs)
        {
            UnionKind = TORTEVIO.K.Union.Int64Array;
            _object = rhs;
        }
        public void Set(float[] rhs)
        {
            UnionKind = TORTEVIO.K.Union.FloatArray;
            _object = rhs;
        }
        public void Set(double[] rhs)
        {
            UnionKind = TORTEVIO.K.Union.DoubleArray;
            _object = rhs;
        }
        public void Set(string[] rhs)
        {
            UnionKind = TORTEVIO.K.Union.StringArray;
            _object = rhs;
        }
        public void Set(List<bool>   rhs)
        {
            UnionKind = TORTEVIO.K.Union.BoolList;
            _object = rhs;
        }
        public void Set(List<int> rhs)
        {
            UnionKind = TORTEVIO.K.Union.Int32List;
            _object = rhs;
        }
        public void Set(List<uint> rhs)
        {
            UnionKind = TORTEVIO.K.Union.Uint32List;
            _object = rhs;
        }
        public void Set(List<long> rhs)
        {
            UnionKind = TORTEVIO.K.Union.Int64List;
            _object = rhs;
        }
        public void Set(List<float> rhs)
        {
            UnionKind = TORTEVIO.K.Union.FloatList;
            _object = rhs;;
        }
        public void Set(List<double> rhs)
        {
            UnionKind = TORTEVIO.K.Union.DoubleList;
            _object = rhs;;
        }
        public void Set(List<string> rhs)
        {
            UnionKind = TORTEVIO.K.Union.StringList;
            _object = rhs;;
        }
    }
}
