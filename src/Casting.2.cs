/*
 * Converts between screen pixels, a fixed 630-unit-wide space, normalized 0..1 coordinates and
 * world units, and maps several game enums and ids to one another. Reset stores the screen size in
 * C.ScWidth and C.ScHeight and caches scale factors in the private static fields at the end of the
 * class. Every coordinate converter reads either those factors or that stored size, so Reset has
 * to run before them and again whenever the screen size or the camera's orthographic size changes.
 * The other methods are stateless lookups.
 */
using System;
using System.Security.Cryptography;
using T;
using UnityEngine;

public sealed class Casting
{
    public static void Reset(Camera mainCamera)
    {
        C.ScWidth = Screen.width;
        C.ScHeight = Screen.height;

        // Both factors use the width only, so vertical values are scaled by the same amount as
        // horizontal ones; a 1260-pixel-wide screen gives gScToGc 0.5 and gGcToSc 2.
        gScToGc = 630.0f / (float) C.ScWidth;
        gGcToSc = (float) C.ScWidth / 630.0f;

        // World units per screen pixel, taken from the vertical extent of the orthographic camera
        // (twice its orthographicSize): size 5 on a 1000-pixel-high screen gives 0.01, so a
        // 1920-pixel-wide screen spans 19.2 world units.
        gMainCameraRatio = (mainCamera.orthographicSize * 2.0f) / (float) C.ScHeight;
        gMainCameraWidth = (float) C.ScWidth * gMainCameraRatio;
        gMainCameraHeight = mainCamera.orthographicSize * 2.0f;
    }

    /// <summary>
    /// Returns the index of the first non-empty prefix in C.Game.IdPrefixes that matches the start
    /// of userId, cast to Server.CA, so the array's order must follow the enum's values. Ids
    /// shorter than five characters give Server.CA.End, and an id that matches no prefix gives
    /// Server.CA.Google.
    /// </summary>
    public static Server.CA GetCAFromUserId(string userId)
    {
        if (userId.Length < 5)
        {
            return Server.CA.End;
        }

        for (int i = 0; i < C.Game.IdPrefixes.Length; ++i)
        {
            string prefix = C.Game.IdPrefixes[i];
            if (string.IsNullOrEmpty(prefix))
            {
                continue;
            }

            bool isFind = true;
            for (int si = 0; si < prefix.Length; ++si)
            {
                if (userId[si] != prefix[si])
                {
                    isFind = false;
                    break;
                }
            }

            if (isFind)
            {
                return (Server.CA)i;
            }
        }

        return Server.CA.Google;
    }


    /// <summary>
    /// Areas above 10,000,000 become 10. Areas from 9 to 10,000,000 become a random 1 to 9, because
    /// the int overload of UnityEngine.Random.Range excludes its upper bound. Anything below 9,
    /// including zero and negatives, is returned unchanged.
    /// </summary>
    public static int AreaToRegion(int area)
    {
        if (area > 10000000)
        {
            return 10;
        }

        if (area >= 9 && area <= 10000000)
        {
            return UnityEngine.Random.Range(1, 10);
        }

        return area;
    }

    /// <summary>
    /// Uses the same thresholds as AreaToRegion, but the middle band is fixed at 9, so the result
    /// is deterministic.
    /// </summary>
    public static int AreaToIconCount(int area)
    {
        if (area > 10000000)
        {
            return 10;
        }

        if (area >= 9 && area <= 10000000)
        {
            return 9;
        }

        return area;
    }

    /// <summary>
    /// Keeps the last three decimal digits, so 12345 gives 345; a negative id keeps its sign under
    /// C#'s %, so -1234 gives -234.
    /// </summary>
    public static int IdToIndex(int id)
    {
        return id % 1000;
    }

    /// <summary>
    /// Each potion grants 500 per percent in its name, from 5000 up to 50000; any other store item
    /// type leaves the result at 0.
    /// </summary>
    public static int AwakenGageStoreItemToAwakenGage(Storage.StoreItemType type)
    {
        int result = 0;
        switch (type)
        {
            case Storage.StoreItemType.각성_물약_10_퍼센트:
                result = 5000;
                break;
            case Storage.StoreItemType.각성_물약_20_퍼센트:
                result = 10000;
                break;
            case Storage.StoreItemType.각성_물약_30_퍼센트:
                result = 15000;
                break;
            case Storage.StoreItemType.각성_물약_40_퍼센트:
                result = 20000;
                break;
            case Storage.StoreItemType.각성_물약_50_퍼센트:
                result = 25000;
                break;
            case Storage.StoreItemType.각성_물약_60_퍼센트:
                result = 30000;
                break;
            case Storage.StoreItemType.각성_물약_70_퍼센트:
                result = 35000;
                break;
            case Storage.StoreItemType.각성_물약_80_퍼센트:
                result = 40000;
                break;
            case Storage.StoreItemType.각성_물약_90_퍼센트:
                result = 45000;
                break;
            case Storage.StoreItemType.각성_물약_100_퍼센트:
                result = 50000;
                break;
        }

        return result;
    }

    /// <summary>
    /// Messages not listed here, including potion percentages without a case, map to
    /// StoreItemType.None; 이그드라실열매 maps to the 이그드라실열매_50 item.
    /// </summary>
    public static Storage.StoreItemType MsgTypeToStoreItemType(Server.Msg msg)
    {
        switch (msg)
        {
            case Server.Msg.누르기:
                return Storage.StoreItemType.누르기;
            case Server.Msg.자동_사냥:
                return Storage.StoreItemType.자동_사냥;
            case Server.Msg.쿨타임_초기화:
                return Storage.StoreItemType.쿨타임_초기화;
            case Server.Msg.골드_충전:
                return Storage.StoreItemType.골드_충전;
            case Server.Msg.각성_랜덤_뽑기권:
                return Storage.StoreItemType.각성_랜덤_뽑기권;
            case Server.Msg.닉네임_변경권:
                return Storage.StoreItemType.닉네임_변경권;
            case Server.Msg.이그드라실열매:
                return Storage.StoreItemType.이그드라실열매_50;
            case Server.Msg.각성_물약_10_퍼센트:
                return Storage.StoreItemType.각성_물약_10_퍼센트;
            case Server.Msg.각성_물약_20_퍼센트:
                return Storage.StoreItemType.각성_물약_20_퍼센트;
            case Server.Msg.각성_물약_40_퍼센트:
                return Storage.StoreItemType.각성_물약_40_퍼센트;
            case Server.Msg.각성_물약_100_퍼센트:
                return Storage.StoreItemType.각성_물약_100_퍼센트;
            case Server.Msg.일반_장비_상자:
                return Storage.StoreItemType.일반_장비_상자;
            case Server.Msg.고급_장비_상자:
                return Storage.StoreItemType.고급_장비_상자;
            default:
                return Storage.StoreItemType.None;
        }
    }

    /// <summary>
    /// Because Reset derives gMainCameraWidth and gMainCameraHeight from the screen size times
    /// gMainCameraRatio, x and y come out equal to WcFromSc's results.
    /// </summary>
    public static Vector3 EcFromSc(Vector2 sc)
    {
        Vector3 v = new Vector3(gMainCameraWidth * sc.x / C.ScWidth, gMainCameraHeight * sc.y / C.ScHeight);
        return v;
    }

    public static Vector2 GcFormSc(Vector2 sc)
    {
        Vector2 v = new Vector2(sc.x * gScToGc, sc.y * gScToGc);
        return v;
    }

    /// <summary>
    /// Divides by the stored screen size, so 540 on a 1080-pixel axis gives 0.5; ScFromNc
    /// multiplies back.
    /// </summary>
    public static Vector2 NcFromSc(Vector2 sc)
    {
        Vector2 nc = new Vector2(sc.x / C.ScWidth, sc.y / C.ScHeight);
        return nc;
    }

    public static Vector2 ScFormGc(Vector2 gc)
    {
        Vector2 v = new Vector2(gc.x * gGcToSc, gc.y * gGcToSc);
        return v;
    }

    public static Vector2 ScFromNc(Vector2 nc)
    {
        Vector2 sc = new Vector2(nc.x * C.ScWidth, nc.y * C.ScHeight);
        return sc;
    }

    /// <summary>
    /// Divides by gMainCameraRatio, so with a ratio of 0.01 world x 1.5 becomes screen x 150.
    /// Neither direction adds an offset, so both share one origin.
    /// </summary>
    public static Vector2 ScFromWc(Vector3 wc)
    {
        Vector2 sc = new Vector2(wc.x / gMainCameraRatio, wc.y / gMainCameraRatio);
        return sc;
    }

    public static Vector3 WcFromSc(Vector2 sc)
    {
        Vector3 wc = new Vector3(sc.x * gMainCameraRatio, sc.y * gMainCameraRatio, 0.0f);
        return wc;
    }

    /// <summary>
    /// The key is the type's full name plus .json, for example T.Db.Common.Common.json.
    /// </summary>
    public static string TypeToDiskKey(Type type)
    {
        string key = type.FullName + ".json";
        return key;
    }

    /// <summary>
    /// Any kind not listed below, including every non-Db kind, gets string.Empty.
    /// </summary>
    public static string TypeToSimpleDiskkKey(IBsData.Kind kind)
    {
        if (IBsData.Kind.Db_Achievement == kind)
        {
            return "Achievement.json";
        }

        if (IBsData.Kind.Db_Common == kind)
        {
            return "Common.json";
        }

        if (IBsData.Kind.Db_Guardian == kind)
        {
            return "Guardian.json";
        }

        if (IBsData.Kind.Db_Map == kind)
        {
            return "Map.json";
        }

        if (IBsData.Kind.Db_Master == kind)
        {
            return "Master.json";
        }

        if (IBsData.Kind.Db_Relic == kind)
        {
            return "Relic.json";
        }

        if (IBsData.Kind.Db_Storage == kind)
        {
            return "Storage.json";
        }

        if (IBsData.Kind.Db_Equipment == kind)
        {
            return "Equipment.json";
        }

        if (IBsData.Kind.Db_Story == kind)
        {
            return "Story.json";
        }

        if (IBsData.Kind.Db_Rebirth == kind)
        {
            return "Rebirth.json";
        }

        if (IBsData.Kind.Db_Server == kind)
        {
            return "Server.json";
        }

        return string.Empty;
    }

    /// <summary>
    /// Any value not matched below, Server.CA.End included, keeps the Google default;
    /// Server.CA.Apple maps to GameCenter.
    /// </summary>
    public static Api.Game.LogInType CAToLoginType(Server.CA ca)
    {
        Api.Game.LogInType type = Api.Game.LogInType.Google;
        if (ca == Server.CA.FaceBook)
        {
            type = Api.Game.LogInType.FaceBook;
        }
        else if (ca == Server.CA.Google)
        {
            type = Api.Game.LogInType.Google;
        }
        else if (ca == Server.CA.Guest)
        {
            type = Api.Game.LogInType.Guest;
        }
        else if (ca == Server.CA.Apple)
        {
            type = Api.Game.LogInType.GameCenter;
        }

        return type;
    }

    /// <summary>
    /// These fields are written only by Reset and stay zero until it has run.
    /// </summary>
    private static float gScToGc = 0;
    private static float gGcToSc;
    private static float gMainCameraRatio;
    private static float gMainCameraWidth;
    private static float gMainCameraHeight;
}
