/*
 * Resolves numbered IDs to sprites in one season pack. LoadAssetBundle asks AssetBundleR to load
 * the pack. AssetBundleData and Get share slot 49 of AssetBundleR_AutoGen's tables. The Get_
 * helpers each test a half-open range, subtract a fixed offset to form a sprite-enum member and
 * delegate to Get. They return null for IDs outside their range.
 */
using UnityEngine;


namespace TORTEVIO.R
{
public static class BS_KR_Season041RSprites
{
    public const int Begin_AlbumGuardianBg = 5060;
    public const int End_AlbumGuardianBg = 7062;
    public const int Begin_Bg = 5004;
    public const int End_Bg = 5005;
    public const int Begin_Guardian = 5060;
    public const int End_Guardian = 33033;
    public const int Begin_Stage = 5004;
    public const int End_Stage = 5005;

    public static AssetBundleData AssetBundleData
    {
        get { return AssetBundleR_AutoGen.AssetBundleDatas[49]; }
    }

    public static void LoadAssetBundle()
    {
        AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.BS_KR_Season041);
    }

    public static UnityEngine.Sprite Get(TORTEVIO.K.BS_KR_Season041RSprites.E kind)
    {
        return AssetBundleR_AutoGen.GetBS_KR_Season041RSprites(kind, 49);
    }

    public static UnityEngine.Sprite Get_AlbumGuardianBg(int index)
    {
        if (index < 5060 || index >= End_AlbumGuardianBg) return null;
        // Accepts 5060 through 7061, which map to enum values 0 through 2001.
        TORTEVIO.K.BS_KR_Season041RSprites.E kind = (TORTEVIO.K.BS_KR_Season041RSprites.E)(index - 5060);
        return Get(kind);
    }

    public static UnityEngine.Sprite Get_Bg(int index)
    {
        if (index < 5004 || index >= 5005) return null;
        // Only 5004 passes; 5004 - 5000 gives enum value 4.
        TORTEVIO.K.BS_KR_Season041RSprites.E kind = (TORTEVIO.K.BS_KR_Season041RSprites.E)(index - 5000);
        return Get(kind);
    }

    public static UnityEngine.Sprite Get_Guardian(int index)
    {
        if (index < 5060 || index >= End_Guardian) return null;
        // 5060 - 5055 gives enum value 5.
        TORTEVIO.K.BS_KR_Season041RSprites.E kind = (TORTEVIO.K.BS_KR_Season041RSprites.E)(index - 5055);
        return Get(kind);
    }

    public static UnityEngine.Sprite Get_Stage(int index)
    {
        if (index < 5004 || index >= 5005) return null;
        // Only 5004 passes, and it becomes enum value 17.
        TORTEVIO.K.BS_KR_Season041RSprites.E kind = (TORTEVIO.K.BS_KR_Season041RSprites.E)(index - 4987);
        return Get(kind);
    }
}
}
