/*
 * Certification sources: None 0, three providers at 1 to 3, and End 4.
 */
namespace TORTEVIO.Admin.K
{
    public enum CertificationDepartment
    {
        None,
        Facebook,
        Google,
        Naver,

        End,
    }
}
