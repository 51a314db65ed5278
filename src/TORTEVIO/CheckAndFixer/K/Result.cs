/*
 * The only codes are AutoFix -1000 and Success -999; zero, the default, matches neither.
 */
namespace TORTEVIO.CheckAndFixer.K
{
    public enum Result
    {
        AutoFix = -1000,
        Success = -999,
    }
}
