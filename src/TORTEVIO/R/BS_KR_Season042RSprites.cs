/*
 * Maps numbered IDs onto sprites in one season pack. Get reads through AssetBundleR_AutoGen with
 * slot 50, the slot AssetBundleData exposes. LoadAssetBundle loads the pack through AssetBundleR.
 * Each Get_ helper keeps IDs within an inclusive start and exclusive end, subtracts its offset to
 * reach a sprite-enum member and calls Get. It returns null otherwise.
 */
using UnityEngine;


namespace TORTEVIO.R
{
public static class BS_KR_Season042RSprites
{
    public const int Begin_AlbumGuardianBg = 2060;
    public const int End_AlbumGuardianBg = 22062;
    public const int Begin_Bg = 22003;
    public const int End_Bg = 22004;
    public const int Begin_Guardian = 1060;
    public const int End_Guardian = 34033;
    public const int Begin_Stage = 22003;
    public const int End_Stage = 22004;

    public static AssetBundleData AssetBundleData
    {
        get { return AssetBundleR_AutoGen.AssetBundleDatas[50]; }
    }

    public static void LoadAssetBundle()
    {
        AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.BS_KR_Season042);
    }

    public static UnityEngine.Sprite Get(TORTEVIO.K.BS_KR_Season042RSprites.E kind)
    {
        return AssetBundleR_AutoGen.GetBS_KR_Season042RSprites(kind, 50);
    }

    public static UnityEngine.Sprite Get_AlbumGuardianBg(int index)
    {
        if (index < Begin_AlbumGuardianBg || index >= End_AlbumGuardianBg) return null;
        // 2060 gives enum value 0, and 22061 is the last ID accepted.
        TORTEVIO.K.BS_KR_Season042RSprites.E kind = (TORTEVIO.K.BS_KR_Season042RSprites.E)(index - 2060);
        return Get(kind);
    }

    public static UnityEngine.Sprite Get_Bg(int index)
    {
        if (index < 22003 || index >= 22004) return null;
        // Only 22003 passes; 22003 - 21999 gives enum value 4.
        TORTEVIO.K.BS_KR_Season042RSprites.E kind = (TORTEVIO.K.BS_KR_Season042RSprites.E)(index - 21999);
        return Get(kind);
    }

    public static UnityEngine.Sprite Get_Guardian(int index)
    {
        if (index < Begin_Guardian || index >= End_Guardian) return null;
        // Begin_Guardian is 1060, so 1060 - 1055 gives enum value 5.
        TORTEVIO.K.BS_KR_Season042RSprites.E kind = (TORTEVIO.K.BS_KR_Season042RSprites.E)(index - 1055);
        return Get(kind);
    }

    public static UnityEngine.Sprite Get_Stage(int index)
    {
        if (index < 22003 || index >= 22004) return null;
        // Only 22003 passes, giving enum value 20.
        TORTEVIO.K.BS_KR_Season042RSprites.E kind = (TORTEVIO.K.BS_KR_Season042RSprites.E)(index - 21983);
        return Get(kind);
    }
}
}
