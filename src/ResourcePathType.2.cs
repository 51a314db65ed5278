/// <summary>
/// Empty base class shared by the nested resource marker classes.
/// </summary>
public class ResourcePathType
{
}
