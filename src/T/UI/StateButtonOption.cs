/*
 * Each state pairs disabled or enabled with click or normal, so the two enabled states are 2 and
 * 3.
 */
namespace T.UI
{
    public enum StateButtonOption
    {
        DisableClick,
        DisableNormal,
        EnableClick,
        EnableNormal
    }
}
