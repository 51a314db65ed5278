/*
 * Plain containers for computed per-guardian and overall figures, several kept in Obscured types
 * from CodeStage.AntiCheat.ObscuredTypes rather than as plain numbers. CashingAllGuardian holds a
 * fixed array of 31 CashGuardian entries plus totals.
 */
using CodeStage.AntiCheat.ObscuredTypes;

namespace T.Cash
{
    public class CashGuardian
    {
         public ObscuredInt   총_DPS;
         public ObscuredInt   최종_데미지;
         public int           마석공격력; 
         public int           추가장비공격력; 


         public double        일반_퍼뎀;
         public int           크루_가디언_퍼뎀;
         public int           레벨_퍼뎀;
         public int           유물_데미지;
         public int           유물_퍼뎀;
         public int           각성_퍼뎀;
    }

    public class CashingAllGuardian
    {
        /// <summary>
        /// Field initializers run before the constructor body, so the 31-slot array already exists
        /// here, and every slot is given an instance, leaving no null entries.
        /// </summary>
        public CashingAllGuardian()
        {
            for(int i = 0; i < CashingGuardians.Length; ++i)
            {
                CashingGuardians[i] = new CashGuardian();
            }
        }
        public CashGuardian[] CashingGuardians = new CashGuardian[31];
        public ObscuredDouble    모든_가디언의_DPS;
        public ObscuredLong      모든_가디언의_데미지_마스터_버프_적용;
        public ObscuredLong      모든_가디언의_데미지_마스터_버프_제외;

        public long              마스터의_공격력_증가;
        public float             마스터의_퍼뎀_증가;
        public float             마스터_크리티컬_발생확률_증가;
        public int               마스터_크리티컬_퍼뎀_증가;
        
        public float             미믹_아이템_최소_레벨_증가;
        public double            골드_보괌함_크기가_퍼센트_증가;
        public float             전투로_얻는_무기_등급_증가;
    }
}
