/*
 * Defines the numeric kinds used with the Msg types: Msg says what a message carries,
 * MsgExprirationKind how long it lasts and MsgPurpose why it was sent. Two policy enums act as
 * yes/no switches, and five structs carry the target and value of a guardian, relic or costume
 * result. Client and server share these numbers, so a value must not change once it is in use.
 */
using System;

namespace T.Server
{
    /// <summary>
    /// Every value is written out and runs without gaps from 0 to 97, so reordering the lines
    /// changes nothing. Reusing a number that is already taken would give two names one value, and
    /// C# allows that without a warning.
    /// </summary>
    public enum Msg
    {
        None = 0,
        누르기 = 1,
        자동_사냥 = 2,
        쿨타임_초기화 = 3,
        골드_충전 = 4,
        각성_랜덤_뽑기권 = 5,
        닉네임_변경권 = 6,
        이미르_포션 = 7,
        이그드라실열매 = 8,
        각성_물약_10_퍼센트 = 9,
        각성_물약_20_퍼센트 = 10,
        각성_물약_40_퍼센트 = 11,
        각성_물약_100_퍼센트 = 12,
        일반_장비_상자 = 13,
        고급_장비_상자 = 14,
        전설_장비_상자 = 15,
        루비 = 16,
        샛별 = 17,
        가디언_소울 = 18,
        봉인석_결정 = 19,
        일반_봉인석_상자 = 20,
        고급_봉인석_상자 = 21,
        선택_5레벨_봉인석_상자 = 22,
        봉인석_옵션_부여 = 23,
        여행자_루티에 = 24,
        각성_물약_2_퍼센트 = 25,
        이벤트_코인 = 26,
        스킬석 = 27,
        봉인석 = 28,
        마석_일반 = 29,
        마석_고급 = 30,
        마석_전설 = 31,
        게임코인 = 32,
        이벤트_전설마석_뽑기권 = 33,
        일반_스킬석_상자 = 34,
        고급_스킬석_상자 = 35,
        선택_7레벨_스킬석_상자 = 36,
        에메랄드 = 37,
        이벤트샵코인 = 38,
        선택_4레벨_봉인석_상자 = 39,
        선택_4레벨_스킬석_상자 = 40,
        마력_결정 = 41,
        각성_물약_1_퍼센트 = 42,
        이계의_기운 = 43,
        고급_아이템_상자 = 44,
        일반_아이템_상자 = 45,
        특수_재료_상자 = 46,
        강화_재료_상자 = 47,
        코스튬_쿠폰 = 48,
        아메디스트 = 49,
        가디언_등급 = 50,
        가디언_레벨 = 51,
        가디언_환생_레벨 = 52,
        가디언_코스튬 = 53,
        성물_레벨 = 54,
        소환_물약_1_퍼센트 = 55,
        소환_물약_10_퍼센트 = 56,
        시즌_코스튬_가챠 = 57,
        스페셜_가디언_가챠 = 58,
        순백의_아리엘 = 59,
        로맨틱_제라드 = 60,
        룬 = 61,
        제너럴_시그룬 = 62,
        오퍼레이터_필리아 = 63,
        고양이_정령_실피드 = 64,
        축제의_정령_샐리온 = 65,
        고대_룬 = 66,
        사파이어 = 67,
        해변의_루시드 = 68,
        서퍼_로렌스 = 69,
        바텐터_스텔라 = 70,
        비치볼_안테아 = 71,
        세일러_세실리 = 72,
        바캉스_아르 = 73,
        이그드라실_씨앗 = 74,
        특수요원_도로시 = 75,
        마피아_리리엘 = 76,
        어우동_아이멜 = 77,
        호위무사_레이너 = 78,
        발드르_포션 = 79,
        별의_조각 = 80,
        무녀_아리엘 = 81,
        쿠노이치_올리비에 = 82,
        왕자_파라켈 = 83,
        바니걸_브린힐트 = 84,
        마녀_소냐 = 85,
        발키리_루티에 = 86,
        생명의_근원 = 87,
        체셔고양이_로이드 = 88,
        시계토끼_라이언 = 89,
        크리스마스_에밀리 = 90,
        크리스마스_일레노아 = 91,
        크리스마스_선물상자 = 92,
        겨울의_정령_엘라임 = 93,
        겨울의_정령_실피드 = 94,
        탐정_시그룬 = 95,
        괴도_루시퍼 = 96,
        견습_산타_소냐 = 97,
        꼬마_산타_소냐 = 98,
        사서_세실리 = 99,
        도서관_사서_세실리 = 100,
        마법사_라엘 = 101,
        대마법사_라엘 = 102,
        담묵도포_오르페오 = 103,
        지각생_에단 = 104,
        밴드부_에단 = 105,
        빨간망토_로이드 = 106,
        피크닉_로이드 = 107,
        까마귀_루시퍼 = 108,
        출석 = 109,
        소환의_물약 = 110,
        희귀_영웅_소환_아이템 = 111,
        /// <summary>
        /// End = 112 is one past the last kind, 희귀_영웅_소환_아이템 = 111, so it can serve as an exclusive upper
        /// bound.
        /// </summary>
        End = 112,
        미등록 = None,
        일반_마석 = 마석_일반,
        고급_마석 = 마석_고급,
        전설_마석 = 마석_전설,
    }

    /// <summary>
    /// None is 0 and the default; Day1 through Year1 take the values 1 to 9 in order.
    /// </summary>
    public enum MsgExprirationKind
    {
        None,
        Day1,
        Day3,
        Week1,
        Week2,
        Week3,
        Month1,
        Month4,
        Month8,
        Year1,
        Inf,
    }

    /// <summary>
    /// No value is written out, so each member is the previous one plus one, starting at None = 0,
    /// and blank lines do not count. For example 구입 is 13. Inserting a member in the middle
    /// renumbers every member after it.
    /// </summary>
    public enum MsgPurpose
    {
        None,

        GM루티에,
        일간_출석_보상,
        이벤트_보상,
        서번트_레이드_보상,
        계정_연동_보상,
        쿠폰_이벤트_선물,
        스페셜_코스튬_구매,
        미니게임상점구매,
        레이드_탭_달성,
        특별_미션_보상,

        사파이어_구매,
        루비_구매,

        구입,
        푸시,
        미믹_드롭,
        월정액,
        일간_레이드_보상,
        퍼즐_랭킹전_보상,
        루티에_여행_이벤트,
        임시_점검_보상,
        정기_점검_보상,
        깜짝_선물,
        레이드_럥킹_보상,
        이벤트_패키지,
        버그_제보_보상,
        카페_등업_보상,
        카페_이벤트_보상,
        긴급_점검_보상,
        연장_점검_보상,

        CM_루티에,
        CM_도로시,
        CM_에밀리,

        에메랄드_구매,
        탐험,

        미션_개편_보상,

        가챠_보상,

        리턴시즌_초회_보상,
        리턴시즌_보상,

        아메디스트_구매,

        시즌_가챠_보상,

        골든위크_월정액
    }

    /// <summary>
    /// Can is 0, so a default or unset policy means Can; the backup policy below likewise defaults
    /// to DoBackUp.
    /// </summary>
    public enum MsgDirectAddPolicy
    {
        Can,
        CanNot
    }

    public enum MsgBackUpPolicy
    {
        DoBackUp,
        NoBackUp
    }

    /// <summary>
    /// These result structs are value types, so assigning one copies every field. A default
    /// instance holds zero in every int and enum field.
    /// </summary>
    public struct MsgToGuardianCostumeResult
    {
        public T.Unit.Type UnitType;
        public int UnitIndex;
        public int CostumeIndex;
        public int Season;
        public T.Guardian.SpecialCostumeType SpecialCostumeType;
    }

    public struct MsgToRelicLevelResult
    {
        public T.Relic.RelicType RelicType;
        public int Level;
    }

    public struct MsgToGuardianGradeResult
    {
        public T.Guardian.GuardianType GuardianType;
        public T.Guardian.Grade Grade;
    }

    public struct MsgToGuardianLevelResult
    {
        public T.Guardian.GuardianType GuardianType;
        public int Level;
    }

    public struct MsgToGuardianRebirthLevelResult
    {
        public T.Guardian.GuardianType GuardianType;
        public int RebirthLevel;
    }
}
