/*
 * Button states in which each StateButtonOption value equals StateOption times two plus
 * ButtonOption.
 */
namespace T.UI
{
	public enum StateButtonOption
	{
		DisableClick = 0,
		DisableNormal,
		EnableClick,
		EnableNormal,
	}

	public enum ButtonOption
	{
		Click = 0,
		Normal = 1,
	}

	public enum StateOption
	{
		Disable = 0,
		Enable = 1,
	}
}
