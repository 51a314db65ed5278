/*
 * Maps numbered IDs to sprites in one season pack. LoadAssetBundle asks AssetBundleR to load the
 * pack. AssetBundleData and Get both refer to slot 44 of AssetBundleR_AutoGen's tables. The Get_
 * helpers each check an inclusive-start, exclusive-end range, shift the ID by a fixed offset into
 * a sprite-enum member and delegate to Get. They return null for IDs out of range.
 */
using UnityEngine;


namespace TORTEVIO.R
{
public static class BS_KR_Season036RSprites
{
    public const int Begin_AlbumGuardianBg = 7050;
    public const int End_AlbumGuardianBg = 37022;
    public const int Begin_Bg = 9002;
    public const int End_Bg = 9003;
    public const int Begin_Guardian = 7050;
    public const int End_Guardian = 37023;
    public const int Begin_Stage = 9002;
    public const int End_Stage = 9003;

    public static AssetBundleData AssetBundleData
    {
        get { return AssetBundleR_AutoGen.AssetBundleDatas[44]; }
    }

    public static void LoadAssetBundle()
    {
        AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.BS_KR_Season036);
    }

    public static UnityEngine.Sprite Get(TORTEVIO.K.BS_KR_Season036RSprites.E kind)
    {
        return AssetBundleR_AutoGen.GetBS_KR_Season036RSprites(kind, 44);
    }

    public static UnityEngine.Sprite Get_AlbumGuardianBg(int index)
    {
        // The literal 7050 equals Begin_AlbumGuardianBg; 7050 gives enum value 0.
        if (index < 7050 || index >= End_AlbumGuardianBg) return null;
        TORTEVIO.K.BS_KR_Season036RSprites.E kind = (TORTEVIO.K.BS_KR_Season036RSprites.E)(index - 7050);
        return Get(kind);
    }

    public static UnityEngine.Sprite Get_Bg(int index)
    {
        if (index < 9002 || index >= 9003) return null;
        // Only 9002 passes; 9002 - 8998 gives enum value 4.
        TORTEVIO.K.BS_KR_Season036RSprites.E kind = (TORTEVIO.K.BS_KR_Season036RSprites.E)(index - 8998);
        return Get(kind);
    }

    public static UnityEngine.Sprite Get_Guardian(int index)
    {
        if (index < 7050 || index >= End_Guardian) return null;
        // The same ID 7050 maps to enum value 5 here, because the offset is 7045.
        TORTEVIO.K.BS_KR_Season036RSprites.E kind = (TORTEVIO.K.BS_KR_Season036RSprites.E)(index - 7045);
        return Get(kind);
    }

    public static UnityEngine.Sprite Get_Stage(int index)
    {
        if (index < 9002 || index >= 9003) return null;
        // Only 9002 passes, giving enum value 14.
        TORTEVIO.K.BS_KR_Season036RSprites.E kind = (TORTEVIO.K.BS_KR_Season036RSprites.E)(index - 8988);
        return Get(kind);
    }
}
}
