/*
 * A data-only holder for four map values, each kept in an Obscured type.
 */
using CodeStage.AntiCheat.ObscuredTypes;

namespace T.Cash
{
    public sealed class CashMap
    {
        public ObscuredLong      적_최대_HP;
        public ObscuredInt       시작_구간;
        public ObscuredFloat     보스_클리어_시간;
        public ObscuredBool      사신_적용;
    }
}
