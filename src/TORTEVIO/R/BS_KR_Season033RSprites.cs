/*
 * Maps numbered IDs onto sprites in one season pack. LoadAssetBundle asks AssetBundleR to load the
 * pack. Get resolves a sprite-enum member through AssetBundleR_AutoGen using slot 41, the slot
 * AssetBundleData also reads. Each Get_ helper bounds-checks its ID with an inclusive start and
 * exclusive end, converts it by a fixed offset and calls Get. It returns null on a miss.
 */
using UnityEngine;


namespace TORTEVIO.R
{
public static class BS_KR_Season033RSprites
{
    public const int Begin_AlbumGuardianBg = 23050;
    public const int End_AlbumGuardianBg = 34022;
    /// <summary>
    /// Get_Bg and Get_Stage compare against literals equal to these bounds, not the constants, so
    /// changing a constant does not move their checks.
    /// </summary>
    public const int Begin_Bg = 18001;
    public const int End_Bg = 18002;
    public const int Begin_Guardian = 18030;
    public const int End_Guardian = 34023;
    public const int Begin_Stage = 18001;
    public const int End_Stage = 18002;

    public static AssetBundleData AssetBundleData
    {
        get { return AssetBundleR_AutoGen.AssetBundleDatas[41]; }
    }

    public static void LoadAssetBundle()
    {
        AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.BS_KR_Season033);
    }

    public static UnityEngine.Sprite Get(TORTEVIO.K.BS_KR_Season033RSprites.E kind)
    {
        return AssetBundleR_AutoGen.GetBS_KR_Season033RSprites(kind, 41);
    }

    public static UnityEngine.Sprite Get_AlbumGuardianBg(int index)
    {
        if (index < Begin_AlbumGuardianBg || index >= End_AlbumGuardianBg) return null;
        // 23050 maps to enum value 0, and 34021 is the last ID accepted.
        TORTEVIO.K.BS_KR_Season033RSprites.E kind = (TORTEVIO.K.BS_KR_Season033RSprites.E)(index - 23050);
        return Get(kind);
    }

    public static UnityEngine.Sprite Get_Bg(int index)
    {
        if (index < 18001 || index >= 18002) return null;
        // Only 18001 passes, which gives enum value 4.
        TORTEVIO.K.BS_KR_Season033RSprites.E kind = (TORTEVIO.K.BS_KR_Season033RSprites.E)(index - 17997);
        return Get(kind);
    }

    public static UnityEngine.Sprite Get_Guardian(int index)
    {
        if (index < Begin_Guardian || index >= End_Guardian) return null;
        // 18030 - 18025 gives enum value 5.
        TORTEVIO.K.BS_KR_Season033RSprites.E kind = (TORTEVIO.K.BS_KR_Season033RSprites.E)(index - 18025);
        return Get(kind);
    }

    public static UnityEngine.Sprite Get_Stage(int index)
    {
        if (index < 18001 || index >= 18002) return null;
        // Only 18001 passes; it becomes enum value 14.
        TORTEVIO.K.BS_KR_Season033RSprites.E kind = (TORTEVIO.K.BS_KR_Season033RSprites.E)(index - 17987);
        return Get(kind);
    }
}
}
