/*
 * Holds every static game table and every part of the player data as shared static instances, and
 * registers each one in an array indexed by IBsData.Kind so callers can reach them by kind. A
 * second array maps each concrete runtime type to delegates that parse JSON into that type and
 * validate it. T.BsData owns the instances and builds the disk keys from their types. Utl.BsData
 * drives the bulk work: loading tables from bundled JSON, loading and saving player data in local
 * storage, and checking every registered object. Table and player loads copy the parsed values
 * into the existing instance with Assign instead of replacing it, so references held elsewhere
 * keep pointing at current data.
 */
using Db = T.Db;

namespace T
{
    /// <summary>
    /// Static registry with no per-instance state; the public fields are the live objects, and
    /// _bsDatas exposes the same objects by kind for the generic loops in Utl.BsData.
    /// </summary>
    public sealed class BsData
    {
        /// <summary>
        /// Table (Db) instances start empty here and get their contents later through Assign, so
        /// these references stay the same objects for the whole run.
        /// </summary>
        public static Db.Achievement.Achs               AchievementsDb = new Db.Achievement.Achs();
        public static Db.Common.Common                  CommonDb = new Db.Common.Common();
        public static Db.Guardian.Guardians             GuardiansDb = new Db.Guardian.Guardians();
        public static Db.Map.Map                        MapDb = new Db.Map.Map();
        public static Db.Master.Master                     MasterDb = new Db.Master.Master();
        public static Db.Relic.Relics                     RelicsDb = new Db.Relic.Relics();
        public static Db.Storage.Storage                StorageDb = new Db.Storage.Storage();
        public static Db.Equipment.Equipments              EquipmentDb = new Db.Equipment.Equipments();
        public static Db.Story.Story                    StoryDb = new Db.Story.Story();
        public static Db.Rebirth.Rebirth                RebirthDb = new Db.Rebirth.Rebirth();
        public static Db.Server.Server                  ServerDb = new Db.Server.Server();
        public static Db.Puzzle.Datas                   PuzzleDb = new Db.Puzzle.Datas();
        /// <summary>
        /// Player (Ud) instances built by these initializers are replaced by CreateDefaultBsUdData
        /// inside the static constructor before anything is registered.
        /// </summary>
        public static Ud.Achievements                   AchievementsValue = new Ud.Achievements();
        public static Ud.Guardians                      GuardiansValue = new Ud.Guardians();
        public static Ud.Map                            MapValue = new Ud.Map();
        public static Ud.Master                            MasterValue = new Ud.Master();
        public static Ud.Relics                            RelicsValue = new Ud.Relics();
        public static Ud.Storage                        StorageValue = new Ud.Storage();
        public static Ud.Server                         ServerValue = new Ud.Server();
        public static Ud.Puzzle                         PuzzleValue = new Ud.Puzzle();
        public static Ud.SkillStorage                   SkillStorageValue = new Ud.SkillStorage();
        public static Ud.CostumeState                   CostumeStateValue = new Ud.CostumeState();
        public static Ud.Reprint                        ReprintValue = new Ud.Reprint();
        public static Ud.Post                           PostValue = new Ud.Post();
        public static Global.Client                     ClientValue = new Global.Client();

        #region 정적 멤버 변수
        /// <summary>
        /// Indexed by (int)IBsData.Kind, with length Kind.End. Each slot holds a reference
        /// captured in the static constructor. Reassigning a public field later does not update its
        /// slot, and Set changes a slot without touching the field.
        /// </summary>
        private static IBsData[]                _bsDatas;
        /// <summary>
        /// Lookup table for GetInfo, matched by exact runtime type. A type missing from this list
        /// cannot be parsed by SetByJsonText or checked by VaildCheck.
        /// </summary>
        private static TypeToBsDataInfo[]       _typeToBsDataInfos;
        #endregion

        #region 정적 멤버 생성자
        /// <summary>
        /// Static field initializers have already run when this body starts, so every field
        /// referenced here is non-null.
        /// </summary>
        static BsData()
        {
            // Slots for any kind not assigned below stay null, and the loops in Utl.BsData skip
            // null slots.
            _bsDatas = new IBsData[(int)IBsData.Kind.End];
            _typeToBsDataInfos = new TypeToBsDataInfo[]
            {
                TypeToBsDataInfo.MakeData<Ud.Achievements>()
                , TypeToBsDataInfo.MakeData<Ud.Guardians>()
                , TypeToBsDataInfo.MakeData<Ud.Map>()
                , TypeToBsDataInfo.MakeData<Ud.Master>()
                , TypeToBsDataInfo.MakeData<Ud.Relics>()
                , TypeToBsDataInfo.MakeData<Ud.Storage>()
                , TypeToBsDataInfo.MakeData<Ud.Server>()
                , TypeToBsDataInfo.MakeData<Ud.Puzzle>()
                , TypeToBsDataInfo.MakeData<Ud.SkillStorage>()
                , TypeToBsDataInfo.MakeData<Ud.CostumeState>()
                , TypeToBsDataInfo.MakeData<Ud.Reprint>()
                , TypeToBsDataInfo.MakeData<Ud.Post>()
                , TypeToBsDataInfo.MakeData<Db.Achievement.Achs>()
                , TypeToBsDataInfo.MakeData<Db.Common.Common>()
                , TypeToBsDataInfo.MakeData<Db.Guardian.Guardians>()
                , TypeToBsDataInfo.MakeData<Db.Map.Map>()
                , TypeToBsDataInfo.MakeData<Db.Master.Master>()
                , TypeToBsDataInfo.MakeData<Db.Relic.Relics>()
                , TypeToBsDataInfo.MakeData<Db.Storage.Storage>()
                , TypeToBsDataInfo.MakeData<Db.Equipment.Equipments>()
                , TypeToBsDataInfo.MakeData<Db.Story.Story>()
                , TypeToBsDataInfo.MakeData<Db.Rebirth.Rebirth>()
                , TypeToBsDataInfo.MakeData<Db.Server.Server>()
                , TypeToBsDataInfo.MakeData<Db.Puzzle.Datas>()
                , TypeToBsDataInfo.MakeData<Global.Client>()
            };

            // Db slots can be filled first because they do not depend on CreateDefaultBsUdData.
            _bsDatas[(int)IBsData.Kind.Db_Achievement] = AchievementsDb;
            _bsDatas[(int)IBsData.Kind.Db_Common] = CommonDb;
            _bsDatas[(int)IBsData.Kind.Db_Guardian] = GuardiansDb;
            _bsDatas[(int)IBsData.Kind.Db_Map] = MapDb;
            _bsDatas[(int)IBsData.Kind.Db_Master] = MasterDb;
            _bsDatas[(int)IBsData.Kind.Db_Relic] = RelicsDb;
            _bsDatas[(int)IBsData.Kind.Db_Storage] = StorageDb;
            _bsDatas[(int)IBsData.Kind.Db_Equipment] = EquipmentDb;
            _bsDatas[(int)IBsData.Kind.Db_Story] = StoryDb;
            _bsDatas[(int)IBsData.Kind.Db_Rebirth] = RebirthDb;
            _bsDatas[(int)IBsData.Kind.Db_Server] = ServerDb;
            _bsDatas[(int)IBsData.Kind.Db_Puzzle] = PuzzleDb;

            // Must run before the Ud slots are filled. It replaces the Ud fields and ClientValue
            // with new objects, and the slots below must capture those new objects rather than the
            // initializer ones.
            CreateDefaultBsUdData();

            _bsDatas[(int)IBsData.Kind.Ud_Achievement] = AchievementsValue;
            _bsDatas[(int)IBsData.Kind.Ud_Guardian] = GuardiansValue;
            _bsDatas[(int)IBsData.Kind.Ud_Map] = MapValue;
            _bsDatas[(int)IBsData.Kind.Ud_Master] = MasterValue;
            _bsDatas[(int)IBsData.Kind.Ud_Relic] = RelicsValue;
            _bsDatas[(int)IBsData.Kind.Ud_Storage] = StorageValue;
            // Global_Client gets the ClientValue built with InitType.SetByDefault by the call
            // above.
            _bsDatas[(int)IBsData.Kind.Global_Client] = ClientValue;
            _bsDatas[(int)IBsData.Kind.Ud_Server] = ServerValue;
            _bsDatas[(int)IBsData.Kind.Ud_Puzzle] = PuzzleValue;
            _bsDatas[(int)IBsData.Kind.Ud_SkillStorage] = SkillStorageValue;
            _bsDatas[(int)IBsData.Kind.Ud_CostumeState] = CostumeStateValue;
            _bsDatas[(int)IBsData.Kind.Ud_Reprint] = ReprintValue;
            _bsDatas[(int)IBsData.Kind.Ud_Post] = PostValue;
        }
        #endregion

        #region 기본 생성자
        public BsData()
        { }
        #endregion

        #region 정적 메소드
        /// <summary>
        /// Builds a fresh empty object of each player type and stamps it with userId, returning
        /// them through the ref parameters. It also always replaces the static ClientValue,
        /// whatever refs are passed.
        /// </summary>
        public static void CreateDefaultBsUdData(string userId,
            ref Ud.Achievements achievements, ref Ud.Guardians guardians, ref Ud.Map map,
            ref Ud.Master master, ref Ud.Relics relics, ref Ud.Storage storage, ref Ud.Server server,
            ref Ud.Puzzle puzzle, ref Ud.SkillStorage skillStorage, ref Ud.CostumeState costumeState, ref Ud.Reprint reprint, ref Ud.Post post)
        {
            master = new Ud.Master();
            master.UserId = userId;
            map = new Ud.Map();
            map.UserId = userId;
            storage = new Ud.Storage();
            storage.UserId = userId;
            server = new Ud.Server();
            server.UserId = userId;
            relics = new Ud.Relics();
            relics.UserId = userId;
            achievements = new Ud.Achievements();
            achievements.UserId = userId;
            guardians = new Ud.Guardians();
            guardians.UserId = userId;
            puzzle = new Ud.Puzzle();
            puzzle.UserId = userId;
            skillStorage = new Ud.SkillStorage();
            skillStorage.UserId = userId;
            costumeState = new Ud.CostumeState();
            costumeState.UserId = userId;
            reprint = new Ud.Reprint();
            reprint.UserId = userId;
            post = new Ud.Post();
            post.UserId = userId;

            // Replaces only the static field; the Global_Client slot in _bsDatas is not updated
            // here.
            ClientValue = new Global.Client(Global.Client.InitType.SetByDefault);
        }
        /// <summary>
        /// Resets the static Ud fields with an empty user id. After the static constructor, the
        /// _bsDatas slots still hold the previous objects unless Set is called for them.
        /// </summary>
        public static void CreateDefaultBsUdData()
        {
            CreateDefaultBsUdData(string.Empty,
                ref AchievementsValue, ref GuardiansValue, ref MapValue,
                ref MasterValue, ref RelicsValue, ref StorageValue, ref ServerValue,
                ref PuzzleValue, ref SkillStorageValue, ref CostumeStateValue, ref ReprintValue, ref PostValue);
        }
        /// <summary>
        /// Instance타입이 T.BsData에서 선언되었으면 성공(Info != null이 보장된다)
        /// </summary>
        /// <param name="instance">타입 체크할 객체</param>
        /// <returns>Instance타입이 클래스 배열에 선언되지 않은 타입이면 Info != null이 보장되지 않는다</returns>
        public static TypeToBsDataInfo GetInfo(IBsData instance)
        {
            // A null instance gets the same null result as an unregistered type.
            if (instance == null)
                return null;

            // GetType gives the runtime type, so an instance of a subclass does not match its base
            // type's entry.
            var type = instance.GetType();
            // Linear scan over about two dozen entries; the first exact type match wins.
            for (int i = 0; i < _typeToBsDataInfos.Length; ++i)
            {
                var typeToBsDataInfo = _typeToBsDataInfos[i];
                if (typeToBsDataInfo == null)
                    continue;

                if (typeToBsDataInfo.Type == type)
                    return typeToBsDataInfo;
            }

            return null;
        }

        /// <summary>
        /// No range check: a kind outside 0 to _Max-1 throws IndexOutOfRangeException, and an
        /// unassigned kind returns null.
        /// </summary>
        public static IBsData Get(IBsData.Kind kind)
        {
            return _bsDatas[(int)kind];
        }
        /// <summary>
        /// Serializes the current slot as indented JSON. The disk key comes from the object's
        /// runtime type, not from the kind, so two kinds holding the same type would share one key.
        /// </summary>
        public static void SaveAtDisk(IBsData.Kind kind)
        {
            var target = Get(kind);
            var json = global::Melvania.Json.ToJson(target);
            Api.Disk.SetString(Casting.TypeToDiskKey(target.GetType()), json);
        }
        /// <summary>
        /// An empty slot is a no-op, so deleting unassigned kinds is harmless.
        /// </summary>
        public static void DeleteAtDisk(IBsData.Kind kind)
        {
            var target = Get(kind);
            if (target == null)
                return;
            Api.Disk.DeleteKey(Casting.TypeToDiskKey(target.GetType()));
        }

        /// <summary>
        /// Only the registry slot changes; the matching public static field keeps its old object.
        /// </summary>
        public static void Set(IBsData.Kind kind, IBsData rhs)
        {
            _bsDatas[(int)kind] = rhs;
        }

        /// <summary>
        /// Returns an error result for null input or an unregistered type, and otherwise the result
        /// of the type's own check built in MakeData.
        /// </summary>
        public static ValidTypes.Result VaildCheck(IBsData bsData)
        {
            if (bsData == null)
                return new ValidTypes.Result("bs data == null");

            var typeToBsDataInfo = GetInfo(bsData);
            if (typeToBsDataInfo == null)
                return new ValidTypes.Result("bs data == null(데이터 변환 시)");

            return typeToBsDataInfo.VaildCheckHelper(bsData);
        }
        #endregion
    }

    public delegate void JsonDataSet(IBsData instance, string jsonFormat);
    public delegate ValidTypes.Result VaildCheckHelper(IBsData instance);
    public delegate IBsData MakeJsonDataByJson(string jsonFormat);

    /// <summary>
    /// Per-type bundle of delegates created by MakeData, so callers can parse or check an IBsData
    /// without knowing its concrete type.
    /// </summary>
    public sealed class TypeToBsDataInfo
    {
        #region 속성
        /// <summary>
        /// Exact runtime type that GetInfo compares against.
        /// </summary>
        public System.Type Type;
        public string FileName;
        /// <summary>
        /// Takes an existing instance and JSON text and writes the parsed values into that
        /// instance.
        /// </summary>
        public JsonDataSet SetByJsonText;
        public VaildCheckHelper VaildCheckHelper;
        /// <summary>
        /// Turns JSON text into a new object of Type.
        /// </summary>
        public MakeJsonDataByJson MakeJsonDataByJson;
        #endregion

        #region 기본 생성자
        private TypeToBsDataInfo()
        { }
        #endregion

        #region 정적 메소드
        /// <summary>
        /// The lambdas capture info itself, so SetByJsonText and VaildCheckHelper reach the
        /// MakeJsonDataByJson and Type of the same entry.
        /// </summary>
        public static TypeToBsDataInfo MakeData<Ty>() where Ty : IBsData
        {
            var info            = new TypeToBsDataInfo();
            info.Type           = typeof(Ty);
            // Each call deserializes a brand-new Ty through Bs.Json.
            info.MakeJsonDataByJson  = jsonFormat => global::Melvania.Json.ToObject<Ty>(jsonFormat);
            // Parses into a temporary object and copies it into the given instance with
            // AssignPolicy.Full. The instance keeps its identity, so the static field and the
            // _bsDatas slot see the new data.
            info.SetByJsonText  = (udRaw, jsonFormat) =>
            {
                var ud = udRaw as Ty;
                var js = info.MakeJsonDataByJson(jsonFormat);
                ud.Assign(js, T.Bs.AssignPolicy.Full);
            };
            // Uses the type's simple name (for example "Map" for Ud.Map) as the label that
            // ValidChecker receives.
            info.VaildCheckHelper = checkInstanceRaw =>
            {
                var ins = checkInstanceRaw as Ty;
                return ValidChecker.Check<Ty>(ins, info.Type.Name);
            };

            return info;
        }
        #endregion
    }
}

namespace Utl
{
    /// <summary>
    /// Bulk operations over the T.BsData registry, run by kind ranges that follow the declaration
    /// order of IBsData.Kind.
    /// </summary>
    public sealed class BsData
    {
        #region 기본 생성자
        public BsData()
        { }
        #endregion

        #region 정적 메소드
        /// <summary>
        /// Loads every player kind from Ud_Achievements through Ud_Puzzle, in enum order, out of
        /// local storage into the existing instances.
        /// </summary>
        public static bool SetUserDataFromDisk()
        {
            // The range depends on enum order: a kind declared outside Ud_Achievements..Ud_Puzzle
            // is not loaded here.
            for (int i = (int)T.IBsData.Kind.Ud_Achievement; i <= (int)T.IBsData.Kind.Ud_Puzzle; ++i)
            {
                var bsData = T.BsData.Get((T.IBsData.Kind)i);
                if (bsData == null)
                    continue;

                var jsonFormat = Api.Disk.GetString(Casting.TypeToDiskKey(bsData.GetType()), string.Empty);
                // Stops at the first kind with no stored JSON and returns false. Kinds earlier in
                // the range have already been overwritten, and later ones keep their current
                // values.
                if (string.IsNullOrEmpty(jsonFormat))
                    return false;

                // Parses and assigns in place; unregistered types are silently skipped inside
                // SetByJsonText.
                SetByJsonText(bsData, jsonFormat);
                bsData.ResetChanged();
            }

            return true;
        }
        /// <summary>
        /// Does nothing until login has succeeded, and ignores any kind outside the player range,
        /// such as Db or Global kinds.
        /// </summary>
        public static void SaveUserDataAtDisk(T.IBsData.Kind kind)
        {
            if (G.IsLoginSuccess == false)
                return;

            if (kind >= T.IBsData.Kind.Ud_Achievement && kind <= T.IBsData.Kind.Ud_Puzzle)
                T.BsData.SaveAtDisk(kind);
        }
        /// <summary>
        /// Same login gate as the single-kind save. It writes each kind in the player range, then
        /// the user record.
        /// </summary>
        public static void SaveAllUserDataAtDisk()
        {
            if (G.IsLoginSuccess == false)
                return;

            for (int i = (int)T.IBsData.Kind.Ud_Achievement; i <= (int)T.IBsData.Kind.Ud_Puzzle; ++i)
            {
                var kind = (T.IBsData.Kind)i;
                T.BsData.SaveAtDisk(kind);
            }

            // The record is written last, after all player kinds.
            SaveUserRecord();
        }
        /// <summary>
        /// Unlike the other data, the key here is the full type name string of Utl.UserRecord, not
        /// Casting.TypeToDiskKey.
        /// </summary>
        public static void SaveUserRecord()
        {
            Api.Disk.SetString(typeof(UserRecord).ToString(), Melvania.Json.ToJson(UserDataRecords.gUserRecord));
        }
        /// <summary>
        /// If nothing is stored, gUserRecord keeps whatever it held before.
        /// </summary>
        public static void LoadUserRecord()
        {
            string jsonFormat = Api.Disk.GetString(typeof(UserRecord).ToString(), string.Empty);
            if(jsonFormat != string.Empty)
                UserDataRecords.gUserRecord = Melvania.Json.ToObject<UserRecord>(jsonFormat);
        }
        /// <summary>
        /// Removes the stored JSON for every kind in the player range; the in-memory objects stay
        /// unchanged.
        /// </summary>
        public static void DeleteAllUserDataAtDisk()
        {
            for (int i = (int)T.IBsData.Kind.Ud_Achievement; i <= (int)T.IBsData.Kind.Ud_Puzzle; ++i)
            {
                var kind = (T.IBsData.Kind)i;
                T.BsData.DeleteAtDisk(kind);
            }
        }
        /// <summary>
        /// Removes stored entries for the Db kind range, using the same type-based keys as
        /// SaveAtDisk.
        /// </summary>
        public static void DeleteAllDataBaseAtDisk()
        {
            for (int i = (int)T.IBsData.Kind.Db_Achievement; i <= (int)T.IBsData.Kind.Db_Puzzle; ++i)
            {
                var kind = (T.IBsData.Kind)i;
                T.BsData.DeleteAtDisk(kind);
            }
        }
        /// <summary>
        /// 주의: Client 설정을 지운다
        /// </summary>
        public static void DeleteConfigsAtDisk()
        {
            T.BsData.DeleteAtDisk(T.IBsData.Kind.Global_Client);
        }
        /// <summary>
        /// A key holding an empty string counts the same as a missing key.
        /// </summary>
        public static bool IsExistDataBaseAtDisk(T.IBsData data)
        {
            var jsonFormat = Api.Disk.GetString(Casting.TypeToDiskKey(data.GetType()), string.Empty);
            if (jsonFormat.Equals(string.Empty))
                return false; // 파일 없음

            return true;
        }
        /// <summary>
        /// Copies each present part of allUd into the matching object on UserData.Instance with
        /// AssignPolicy.Full. A null part leaves the current object untouched.
        /// </summary>
        public static void AssginAll(T.Bs.AllUd allUd)
        {
            if (allUd.Achievements != null)
            {
                UserData.Instance.AchievementsValue.Assign(allUd.Achievements, T.Bs.AssignPolicy.Full);
            }
            if (allUd.Guardians != null)
            {
                UserData.Instance.GuardiansValue.Assign(allUd.Guardians, T.Bs.AssignPolicy.Full);
            }
            if (allUd.Master != null)
            {
                UserData.Instance.MasterValue.Assign(allUd.Master, T.Bs.AssignPolicy.Full);
            }
            if (allUd.Map != null)
            {
                UserData.Instance.MapValue.Assign(allUd.Map, T.Bs.AssignPolicy.Full);
            }
            if (allUd.Relics != null)
            {
                UserData.Instance.RelicsValue.Assign(allUd.Relics, T.Bs.AssignPolicy.Full);
            }
            if (allUd.Storage != null)
            {
                UserData.Instance.StorageValue.Assign(allUd.Storage, T.Bs.AssignPolicy.Full);
            }
            if (allUd.SkillStorage != null)
            {
                UserData.Instance.SkillStorageValue.Assign(allUd.SkillStorage, T.Bs.AssignPolicy.Full);
            }
            if (allUd.CostumeState != null)
            {
                UserData.Instance.CostumeStateValue.Assign(allUd.CostumeState, T.Bs.AssignPolicy.Full);
            }
            if (allUd.Reprint != null)
            {
                UserData.Instance.ReprintValue.Assign(allUd.Reprint, T.Bs.AssignPolicy.Full);
            }
        }
        /// <summary>
        /// Despite the name, tables are read from bundled streaming assets, not from local storage.
        /// Every table is reloaded on each call.
        /// </summary>
        public static void LoadDataBaseFromDisk()
        {
            for (int i = (int)T.IBsData.Kind.Db_Achievement; i <= (int)T.IBsData.Kind.Db_Puzzle; ++i)
            {
                var bsData = T.BsData.Get((T.IBsData.Kind)i);
                if (bsData == null)
                    continue;
                // Equipment is the one table built in code by Api.MakeDb.Equipment instead of
                // being read from a JSON file.
                if (i == (int)T.IBsData.Kind.Db_Equipment)
                {
                    bsData.Assign(Api.MakeDb.Equipment(), T.Bs.AssignPolicy.Full);
                }
                else
                {
                    // Drops the first three characters of the kind name. For example, a kind named
                    // Db_Common gives "Common", which is read from DefaultDatas/Db/Common.json.
                    var fileName = bsData.GetKind().ToString().Substring(3);
                    var jsonFormat = string.Empty;
                    jsonFormat = IO.SyncReadStreamAsset(Common.StringFormat("DefaultDatas/Db/{0}.json", fileName)).text;
                    SetByJsonText(bsData, jsonFormat);
                }
                // ResetChanged runs after every table, including the equipment table.
                bsData.ResetChanged();
            }

        }
        /// <summary>
        /// The range covers Global_Client only.
        /// </summary>
        public static void SaveAllGlobalAtDisk()
        {
            for (int i = (int)T.IBsData.Kind.Global_Client; i <= (int)T.IBsData.Kind.Global_Client; ++i)
            {
                var kind = (T.IBsData.Kind)i;
                T.BsData.SaveAtDisk(kind);
            }
        }
        /// <summary>
        /// 모든 데이터를 체크한다
        /// </summary>
        public static ValidTypes.Result VaildCheckAll()
        {
            // Collects warnings from every kind that passes.
            var warnings = new ValidTypes.Result();

            for(int i = 0; i < (int)T.IBsData.Kind.End; ++i)
            {
                // Walks every kind from 0 to _Max-1 and skips empty slots.
                var bsData = T.BsData.Get((T.IBsData.Kind)i);
                if (bsData == null)
                    continue;

                var result = T.BsData.VaildCheck(bsData);
                // The first kind with an error stops the scan. Its result comes back carrying the
                // warnings gathered so far, and later kinds are not checked.
                if (result.ErrorCode != ValidTypes.ErrorCode.Success)
                {
                    result.AddWarnings(warnings.Warnings);
                    return result;
                }

                warnings.AddWarnings(result.Warnings);
            }

            return warnings;
        }
        /// <summary>
        /// A null or unregistered instance is ignored with no error, so the caller cannot tell from
        /// this call whether anything was loaded.
        /// </summary>
        public static void SetByJsonText(T.IBsData instance, string jsonFormat)
        {
            var info = T.BsData.GetInfo(instance);
            if (info == null)
                return;

            info.SetByJsonText(instance, jsonFormat);
        }
        /// <summary>
        /// Same check as T.BsData.VaildCheck, but null and unregistered inputs share one error
        /// message.
        /// </summary>
        public static ValidTypes.Result ValidCheck(T.IBsData instance)
        {
            var info = T.BsData.GetInfo(instance);
            if (info == null)
                return new ValidTypes.Result("instance == null이다");

            return info.VaildCheckHelper(instance);
        }
        #endregion
    }
}
