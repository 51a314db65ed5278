/*
 * Holds client settings for frame rate, touch timing, the debug console, HUD text, enemy effects,
 * the camera and the network, and merges them from several configuration files. Each field has a
 * sentinel: the type's MinValue, null, or -1 for the two enums. InitInstance writes the sentinels
 * in SetByTrash mode, and Assign treats a sentinel as no value, so applying a parsed instance
 * overwrites only the fields that instance carries. GetClientDataFromStreamAsset applies one file
 * per folder in the boot build order, so later folders override earlier ones, and it returns the
 * merged result as JSON.
 */
using Newtonsoft.Json;

namespace T.Global
{
    public class Client : IBsData
    {
        public int Fps;
        public float MultyTouchValidTime;
        public float TouchDelayTime;
        public VisibleType DebugMenuVisible;

        public int ConsoleMaxLog;
        public VisibleType ConsoleVisible;
        /// <summary>
        /// The two console anchors are set only by these initializers; InitInstance and Assign
        /// never touch them.
        /// </summary>
        public Maths.Vec2 ConsoleWindowMinAnchor = new Maths.Vec2(0.04f, 0.02f);
        public Maths.Vec2 ConsoleWindowMaxAnchor = new Maths.Vec2(0.96f, 0.85f);

        public VisibleType FrameLoggerVisible;
        public int FrameLoggerCount;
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
        /// An instance built this way starts with every merged field at its sentinel, so assigning
        /// it changes nothing until real values are stored in it.
        /// </summary>
        public Client() : base(T.IBsData.Kind.Global_Client)
        {
            InitInstance(InitType.SetByTrash);
        }

        public Client(InitType initType) : base(T.IBsData.Kind.Global_Client)
        {
            InitInstance(initType);
        }

        public static string GetClientDataFromStreamAsset()
        {
            Boot boot = Boot.ReadFromFile();
            IBsData old = BsData.Get(Kind.Global_Client);

            for (int i = 0; i < boot.FolderBuildOrder.Count; ++i)
            {
                // Folders are visited in FolderBuildOrder order, and that order decides which file
                // wins when several of them set the same field.
                string path = string.Format(C.R.Game.GlobalPathPatter, boot.FolderBuildOrder[i]);

                using (UnityEngine.WWW www = Utl.IO.SyncReadStreamAsset(path))
                {
                    string data = www.text;
                    // A missing or empty file is logged and skipped, and the values merged so far
                    // stay as they are.
                    if (data.Length < 1)
                    {
                        Dev.LogFormat("Config file {0} 이 존재하지 않는다.", path);
                        continue;
                    }

                    Client original = global::Melvania.Json.ToObject<Client>(data);
                    // Assign runs on the object returned by BsData.Get and keeps each of its
                    // values wherever the parsed Client still holds a sentinel.
                    old.Assign(original);
                }
            }
            // Serializes the merged object, not only the last file read.
            string origianl = global::Melvania.Json.ToJson(old);
            return origianl;
        }

        public override void GetDifferenceMemberNames(IBsData checkRaw)
        {
            base.GetDifferenceMemberNames(checkRaw);
            // A pooled E.UpdateConfigs event is queued on every call, whatever the base comparison
            // found.
            Api.Events.AddEvent(E.UpdateConfigs.GetFromPool());
        }

        public enum InitType
        {
            SetByDefault,
            SetByTrash,
        }

        /// <summary>
        /// These overloads pick the constructor value, which is either the literal default or the
        /// type's sentinel under SetByTrash. The enum sentinel (-1) equals VisibleType.None and
        /// EnableType.None, which are the values the merge overloads below test for.
        /// </summary>
        private float Select(InitType initType, float value)
        {
            return initType == InitType.SetByTrash ? float.MinValue : value;
        }

        private int Select(InitType initType, int value)
        {
            return initType == InitType.SetByTrash ? int.MinValue : value;
        }

        private long Select(InitType initType, long value)
        {
            return initType == InitType.SetByTrash ? long.MinValue : value;
        }

        private string Select(InitType initType, string value)
        {
            return initType == InitType.SetByTrash ? null : value;
        }

        private VisibleType Select(InitType initType, VisibleType value)
        {
            return initType == InitType.SetByTrash ? (VisibleType)(-1) : value;
        }

        private EnableType Select(InitType initType, EnableType value)
        {
            return initType == InitType.SetByTrash ? (EnableType)(-1) : value;
        }

        /// <summary>
        /// These overloads do the merge in Assign: the incoming value wins unless it is the
        /// sentinel. For example, 30 over 45 gives 30, while int.MinValue over 45 keeps 45. A
        /// setting therefore can't be set to its own sentinel, such as float.MinValue or null,
        /// through Assign.
        /// </summary>
        private long Select(long origianl, long rhs)
        {
            return rhs == long.MinValue ? origianl : rhs;
        }

        private float Select(float origianl, float rhs)
        {
            return rhs == float.MinValue ? origianl : rhs;
        }

        private int Select(int origianl, int rhs)
        {
            return rhs == int.MinValue ? origianl : rhs;
        }

        private string Select(string origianl, string rhs)
        {
            return rhs == null ? origianl : rhs;
        }

        private VisibleType Select(VisibleType origianl, VisibleType rhs)
        {
            return rhs == VisibleType.None ? origianl : rhs;
        }

        private EnableType Select(EnableType origianl, EnableType rhs)
        {
            return rhs == EnableType.None ? origianl : rhs;
        }

        void InitInstance(InitType initType)
        {
            Fps = Select(initType, 45);
            MultyTouchValidTime = Select(initType, 0.5f);
            TouchDelayTime = Select(initType, 0.03f);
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

            // The default arguments are evaluated even when SetByTrash discards them, so every
            // construction reads Screen.width, C.App.RatioCamera and Camera.main; a main camera
            // has to exist before any Client is built.
            CameraWidth = Select(initType, UnityEngine.Screen.width * C.App.RatioCamera);
            CameraHeight = Select(initType, UnityEngine.Camera.main.orthographicSize * 2.0f);

            NetworkMode = Select(initType, EnableType.Disable);
            NetWorkAddress = Select(initType, "http://localhost:800/");
            UserID = Select(initType, "test_user_id");
        }

        /// <summary>
        /// The argument must be a Client, because the as cast yields null otherwise. A field added
        /// to the class needs a line both in InitInstance and here, or it gets no sentinel and is
        /// never merged.
        /// </summary>
        public override void Assign(IBsData raw)
        {
            base.Assign(raw);

            Client client = raw as Client;

            Fps = Select(this.Fps, client.Fps);
            MultyTouchValidTime = Select(this.MultyTouchValidTime, client.MultyTouchValidTime);
            TouchDelayTime = Select(this.TouchDelayTime, client.TouchDelayTime);
            DebugMenuVisible = Select(this.DebugMenuVisible, client.DebugMenuVisible);

            ConsoleMaxLog = Select(this.ConsoleMaxLog, client.ConsoleMaxLog);
            ConsoleVisible = Select(this.ConsoleVisible, client.ConsoleVisible);

            FrameLoggerVisible = Select(this.FrameLoggerVisible, client.FrameLoggerVisible);
            FrameLoggerCount = Select(this.FrameLoggerCount, client.FrameLoggerCount);
            HUDTextCount = Select(this.HUDTextCount, client.HUDTextCount);
            HUDTextWaitDuration = Select(this.HUDTextWaitDuration, client.HUDTextWaitDuration);
            HUDTextSize = Select(this.HUDTextSize, client.HUDTextSize);
            HUDTextNormalMoveUpSpeed = Select(this.HUDTextNormalMoveUpSpeed, client.HUDTextNormalMoveUpSpeed);
            HUDTextCriticalMoveUpSpeed = Select(this.HUDTextCriticalMoveUpSpeed, client.HUDTextCriticalMoveUpSpeed);
            HUDTextNormalAcceleration = Select(this.HUDTextNormalAcceleration, client.HUDTextNormalAcceleration);
            HUDTextCriticalAcceleration = Select(this.HUDTextCriticalAcceleration, client.HUDTextCriticalAcceleration);
            HUDTextMoveHorizontalSpeedMin = Select(this.HUDTextMoveHorizontalSpeedMin, client.HUDTextMoveHorizontalSpeedMin);
            HUDTextMoveHorizontalSpeedMax = Select(this.HUDTextMoveHorizontalSpeedMax, client.HUDTextMoveHorizontalSpeedMax);
            HUDTextCriticalMulSize = Select(this.HUDTextCriticalMulSize, client.HUDTextCriticalMulSize);
            HUDTextFadeTimeRate = Select(this.HUDTextFadeTimeRate, client.HUDTextFadeTimeRate);

            EnemyScaleSize = Select(this.EnemyScaleSize, client.EnemyScaleSize);
            EnemyScaleDuration = Select(this.EnemyScaleDuration, client.EnemyScaleDuration);
            EnemyFadeSpeed = Select(this.EnemyFadeSpeed, client.EnemyFadeSpeed);

            EnemyBounceDelta = Select(this.EnemyBounceDelta, client.EnemyBounceDelta);
            EnemyBounceDuration = Select(this.EnemyBounceDuration, client.EnemyBounceDuration);

            MaterCriticalPercent = Select(this.MaterCriticalPercent, client.MaterCriticalPercent);
            RebirthLimitStage = Select(this.RebirthLimitStage, client.RebirthLimitStage);
            DeathSpawnArea = Select(this.DeathSpawnArea, client.DeathSpawnArea);
            DeathSpawnLimit = Select(this.DeathSpawnLimit, client.DeathSpawnLimit);
            DeathHpMultyPerSpawn = Select(this.DeathHpMultyPerSpawn, client.DeathHpMultyPerSpawn);

            CameraWidth = Select(this.CameraWidth, client.CameraWidth);
            CameraHeight = Select(this.CameraHeight, client.CameraHeight);
            NetworkMode = Select(this.NetworkMode, client.NetworkMode);
            NetWorkAddress = Select(this.NetWorkAddress, client.NetWorkAddress);
            UserID = Select(this.UserID, client.UserID);
        }

        /// <summary>
        /// None is the -1 value that SetByTrash writes, so Assign treats it as absent.
        /// </summary>
        public enum VisibleType
        {
            None = -1,
            InVisible = 0,
            Visible = 1,
        }

        public enum EnableType
        {
            None = -1,
            Disable = 0,
            Enable = 1,
        }


    }

}
