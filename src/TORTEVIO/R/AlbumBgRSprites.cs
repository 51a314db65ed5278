/*
 * Finds sprites in the album background bundle, which is slot 1 of the generated bundle table,
 * either by kind or by guardian background number.
 */
using UnityEngine;
using TORTEVIO.K;

namespace TORTEVIO.R
{
    public static class AlbumBgRSprites
    {
        public const int Begin_AlbumGuardianBg = 0;
        public const int End_AlbumGuardianBg = 40002;

        public static AssetBundleData AssetBundleData => AssetBundleR_AutoGen.AssetBundleDatas[1];
        public static void LoadAssetBundle() => AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.AlbumBg);

        public static UnityEngine.Sprite Get(TORTEVIO.K.AlbumBgRSprites.E kind) => AssetBundleR_AutoGen.GetAlbumBgRSprites(kind, 1);
        /// <summary>
        /// Accepts 0 through 40001 and casts with no offset, so 5 becomes kind 5. Any other number
        /// returns null.
        /// </summary>
        public static UnityEngine.Sprite Get_AlbumGuardianBg(int index) { if (index < Begin_AlbumGuardianBg || index >= End_AlbumGuardianBg) return null; return Get((TORTEVIO.K.AlbumBgRSprites.E)index); }
    }
}
