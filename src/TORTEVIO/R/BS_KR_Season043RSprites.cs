/*
 * Gives sprite lookups by numbered ID for one season pack. Get and AssetBundleData use slot 51 of
 * AssetBundleR_AutoGen. LoadAssetBundle loads the pack via AssetBundleR. Each Get_ helper checks
 * its half-open range, turns the ID into a sprite-enum member with a fixed subtraction and hands
 * it to Get. It returns null for any ID outside the range.
 */
using UnityEngine;


namespace TORTEVIO.R
{
public static class BS_KR_Season043RSprites
{
    public const int Begin_AlbumGuardianBg = 23060;
    public const int End_AlbumGuardianBg = 23062;
    public const int Begin_Bg = 24003;
    public const int End_Bg = 24004;
    public const int Begin_Guardian = 23060;
    public const int End_Guardian = 35033;
    public const int Begin_Stage = 24003;
    public const int End_Stage = 24004;

    public static AssetBundleData AssetBundleData
    {
        get { return AssetBundleR_AutoGen.AssetBundleDatas[51]; }
    }

    public static void LoadAssetBundle()
    {
        AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.BS_KR_Season043);
    }

    public static UnityEngine.Sprite Get(TORTEVIO.K.BS_KR_Season043RSprites.E kind)
    {
        return AssetBundleR_AutoGen.GetBS_KR_Season043RSprites(kind, 51);
    }

    public static UnityEngine.Sprite Get_AlbumGuardianBg(int index)
    {
        if (index < 23060 || index >= End_AlbumGuardianBg) return null;
        // Only 23060 and 23061 pass, mapping to enum values 0 and 1.
        TORTEVIO.K.BS_KR_Season043RSprites.E kind = (TORTEVIO.K.BS_KR_Season043RSprites.E)(index - 23060);
        return Get(kind);
    }

    public static UnityEngine.Sprite Get_Bg(int index)
    {
        if (index < 24003 || index >= 24004) return null;
        // Only 24003 passes; 24003 - 24001 gives enum value 2.
        TORTEVIO.K.BS_KR_Season043RSprites.E kind = (TORTEVIO.K.BS_KR_Season043RSprites.E)(index - 24001);
        return Get(kind);
    }

    public static UnityEngine.Sprite Get_Guardian(int index)
    {
        if (index < 23060 || index >= End_Guardian) return null;
        // 23060 - 23057 gives enum value 3, while the album helper maps the same ID to 0.
        TORTEVIO.K.BS_KR_Season043RSprites.E kind = (TORTEVIO.K.BS_KR_Season043RSprites.E)(index - 23057);
        return Get(kind);
    }

    public static UnityEngine.Sprite Get_Stage(int index)
    {
        if (index < 24003 || index >= 24004) return null;
        // Only 24003 passes, and it becomes enum value 15.
        TORTEVIO.K.BS_KR_Season043RSprites.E kind = (TORTEVIO.K.BS_KR_Season043RSprites.E)(index - 23988);
        return Get(kind);
    }
}
}
