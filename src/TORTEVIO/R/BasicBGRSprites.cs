/*
 * Finds sprites by kind in the lobby bundle at slot 70 of the generated table, the same slot and
 * bundle that BasicMainCharaterRSprites uses.
 */
using UnityEngine;
using TORTEVIO.K;

namespace TORTEVIO.R
{
    public static class BasicBGRSprites
    {

        public static AssetBundleData AssetBundleData => AssetBundleR_AutoGen.AssetBundleDatas[70];
        public static void LoadAssetBundle() => AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.LobbyMain);

        public static UnityEngine.Sprite Get(TORTEVIO.K.BasicBGRSprites.E kind) => AssetBundleR_AutoGen.GetBasicBGRSprites(kind, 70);
    }
}
