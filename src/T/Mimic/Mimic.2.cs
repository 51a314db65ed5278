/*
 * Mimic kinds: 0 means none is chosen, Normal is 1, and End bounds them.
 */
namespace T.Mimic
{
    public enum Mimic
    {
        선택안함 = 0,

        Normal,

        End,
    }
}
