namespace Melvania
{
    /// <summary>
    /// Named numbers used by the Ask helpers.
    /// </summary>
    public static class N
    {
        public const int Value0 = 0;
        public const int Value1 = 1;
    }
}
