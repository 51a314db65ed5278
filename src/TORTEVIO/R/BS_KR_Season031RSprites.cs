/*
 * Turns numbered IDs into sprites from one season's content pack. Slot 39 of
 * AssetBundleR_AutoGen's tables is shared by AssetBundleData and by Get, and LoadAssetBundle asks
 * AssetBundleR to load the pack. The four Get_ helpers each apply their own half-open range and
 * offset before calling Get, and they return null for any ID that fails the range check.
 */
using UnityEngine;


namespace TORTEVIO.R
{
public static class BS_KR_Season031RSprites
{
    public const int Begin_AlbumGuardianBg = 22050;
    public const int End_AlbumGuardianBg = 32022;
    public const int Begin_Bg = 1001;
    public const int End_Bg = 1002;
    public const int Begin_Guardian = 1040;
    public const int End_Guardian = 32023;
    public const int Begin_Stage = 1001;
    public const int End_Stage = 1002;

    public static AssetBundleData AssetBundleData
    {
        get { return AssetBundleR_AutoGen.AssetBundleDatas[39]; }
    }

    public static void LoadAssetBundle()
    {
        AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.BS_KR_Season031);
    }

    public static UnityEngine.Sprite Get(TORTEVIO.K.BS_KR_Season031RSprites.E kind)
    {
        return AssetBundleR_AutoGen.GetBS_KR_Season031RSprites(kind, 39);
    }

    public static UnityEngine.Sprite Get_AlbumGuardianBg(int index)
    {
        if (index < Begin_AlbumGuardianBg || index >= End_AlbumGuardianBg) return null;
        // The first accepted ID, 22050, maps to enum value 0. The last, 32021, maps to 9971.
        TORTEVIO.K.BS_KR_Season031RSprites.E kind = (TORTEVIO.K.BS_KR_Season031RSprites.E)(index - 22050);
        return Get(kind);
    }

    public static UnityEngine.Sprite Get_Bg(int index)
    {
        if (index < 1001 || index >= 1002) return null;
        // Only 1001 passes, giving enum value 4.
        TORTEVIO.K.BS_KR_Season031RSprites.E kind = (TORTEVIO.K.BS_KR_Season031RSprites.E)(index - 997);
        return Get(kind);
    }

    public static UnityEngine.Sprite Get_Guardian(int index)
    {
        if (index < Begin_Guardian || index >= End_Guardian) return null;
        // For example, 1040 - 1035 gives enum value 5.
        TORTEVIO.K.BS_KR_Season031RSprites.E kind = (TORTEVIO.K.BS_KR_Season031RSprites.E)(index - 1035);
        return Get(kind);
    }

    public static UnityEngine.Sprite Get_Stage(int index)
    {
        if (index < 1001 || index >= 1002) return null;
        // Only 1001 passes; 1001 - 984 gives enum value 17.
        TORTEVIO.K.BS_KR_Season031RSprites.E kind = (TORTEVIO.K.BS_KR_Season031RSprites.E)(index - 984);
        return Get(kind);
    }
}
}
