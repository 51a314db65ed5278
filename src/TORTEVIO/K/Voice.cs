/*
 * Holds constant Begin and End bounds and a static string-to-int dictionary.
 */
namespace TORTEVIO.K
{
    public partial class Voice
    {
        public const int Begin = 0;

        public const int End = 1441;

        /// <summary>
        /// Static, so every Voice shares this one dictionary.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, int> bla;
    }
}
