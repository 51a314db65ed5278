using System;

namespace T.Guardian
{
    // types
    public enum GuardianType
    {
        선택안함 = 0,


        // basic 정보

        // LV1
        시그룬 = 1,
        /// <summary>
        /// Implicit values continue from 시그룬 = 1, so every name's number depends on its position in
        /// the whole list, across every level comment.
        /// </summary>
        루시드,
        루시퍼,
        브린힐트,

        // LV2
        올리비에,
        로렌스,
        아이멜,
        리리엘,

        // LV3
        라이언,
        로이드,
        에밀리,
        아르,

        // LV4
        도로시,
        스텔라,
        에단,
        셀리온,

        // LV5
        엘라임,
        파라켈,
        가이아,
        실피드,

        // LV6
        오르페오,
        일레노아,
        안테아,
        제라드,

        // LV7
        아리엘,


        // 확장 정보


        // LV6
        소냐,

        // Lv7
        라엘,
        세실리,

        // Lv8
        필리아,
        레이너,

        // end
        End,
    }

	/// <summary>
	/// End equals 5 and bounds the grades.
	/// </summary>
	public enum Grade
	{
		None = 0,
		Normal,
		Silver,
		Gold,
		Platinum,

		End,
	}

    /// <summary>
    /// Every value is implicit, so adding a skill type anywhere except just before End renumbers
    /// the ones after it.
    /// </summary>
    public enum GuardianSkillType
    {
        None = 0,

        // 마스터 공격력 증가
        MasterDamagePercentUp,
        
        // 가디언 연동 마스터
        MasterDamageUpByGuardianDamagePlus,

        // 가디언 별 증가
        GuardianPercentUp,

        // 가디언별 큰 증가
        GuardianBigPercentUp,
        
        // 가디언별 무기 연동
        GuardianWeaponDamagePlus,
        
        // 가디언 증가
        GuardiansPercentUp,

        // 마스터 + 가디언 증가
        GuardianAndMasterPercentUp,

        // 마스터 속성에 따른 치명
        MasterCriticalUp,

        MasterCriticalDamageUp,

		// 미믹
		MimicItemMinLevelUp,

		// 골드 상자 증가
		GoldBoxUp,

		// 무기 레벨 증가
		WeaponRankUp,

        //희망 상인
        TargetGuardianPercentUp,

        // 신비 가디언
        PlatinumGuardianPercentUp,

        End,
    };

    public enum GuardianSortType
    {
        Standard = 0,
        
        // Sort
        GuardianLevel = 1,
        MagicStonePower = 2,

        /// <summary>
        /// Value 3 is kept so that stored or sent sort settings still convert, but the obsolete
        /// attribute makes new uses warn.
        /// </summary>
        [System.Obsolete("중간보스 등장 시 DPS 급격하게 떨어지는 문제로 DPS는 버림")]
        GuardianDPS = 3,
    }

	public enum SpecialCostumeType
	{
		/// <summary>
		/// End equals 4, the count of special costume kinds.
		/// </summary>
		RaidGrade1 = 0,
		RaidGrade2 = 1,
		Limit = 2,
		GameCoin = 3,

		End,
	};
}
