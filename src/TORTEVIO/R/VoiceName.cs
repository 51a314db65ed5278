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

        /// <summary>
        /// Loads kind from the character sound table (a K.RSounds kind) that lists a clip of the same
        /// name; null when none does.
        /// </summary>
        public static UnityEngine.AudioClip Get(TORTEVIO.K.Voice.E kind)
        {
            string name = kind.ToString();
            foreach (TORTEVIO.K.RSounds.E rsounds in System.Enum.GetValues(typeof(TORTEVIO.K.RSounds.E)))
            {
                System.Type clips = AssetBundleR_AutoGen.ToSystemEnum(rsounds);
                if (clips != null && System.Enum.IsDefined(clips, name))
                    return AssetBundleR_AutoGen.GetSound(rsounds, name);
            }
            return null;
        }
    }
}
