/*
 * Defines the common base for every registered data set and a static registry that owns one
 * instance per Kind. IBsData carries its Kind and a changed flag, and piece kinds pass that flag
 * to their parent kind through the registry. BsData's static constructor builds the Db and Ud
 * instances and the client settings, replaces the Ud set with defaults, and stores everything in
 * an array indexed by Kind. It also builds a type table that is used for JSON loading and
 * validation. Callers then fetch instances by Kind, save or delete a kind's JSON on disk, or
 * validate an instance.
 */
using System;
using T.Db;
using T.Global;
using T.Ud;

namespace T
{
    public abstract class IBsData
    {
        /// <summary>
        /// Kind values double as indexes into BsData._bsDatas, so each value must stay below End.
        /// Each group is bracketed by _Min and _End markers, and the loops in Utl.BsData run from
        /// Min+1 to End-1, which gives 2 through 8 for the Ud group. Piece names are the parent
        /// names with Piece inserted, and MakeChangedTrue relies on this.
        /// </summary>
        public enum Kind
        {
            None = 0,

            Ud_Min = 0x00000001,
            Ud_Achievement = 0x00000002,
            Ud_Guardian = 0x00000003,
            Ud_Master = 0x00000004,
            Ud_Map = 0x00000005,
            Ud_Relic = 0x00000006,
            Ud_Storage = 0x00000007,
            Ud_Server = 0x00000008,
            Ud_End,

            UdPiece_Min = 0x0000000A,
            UdPiece_Master = 0x0000000B,
            UdPiece_Guardian = 0x0000000C,
            UdPiece_Relic = 0x0000000D,
            UdPiece_Achievement = 0x0000000E,
            UdPiece_Storage = 0x0000000F,
            UdPiece_End,

            Db_Min = 0x00000011,
            Db_Achievement = 0x00000012,
            Db_Common = 0x00000013,
            Db_Guardian = 0x00000014,
            Db_Map = 0x00000015,
            Db_Master = 0x00000016,
            Db_Relic = 0x00000017,
            Db_Storage = 0x00000018,
            Db_Equipment = 0x00000019,
            Db_Story = 0x0000001A,
            Db_Rebirth = 0x0000001B,
            Db_Server = 0x0000001C,
            Db_End,

            DbPiece_Min = 0x0000001E,
            DbPiece_Achievement = 0x0000001F,
            DbPiece_Guardian = 0x00000020,
            DbPiece_Map = 0x00000021,
            DbPiece_Master = 0x00000022,
            DbPiece_Relic = 0x00000023,
            DbPiece_Storage = 0x00000024,
            DbPiece_Equipment = 0x00000025,
            DbPiece_Story = 0x00000026,
            DbPiece_Store = 0x00000027,
            DbPiece_End,

            Global_Min = 0x00000029,
            Global_Client = 0x0000002A,
            Global_End,

            Ranking_Min = 0x0000002C,
            Ranking_ClearStage = 0x0000002D,
            Ranking_Raid = 0x0000002E,
            Ranking_UserDetail = 0x0000002F,
            Ranking_MyInfo = 0x00000030,
            Ranking_End,

            RankingPiece_Min = 0x00000032,
            RankingPiece_ClearStage = 0x00000033,
            RankingPiece_Raid = 0x00000034,
            RankingPiece_UserDetail = 0x00000035,
            RankingPiece_End,

            /// <summary>
            /// End takes the value 0x37 (55), which is the length of the registry array.
            /// </summary>
            End,
        }
        /// <summary>
        /// Assign overwrites this field, so an object reports the kind of the last source it was
        /// assigned from.
        /// </summary>
        protected Kind _kind;

        public IBsData(Kind kind)
        {
            _kind = kind;
            ResetChanged();
        }
        public Kind GetKind() { return _kind; }


        #region isChanged
            private bool _isChanged;
            public void ResetChanged() { _isChanged = false; }
            /// <summary>
            /// Piece kinds keep no flag of their own. Piece is removed from the kind name and the
            /// result is parsed back, so UdPiece_Master becomes Ud_Master, and that registered
            /// instance is marked instead. The strict bounds let only the five UdPiece values
            /// through; DbPiece and RankingPiece kinds set their own flag. The parent is used
            /// without a null check, so it must be registered.
            /// </summary>
            public void MakeChangedTrue()
            {
                if (_kind > Kind.UdPiece_Min &&
                    _kind < Kind.UdPiece_End)
                {
                    var copy = _kind.ToString();
                    copy = copy.Replace("Piece", string.Empty);
                    var parent = (Kind)Enum.Parse(typeof(Kind), copy);
                    var parentInstance = BsData.Get(parent);
                    parentInstance.MakeChangedTrue();
                }
                else
                {
                    _isChanged = true;
                }
            }
            public bool GetIsChanged() { return _isChanged; }
        #endregion

        #region 보안 Data Assign

            /// <summary>
            /// The base copies only the kind, and any copying of data is left to overrides.
            /// SetByJsonText calls this to fill an existing instance in place.
            /// </summary>
            public virtual void Assign(IBsData rhs)
            {
                _kind = rhs.GetKind();
            }
        #endregion

        #region 변경점 찾기(원격 DB)

            //before와 비교하여 다른점을(변경된 Data) json으로 만들어 반환 
            public virtual Newtonsoft.Json.Linq.JObject GetChangeDatas(IBsData before)
            {
                return null;
            }
            public virtual void SetChangeDatas(Newtonsoft.Json.Linq.JObject changeData)
            {

            }
            public virtual void GetDifferenceMemberNames(IBsData checkRaw)
            {

            }
        #endregion        
    
    }

    public sealed class BsData
    {
        #region 초기화

            static BsData()
            {
                AchievementsDb = new Db.Achievement.Achs();
                CommonDb = new Db.Common.Common();
                GuardiansDb = new Db.Guardian.Guardians();
                MapDb = new Db.Map.Map();
                MasterDb = new Db.Master.Master();
                RelicsDb = new Db.Relic.Relics();
                StorageDb = new Db.Storage.Storage();
                EquipmentDb = new Db.Equipment.Equipments();
                StoryDb = new Db.Story.Story();
                RebirthDb = new Db.Rebirth.Rebirth();
                ServerDb = new Db.Server.Server();

                AchievementsValue = new Ud.Achievements();
                GuardiansValue = new Ud.Guardians();
                MapValue = new Ud.Map();
                MasterValue = new Ud.Master();
                RelicsValue = new Ud.Relics();
                StorageValue = new Ud.Storage();
                ServerValue = new Ud.Server();
                ClientValue = new Global.Client();

                // Sized to End so any Kind can index it. Kinds not assigned below, including every
                // piece and ranking kind, are left null here.
                _bsDatas = new IBsData[(int)IBsData.Kind.End];
                // One entry per concrete type. GetInfo matches on the exact runtime type, so a
                // type missing from this list cannot be loaded from JSON or validated.
                _typeToBsDataInfos = new TypeToBsDataInfo[]
                {
                    TypeToBsDataInfo.MakeData<Ud.Achievements>(),
                    TypeToBsDataInfo.MakeData<Ud.Guardians>(),
                    TypeToBsDataInfo.MakeData<Ud.Map>(),
                    TypeToBsDataInfo.MakeData<Ud.Master>(),
                    TypeToBsDataInfo.MakeData<Ud.Relics>(),
                    TypeToBsDataInfo.MakeData<Ud.Storage>(),
                    TypeToBsDataInfo.MakeData<Ud.Server>(),

                    TypeToBsDataInfo.MakeData<Db.Achievement.Achs>(),
                    TypeToBsDataInfo.MakeData<Db.Common.Common>(),
                    TypeToBsDataInfo.MakeData<Db.Guardian.Guardians>(),
                    TypeToBsDataInfo.MakeData<Db.Map.Map>(),
                    TypeToBsDataInfo.MakeData<Db.Master.Master>(),
                    TypeToBsDataInfo.MakeData<Db.Relic.Relics>(),
                    TypeToBsDataInfo.MakeData<Db.Storage.Storage>(),
                    TypeToBsDataInfo.MakeData<Db.Equipment.Equipments>(),
                    TypeToBsDataInfo.MakeData<Db.Story.Story>(),
                    TypeToBsDataInfo.MakeData<Db.Rebirth.Rebirth>(),
                    TypeToBsDataInfo.MakeData<Db.Server.Server>(),

                    TypeToBsDataInfo.MakeData<Global.Client>(),                    
                };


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
    
                // Order matters: the Ud objects and ClientValue built above are replaced here,
                // before registration, so the array holds the default instances with an empty
                // UserId.
                CreateDefaultBsUdData();
                _bsDatas[(int)IBsData.Kind.Ud_Achievement] = AchievementsValue;
                _bsDatas[(int)IBsData.Kind.Ud_Guardian] = GuardiansValue;
                _bsDatas[(int)IBsData.Kind.Ud_Map] = MapValue;
                _bsDatas[(int)IBsData.Kind.Ud_Master] = MasterValue;
                _bsDatas[(int)IBsData.Kind.Ud_Relic] = RelicsValue;
                _bsDatas[(int)IBsData.Kind.Ud_Storage] = StorageValue;
                _bsDatas[(int)IBsData.Kind.Global_Client] = ClientValue;
                _bsDatas[(int)IBsData.Kind.Ud_Server] = ServerValue;
            }


        #endregion

        #region 프리셋

        #region 데모?
            /// <summary>
            /// Replaces each ref argument with a fresh instance whose UserId is userId. It also
            /// overwrites the static ClientValue with a default Client but leaves the registry
            /// array alone, so Get keeps returning the objects registered earlier.
            /// </summary>
            public static void CreateDefaultBsUdData(string userId, 
                    ref Ud.Achievements achievements,
                    ref Ud.Guardians guardians,
                    ref Ud.Map map,
                    ref Ud.Master master,
                    ref Ud.Relics relics,
                    ref Ud.Storage storage,
                    ref Ud.Server server
                                 )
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
                 
                ClientValue = new Global.Client(Global.Client.InitType.SetByDefault);
            }
            /// <summary>
            /// When called after the static constructor, the static fields and the registry entries
            /// refer to different objects afterwards, because only the fields are replaced.
            /// </summary>
            public static void CreateDefaultBsUdData()
            {
                CreateDefaultBsUdData(string.Empty, 
                      ref AchievementsValue,
                      ref GuardiansValue,
                      ref MapValue,
                      ref MasterValue,
                      ref RelicsValue,
                      ref StorageValue,
                      ref ServerValue
                      );
            }
        #endregion

        #endregion

        #region 조회
        /// <summary>
        /// Scans the type table in a linear pass and compares exact runtime types. Null is returned
        /// for a null instance or for a type that is not listed.
        /// </summary>
        public static TypeToBsDataInfo GetInfo(IBsData instance)
        {
            if (instance == null)   { return null; }
                    
            var type = instance.GetType();
            
            for (int i = 0; i < _typeToBsDataInfos.Length; ++i)
            {
                var info = _typeToBsDataInfos[i];
                if (info == null) { continue; }
                if (info.Type == type) { return info; }
            }
            return null;
        }
        #endregion

        #region 데이터 셋팅 및 Get

        /// <summary>
        /// Indexes the array by the integer value of the Kind. An unfilled slot gives null, and a
        /// value at or beyond End throws IndexOutOfRangeException.
        /// </summary>
        public static IBsData Get(IBsData.Kind kind)
        {
            return _bsDatas[(int)kind];
        }
        /// <summary>
        /// The disk key comes from the runtime type, not from the kind. There is no null check
        /// here, so the kind must have a registered instance.
        /// </summary>
        public static void SaveAtDisk(IBsData.Kind kind)
        {
            var bsData = Get(kind);

            string jsonFormat = global::Melvania.Json.ToJson(bsData);
            Api.Disk.SetString(Casting.TypeToDiskKey(bsData.GetType()), jsonFormat); //저장
        }
        /// <summary>
        /// Returns quietly when the kind has no instance.
        /// </summary>
        public static void DeleteAtDisk(IBsData.Kind kind)
        {
            var bsData = Get(kind);

            if(bsData == null) { return; }
            Api.Disk.DeleteKey(Casting.TypeToDiskKey(bsData.GetType())); //json데이터 주소
        }
        /// <summary>
        /// Replaces only the slot; the public fields such as MasterValue are not updated.
        /// </summary>
        public static void Set(IBsData.Kind kind, IBsData rhs)
        {
            _bsDatas[(int)kind] = rhs;
        }



        /// <summary>
        /// Null input, and types missing from the type table, each return an error Result carrying
        /// a message. Otherwise the check built for the type in TypeToBsDataInfo runs.
        /// </summary>
        public static ValidTypes.Result VaildCheck(IBsData bsData)
        {
            if (bsData == null) { return new ValidTypes.Result("bs data == null"); }
            
            var checkHelper = GetInfo(bsData);
            if (checkHelper == null) { return new ValidTypes.Result("bs data == null(데이터 변환 시)"); }

            return checkHelper.VaildCheckHelper(bsData);
        }

        #endregion

        #region Member_data
        /// <summary>
        /// After the static constructor these fields point at the same objects as the array, but
        /// Set and CreateDefaultBsUdData each change only one of the two.
        /// </summary>
        public static Db.Achievement.Achs AchievementsDb;
        public static Db.Common.Common CommonDb;
        public static Db.Guardian.Guardians GuardiansDb;
        public static Db.Map.Map MapDb;
        public static Db.Master.Master MasterDb;
        public static Db.Relic.Relics RelicsDb;
        public static Db.Storage.Storage StorageDb;
        public static Db.Equipment.Equipments EquipmentDb;
        public static Db.Story.Story StoryDb;
        public static Db.Rebirth.Rebirth RebirthDb;
       
        public static Db.Server.Server ServerDb;

        public static Ud.Achievements AchievementsValue;
        public static Ud.Guardians GuardiansValue;
        public static Ud.Map MapValue;
        public static Ud.Master MasterValue;
        public static Ud.Relics RelicsValue;
        public static Ud.Storage StorageValue;
        public static Ud.Server ServerValue;
        public static Global.Client ClientValue;

        private static IBsData[] _bsDatas;
        private static TypeToBsDataInfo[] _typeToBsDataInfos;
        #endregion
    }
}
