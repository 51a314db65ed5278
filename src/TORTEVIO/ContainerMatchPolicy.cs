/*
 * Container match policy; All is 0 and the default.
 */
namespace TORTEVIO
{
    public enum ContainerMatchPolicy
    {
        All,
        OnlyLhsOverflow,
        OnlyRhsOverflow
    }
}
