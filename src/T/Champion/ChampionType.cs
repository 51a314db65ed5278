/*
 * Champion kinds and champion identifiers. Normal champions take 1 through 7 and the raid season
 * champion takes 8.
 */
using System;

namespace T.Champion
{
    public enum Kind
    {
        None = 0,

        // Raid
        Season,
    };

    public enum Type
    {
        // Normal
        선택안함 = 0,
        도서관사서_세실리 = 1,
        꼬마산타_소냐 = 2,
        마법사_라엘 = 3,
        설빔_일레노아 = 4,
        쇼콜라_브린힐트 = 5,
        지각생_에단 = 6,
        로이드_레이드 = 7,


        // Raid
        레이드_시즌8 = 8,
    }
}
