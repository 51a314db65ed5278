/*
 * Gives sprite lookups for one season pack by numbered ID. Requests pass through Get, which reads
 * slot 40 of AssetBundleR_AutoGen, the same slot AssetBundleData exposes, and LoadAssetBundle
 * loads the pack through AssetBundleR. Each Get_ helper rejects IDs outside its half-open range
 * with null. It maps any other ID to an enum member by subtracting its offset.
 */
using UnityEngine;


namespace TORTEVIO.R
{
public static class BS_KR_Season032RSprites
{
    public const int Begin_AlbumGuardianBg = 4060;
    public const int End_AlbumGuardianBg = 33022;
    public const int Begin_Bg = 10003;
    public const int End_Bg = 10004;
    public const int Begin_Guardian = 4060;
    public const int End_Guardian = 33023;
    public const int Begin_Stage = 10003;
    public const int End_Stage = 10004;

    public static AssetBundleData AssetBundleData
    {
        get { return AssetBundleR_AutoGen.AssetBundleDatas[40]; }
    }

    public static void LoadAssetBundle()
    {
        AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.BS_KR_Season032);
    }

    public static UnityEngine.Sprite Get(TORTEVIO.K.BS_KR_Season032RSprites.E kind)
    {
        return AssetBundleR_AutoGen.GetBS_KR_Season032RSprites(kind, 40);
    }

    public static UnityEngine.Sprite Get_AlbumGuardianBg(int index)
    {
        // Uses 4060, equal to Begin_AlbumGuardianBg, so 4060 gives enum value 0.
        if (index < 4060 || index >= End_AlbumGuardianBg) return null;
        TORTEVIO.K.BS_KR_Season032RSprites.E kind = (TORTEVIO.K.BS_KR_Season032RSprites.E)(index - 4060);
        return Get(kind);
    }

    public static UnityEngine.Sprite Get_Bg(int index)
    {
        if (index < 10003 || index >= 10004) return null;
        // Only 10003 passes; 10003 - 9999 gives enum value 4.
        TORTEVIO.K.BS_KR_Season032RSprites.E kind = (TORTEVIO.K.BS_KR_Season032RSprites.E)(index - 9999);
        return Get(kind);
    }

    public static UnityEngine.Sprite Get_Guardian(int index)
    {
        if (index < 4060 || index >= End_Guardian) return null;
        // Shares its lower bound with the album range but subtracts 4055, so 4060 gives enum value
        // 5 here.
        TORTEVIO.K.BS_KR_Season032RSprites.E kind = (TORTEVIO.K.BS_KR_Season032RSprites.E)(index - 4055);
        return Get(kind);
    }

    public static UnityEngine.Sprite Get_Stage(int index)
    {
        if (index < 10003 || index >= 10004) return null;
        // Only 10003 passes, and it becomes enum value 14.
        TORTEVIO.K.BS_KR_Season032RSprites.E kind = (TORTEVIO.K.BS_KR_Season032RSprites.E)(index - 9989);
        return Get(kind);
    }
}
}
