/*
 * Main is 0 and Sub is 1. The name Type is also used by T.Unit.Type, so code that imports both
 * namespaces must qualify it.
 */
namespace T.Story
{
    public enum Type
    {
        Main,
        Sub
    }
}
