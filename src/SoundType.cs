/// <summary>
/// Names the sound categories: None as zero, then BGM and SFX.
/// </summary>
public enum SoundType : int
{
	None = 0,
	BGM,
	SFX,
}
