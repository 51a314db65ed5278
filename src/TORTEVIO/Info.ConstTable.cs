/*
 * Names 24 sprite colors, from Black = 0 to Orange = 23, with End = 24 equal to their count; Black
 * is the default, so a color that was never set reads as Black.
 */
namespace TORTEVIO
{
    namespace Sprite
    {
        namespace K
        {
            public enum Color
            {
                Black,
                White,
                Blue,
                Brown,
                Pink,
                Gray,
                Red,
                Yellow,
                Green,
                DarkBlue,
                DarkGray,
                DarkGreen,
                DarkOrange,
                DarkRed,
                DeepPink,
                LightBlue,
                LightGray,
                LightGreen,
                LightPink,
                LightYellow,
                Chocolate,
                Gold,
                HotPink,
                Orange,
                End
            }
        }
    }
}
