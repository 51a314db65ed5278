/// <summary>
/// Abstract base requiring an InitAtStart implementation for start-up setup.
/// </summary>
public abstract class ISingleton
{
    public abstract void InitAtStart();
}
