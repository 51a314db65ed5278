/*
 * Resolves numbered IDs to sprites in one season pack. Each Get_ helper filters its ID by a
 * half-open range and converts it to a sprite-enum member with a fixed subtraction. It then calls
 * Get, which goes through AssetBundleR_AutoGen with slot 43, the slot AssetBundleData also
 * returns. LoadAssetBundle loads the pack via AssetBundleR. Filtered-out IDs give null.
 */
using UnityEngine;


namespace TORTEVIO.R
{
public static class BS_KR_Season035RSprites
{
    public const int Begin_AlbumGuardianBg = 8050;
    public const int End_AlbumGuardianBg = 36022;
    public const int Begin_Bg = 5003;
    public const int End_Bg = 5004;
    public const int Begin_Guardian = 5050;
    public const int End_Guardian = 36023;
    public const int Begin_Stage = 5003;
    public const int End_Stage = 5004;

    public static AssetBundleData AssetBundleData
    {
        get { return AssetBundleR_AutoGen.AssetBundleDatas[43]; }
    }

    public static void LoadAssetBundle()
    {
        AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.BS_KR_Season035);
    }

    public static UnityEngine.Sprite Get(TORTEVIO.K.BS_KR_Season035RSprites.E kind)
    {
        return AssetBundleR_AutoGen.GetBS_KR_Season035RSprites(kind, 43);
    }

    public static UnityEngine.Sprite Get_AlbumGuardianBg(int index)
    {
        if (index < Begin_AlbumGuardianBg || index >= End_AlbumGuardianBg) return null;
        // 8050 maps to enum value 0.
        TORTEVIO.K.BS_KR_Season035RSprites.E kind = (TORTEVIO.K.BS_KR_Season035RSprites.E)(index - 8050);
        return Get(kind);
    }

    public static UnityEngine.Sprite Get_Bg(int index)
    {
        if (index < 5003 || index >= 5004) return null;
        // Only 5003 passes; 5003 - 4999 gives enum value 4.
        TORTEVIO.K.BS_KR_Season035RSprites.E kind = (TORTEVIO.K.BS_KR_Season035RSprites.E)(index - 4999);
        return Get(kind);
    }

    public static UnityEngine.Sprite Get_Guardian(int index)
    {
        if (index < Begin_Guardian || index >= End_Guardian) return null;
        // Begin_Guardian is 5050, so the first accepted ID maps to 5050 - 5045 = 5. IDs from 8050
        // up also fall in the album range above.
        TORTEVIO.K.BS_KR_Season035RSprites.E kind = (TORTEVIO.K.BS_KR_Season035RSprites.E)(index - 5045);
        return Get(kind);
    }

    public static UnityEngine.Sprite Get_Stage(int index)
    {
        if (index < 5003 || index >= 5004) return null;
        // Only 5003 passes, and it becomes enum value 14.
        TORTEVIO.K.BS_KR_Season035RSprites.E kind = (TORTEVIO.K.BS_KR_Season035RSprites.E)(index - 4989);
        return Get(kind);
    }
}
}
