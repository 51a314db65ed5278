using System;

namespace T.Master
{
    /// <summary>
    /// End equals 2.
    /// </summary>
    public enum Type
    {
        선택안함 = 0,

        루티에 = 1,

        // end
        End,
    };

    /// <summary>
    /// Members are implicit: StrikeAttack is 1 and TapDamageUp is 5.
    /// </summary>
    public enum SkillKind
    {
        None = 0,

        StrikeAttack,       // 강타
        CountinuousAttack,  // 연속 공격
        CriticalBuff,       // 치명타 버프
        GuardanPowerUpBuff,       // 가디언 강화 증가 버프
        TapDamageUp,        // 터치 대미지 증가
        
        End,
    };
}
