/// <summary>
/// Abstract base requiring subclasses to implement the parameterless setup hook InitAtStart.
/// </summary>
public abstract class ISingleton
{
    public abstract void InitAtStart();
}
