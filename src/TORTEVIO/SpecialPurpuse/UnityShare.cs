/*
 * Declares an empty UnityShare class with no members or behaviour.
 */
namespace TORTEVIO.SpecialPurpuse
{
    public class UnityShare
    {
    }
}
