/*
 * Numbers the guardians, skills and special costume types of the clicker reference data; values
 * come from declaration order, so inserting a member shifts every value after it.
 */
namespace TORTEVIO
{
    namespace Clicker
    {
        namespace K
        {
            /// <summary>
            /// Values run from None = 0, through the 35 named guardians at 1 to 35 and 할당_1 to
            /// 할당_11 at 36 to 46, up to End = 47, so End equals the number of members before it.
            /// </summary>
            public enum Guardian
            {
                None,
                시그룬,
                루시드,
                루시퍼,
                브린힐트,
                올리비에,
                로렌스,
                아이멜,
                리리엘,
                라이언,
                로이드,
                에밀리,
                아르,
                도로시,
                스텔라,
                에단,
                셀리온,
                엘라임,
                파라켈,
                가이아,
                실피드,
                오르페오,
                일레노아,
                안테아,
                제라드,
                아리엘,
                소냐,
                라엘,
                세실리,
                필리아,
                레이너,
                티타니아,
                알레이,
                에카르트,
                미카엘,
                아이린,
                할당_1,
                할당_2,
                할당_3,
                할당_4,
                할당_5,
                할당_6,
                할당_7,
                할당_8,
                할당_9,
                할당_10,
                할당_11,
                End
            }

            /// <summary>
            /// None is 0, the nineteen skills take 1 to 19 and End is 20, so a valid skill
            /// satisfies None &lt; value &lt; End.
            /// </summary>
            public enum Skill
            {
                None,
                MasterDamagePercentUp,
                MasterDamageUpByGuardianDamagePlus,
                GuardianPercentUp,
                GuardianBigPercentUp,
                GuardianWeaponDamagePlus,
                GuardiansPercentUp,
                GuardianAndMasterPercentUp,
                MasterCriticalUp,
                MasterCriticalDamageUp,
                MimicItemMinLevelUp,
                GoldBoxUp,
                WeaponRankUp,
                TargetGuardianPercentUp,
                PlatinumGuardianPercentUp,
                MasterDamageUpBy요정DPS,
                IncreaseLevelValue,
                PercentUp악마DPS,
                TargetAndMinePercentUp,
                WeaponPlusAndPercentUp,
                End
            }

            /// <summary>
            /// Unlike the other enums here it has no None member, so default(SpecialCostumeType) is
            /// RaidGrade1 (0); End is 4.
            /// </summary>
            public enum SpecialCostumeType
            {
                RaidGrade1,
                RaidGrade2,
                Limit,
                GameCoin,
                End
            }
        }
    }
}
