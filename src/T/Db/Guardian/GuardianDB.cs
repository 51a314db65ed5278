namespace T.Db.Guardian
{
    /// <summary>
    /// Static table row for one helper type; Guardian.InitGuardians reads GuardianInfo by the
    /// helper type's integer value, so row order must match that enum.
    /// </summary>
    public struct Guardian
    {
        public long Cost;                       // 소환비용
        public double Interval;                 // 공격시간 (1초)
        public double Damage;                   // 공격력 (1)
        public double CToDPS;                   // 레벨에 따른 공격력증가
        public double GToDPS;                   // 등급에 따른 공격력증가 (x)
        public double MToDPS;                   // 무기에 따른 공격력 증가

        public T.ETC.Race Race;                   // ex) Race:0 0 전사 0
        public T.ETC.Attribute Attribute;         // ex) Attribute:0 0 암흑 0
        public T.ETC.Position Position;           // ex) Position:0 0 원거리 0 
        public T.ETC.Element Element;             // ex) Element:화 0

        public T.Ud.PassiveSkills SkillDatas;
    }

    public class Guardians : ValidData.T.Ud.Base
    {
        public Guardian[] GuardianInfo;
        /// <summary>
        /// Indexed by the current rebirth level, so it needs an entry for every level below the
        /// highest rebirth limit in use.
        /// </summary>
        public int[] MaxRebirthExp;             // 환생레벨별 필요 경험치
        public long[] RequiredAwakenPrice;      // 각성가격	R, SR, SSR
        public int[] RequiredAwakenCount;       // 각성소모량
        public string[] GuardianNames;
    }
}
