/*
 * Declares a scene Kind enum whose only member is None, with value 0.
 */
namespace TORTEVIO
{
    namespace Scene
    {
        namespace T
        {
            public enum Kind
            {
                None,
            }
        }
    }
}
