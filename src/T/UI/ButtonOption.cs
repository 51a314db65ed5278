/*
 * Click is 0 and the default; Normal is 1.
 */
namespace T.UI
{
	public enum ButtonOption
	{
		Click,
		Normal
	}
}
