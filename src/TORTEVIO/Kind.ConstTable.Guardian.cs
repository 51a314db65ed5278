/*
 * Lists three guardians numbered 1 to 3; they match Clicker.K.Guardian by value, but the first
 * name is spelled 시구룬 here and 시그룬 there.
 */
namespace TORTEVIO
{
    namespace Guardian
    {
        namespace K
        {
            public enum Guardian
            {
                None,
                시구룬,
                루시드,
                루시퍼,
                End
            }
        }
    }
}
