/*
 * Gives sprite lookups by numbered ID for one season pack. Get fetches a sprite-enum member
 * through AssetBundleR_AutoGen with slot 45, the same slot AssetBundleData reads. LoadAssetBundle
 * loads the pack through AssetBundleR. Each Get_ helper applies its own half-open range and
 * offset, and it answers null for IDs outside the range.
 */
using UnityEngine;


namespace TORTEVIO.R
{
public static class BS_KR_Season037RSprites
{
    public const int Begin_AlbumGuardianBg = 28060;
    public const int End_AlbumGuardianBg = 38022;
    public const int Begin_Bg = 1002;
    public const int End_Bg = 1003;
    public const int Begin_Guardian = 1050;
    public const int End_Guardian = 38023;
    public const int Begin_Stage = 1002;
    public const int End_Stage = 1003;

    public static AssetBundleData AssetBundleData
    {
        get { return AssetBundleR_AutoGen.AssetBundleDatas[45]; }
    }

    public static void LoadAssetBundle()
    {
        AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.BS_KR_Season037);
    }

    public static UnityEngine.Sprite Get(TORTEVIO.K.BS_KR_Season037RSprites.E kind)
    {
        return AssetBundleR_AutoGen.GetBS_KR_Season037RSprites(kind, 45);
    }

    public static UnityEngine.Sprite Get_AlbumGuardianBg(int index)
    {
        if (index < Begin_AlbumGuardianBg || index >= End_AlbumGuardianBg) return null;
        // 28060 gives enum value 0. The last accepted ID is 38021.
        TORTEVIO.K.BS_KR_Season037RSprites.E kind = (TORTEVIO.K.BS_KR_Season037RSprites.E)(index - 28060);
        return Get(kind);
    }

    public static UnityEngine.Sprite Get_Bg(int index)
    {
        if (index < 1002 || index >= 1003) return null;
        // Only 1002 passes; 1002 - 998 gives enum value 4.
        TORTEVIO.K.BS_KR_Season037RSprites.E kind = (TORTEVIO.K.BS_KR_Season037RSprites.E)(index - 998);
        return Get(kind);
    }

    public static UnityEngine.Sprite Get_Guardian(int index)
    {
        if (index < Begin_Guardian || index >= End_Guardian) return null;
        // 1050 - 1045 gives enum value 5. This range starts far below the album range and overlaps
        // all of it.
        TORTEVIO.K.BS_KR_Season037RSprites.E kind = (TORTEVIO.K.BS_KR_Season037RSprites.E)(index - 1045);
        return Get(kind);
    }

    public static UnityEngine.Sprite Get_Stage(int index)
    {
        if (index < 1002 || index >= 1003) return null;
        // Only 1002 passes, and it becomes enum value 17.
        TORTEVIO.K.BS_KR_Season037RSprites.E kind = (TORTEVIO.K.BS_KR_Season037RSprites.E)(index - 985);
        return Get(kind);
    }
}
}
