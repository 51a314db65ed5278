/*
 * Resolves sprites for a second season pack from numbered IDs. Each Get_ helper accepts IDs in
 * [Begin, End), turns an accepted ID into a sprite-enum member by subtracting its own offset, and
 * forwards it to Get. Get looks the sprite up through AssetBundleR_AutoGen with slot 38, the same
 * slot the AssetBundleData property reads. LoadAssetBundle is the separate call that loads this
 * pack through AssetBundleR. Rejected IDs yield null.
 */
using UnityEngine;


namespace TORTEVIO.R
{
public static class BS_KR_Season030RSprites
{
    public const int Begin_AlbumGuardianBg = 25040;
    public const int End_AlbumGuardianBg = 31022;
    public const int Begin_Bg = 24002;
    public const int End_Bg = 24003;
    public const int Begin_Guardian = 24030;
    public const int End_Guardian = 31023;
    public const int Begin_Stage = 24002;
    public const int End_Stage = 24003;

    public static AssetBundleData AssetBundleData
    {
        get { return AssetBundleR_AutoGen.AssetBundleDatas[38]; }
    }

    public static void LoadAssetBundle()
    {
        AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.BS_KR_Season030);
    }

    public static UnityEngine.Sprite Get(TORTEVIO.K.BS_KR_Season030RSprites.E kind)
    {
        return AssetBundleR_AutoGen.GetBS_KR_Season030RSprites(kind, 38);
    }

    public static UnityEngine.Sprite Get_AlbumGuardianBg(int index)
    {
        if (index < Begin_AlbumGuardianBg || index >= End_AlbumGuardianBg) return null;
        TORTEVIO.K.BS_KR_Season030RSprites.E kind = (TORTEVIO.K.BS_KR_Season030RSprites.E)(index - 25040);
        return Get(kind);
    }

    public static UnityEngine.Sprite Get_Bg(int index)
    {
        if (index < 24002 || index >= 24003) return null;
        // The range admits only 24002, which maps to enum value 4.
        TORTEVIO.K.BS_KR_Season030RSprites.E kind = (TORTEVIO.K.BS_KR_Season030RSprites.E)(index - 23998);
        return Get(kind);
    }

    public static UnityEngine.Sprite Get_Guardian(int index)
    {
        if (index < Begin_Guardian || index >= End_Guardian) return null;
        // The offset is 5 below Begin_Guardian, so the first accepted ID, 24030, maps to enum
        // value 5.
        TORTEVIO.K.BS_KR_Season030RSprites.E kind = (TORTEVIO.K.BS_KR_Season030RSprites.E)(index - 24025);
        return Get(kind);
    }

    public static UnityEngine.Sprite Get_Stage(int index)
    {
        if (index < 24002 || index >= 24003) return null;
        // Only 24002 is accepted; 24002 - 23988 gives enum value 14.
        TORTEVIO.K.BS_KR_Season030RSprites.E kind = (TORTEVIO.K.BS_KR_Season030RSprites.E)(index - 23988);
        return Get(kind);
    }
}
}
