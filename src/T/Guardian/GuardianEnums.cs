/*
 * Defines guardian grades, skills, sort orders, guardian types, scales and special costume kinds.
 * Most enums open with a default member at 0 and close with End, so the real members run from 1 to
 * End minus 1. The sort enums and SpecialCostumeType start directly with a real value.
 */
namespace T.Guardian
{
    public enum Grade
    {
        None,
        Normal,
        Silver,
        Gold,
        Platinum,
        End,
        Null = None,
        Rank1 = Normal,
        타락 = Normal,
        인챈트 = Silver,
        힌챈트 = Gold,
        Local = Normal,
    }

    /// <summary>
    /// Holds 24 skills numbered 1 to 24, with End at 25.
    /// </summary>
    public enum GuardianSkillType
    {
        None,
        루티에_마법봉,
        마력_변환,
        가디언_실버링,
        가디언_골드링,
        마력_증폭,
        가디언_코인,
        소울_스톤,
        딸기맛_사탕,
        오렌지맛_사탕,
        행운의_목걸이,
        휴대용_가방,
        아이템_감정,
        링크,
        여신의_가호,
        한여름_밤의_꿈,
        드래곤_하트,
        어설트_커맨드,
        천계의_빛,
        오버드라이브,
        다크니스_링크,
        영혼_흡수,
        희망의_노래,
        사안,
        버틀러_서비스,
        End,
    }

    public enum GuardianSortType
    {
        Standard,
        GuardianLevel,
        MagicStonePower,
        GuardianDPS,
    }

    /// <summary>
    /// Holds 40 guardians, from 시그룬 at 1 to 애드워드 at 40; End is 41.
    /// </summary>
    public enum GuardianType
    {
        선택안함,
        None = 선택안함,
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
        아르카네,
        미호,
        클레어,
        나자르,
        애드워드,
        End,
        Empty = 선택안함,
        Null = 선택안함,
        Max = End,
        Hyeru = 시그룬,
        BirthRain = 시그룬,
        // Guardians of other versions that callers still name; this version's table holds none of them.
        레피드 = End + 1,
        루즈,
        에르그,
        대천사_파르지엘,
    }

    public enum Scale
    {
        None,
        Hero,
        Myth,
        End,
    }

    public enum ServantSortType
    {
        Standard,
        ServantLevel,
        ServantGrade,
        ServantDamage,
    }

    public enum SortTargetType
    {
        Standard,
        PartySelect,
    }

    /// <summary>
    /// With no None member, RaidGrade1 is 0 and is the default value.
    /// </summary>
    public enum SpecialCostumeType
    {
        RaidGrade1,
        RaidGrade2,
        Limit,
        GameCoin,
        SpecialLimit,
        SpecialGuardianCostume,
        End,
        Rarity,
        Event = Rarity,
    }
}
