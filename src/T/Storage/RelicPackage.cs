/*
 * Relic package kinds, from None 0 to End 6.
 */
namespace T.Storage
{
    public enum RelicPackage
    {
        None,
        루티에_롤리팝,
        올리비에_사과,
        봉인석_패키지,
        스킬석_패키지,
        초심자_패키지,
        End
    }
}
