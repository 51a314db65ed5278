/// <summary>
/// Static helpers that convert between screen pixels, a 630-unit-wide game space, normalized 0–1
/// screen space and camera world units, using scales that Reset caches in static fields. Reset must
/// therefore run before any conversion, and again whenever the screen or camera size changes. The
/// other methods are pure lookups: user-id prefixes to CA values, area numbers to region and icon
/// counts, shop messages to store items and gauge amounts, and data kinds to file names.
/// </summary>
public sealed class Casting
{
	/// <summary>
	/// All cached scales stay 0 until Reset runs, so earlier conversions return zero vectors and
	/// ScFromWc divides by zero.
	/// </summary>
	private static float gScToGc;
	private static float gGcToSc;
	private static float gMainCameraRatio;
	private static float gMainCameraWidth;
	private static float gMainCameraHeight;


	/// <summary>
	/// Example: a 1080×1920 screen with orthographicSize 5 gives gScToGc ≈ 0.583, gGcToSc ≈ 1.714,
	/// gMainCameraRatio 10/1920 ≈ 0.0052 and camera width 5.625. The game scale comes from width
	/// alone, so game y uses the x factor.
	/// </summary>
	public static void Reset(UnityEngine.Camera mainCamera)
	{
		C.ScWidth = UnityEngine.Screen.width;
		C.ScHeight = UnityEngine.Screen.height;

		gScToGc = 630.0f / C.ScWidth;
		gGcToSc = C.ScWidth / 630.0f;

		gMainCameraRatio = mainCamera.orthographicSize * 2.0f / C.ScHeight;
		gMainCameraWidth = C.ScWidth * gMainCameraRatio;
		gMainCameraHeight = mainCamera.orthographicSize * 2.0f;
	}


	/// <summary>
	/// Ids shorter than five characters give End. Otherwise the first non-empty prefix that starts
	/// the id wins and its array index is cast to CA, so IdPrefixes must be ordered like the CA
	/// enum.
	/// </summary>
	public static T.Server.CA GetCAFromUserId(string userId)
	{
		if (userId.Length < 5)
			return T.Server.CA.End;

		for (int i = 0; i < C.Game.IdPrefixes.Length; ++i)
		{
			var prefix = C.Game.IdPrefixes[i];

			if (string.IsNullOrEmpty(prefix))
				continue;

			bool isSame = true;
			for (int j = 0; j < prefix.Length; ++j)
			{
				if (userId[j] != prefix[j])
				{
					isSame = false;
					break;
				}
			}

			if (isSame)
			{
				return (T.Server.CA)i;
			}
		}

		return T.Server.CA.Google; // 이전 유저 정보는 전부 google 시절에 만들어졌다. 이메일 ID를 그대로 이용 했기 때문에 구분이 불가능하다.
	}


	/// <summary>
	/// Unity's integer Random.Range excludes its upper bound, so areas from 9 to 10,000,000 give a
	/// fresh value 1–9 on each call. Smaller areas, including zero and negatives, pass through
	/// unchanged.
	/// </summary>
	public static int AreaToRegion(int area)
	{
		if (area > 10000000)
		{
			return 10;
		}
		else if (area >= 9)
		{
			return UnityEngine.Random.Range(1, 10);
		}
		else
		{
			return area;
		}
	}


	// 값이 9보다 같으면 랜덤 효과를 위해 강제로 9를 반환하고, 9보다 작으면 그냥 area로 취급한다
	public static int AreaToIconCount(int area)
	{
		// This uses the same thresholds as AreaToRegion but is deterministic.
		if (area > 10000000)
		{
			return 10;
		}
		else if (area >= 9)
		{
			return 9;
		}
		else
		{
			return area;
		}
	}


	/// <summary>
	/// Keeps the last three digits, e.g. 2015 gives 15. A negative id gives a negative index,
	/// because C# remainders keep the sign.
	/// </summary>
	public static int IdToIndex(int id)
	{
		return id % 1000;
	}


	/// <summary>
	/// Any store item type not listed returns 0, which holds here and in the awaken version below.
	/// </summary>
	public static int AwakenGageStoreItemToSummonGage(T.Storage.StoreItemType type)
	{
		int result = 0;
		switch (type)
		{
			case T.Storage.StoreItemType.소환_물약_1_퍼센트: result = 500; break;
			case T.Storage.StoreItemType.소환_물약_10_퍼센트: result = 5000; break;
		}
		return result;
	}


	public static int AwakenGageStoreItemToAwakenGage(T.Storage.StoreItemType type)
	{
		int result = 0;
		switch (type)
		{
			case T.Storage.StoreItemType.각성_물약_1_퍼센트: result = 500; break;
			case T.Storage.StoreItemType.각성_물약_2_퍼센트: result = 1000; break;
			case T.Storage.StoreItemType.각성_물약_10_퍼센트: result = 5000; break;
			case T.Storage.StoreItemType.각성_물약_20_퍼센트: result = 10000; break;
			case T.Storage.StoreItemType.각성_물약_40_퍼센트: result = 20000; break;
			case T.Storage.StoreItemType.각성_물약_100_퍼센트: result = 50000; break;
		}
		return result;
	}


	/// <summary>
	/// Each message maps to the store item of the same name, except 이그드라실열매, which maps to its _50
	/// variant. Unlisted messages give None.
	/// </summary>
	public static T.Storage.StoreItemType MsgTypeToStoreItemType(T.Server.Msg msg)
	{
		switch (msg)
		{
			case T.Server.Msg.누르기: return T.Storage.StoreItemType.누르기; 
			case T.Server.Msg.자동_사냥: return T.Storage.StoreItemType.자동_사냥; 
			case T.Server.Msg.쿨타임_초기화: return T.Storage.StoreItemType.쿨타임_초기화; 
			case T.Server.Msg.골드_충전: return T.Storage.StoreItemType.골드_충전; 
			case T.Server.Msg.각성_랜덤_뽑기권: return T.Storage.StoreItemType.각성_랜덤_뽑기권; 
			case T.Server.Msg.닉네임_변경권: return T.Storage.StoreItemType.닉네임_변경권; 
			case T.Server.Msg.이그드라실열매: return T.Storage.StoreItemType.이그드라실열매_50;
			case T.Server.Msg.각성_물약_1_퍼센트: return T.Storage.StoreItemType.각성_물약_1_퍼센트; 
			case T.Server.Msg.각성_물약_2_퍼센트: return T.Storage.StoreItemType.각성_물약_2_퍼센트; 
			case T.Server.Msg.각성_물약_10_퍼센트: return T.Storage.StoreItemType.각성_물약_10_퍼센트; 
			case T.Server.Msg.각성_물약_20_퍼센트: return T.Storage.StoreItemType.각성_물약_20_퍼센트; 
			case T.Server.Msg.각성_물약_40_퍼센트: return T.Storage.StoreItemType.각성_물약_40_퍼센트; 
			case T.Server.Msg.각성_물약_100_퍼센트: return T.Storage.StoreItemType.각성_물약_100_퍼센트; 
			case T.Server.Msg.일반_스킬석_상자: return T.Storage.StoreItemType.일반_스킬석_상자; 
			case T.Server.Msg.고급_스킬석_상자: return T.Storage.StoreItemType.고급_스킬석_상자; 
			case T.Server.Msg.선택_4레벨_스킬석_상자: return T.Storage.StoreItemType.선택_4레벨_스킬석_상자; 
			case T.Server.Msg.선택_7레벨_스킬석_상자: return T.Storage.StoreItemType.선택_7레벨_스킬석_상자; 
			case T.Server.Msg.일반_봉인석_상자: return T.Storage.StoreItemType.일반_봉인석_상자; 
			case T.Server.Msg.고급_봉인석_상자: return T.Storage.StoreItemType.고급_봉인석_상자; 
			case T.Server.Msg.선택_4레벨_봉인석_상자: return T.Storage.StoreItemType.선택_4레벨_봉인석_상자; 
			case T.Server.Msg.선택_5레벨_봉인석_상자: return T.Storage.StoreItemType.선택_5레벨_봉인석_상자; 
			case T.Server.Msg.일반_장비_상자: return T.Storage.StoreItemType.일반_장비_상자; 
			case T.Server.Msg.고급_장비_상자: return T.Storage.StoreItemType.고급_장비_상자; 
			case T.Server.Msg.전설_장비_상자: return T.Storage.StoreItemType.전설_장비_상자; 
			case T.Server.Msg.소환_물약_1_퍼센트: return T.Storage.StoreItemType.소환_물약_1_퍼센트; 
			case T.Server.Msg.소환_물약_10_퍼센트: return T.Storage.StoreItemType.소환_물약_10_퍼센트; 
			case T.Server.Msg.고급_아이템_상자: return T.Storage.StoreItemType.고급_아이템_상자; 
			case T.Server.Msg.일반_아이템_상자: return T.Storage.StoreItemType.일반_아이템_상자; 
			case T.Server.Msg.특수_재료_상자: return T.Storage.StoreItemType.특수_재료_상자; 
			case T.Server.Msg.강화_재료_상자: return T.Storage.StoreItemType.강화_재료_상자;
			case T.Server.Msg.시즌_코스튬_가챠: return T.Storage.StoreItemType.시즌_코스튬_가챠;
			case T.Server.Msg.스페셜_가디언_가챠: return T.Storage.StoreItemType.스페셜_가디언_가챠;
			default: return T.Storage.StoreItemType.None;
		}
	}


	/// <summary>
	/// gMainCameraHeight equals gMainCameraRatio × ScHeight, so this reduces to sc ×
	/// gMainCameraRatio on both axes, the same as WcFromSc.
	/// </summary>
	public static UnityEngine.Vector3 EcFromSc(UnityEngine.Vector2 sc)
	{
		var result = new UnityEngine.Vector3(
			gMainCameraWidth * sc.x / C.ScWidth,
			gMainCameraHeight * sc.y / C.ScHeight);

		return result;
	}


	/// <summary>
	/// On a 1080-wide screen, x 540 becomes 315.
	/// </summary>
	public static UnityEngine.Vector2 GcFormSc(UnityEngine.Vector2 sc)
	{
		var result = new UnityEngine.Vector2(
			sc.x * gScToGc,
			sc.y * gScToGc);

		return result;
	}


	public static UnityEngine.Vector2 NcFromSc(UnityEngine.Vector2 sc)
	{
		var result = new UnityEngine.Vector2(
			sc.x / C.ScWidth,
			sc.y / C.ScHeight);

		return result;
	}


	public static UnityEngine.Vector2 ScFormGc(UnityEngine.Vector2 gc)
	{
		var result = new UnityEngine.Vector2(
			gc.x * gGcToSc,
			gc.y * gGcToSc);

		return result;
	}


	public static UnityEngine.Vector2 ScFromNc(UnityEngine.Vector2 nc)
	{
		var result = new UnityEngine.Vector2(
			nc.x * C.ScWidth,
			nc.y * C.ScHeight);

		return result;
	}


	/// <summary>
	/// Only the scale is applied; the camera's position is never read.
	/// </summary>
	public static UnityEngine.Vector2 ScFromWc(UnityEngine.Vector3 wc)
	{
		var result = new UnityEngine.Vector2(
			wc.x / gMainCameraRatio,
			wc.y / gMainCameraRatio);

		return result;
	}


	public static UnityEngine.Vector3 WcFromSc(UnityEngine.Vector2 sc)
	{
		var result = new UnityEngine.Vector3(
			sc.x * gMainCameraRatio,
			sc.y * gMainCameraRatio, 0.0f);

		return result;
	}


	/// <summary>
	/// The name is namespace-qualified, e.g. T.Global.Client.json, and nested types carry a plus
	/// sign in FullName.
	/// </summary>
	public static string TypeToDiskKey(System.Type type)
	{
		string result = type.FullName + ".json";
		return result;
	}


	/// <summary>
	/// Every kind not listed, such as Global_Client, gets an empty key.
	/// </summary>
	public static string TypeToSimpleDiskkKey(T.IBsData.Kind kind)
	{
		if (kind == T.IBsData.Kind.Db_Achievement) return "Achievement.json";
		if (kind == T.IBsData.Kind.Db_Common) return "Common.json";
		if (kind == T.IBsData.Kind.Db_Guardian) return "Guardian.json";
		if (kind == T.IBsData.Kind.Db_Map) return "Map.json";
		if (kind == T.IBsData.Kind.Db_Master) return "Master.json";
		if (kind == T.IBsData.Kind.Db_Relic) return "Relic.json";
		if (kind == T.IBsData.Kind.Db_Storage) return "Storage.json";
		if (kind == T.IBsData.Kind.Db_Equipment) return "Equipment.json";
		if (kind == T.IBsData.Kind.Db_Story) return "Story.json";
		if (kind == T.IBsData.Kind.Db_Rebirth) return "Rebirth.json";
		if (kind == T.IBsData.Kind.Db_Server) return "Server.json";
		if (kind == T.IBsData.Kind.Db_Puzzle) return "Puzzle.json";
		else return string.Empty;
	}


	/// <summary>
	/// Apple maps to GameCenter. End and any other CA fall back to Google.
	/// </summary>
	public static Api.Game.LogInType CAToLoginType(T.Server.CA ca)
	{
		var result = Api.Game.LogInType.Google;
		if (ca == T.Server.CA.FaceBook)
			result = Api.Game.LogInType.FaceBook;
		else if (ca == T.Server.CA.Google)
			result = Api.Game.LogInType.Google;
		else if (ca == T.Server.CA.Guest)
			result = Api.Game.LogInType.Guest;
		else if (ca == T.Server.CA.Apple)
			result = Api.Game.LogInType.GameCenter;

		return result;
	}
}
