/*
 * Bulk operations over the T.BsData registry, driven by loops over each group's Kind range between
 * its _Min and _End markers. User-data kinds are written to and read from disk as JSON, and a
 * UserRecord is stored under its own key. Db kinds are filled from JSON stream assets, apart from
 * equipment. Loading goes through SetByJsonText, and the changed flag is then cleared. Validation
 * walks every registered kind and merges the warnings.
 */
using System;
using T;
using T.Db;
using T.Global;
using T.Ud;
using Random = UnityEngine.Random;


namespace Utl
{
    public sealed class BsData
    {
        #region Managing
            #region 정보
                #region Public
                    #region Read;            
                        /// <summary>
                        /// Loads Ud kinds 2 through 8 in Kind order. It returns false at the first
                        /// kind whose disk entry is missing or empty; kinds before it stay loaded
                        /// and later ones are not touched. ResetChanged keeps freshly read data
                        /// from counting as a change.
                        /// </summary>
                        public static bool SetUserDataFromDisk()
                        {
                            for(int i = (int)IBsData.Kind.Ud_Min+1; i < (int)IBsData.Kind.Ud_End; ++i)
                            {
                                var data = T.BsData.Get((IBsData.Kind)i);
                                if (data == null) { continue; }
                                

                                string jsonFormat = Api.Disk.GetString(Casting.TypeToDiskKey(data.GetType()), string.Empty);
                                if (string.IsNullOrEmpty(jsonFormat) == true) { return false; }
                                SetByJsonText(data, jsonFormat);
                                data.ResetChanged();
                            }            

                            return true;
                        }
                    #endregion

                    #region Write            
                        /// <summary>
                        /// The bounds are exclusive, so the markers and any kind outside the user
                        /// group are ignored.
                        /// </summary>
                        public static void SaveUserDataAtDisk(IBsData.Kind kind)
                        {
                            if (kind < IBsData.Kind.Ud_End && kind > IBsData.Kind.Ud_Min)
                            {
                                T.BsData.SaveAtDisk(kind);
                            }
                        }
                        /// <summary>
                        /// Saves all seven Ud kinds registered by the static constructor, then the
                        /// UserRecord.
                        /// </summary>
                        public static void SaveAllUserDataAtDisk()
                        {
                            for (int i = (int)IBsData.Kind.Ud_Min + 1; i < (int)IBsData.Kind.Ud_End; ++i)
                            {
                                var kind = (IBsData.Kind)i;
                                T.BsData.SaveAtDisk(kind);
                            }
                            SaveUserRecord();
                        }
                        /// <summary>
                        /// The key is the full type name of UserRecord, which is separate from the
                        /// per-type keys of registry data.
                        /// </summary>
                        public static void SaveUserRecord()
                        {
                            Api.Disk.SetString(typeof(UserRecord).ToString(), Melvania.Json.ToJson(UserDataRecords.gUserRecord));
                        }
                        /// <summary>
                        /// When nothing is stored, the current gUserRecord is kept as it is.
                        /// </summary>
                        public static void LoadUserRecord()
                        {
                            string json = Api.Disk.GetString(typeof(UserRecord).ToString(), string.Empty);
                            if (json != string.Empty)
                            {                                 
                                UserDataRecords.gUserRecord = Melvania.Json.ToObject<UserRecord>(json); 
                            }
                        }
                    #endregion
                #endregion

                #region Private
                #endregion
            #endregion

            #region 기능
                #region Access
            /// <summary>
            /// Covers the same Ud range as the save loop; DeleteAtDisk skips any null slot.
            /// </summary>
            public static void DeleteAllUserDataAtDisk()
                    {
                        for (int i = (int)IBsData.Kind.Ud_Min + 1; i < (int)IBsData.Kind.Ud_End; ++i)
                        {
                            var kind = (IBsData.Kind)i;
                          
                            T.BsData.DeleteAtDisk(kind);
                        }
                    }
                    public static void DeleteAllDataBaseAtDisk()
                    {
                        for (int i = (int)IBsData.Kind.Db_Min + 1; i < (int)IBsData.Kind.Db_End; ++i)
                        {
                            var kind = (IBsData.Kind)i;
                            T.BsData.DeleteAtDisk(kind);
                        }
                    }

                    public static void DeleteConfigsAtDisk()
                    {
                        T.BsData.DeleteAtDisk(IBsData.Kind.Global_Client);
                    }

                    /// <summary>
                    /// The string is read only to test whether it exists. data must be non-null,
                    /// because its runtime type forms the key.
                    /// </summary>
                    public static bool IsExistDataBaseAtDisk(IBsData data)
                    {
                        string json = Api.Disk.GetString(Casting.TypeToDiskKey(data.GetType()), string.Empty);
                        if (json.Equals(string.Empty)) { return false; }
                        return true; 
                    }

                    /// <summary>
                    /// Copies each non-null part into the matching value on UserData.Instance
                    /// through Assign. Parts that are null keep their current data, and the record
                    /// is handled the same way.
                    /// </summary>
                    public static void AssginAll(T.Bs.AllUd allUd, UserRecord userRecord)
                    {
                        if(allUd.Achievements != null)
                        {
                            UserData.Instance.AchievementsValue.Assign(allUd.Achievements);
                        }
                        if (allUd.Guardians != null)
                        {
                            UserData.Instance.GuardiansValue.Assign(allUd.Guardians);
                        }
                        if (allUd.Master != null)
                        {
                            UserData.Instance.MasterValue.Assign(allUd.Master);
                        }
                        if (allUd.Map != null)
                        {
                            UserData.Instance.MapValue.Assign(allUd.Map);
                        }
                        if (allUd.Relics != null)
                        {
                            UserData.Instance.RelicsValue.Assign(allUd.Relics);
                        }
                        if (allUd.Storage != null)
                        {
                            UserData.Instance.StorageValue.Assign(allUd.Storage);
                        }

                        if(userRecord != null)
                        {
                            UserDataRecords.gUserRecord.Assign(userRecord);
                        }
                    }
                    
                    /// <summary>
                    /// Db kinds are read from stream assets through Utl.IO, not from Api.Disk. The
                    /// asset name is the kind name without its first three characters, so
                    /// Db_Guardian gives DefaultDatas/Db/Guardian.json. Db_Equipment comes from
                    /// Api.MakeDb.Equipment instead.
                    /// </summary>
                    public static void LoadDataBaseFromDisk()
                    {
                        for (int i = (int)IBsData.Kind.Db_Min + 1; i < (int)IBsData.Kind.Db_End; ++i)
                        {
                            var data = T.BsData.Get((IBsData.Kind)i);
                            if (data == null) { continue; }
                            

                            if (i == (int)IBsData.Kind.Db_Equipment)
                            {
                                data.Assign(Api.MakeDb.Equipment());
                            }
                            else
                            {
                                string type_string = data.GetKind().ToString().Substring(3);
                                string json = string.Empty;
                                {
                                    json = (Utl.IO.SyncReadStreamAsset("DefaultDatas/Db/" + type_string + ".json")).text;
                                }
                                SetByJsonText(data, json);
                            }
                            // Runs for both branches, so loaded Db data always starts as
                            // unchanged.
                            data.ResetChanged();
                        }
                    }

                    /// <summary>
                    /// Global_Client is the only kind in this range, so only the client settings
                    /// are saved.
                    /// </summary>
                    public static void SaveAllGlobalAtDisk()
                    {
                        for (int i = (int)IBsData.Kind.Global_Min + 1; i < (int)IBsData.Kind.Global_End; ++i)
                        {
                            var kind = (IBsData.Kind)i;

                            T.BsData.SaveAtDisk(kind);
                        }
                    }
                #endregion

                #region Maintenance
                    /// <summary>
                    /// Checks each registered kind from None up to End. The first failing result is
                    /// returned at once, with the warnings gathered so far added to it, and later
                    /// kinds go unchecked. If nothing fails, all warnings come back in one default
                    /// Result.
                    /// </summary>
                    public static ValidTypes.Result VaildCheckAll()
                    {
                        ValidTypes.Result all = new ValidTypes.Result();
                        for (int i = (int)IBsData.Kind.None; i < (int)IBsData.Kind.End; ++i)
                        {
                            var bsData = T.BsData.Get((IBsData.Kind)i);
                            if (bsData == null) { continue; }
                            
                            var result = T.BsData.VaildCheck(bsData);
                            if (result.ErrorCode != ValidTypes.Error.None)
                            {
                                result.AddWarnings(all.Warnings);
                                return result;
                            }
                            else
                            {
                                all.AddWarnings(result.Warnings);
                            }
                        }
                        return all;
                    }
                #endregion
            #endregion

            #region 편리한 함수들
                /// <summary>
                /// Does nothing for null or for a type with no entry in the table, so such an
                /// instance is left unloaded without any error.
                /// </summary>
                public static void SetByJsonText(IBsData instance, string jsonFormat)
                {
                    var info = T.BsData.GetInfo(instance);
                    if (info == null) { return; }

                    info.SetByJsonText(instance, jsonFormat);
                }
                /// <summary>
                /// Uses the same lookup as T.BsData.VaildCheck, but a null instance and an unlisted
                /// type share one message here.
                /// </summary>
                public static ValidTypes.Result ValidCheck(IBsData instance)
                {
                    var info = T.BsData.GetInfo(instance);
                    if (info == null) { return new ValidTypes.Result("instance == null이다"); }
                    return info.VaildCheckHelper(instance);
                }
            #endregion
        #endregion
    }
}
