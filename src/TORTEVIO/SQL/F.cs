/*
 * Sizes and reads a compact byte record. Each entry is a type byte, a length byte and two hash
 * bytes, followed by a payload of that length. ExtractInt walks the entries in order and returns
 * the value of the last Int entry whose hash matches, or defaultValue if none does.
 */
using UnityEngine;
namespace TORTEVIO.SQL
{
    internal class F
    {
        const int TypeByteLength        = 1;
        const int ValueLengthByteLength = 1;
        const int HashByteLength        = 2;
        const int IntTypeButeLength     = 4;
        const int UIntTypeButeLength    = 4;
        const int Int64TypeButeLength   = 8;
        /// <summary>
        /// Only indices 1 to 4 are filled, so index 0 keeps the value zero.
        /// </summary>
        static readonly int[] KindToByteLength;
        static F()
        {
            KindToByteLength = new int[5];
            KindToByteLength[1] = 8;
            KindToByteLength[2] = 8;
            KindToByteLength[3] = 12;
            KindToByteLength[4] = 4;
        }

        public static int ComputeByteLength(int value)
        {
            return KindToByteLength[1];
        }
        public static int ComputeByteLength(uint value)
        {
            return KindToByteLength[1];
        }
        public static int ComputeByteLength(long value)
        {
            return KindToByteLength[3];
        }
        public static int ComputeByteLength(string value)
        {
            // A string's size is the fixed size at index 1 plus the byte count of its converted
            // text.
            int sum = KindToByteLength[1];
            byte[] buffer = TORTEVIO.Byte.Act.FromText(value);
            sum += buffer.Length;
            return sum;
        }

        public static int AddDataToBytes(int startIndex, int value, byte[] bytes)
        {
            return startIndex;
        }

        public static int              ExtractInt(short hash, byte[] bytes, int defaultValue)
        {
            int result = defaultValue;
            int index = 0;
            while(index < bytes.Length)
            {
                K.NoSearchType type = (K.NoSearchType)bytes[index++];
                int length = bytes[index++];
                int h1 = bytes[index++];
                int h2 = bytes[index++];
                // The two hash bytes are the short hash, low byte first as BitConverter reads the
                // value, so hash bytes 3 and 4 give 0x0403.
                int h = (short)(h1 | (h2 << 8));
                if( type == K.NoSearchType.Int && h == hash)
                {
                    result = System.BitConverter.ToInt32(bytes, index);
                }
                // The payload is skipped by its length byte whether or not it matched, so a later
                // matching entry overrides an earlier one.
                index += length;
            }
            return result;
        }

    }
}
