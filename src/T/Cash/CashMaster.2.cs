/*
 * A data-only holder for master figures; only the three totals use Obscured types. No field has
 * logic or a default, so each one stays zero until something assigns it.
 */
using CodeStage.AntiCheat.ObscuredTypes;

namespace T.Cash
{
    public sealed class CashMaster
    {
        public float                스킬_CountinuousAttack_HitPerSecond;
        public ObscuredLong         총_데미지_버프_제외;
        public ObscuredLong         총_데미지_크리티컬_적용;                     
        public ObscuredLong         총_데미지_크리티컬_미적용;
        public int                  기본_데미지;                    
        public float                일반_퍼뎀;                      
        public int                  유물_퍼뎀;                      
        public long                 추가_데미지;                    
        public float                크리티컬_발생_확률;             
        public int                  크리티컬_퍼뎀;                  
        public int                  환생_경험치;
        public float                미믹_아이템_최소_레벨;
    }
}
