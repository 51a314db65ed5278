/*
 * Grades run from None 0, then Normal 1 through Platinum 4, to End 5.
 */
namespace TORTEVIO.Clicker.K
{
    public enum Grade
    {
        None,

        Normal,
        Silver,
        Gold,
        Platinum,

        End,
    }
}
