/*
 * Cached values for the current stage, with fields wrapped in Anti-Cheat Toolkit obscured types.
 */
using CodeStage.AntiCheat.ObscuredTypes;

namespace T.Cash
{
    public sealed class CashMap
    {
        public ObscuredLong 적_최대_HP;
        public ObscuredInt  시작_구간;                    // 처음에 스테이지가 시작했을 때 구간(0부터 시작)
        public ObscuredFloat 보스_클리어_시간;        // 보스가 클리어 해야하는 제한 시간
        public ObscuredBool 사신_적용;
    }
}
