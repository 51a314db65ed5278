/*
 * Cached combat values for one guardian, kept in an array slot of CashingAllGuardian. The two
 * totals use Anti-Cheat Toolkit obscured ints, which keep the value encoded in memory; the
 * breakdown fields are plain ints.
 */
using CodeStage.AntiCheat.ObscuredTypes;

namespace T.Cash
{
    /// <summary>
    /// 가디언캐시
    ///
    /// 가디언의 Passive를 적용시킨 총_DPS, 최종_데미지 저장
    /// </summary>
    public class CashGuardian
    {
        /// <summary>
        /// 총합 Dps
        /// </summary>
        public ObscuredInt        총_DPS;

        /// <summary>
        /// 1초 동안 적에게 입히는 최종 데미지
        /// </summary>
        public ObscuredInt        최종_데미지;

        public int 마석공격력;
        public int 코스튬공격력;
        public int 추가장비공격력;
        public double 일반_퍼뎀;
        public int 크루_가디언_퍼뎀;
        public int 레벨_퍼뎀;
        public int 유물_데미지;
        public int 유물_퍼뎀;
        public int 각성_퍼뎀;

        public int 레벨_증가_수치;
    }
}
