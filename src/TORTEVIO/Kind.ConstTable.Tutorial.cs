/*
 * Orders the tutorial steps; each value comes from the step's position, not from its step number.
 */
namespace TORTEVIO
{
    namespace Tutorial
    {
        public enum Tutorial
        {
            None,
            Step_1_게임_방법_안내,
            Step_2_골드_및_골드_보관함_안내,
            Step_3_루티에_육성_안내,
            Step_4_보스안내,
            Step_5_가디언_획득_및_안내,
            Step_6_가디언_육성안내,
            Step_7_슈팅스타,
            Step_8_성물_뽑기,
            /// <summary>
            /// Placed after Step_8, it takes the value 9, so every later step sits one above its
            /// number: Step_9 is 10 and Step_28_계정_연동 is 29.
            /// </summary>
            Step_8_1_성물_획득,
            Step_9_환생,
            Step_10_마석,
            Step_11_업적,
            Step_12_서번트,
            Step_13_컨텐츠,
            Step_14_레이드,
            Step_15_탐험,
            Step_16_미니게임,
            Step_17_스토리,
            Step_18_서번트_레이드,
            Step_19_나자르,
            Step_20_크루,
            Step_21_컨텐츠_개방_안내,
            Step_22_컴페니언_안내,
            Step_23_스킬석_생성,
            Step_24_스킬석_장착,
            Step_25_봉인석_생성,
            Step_26_봉인석_장착,
            Step_27_코믹_스토리,
            Step_28_계정_연동
        }
    }
}
