/*
 * Maps numbered IDs to sprites in one season pack. Slot 47 of AssetBundleR_AutoGen is shared by
 * AssetBundleData and Get. LoadAssetBundle loads the pack via AssetBundleR. Every Get_ helper
 * accepts IDs in [begin, end), converts them to a sprite-enum member by subtracting its offset and
 * passes that to Get. It gives null otherwise.
 */
using UnityEngine;


namespace TORTEVIO.R
{
public static class BS_KR_Season039RSprites
{
    public const int Begin_AlbumGuardianBg = 8060;
    public const int End_AlbumGuardianBg = 31032;
    public const int Begin_Bg = 25001;
    public const int End_Bg = 25002;
    public const int Begin_Guardian = 8060;
    public const int End_Guardian = 31033;
    public const int Begin_Stage = 25001;
    public const int End_Stage = 25002;

    public static AssetBundleData AssetBundleData
    {
        get { return AssetBundleR_AutoGen.AssetBundleDatas[47]; }
    }

    public static void LoadAssetBundle()
    {
        AssetBundleR.LoadAssetBundle(TORTEVIO.K.AssetBundleR.E.BS_KR_Season039);
    }

    public static UnityEngine.Sprite Get(TORTEVIO.K.BS_KR_Season039RSprites.E kind)
    {
        return AssetBundleR_AutoGen.GetBS_KR_Season039RSprites(kind, 47);
    }

    public static UnityEngine.Sprite Get_AlbumGuardianBg(int index)
    {
        if (index < 8060 || index >= End_AlbumGuardianBg) return null;
        // The literal 8060 equals Begin_AlbumGuardianBg; 8060 gives enum value 0.
        TORTEVIO.K.BS_KR_Season039RSprites.E kind = (TORTEVIO.K.BS_KR_Season039RSprites.E)(index - 8060);
        return Get(kind);
    }

    public static UnityEngine.Sprite Get_Bg(int index)
    {
        if (index < 25001 || index >= 25002) return null;
        // Only 25001 passes; 25001 - 24997 gives enum value 4.
        TORTEVIO.K.BS_KR_Season039RSprites.E kind = (TORTEVIO.K.BS_KR_Season039RSprites.E)(index - 24997);
        return Get(kind);
    }

    public static UnityEngine.Sprite Get_Guardian(int index)
    {
        if (index < 8060 || index >= End_Guardian) return null;
        // The same ID 8060 gives enum value 5 here.
        TORTEVIO.K.BS_KR_Season039RSprites.E kind = (TORTEVIO.K.BS_KR_Season039RSprites.E)(index - 8055);
        return Get(kind);
    }

    public static UnityEngine.Sprite Get_Stage(int index)
    {
        if (index < 25001 || index >= 25002) return null;
        // Only 25001 passes, and it becomes enum value 14.
        TORTEVIO.K.BS_KR_Season039RSprites.E kind = (TORTEVIO.K.BS_KR_Season039RSprites.E)(index - 24987);
        return Get(kind);
    }
}
}
