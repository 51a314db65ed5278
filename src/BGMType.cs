/// <summary>
/// None is -1, so Lobby is 0 and End equals the track count, 5.
/// </summary>
public enum BGMType : int
{
	None = -1,
	Lobby,
	Field, // 필드
	Boss, // 보스
	ABoss,
	Story,
	End
}
