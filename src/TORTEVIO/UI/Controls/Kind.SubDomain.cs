/*
 * Scroll axes for UI controls; Vertical is 0 and so is the default.
 */
namespace TORTEVIO.UI.Controls
{
    public enum ScrollDirection
    {
        Vertical,
        Horizontal
    }
}
