namespace T.Relic
{
    /// <summary>
    /// Implicit values run to Skill5PercentUp, which must land on 37 for the explicit
    /// MasterPriceDown = 38 to follow without a gap or clash. Inserting an earlier member breaks
    /// that.
    /// </summary>
    public enum RelicType
    {
        None = 0,

        // stat
        MasterPercentDamageUp,              // 마스터 유물 공격력 증가
        MasterDamageUp,                     // 마스터 유물 공격력 증가

        GuardiansPercentDamageUp,           // 전체 유물 가디언 공격력 증가
        GuardianDamageUp,                   // 소유 가디언에 공격력 증가

        천사TotalDPSUp,
        악마TotalDPSUp,
        로봇TotalDPSUp,
        수인TotalDPSUp,
        정령TotalDPSUp,
        용TotalDPSUp,
        인간TotalDPSUp,
        요정TotalDPSUp,
        GuardianCrewTotalDPSUp,
        AwakenGuardianTotalDPSUp,

        CriticalRateUp,                     // 치명타 유물 공격력증가
        CriticalDamageUp,                   // 치명타 유물 데미지 증가

        DecreaseEnemyHP,
        DecreaseBossHP,

        MimicItemMinLevelUp,                // 미믹 등장시 아이템 최하 레벨
        AwakenPointUp,

        // 유물 스킬
        Skill1CountUp,
        Skill2TimeUp,
        Skill3TimeUp,
        Skill4TimeUp,
        Skill5TimeUp,

		// 비너스 Up
		VenusUp,

		// 환생 경험치 Up
		RebirthExpUp,

		// 스테이지 감소
		DecreaseStage,

		// 보스 시간 증가
		BossClearTimeUp,

		// 골드 스토리지
		GoldStorageUp,

        Skill1CoolTimeDown,
        Skill2CoolTimeDown,
        Skill3CoolTimeDown,
        Skill4CoolTimeDown,
        Skill5CoolTimeDown,

        Skill4PercentUp,
        Skill5PercentUp,

        MasterPriceDown = 38,
        GuardianPriceDown = 39,

        YggdrasilUp = 40,

		End,
    }
}
