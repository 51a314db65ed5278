/*
 * Client display and debug settings are built in layers. The parameterless constructor fills each
 * field with an "unset" sentinel, SetByDefault fills usable defaults, and Assign copies only the
 * fields a source actually sets. GetClientDataFromStreamAsset starts from the stored Global_Client
 * data and applies one config file per build folder in order, so later folders override earlier
 * ones field by field. It then returns the merged result as JSON.
 */
namespace T.Global
{
	public class Client : IBsData
	{
		/// <summary>
		/// SetByTrash fills fields with sentinels (MinValue, null or None) that Assign treats as
		/// absent.
		/// </summary>
		public enum InitType : int
		{
			SetByDefault = 0,
			SetByTrash = 1
		}

		/// <summary>
		/// None (-1) marks a value as unset, here and in EnableType, so a -1 in a config file is
		/// ignored rather than applied.
		/// </summary>
		public enum VisibleType : int
		{
			None = -1,
			InVisible = 0,
			Visible = 1
		}

		public enum EnableType : int
		{
			None = -1,
			Disable = 0,
			Enable = 1
		}

		public int Fps;
		public float MultyTouchValidTime;

		/// <summary>
		/// These anchors come from field initializers, so both constructors give the same values.
		/// </summary>
		public Maths.Vec2 ConsoleWindowMinAnchor = new Maths.Vec2(0.04f, 0.02f);
		public Maths.Vec2 ConsoleWindowMaxAnchor = new Maths.Vec2(0.96f, 0.85f);

		public VisibleType DebugMenuVisible;

		public VisibleType ConsoleVisible;
		public int ConsoleMaxLog;

		public VisibleType FrameLoggerVisible;
		public int FrameLoggerCount;

		public float TouchDelayTime;
		public int HUDTextCount;
		public float HUDTextWaitDuration;
		public float HUDTextSize;

		public float HUDTextNormalMoveUpSpeed;
		public float HUDTextCriticalMoveUpSpeed;
		public float HUDTextNormalAcceleration;
		public float HUDTextCriticalAcceleration;

		public float HUDTextMoveHorizontalSpeedMin;
		public float HUDTextMoveHorizontalSpeedMax;
		public float HUDTextCriticalMulSize;
		public int HUDTextFadeTimeRate;

		public float EnemyScaleSize;
		public float EnemyScaleDuration;
		public float EnemyFadeSpeed;
		public float EnemyBounceDelta;
		public float EnemyBounceDuration;
		public float CameraWidth;
		public float CameraHeight;
		public EnableType NetworkMode;
		public string NetWorkAddress;
		public string UserID;
		public int MaterCriticalPercent;

		public int RebirthLimitStage;
		public int DeathSpawnArea;
		public float DeathSpawnLimit;
		public long DeathHpMultyPerSpawn;


		/// <summary>
		/// Every field starts as a sentinel. When deserialization goes through this constructor,
		/// keys missing from a file stay sentinels and Assign skips them.
		/// </summary>
		public Client() : base(Kind.Global_Client)
		{
			InitInstance(InitType.SetByTrash);
		}


		public Client(InitType initType) : base(Kind.Global_Client)
		{
			InitInstance(initType);
		}


		/// <summary>
		/// Example: the defaults give Fps 45, the first folder's file sets 30 and the second omits
		/// it. The second file's Fps stays int.MinValue, so Assign keeps 30. A folder whose file
		/// text is empty is logged and skipped.
		/// </summary>
		public static string GetClientDataFromStreamAsset()
		{
			var boot = Boot.ReadFromFile();
			var result = BsData.Get(Kind.Global_Client);
			for (int i = 0; i < boot.FolderBuildOrder.Count; ++i)
			{
				var guardianTeamPath = Utl.Common.StringFormat(C.R.Game.GlobalPathPatter, boot.FolderBuildOrder[i]);
				using (var www = Utl.IO.SyncReadStreamAsset(guardianTeamPath))
				{
					if (www.text.Length < 1)
					{
						Dev.LogFormat("Config file {0} 이 존재하지 않는다.", guardianTeamPath);
						continue;
					}

					// The file is read into a sentinel-filled Client so that only keys present in
					// this file replace values in result.
					var data = global::Melvania.Json.ToObject<Client>(www.text);
					result.Assign(data, T.Bs.AssignPolicy.Full);
				}
			}

			var json = global::Melvania.Json.ToJson(result);
			return json;
		}


		/// <summary>
		/// The config-update event is queued on every call, whatever the base comparison found.
		/// </summary>
		public override void GetDifferenceMemberNames(IBsData checkRaw)
		{
			base.GetDifferenceMemberNames(checkRaw);
			Api.Events.AddEvent(E.UpdateConfigs.GetFromPool());
		}


		/// <summary>
		/// Constructor-time selectors return the given default, or the type's sentinel for
		/// SetByTrash.
		/// </summary>
		private float Select(InitType initType, float value) { return (initType != InitType.SetByTrash) ? value : float.MinValue; }
		private int Select(InitType initType, int value) { return (initType != InitType.SetByTrash) ? value : int.MinValue; }
		private long Select(InitType initType, long value) { return (initType != InitType.SetByTrash) ? value : long.MinValue; }
		private string Select(InitType initType, string value) { return (initType != InitType.SetByTrash) ? value : null; }
		private VisibleType Select(InitType initType, VisibleType value) { return (initType != InitType.SetByTrash) ? value : VisibleType.None; }
		private EnableType Select(InitType initType, EnableType value) { return (initType != InitType.SetByTrash) ? value : EnableType.None; }

		/// <summary>
		/// Merge selectors take rhs unless it equals the sentinel. A real value equal to the
		/// sentinel, for example int.MinValue, therefore can never be set from a config file.
		/// </summary>
		private long Select(long origianl, long rhs) { return (rhs != long.MinValue) ? rhs : origianl; }
		private float Select(float origianl, float rhs) { return (rhs != float.MinValue) ? rhs : origianl; }
		private int Select(int origianl, int rhs) { return (rhs != int.MinValue) ? rhs : origianl; }
		private string Select(string origianl, string rhs) { return (rhs != null) ? rhs : origianl; }
		private VisibleType Select(VisibleType origianl, VisibleType rhs) { return (rhs != VisibleType.None) ? rhs : origianl; }
		private EnableType Select(EnableType origianl, EnableType rhs) { return (rhs != EnableType.None) ? rhs : origianl; }


		/// <summary>
		/// Arguments are evaluated before Select runs, so even a SetByTrash instance reads
		/// Screen.width and Camera.main. With no main camera, the orthographicSize read throws
		/// NullReferenceException, and these Unity calls need the main thread.
		/// </summary>
		private void InitInstance(InitType initType)
		{
			Fps = Select(initType, 45);
			MultyTouchValidTime = Select(initType, 0.5f);

			TouchDelayTime = Select(initType, 0.0f);
			DebugMenuVisible = Select(initType, VisibleType.InVisible);
			ConsoleMaxLog = Select(initType, 100);
			ConsoleVisible = Select(initType, VisibleType.InVisible);
			FrameLoggerVisible = Select(initType, VisibleType.InVisible);
			FrameLoggerCount = Select(initType, 10);
			HUDTextCount = Select(initType, 500);
			HUDTextWaitDuration = Select(initType, 0.8f);
			HUDTextSize = Select(initType, 0.18f);

			HUDTextNormalMoveUpSpeed = Select(initType, 0.3f);
			HUDTextCriticalMoveUpSpeed = Select(initType, 3.0f);
			HUDTextNormalAcceleration = Select(initType, 5.0f);
			HUDTextCriticalAcceleration = Select(initType, 20.0f);

			HUDTextMoveHorizontalSpeedMin = Select(initType, 1.0f);
			HUDTextMoveHorizontalSpeedMax = Select(initType, 3.5f);
			HUDTextCriticalMulSize = Select(initType, 1.2f);
			HUDTextFadeTimeRate = Select(initType, 75);

			EnemyScaleSize = Select(initType, 0.95f);
			EnemyScaleDuration = Select(initType, 0.15f);
			EnemyFadeSpeed = Select(initType, 5.0f);
			EnemyBounceDelta = Select(initType, 0.25f);
			EnemyBounceDuration = Select(initType, 2.0f);

			MaterCriticalPercent = Select(initType, 10);
			RebirthLimitStage = Select(initType, 50);
			DeathSpawnArea = Select(initType, 50);
			DeathSpawnLimit = Select(initType, 2.0f);
			DeathHpMultyPerSpawn = Select(initType, 100L);

			CameraWidth = Select(initType, UnityEngine.Screen.width * C.App.RatioCamera);
			CameraHeight = Select(initType, UnityEngine.Camera.main.orthographicSize * 2.0f);
			NetworkMode = Select(initType, EnableType.Disable);
			NetWorkAddress = Select(initType, "http://localhost:800/");
			UserID = Select(initType, "test_user_id");
		}


		/// <summary>
		/// The policy argument is ignored and base always gets Full. raw must be a Client, because
		/// the as-cast yields null for anything else and the first field read would then throw.
		/// </summary>
		public override void Assign(IBsData raw, T.Bs.AssignPolicy policy = T.Bs.AssignPolicy.Full)
		{
			base.Assign(raw, T.Bs.AssignPolicy.Full);

			var rhs = raw as Client;

			Fps = Select(Fps, rhs.Fps);
			MultyTouchValidTime = Select(MultyTouchValidTime, rhs.MultyTouchValidTime);

			TouchDelayTime = Select(TouchDelayTime, rhs.TouchDelayTime);

			DebugMenuVisible = Select(DebugMenuVisible, rhs.DebugMenuVisible);

			ConsoleMaxLog = Select(ConsoleMaxLog, rhs.ConsoleMaxLog);
			ConsoleVisible = Select(ConsoleVisible, rhs.ConsoleVisible);

			FrameLoggerVisible = Select(FrameLoggerVisible, rhs.FrameLoggerVisible);
			FrameLoggerCount = Select(FrameLoggerCount, rhs.FrameLoggerCount);
			HUDTextCount = Select(HUDTextCount, rhs.HUDTextCount);
			HUDTextWaitDuration = Select(HUDTextWaitDuration, rhs.HUDTextWaitDuration);
			HUDTextSize = Select(HUDTextSize, rhs.HUDTextSize);

			HUDTextNormalMoveUpSpeed = Select(HUDTextNormalMoveUpSpeed, rhs.HUDTextNormalMoveUpSpeed);
			HUDTextCriticalMoveUpSpeed = Select(HUDTextCriticalMoveUpSpeed, rhs.HUDTextCriticalMoveUpSpeed);
			HUDTextNormalAcceleration = Select(HUDTextNormalAcceleration, rhs.HUDTextNormalAcceleration);
			HUDTextCriticalAcceleration = Select(HUDTextCriticalAcceleration, rhs.HUDTextCriticalAcceleration);

			HUDTextMoveHorizontalSpeedMin = Select(HUDTextMoveHorizontalSpeedMin, rhs.HUDTextMoveHorizontalSpeedMin);
			HUDTextMoveHorizontalSpeedMax = Select(HUDTextMoveHorizontalSpeedMax, rhs.HUDTextMoveHorizontalSpeedMax);
			HUDTextCriticalMulSize = Select(HUDTextCriticalMulSize, rhs.HUDTextCriticalMulSize);
			HUDTextFadeTimeRate = Select(HUDTextFadeTimeRate, rhs.HUDTextFadeTimeRate);

			EnemyScaleSize = Select(EnemyScaleSize, rhs.EnemyScaleSize);
			EnemyScaleDuration = Select(EnemyScaleDuration, rhs.EnemyScaleDuration);
			EnemyFadeSpeed = Select(EnemyFadeSpeed, rhs.EnemyFadeSpeed);
			EnemyBounceDelta = Select(EnemyBounceDelta, rhs.EnemyBounceDelta);
			EnemyBounceDuration = Select(EnemyBounceDuration, rhs.EnemyBounceDuration);

			MaterCriticalPercent = Select(MaterCriticalPercent, rhs.MaterCriticalPercent);
			RebirthLimitStage = Select(RebirthLimitStage, rhs.RebirthLimitStage);
			DeathSpawnArea = Select(DeathSpawnArea, rhs.DeathSpawnArea);
			DeathSpawnLimit = Select(DeathSpawnLimit, rhs.DeathSpawnLimit);
			DeathHpMultyPerSpawn = Select(DeathHpMultyPerSpawn, rhs.DeathHpMultyPerSpawn);

			CameraWidth = Select(CameraWidth, rhs.CameraWidth);
			CameraHeight = Select(CameraHeight, rhs.CameraHeight);
			NetworkMode = Select(NetworkMode, rhs.NetworkMode);
			NetWorkAddress = Select(NetWorkAddress, rhs.NetWorkAddress);
			UserID = Select(UserID, rhs.UserID);
		}
	}
}
