/*
 * Cached totals for all guardians together, including master bonuses, plus one CashGuardian for
 * each guardian type. The main damage totals use Anti-Cheat Toolkit obscured types so their values
 * sit encoded in memory, while the bonus fields stay plain numbers.
 */
using CodeStage.AntiCheat.ObscuredTypes;

namespace T.Cash
{
    /// <summary>
    /// 가디언캐시
    ///
    /// 모든 가디언의 계산값 저장
    /// </summary>
    public class CashingAllGuardian
    {
        #region 모든 가디언 DPS.
        /// <summary>
        /// 모든 가디언의 DPS
        /// </summary>
        public ObscuredDouble       모든_가디언의_DPS;

        /// <summary>
        /// 모든 가디언의 데미지 출력(마스터 버프 적용)
        /// </summary>
        public ObscuredLong         모든_가디언의_데미지_마스터_버프_적용;

        /// <summary>
        /// 모든 가디언의 데미지 출력(마스터 버프 + 버프 스크롤 적용)
        /// </summary>
        public ObscuredLong         모든_가디언의_데미지_버프_스크롤_적용;

        /// <summary>
        /// float형이 아닌 long형. 방어 무시를 하여 순수 데미지
        /// </summary>
        public ObscuredLong         모든_가디언의_순수_데미지;

        /// <summary>
        /// 서번트 레이드 데미지
        /// </summary>
        public ObscuredLong         서번트레이드_데미지;

        /// <summary>
        /// 마스터 공격력 증가
        /// </summary>
        public long 마스터의_공격력_증가;

        /// <summary>
        /// 마스터 퍼센트 데미지 증가
        /// </summary>
        public float 마스터의_퍼뎀_증가;

        /// <summary>
        /// 크리티컬 발생 확률 증가
        /// </summary>
        public float 마스터_크리티컬_발생확률_증가;

        /// <summary>
        /// 마스터 크리티컬 퍼뎀 증가
        /// </summary>
        public int   마스터_크리티컬_퍼뎀_증가;

        /// <summary>
        /// 미믹상자 아이템 최소 레벨 증가
        /// </summary>
        public float 미믹_아이템_최소_레벨_증가;

        /// <summary>
        /// 골드 보관함 크기 퍼센트 증가
        /// </summary>
        public double 골드_보괌함_크기가_퍼센트_증가;

        /// <summary>
        /// 전투로 얻는 무기 등급 증가
        /// </summary>
        public float 전투로_얻는_무기_등급_증가;
        #endregion

        /// <summary>
        /// 가디언 계산값
        /// </summary>
        public CashGuardian[] CashingGuardians = new CashGuardian[(int)Guardian.GuardianType.End];

        /// <summary>
        /// Fills every slot up front, so CashingGuardians[(int)type] is never null for any type
        /// below _Max.
        /// </summary>
        public CashingAllGuardian()
        {
            for (int i = 0; i < CashingGuardians.Length; i++)
            {
                CashingGuardians[i] = new CashGuardian();
            }
        }
    }
}
