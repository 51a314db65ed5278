/*
 * Finds sprites by kind in slot 70 of the generated table. Its LoadAssetBundle makes the same
 * lobby-bundle call as BasicBGRSprites, so loading through either class is identical.
 */
using UnityEngine;
using TORTEVIO.K;

namespace TORTEVIO.R
{
    public static class BasicMainCharaterRSprites
    {

        public static AssetBundleData AssetBundleData => AssetBundleR_AutoGen.AssetBundleDatas[70];
        public static void LoadAssetBundle() => AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.LobbyMain);

        public static UnityEngine.Sprite Get(TORTEVIO.K.BasicMainCharaterRSprites.E kind) => AssetBundleR_AutoGen.GetBasicMainCharaterRSprites(kind, 70);
    }
}
