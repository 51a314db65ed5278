/*
 * Gives the UI_UpdateControlAnimation event, which shares its name with a Header member, a single
 * entry: AnimationKind = 0.
 */
namespace TORTEVIO
{
    namespace Event
    {
        namespace K
        {
            public enum UI_UpdateControlAnimation
            {
                AnimationKind
            }
        }
    }
}
