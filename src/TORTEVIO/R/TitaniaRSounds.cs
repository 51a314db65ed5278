/*
 * Loads a voice bundle and hands out its audio clips, either by kind or by turning a guardian
 * voice number into a kind offset from Begin_guardian.
 */
using UnityEngine;
using TORTEVIO;
using TORTEVIO.K;

namespace TORTEVIO.R
{
    public static class TitaniaRSounds
    {
        public const int Begin_guardian = 3100001;
        /// <summary>
        /// Exclusive upper bound, so Get_guardian rejects End_guardian itself.
        /// </summary>
        public const int End_guardian = 3107007;

        public static AssetBundleData AssetBundleData
        {
            get { return AssetBundleR_AutoGen.AssetBundleDatas[110]; }
        }
        public static void LoadAssetBundle()
        {
            AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.TitaniaVoice);
        }

        public static AudioClip Get(TORTEVIO.K.TitaniaRSounds.E kind)
        {
            return AssetBundleR_AutoGen.GetTitaniaRSounds(kind, 110);
        }
        public static AudioClip Get_guardian(int index)
        {
            if (index < Begin_guardian || End_guardian <= index)
            {
                return null;
            }
            // The kind is the offset from Begin_guardian, so 3100005 becomes kind 4.
            var kind = (TORTEVIO.K.TitaniaRSounds.E)(index - Begin_guardian);
            return Get(kind);
        }
    }
}
