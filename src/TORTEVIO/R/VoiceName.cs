/*
 * Constant bounds of the guardian and master voice ID ranges, both starting at 100001.
 */
namespace TORTEVIO.R
{
    public static partial class Voice
    { 
            ///Guardian
        public const int Begin_guardian = 100001;
        public const int End_guardian = 3607007;


            ///Master
        public const int Begin_master = 100001;
        /// <summary>
        /// The master range falls wholly inside the guardian range.
        /// </summary>
        public const int End_master = 107018;
    }
}
