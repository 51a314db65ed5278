// Stand-in for the game's server: works out each packet's answer from the request and the user's record.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

/// <summary>
/// One record per user id. Answers are the JSON of the packets' Res classes (P/*.cs): Result 0 is success,
/// ServerUd is a change set of T.Ud.Server (property name to new value, enums as ints), and a field left
/// out keeps the Res default (mostly -1 = "no change").
/// </summary>
internal sealed class Packets
{
    /// <summary>
    /// The values of T.Server.Err that the answers use.
    /// </summary>
    public enum Err
    {
        InvalidReqValue = -100000,
        Unknown = -99999,
        InvalidNickName = -99995,
        AlreadyUseNickName = -99992,
        InValidUserIdOrToken = -99991,
        UnKnownCoupon = -99990,
        InValidRaidkey = -99982,
        TimeSetErr = -49989,
        NotExistPayment = -9993,
        Success = 0,
    }

    private sealed class User
    {
        public string Token;
        public long RaidKey;
        public int ReprintKey = -1;
        public int Stage = 1;
        /// <summary>
        /// Whether the user has sent anything since Login (a retried Login of a new user starts it again).
        /// </summary>
        public bool Played;
        /// <summary>
        /// The user's data as the server holds it, by part (Server, Map, Storage, Guardians, Master, Relics,
        /// ...): the change sets of T.Ud.* merged from GameBackUp and from the server's own changes.
        /// </summary>
        public readonly JObject Ud = new JObject();
        /// <summary>
        /// The parts that a GameBackUp sent whole (a change set against a new record), which Login can send back.
        /// </summary>
        public readonly HashSet<string> BackedUp = new HashSet<string>();

        public JObject Part(string name)
        {
            var part = Ud[name] as JObject;
            if (part == null)
                Ud[name] = part = new JObject();
            return part;
        }
    }

    private const long StartGold = 1000;
    /// <summary>The first and the last of the 40 guardians (T.Guardian.GuardianType): a record's first guardian boss is the first.</summary>
    private const int FirstGuardian = 1, LastGuardian = 40;
    private readonly Dictionary<string, User> _users = new Dictionary<string, User>();
    private long _raidKeys;

    public JObject Answer(string kind, JObject req)
    {
        lock (_users)
        {
            var res = new JObject { ["Result"] = (int)Err.Success };
            string userId = (string)req["UserId"] ?? string.Empty;
            User user;
            _users.TryGetValue(userId, out user);
            if (kind == "VersionCheck")
            {
                res["ApkVersion"] = req["ApkVersion"];
                return res;
            }
            if (kind == "Login")
                return Login(userId, user, req, res);
            if (user == null || (string)req["Token"] != user.Token)
                return Fail(res, Err.InValidUserIdOrToken);
            user.Played = true;

            var ud = new JObject();
            switch (kind)
            {
                case "ChangeNickName":
                    string name = (string)req["NickName"] ?? string.Empty;
                    if (name.Length < 2 || name.StartsWith("GM") || name.StartsWith("gm") || name.StartsWith("CM") || name.StartsWith("cm")
                        || Regex.IsMatch(name, @"[~!@\#$%^&*\()\=+|\\/:;?""<>'\s]"))
                        return Fail(res, Err.InvalidNickName);
                    var owner = FindNickName(name);
                    if (owner != null && owner != user)
                        return Fail(res, Err.AlreadyUseNickName);
                    ud["NickName"] = name;
                    break;
                case "SelectCountry": ud["Country"] = req["Country"]; break;
                case "TutorialProgress": ud["TutorialProgress"] = req["TutorialIndex"]; break;
                case "SetComment": ud["Comment"] = req["Comment"]; break;
                case "GameBackUp":
                    var parts = req["AllUd"] as JObject;
                    if (parts != null)
                        foreach (var part in parts.Properties())
                            if (part.Value is JObject)
                            {
                                user.Part(part.Name).Merge(part.Value);
                                user.BackedUp.Add(part.Name);
                            }
                    res["IsSuccess"] = true;
                    break;
                case "StageChange_v2": StageChange(user, req, res); break;
                case "SpecialPacket_v2":
                    if ((int)req["SpecialPacket"] == 14 && Math.Abs(((DateTime)req["Now"] - DateTime.UtcNow).TotalMinutes) > 10) // CheckTimeSetErr
                        return Fail(res, Err.TimeSetErr);
                    break;
                case "UpgradeGoldStorage":
                    res["GoldStorageLevel"] = user.Part("Storage")["GoldStorageLevel"] = (int)req["GoldStorageLevel"] + 1;
                    break;
                case "UpgradeBlessing":
                    int blessing = (int)req["BlessingIndex"];
                    res["BlessingIndex"] = blessing;
                    res["BlessingLevel"] = Raise(user.Part("Master"), "BlessingLevel" + blessing);
                    break;
                case "UpdateRelic":
                    if ((int)req["Kind"] == 2) // Upgrade
                    {
                        int relic = (int)req["RelicIndex"];
                        res["RelicIndex"] = relic;
                        res["RelicId"] = Raise(user.Part("Relics"), "Level" + relic);
                    }
                    break;
                case "UpdateMagicStone": // Equip = 2, UnEquip = 3
                    Equip(user.Part("Guardians"), "MagicStoneId" + (int)req["TargetGuardian"], (int)req["Type"] - 1, req["MagicStoneId"]);
                    break;
                case "UpdateSealedStone": // Equip = 1, UnEquip = 2; the sealed stone is kept in SubStoryRead
                    Equip(user.Part("Guardians"), "SubStoryRead" + (int)req["TargetGuardian"], (int)req["Type"], req["SealedStoneId"]);
                    break;
                case "UpdateSkillStone": // Equip = 1, UnEquip = 2
                    Equip(user.Part("SkillStorage"), "EquipSkillStone" + ((int)req["EquipIndex"] + 1), (int)req["Type"], req["SkillStoneId"]);
                    break;
                case "UpdateEquip":
                    return Held(res, user.Part("Guardians")["MagicStoneId" + (int)req["TargetGuardian"]], "MagicStoneId");
                case "UpdateEquipSealed":
                    return Held(res, user.Part("Guardians")["SubStoryRead" + (int)req["TargetGuardian"]], "SealedStoneId");
                case "UpdateEquipSkill":
                    return Held(res, user.Part("SkillStorage")["EquipSkillStone" + ((int)req["EquipIndex"] + 1)], "SkillStoneId");
                case "StartRaid_v2":
                    res["RaidKey"] = user.RaidKey = ++_raidKeys;
                    break;
                case "ResultRaid":
                    if ((long)req["RaidKey"] != user.RaidKey || user.RaidKey == 0)
                        return Fail(res, Err.InValidRaidkey);
                    break;
                case "StartReprint":
                    res["ReprintKey"] = user.ReprintKey = (int)req["Season"] * 100 + (int)req["Level"];
                    break;
                case "ResultReprint":
                    if ((int)req["Key"] != user.ReprintKey || user.ReprintKey == -1)
                        return Fail(res, Err.InValidRaidkey);
                    break;
                case "UseCoupon": return Fail(res, Err.UnKnownCoupon);
                case "Purchase_v2": return Fail(res, Err.NotExistPayment);
                case "BuyMiniGameItem":
                case "BuyRaidStoreItem":
                case "BuyReprintItem":
                    res["IsSuccess"] = true;
                    break;
            }
            return Changed(user, res, ud);
        }
    }

    private JObject Login(string userId, User user, JObject req, JObject res)
    {
        if (userId.Length == 0)
            return Fail(res, Err.InValidUserIdOrToken);
        var ud = user != null ? (JObject)user.Part("Server").DeepClone() : new JObject();
        if (user == null)
        {
            _users[userId] = user = new User();
            int n = _users.Count;
            while (FindNickName("Guest" + n) != null)
                n++;
            ud["UserId"] = userId;
            ud["NickName"] = "Guest" + n;
            ud["CreateUserTime"] = DateTime.UtcNow;
            ud["UserState"] = 0;
            ud["OneTimeCoupon"] = 0;
            user.Stage = Math.Max(1, (int)req["CurrentStage"]);
        }
        if (!user.Played && user.Stage == 1 && (int)req["CurrentArea"] <= 1 && (int)req["CurrentRebirthCount"] == 0)
        {
            // A new user on a blank client (stage 1, no rebirth) starts the game: stage 1, area 1 and some gold.
            res["AllUd"] = new JObject
            {
                ["Map"] = new JObject { ["UserId"] = userId, ["CurrentStage"] = 1, ["CurrentArea"] = 1 },
                ["Storage"] = new JObject { ["UserId"] = userId, ["Gold"] = StartGold },
            };
        }
        else if ((bool)req["IsNeedAllUserData"])
        {
            var all = new JObject();
            foreach (var part in user.BackedUp)
                all[part] = user.Part(part).DeepClone();
            res["AllUd"] = all;
        }
        user.Token = Guid.NewGuid().ToString("N");
        ud["AccessToken"] = user.Token;
        ud["LoginTime"] = DateTime.UtcNow;
        if (req["DeviceId"] != null && req["DeviceId"].Type == JTokenType.String)
            ud["DeviceId"] = req["DeviceId"];

        res["CurrentStage"] = user.Stage;
        res["MapGuardianBoss"] = user.Part("Map")["GuardianBoss"] ?? FirstGuardian;
        res["IsGetAttendReward"] = false;
        res["RewardGold"] = 0;
        foreach (var multiple in new[] { "Rebirth", "CostumeBg", "LoginAwakenGauge", "ConvertCount", "MimicAppearence", "BossGold", "MimicGold", "MonsterGold", "1400Package" })
            res["Multiple" + multiple] = 1;
        res["RaidPrice"] = res["ReturnPrice"] = res["MiniGamePrice"] = 1;
        res["MiniGameArray"] = new JArray();
        res["ContentsGuideArray"] = new JArray();
        res["BannerLobbyArray"] = new JArray();
        res["Servant"] = new JArray();
        res["ImageCDNId"] = "local";
        return Changed(user, res, ud);
    }

    /// <summary>
    /// A clear moves to the next stage; a warp to the end of the stage's ten; a rebirth back to stage 1.
    /// The area becomes the start area the client sends (StartStage).
    /// </summary>
    private static void StageChange(User user, JObject req, JObject res)
    {
        int type = (int)req["Type"];
        int stage = (int)req["CurrentStage"];
        int next = type == 2 ? 1 : type == 3 ? stage + (10 - stage % 10) : Math.Min(stage + 1, 6000);
        user.Stage = next;
        var map = user.Part("Map");
        map["CurrentStage"] = next;
        map["CurrentArea"] = req["StartStage"];
        res["Type"] = type;
        res["MapCurrentStage"] = next;
        res["MapCurrentArea"] = req["StartStage"];
        // The boss of every tenth stage is a guardian; beating it opens that guardian, and the next one takes its place.
        int guardianBoss = (int?)map["GuardianBoss"] ?? FirstGuardian;
        if (type == 1 && stage % 10 == 0 && guardianBoss > 0 && !(bool)req["CurrentGuardianIsOpen"])
        {
            res["OpenGuardian"] = guardianBoss;
            map["GuardianBoss"] = guardianBoss < LastGuardian ? guardianBoss + 1 : 0;
        }
        res["MapGuardianBoss"] = map["GuardianBoss"] ?? FirstGuardian;
        res["MapIsAwakenGuardianBossStage"] = false;
        res["IsThemeChanged"] = type == 1 && stage % 10 == 0;
        if (type == 2) // the client wipes gold and takes the storage level and venus from the answer
        {
            res["GoldStorageLevel"] = user.Part("Storage")["GoldStorageLevel"] ?? 1;
            res["AddVenus"] = 0;
            res["CurrentVenus"] = req["CurrentVenus"];
        }
    }

    /// <summary>
    /// Keeps which stone a slot holds: step 1 equips id, step 2 takes it off, others (sell, lock) change nothing.
    /// </summary>
    private static void Equip(JObject part, string key, int step, JToken id)
    {
        if (step == 1)
            part[key] = id;
        else if (step == 2)
            part.Remove(key);
    }

    private static JObject Held(JObject res, JToken id, string field)
    {
        if (id == null)
            return Fail(res, Err.InvalidReqValue);
        res[field] = id;
        return res;
    }

    private static int Raise(JObject part, string key)
    {
        int level = (int?)part[key] ?? 0;
        part[key] = level + 1;
        return level + 1;
    }

    private static JObject Changed(User user, JObject res, JObject ud)
    {
        if (ud.Count > 0)
        {
            user.Part("Server").Merge(ud);
            res["ServerUd"] = ud;
        }
        return res;
    }

    private User FindNickName(string name)
    {
        foreach (var user in _users.Values)
            if ((string)user.Part("Server")["NickName"] == name)
                return user;
        return null;
    }

    private static JObject Fail(JObject res, Err err)
    {
        res["Result"] = (int)err;
        res["Reason"] = err.ToString();
        return res;
    }
}
