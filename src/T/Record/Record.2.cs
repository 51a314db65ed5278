/*
 * Plain holder pairing a Type, an enum sub-type and a count.
 */
using System;
namespace T.Record
{
    public sealed class Record
    {
        public Type Type;
        public Enum SubType;
        public int Count;
        public Record()
        {

        }
    }
}
