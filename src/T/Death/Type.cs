/*
 * Lists death kinds: the default member is 0, 사신 is 1 and End is 2.
 */
namespace T.Death
{
    public enum Type
    {
        선택안함,
        사신,
        End,
    }
}
