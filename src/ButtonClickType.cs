/// <summary>
/// Names button click kinds, with None as zero and the rest numbered from one.
/// </summary>
public enum ButtonClickType : int
{
	None = 0,

	EnableButton,
	DisableButton,
	AchievementButton,
	SellButton,
	SpecialButton,
}
