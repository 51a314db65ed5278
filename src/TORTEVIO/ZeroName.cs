/*
 * Declares an interface with a single string-returning method that has the same name, ZeroName.
 */
namespace TORTEVIO
{
    namespace Reflection
    {
        namespace T
        {
            public interface ZeroName
            {
                string ZeroName();
            }
        }
    }
}
