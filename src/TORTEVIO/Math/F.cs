/*
 * Small number helpers: bit flags kept in a uint (a flag is its mask value, as in UI.K.FlagKind)
 * and clamping an index into a range.
 */
namespace TORTEVIO.Math
{
    public static class F
    {
        public static bool IsFlagTrue(uint dest, int flag)
        {
            return (dest & (uint)flag) != 0;
        }

        public static uint AddFlag(uint dest, int flag)
        {
            return dest | (uint)flag;
        }

        public static uint RemoveFlag(uint dest, int flag)
        {
            return dest & ~(uint)flag;
        }

        public static int Clamp(int value, int min, int max)
        {
            return value < min ? min : (value > max ? max : value);
        }
    }
}
