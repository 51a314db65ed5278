/*
 * Turns numbered IDs into sprites from one season pack. LoadAssetBundle asks AssetBundleR to load
 * it. Get and AssetBundleData both use slot 46 of AssetBundleR_AutoGen. Each Get_ helper checks a
 * half-open ID range, subtracts a fixed offset to reach a sprite-enum member and calls Get. Any ID
 * outside the range returns null.
 */
using UnityEngine;


namespace TORTEVIO.R
{
public static class BS_KR_Season038RSprites
{
    /// <summary>
    /// The album range holds just two IDs, 13050 and 13051.
    /// </summary>
    public const int Begin_AlbumGuardianBg = 13050;
    public const int End_AlbumGuardianBg = 13052;
    public const int Begin_Bg = 6002;
    public const int End_Bg = 6003;
    public const int Begin_Guardian = 6040;
    public const int End_Guardian = 26063;
    public const int Begin_Stage = 6002;
    public const int End_Stage = 6003;

    public static AssetBundleData AssetBundleData
    {
        get { return AssetBundleR_AutoGen.AssetBundleDatas[46]; }
    }

    public static void LoadAssetBundle()
    {
        AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.BS_KR_Season038);
    }

    public static UnityEngine.Sprite Get(TORTEVIO.K.BS_KR_Season038RSprites.E kind)
    {
        return AssetBundleR_AutoGen.GetBS_KR_Season038RSprites(kind, 46);
    }

    public static UnityEngine.Sprite Get_AlbumGuardianBg(int index)
    {
        if (index < Begin_AlbumGuardianBg || index >= End_AlbumGuardianBg) return null;
        // 13050 and 13051 map to enum values 0 and 1.
        TORTEVIO.K.BS_KR_Season038RSprites.E kind = (TORTEVIO.K.BS_KR_Season038RSprites.E)(index - 13050);
        return Get(kind);
    }

    public static UnityEngine.Sprite Get_Bg(int index)
    {
        if (index < 6002 || index >= 6003) return null;
        // Only 6002 passes; 6002 - 6000 gives enum value 2.
        TORTEVIO.K.BS_KR_Season038RSprites.E kind = (TORTEVIO.K.BS_KR_Season038RSprites.E)(index - 6000);
        return Get(kind);
    }

    public static UnityEngine.Sprite Get_Guardian(int index)
    {
        if (index < Begin_Guardian || index >= End_Guardian) return null;
        // 6040 - 6037 gives enum value 3.
        TORTEVIO.K.BS_KR_Season038RSprites.E kind = (TORTEVIO.K.BS_KR_Season038RSprites.E)(index - 6037);
        return Get(kind);
    }

    public static UnityEngine.Sprite Get_Stage(int index)
    {
        if (index < 6002 || index >= 6003) return null;
        // Only 6002 passes, giving enum value 12.
        TORTEVIO.K.BS_KR_Season038RSprites.E kind = (TORTEVIO.K.BS_KR_Season038RSprites.E)(index - 5990);
        return Get(kind);
    }
}
}
