/*
 * Scroll axes for UI controls; Verical is 0 and so is the default.
 */
namespace TORTEVIO.UI.Controls
{
    public enum ScrollDirection
    {
        Verical,
        Horizontal
    }
}
