/*
 * Maps numbered IDs to sprites inside one season pack. LoadAssetBundle asks AssetBundleR to load
 * the pack. Each Get_ helper checks its ID against a half-open range, subtracts a fixed offset to
 * get a member of the pack's sprite enum, and hands that to Get. Get and AssetBundleData both use
 * slot 37 of AssetBundleR_AutoGen's tables, so the two numbers must stay equal. An ID outside its
 * range returns null.
 */
using UnityEngine;


namespace TORTEVIO.R
{
public static class BS_KR_Season029RSprites
{
    public const int Begin_AlbumGuardianBg = 11040;
    public const int End_AlbumGuardianBg = 11042;
    public const int Begin_Bg = 26003;
    public const int End_Bg = 26004;
    public const int Begin_Guardian = 11040;
    public const int End_Guardian = 26073;
    public const int Begin_Stage = 26003;
    public const int End_Stage = 26004;

    public static AssetBundleData AssetBundleData
    {
        get { return AssetBundleR_AutoGen.AssetBundleDatas[37]; }
    }

    public static void LoadAssetBundle()
    {
        AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.BS_KR_Season029);
    }

    public static UnityEngine.Sprite Get(TORTEVIO.K.BS_KR_Season029RSprites.E kind)
    {
        return AssetBundleR_AutoGen.GetBS_KR_Season029RSprites(kind, 37);
    }

    public static UnityEngine.Sprite Get_AlbumGuardianBg(int index)
    {
        if (index < 11040 || index >= End_AlbumGuardianBg) return null;
        // The end bound is exclusive, so only 11040 and 11041 pass; they become enum values 0 and
        // 1.
        TORTEVIO.K.BS_KR_Season029RSprites.E kind = (TORTEVIO.K.BS_KR_Season029RSprites.E)(index - 11040);
        return Get(kind);
    }

    public static UnityEngine.Sprite Get_Bg(int index)
    {
        if (index < 26003 || index >= 26004) return null;
        // Only 26003 passes the check, and 26003 - 26001 gives enum value 2.
        TORTEVIO.K.BS_KR_Season029RSprites.E kind = (TORTEVIO.K.BS_KR_Season029RSprites.E)(index - 26001);
        return Get(kind);
    }

    public static UnityEngine.Sprite Get_Guardian(int index)
    {
        if (index < 11040 || index >= End_Guardian) return null;
        TORTEVIO.K.BS_KR_Season029RSprites.E kind = (TORTEVIO.K.BS_KR_Season029RSprites.E)(index - 11037);
        return Get(kind);
    }

    public static UnityEngine.Sprite Get_Stage(int index)
    {
        if (index < 26003 || index >= 26004) return null;
        // Only 26003 passes here too, and it becomes enum value 12.
        TORTEVIO.K.BS_KR_Season029RSprites.E kind = (TORTEVIO.K.BS_KR_Season029RSprites.E)(index - 25991);
        return Get(kind);
    }
}
}
