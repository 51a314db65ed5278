/*
 * Five package kinds valued 0 to 4; with no None member, the first is the default.
 */
namespace T.Server
{
    public enum SharkPackage
    {
        소환패키지,
        각성패키지,
        마석패키지,
        마법봉패키지,
        초월패키지
    }
}
