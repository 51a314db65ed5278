/*
 * Looks up sprites in one season pack by numbered ID. Get goes through AssetBundleR_AutoGen with
 * slot 48, which AssetBundleData also reads. LoadAssetBundle loads the pack through AssetBundleR.
 * Each Get_ helper range-checks its ID with an exclusive end, offsets it into a sprite-enum member
 * and calls Get. It returns null when the check fails.
 */
using UnityEngine;


namespace TORTEVIO.R
{
public static class BS_KR_Season040RSprites
{
    public const int Begin_AlbumGuardianBg = 4070;
    public const int End_AlbumGuardianBg = 32032;
    public const int Begin_Bg = 27002;
    public const int End_Bg = 27003;
    public const int Begin_Guardian = 4070;
    public const int End_Guardian = 32033;
    public const int Begin_Stage = 27002;
    public const int End_Stage = 27003;

    public static AssetBundleData AssetBundleData
    {
        get { return AssetBundleR_AutoGen.AssetBundleDatas[48]; }
    }

    public static void LoadAssetBundle()
    {
        AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.BS_KR_Season040);
    }

    public static UnityEngine.Sprite Get(TORTEVIO.K.BS_KR_Season040RSprites.E kind)
    {
        return AssetBundleR_AutoGen.GetBS_KR_Season040RSprites(kind, 48);
    }

    public static UnityEngine.Sprite Get_AlbumGuardianBg(int index)
    {
        if (index < 4070 || index >= End_AlbumGuardianBg) return null;
        // The literal 4070 equals Begin_AlbumGuardianBg; 4070 gives enum value 0.
        TORTEVIO.K.BS_KR_Season040RSprites.E kind = (TORTEVIO.K.BS_KR_Season040RSprites.E)(index - 4070);
        return Get(kind);
    }

    public static UnityEngine.Sprite Get_Bg(int index)
    {
        if (index < 27002 || index >= 27003) return null;
        // Only 27002 passes; 27002 - 26998 gives enum value 4.
        TORTEVIO.K.BS_KR_Season040RSprites.E kind = (TORTEVIO.K.BS_KR_Season040RSprites.E)(index - 26998);
        return Get(kind);
    }

    public static UnityEngine.Sprite Get_Guardian(int index)
    {
        if (index < 4070 || index >= End_Guardian) return null;
        // 4070 - 4065 gives enum value 5, so one ID reaches different members here and in the
        // album helper.
        TORTEVIO.K.BS_KR_Season040RSprites.E kind = (TORTEVIO.K.BS_KR_Season040RSprites.E)(index - 4065);
        return Get(kind);
    }

    public static UnityEngine.Sprite Get_Stage(int index)
    {
        if (index < 27002 || index >= 27003) return null;
        // Only 27002 passes, giving enum value 14.
        TORTEVIO.K.BS_KR_Season040RSprites.E kind = (TORTEVIO.K.BS_KR_Season040RSprites.E)(index - 26988);
        return Get(kind);
    }
}
}
