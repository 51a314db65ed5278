/*
 * Exposes two compile-time bounds and one class-wide table; constructing an instance sets no
 * state.
 */
using System.Collections.Generic;

namespace TORTEVIO.K
{
    public partial class ValtaTec : object
    {
        public const int Begin = 0;

        public const int End = 611;

        /// <summary>
        /// Static, so every instance shares this one table.
        /// </summary>
        private static Dictionary<string, int> bod;

        public ValtaTec() : base()
        {
            return;
        }
    }
}
