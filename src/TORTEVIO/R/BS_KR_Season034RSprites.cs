/*
 * Looks up sprites for one season pack from numbered IDs. AssetBundleData and Get both use slot 42
 * of AssetBundleR_AutoGen, and LoadAssetBundle loads the pack through AssetBundleR. Each Get_
 * helper keeps IDs in [begin, end), subtracts an offset to form a sprite-enum member, and returns
 * Get's result. It returns null when the ID falls outside that range.
 */
using UnityEngine;


namespace TORTEVIO.R
{
public static class BS_KR_Season034RSprites
{
    public const int Begin_AlbumGuardianBg = 2050;
    public const int End_AlbumGuardianBg = 35022;
    public const int Begin_Bg = 14001;
    public const int End_Bg = 14002;
    public const int Begin_Guardian = 2050;
    public const int End_Guardian = 35023;
    public const int Begin_Stage = 14001;
    public const int End_Stage = 14002;

    public static AssetBundleData AssetBundleData
    {
        get { return AssetBundleR_AutoGen.AssetBundleDatas[42]; }
    }

    public static void LoadAssetBundle()
    {
        AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.BS_KR_Season034);
    }

    public static UnityEngine.Sprite Get(TORTEVIO.K.BS_KR_Season034RSprites.E kind)
    {
        return AssetBundleR_AutoGen.GetBS_KR_Season034RSprites(kind, 42);
    }

    public static UnityEngine.Sprite Get_AlbumGuardianBg(int index)
    {
        // The literal 2050 equals Begin_AlbumGuardianBg, so 2050 gives enum value 0.
        if (index < 2050 || index >= End_AlbumGuardianBg) return null;
        TORTEVIO.K.BS_KR_Season034RSprites.E kind = (TORTEVIO.K.BS_KR_Season034RSprites.E)(index - 2050);
        return Get(kind);
    }

    public static UnityEngine.Sprite Get_Bg(int index)
    {
        if (index < 14001 || index >= 14002) return null;
        // Only 14001 passes; 14001 - 13997 gives enum value 4.
        TORTEVIO.K.BS_KR_Season034RSprites.E kind = (TORTEVIO.K.BS_KR_Season034RSprites.E)(index - 13997);
        return Get(kind);
    }

    public static UnityEngine.Sprite Get_Guardian(int index)
    {
        if (index < 2050 || index >= End_Guardian) return null;
        // With the same start as the album range, 2050 - 2045 gives enum value 5.
        TORTEVIO.K.BS_KR_Season034RSprites.E kind = (TORTEVIO.K.BS_KR_Season034RSprites.E)(index - 2045);
        return Get(kind);
    }

    public static UnityEngine.Sprite Get_Stage(int index)
    {
        if (index < 14001 || index >= 14002) return null;
        // Only 14001 passes, giving enum value 17.
        TORTEVIO.K.BS_KR_Season034RSprites.E kind = (TORTEVIO.K.BS_KR_Season034RSprites.E)(index - 13984);
        return Get(kind);
    }
}
}
