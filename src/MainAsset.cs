/// <summary>
/// Empty class holding no state; its only member is an empty constructor.
/// </summary>
public class MainAsset
{
    public MainAsset()
    {
    }
}
