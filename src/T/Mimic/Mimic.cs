/*
 * Lists mimic kinds, with the default at 0, Normal at 1 and End at 2; the enum has the same name
 * as its namespace.
 */
namespace T.Mimic
{
    public enum Mimic
    {
        선택안함,
        Normal,
        End,
    }
}
