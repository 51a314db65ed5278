/*
 * Cached master combat values. The totals use Anti-Cheat Toolkit obscured longs, which keep values
 * encoded in memory and read back as plain numbers; the inputs behind them, such as base damage,
 * percentage bonuses, critical chance and rebirth experience, are plain fields.
 */
using CodeStage.AntiCheat.ObscuredTypes;

namespace T.Cash
{
    public sealed class CashMaster
    {
        /// <summary>
        /// A plain float, not obscured like the totals below it.
        /// </summary>
        public float 스킬_CountinuousAttack_HitPerSecond;
        
        /// <summary>
        /// 방어 무시 연산치
        /// </summary>
        public ObscuredLong 총_순수_데미지;
        /// <summary>
        /// 버프 스크롤이 적용된 데미지
        /// </summary>
        public ObscuredLong 총_데미지_버프_스크롤_적용;

        /// <summary>
        /// 크리티컬(치명타)가 적용된 데미지
        /// </summary>
        public ObscuredLong 총_데미지_크리티컬_적용;
        /// <summary>
        /// 크리티컬(치명타)가 미적용된 데미지
        /// </summary>
        public ObscuredLong 총_데미지_크리티컬_미적용;

        /// <summary>
        /// 기본 데미지
        /// </summary>
        public int 기본_데미지;

        /// <summary>
        /// 일반 퍼뎀
        /// </summary>
        public float 일반_퍼뎀;

        /// <summary>
        /// 유물 퍼뎀
        /// </summary>
        public int 유물_퍼뎀;

        /// <summary>
        /// 추가 데미지
        /// </summary>
        public long 추가_데미지;

        /// <summary>
        /// 크리티컬 발생 확률
        /// </summary>
        public float 크리티컬_발생_확률;

        /// <summary>
        /// 크리티컬 퍼뎀
        /// </summary>
        public int 크리티컬_퍼뎀;

        /// <summary>
        /// 환생 경험치
        /// </summary>
        public int 환생_경험치;

        /// <summary>
        /// 미믹 아이템 최소 레벨
        /// </summary>
        public float 미믹_아이템_최소_레벨;

        /// <summary>
        /// 서번트 레이드 총 데미지
        /// </summary>
        public ObscuredLong 총_데미지_서번트레이드;
    }
}
