/*
 * UseGage is 0 and the default; UseAnotherMomentum is 1.
 */
namespace UI
{
    public enum AwakenType
    {
        UseGage,
        UseAnotherMomentum
    }
}
