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
        NotMatchAPKVersion = -99981,
        AlreadyRaidReward = -99977,
        AlreadyLinkedAccount = -99973,
        TimeSetErr = -49989,
        UserBlockState = -49987,
        InvalidGoogleAccessToken = -49984,
        NotEnoughMinigameMoney = -49982,
        NotExistPayment = -9993,
        InValudServant = -9990,
        FailAdvanture = -9989,
        Success = 0,
    }

    /// <summary>The client version that the server serves: an older client is told to update.</summary>
    public string ApkVersion = "2.039.000";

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
    /// <summary>The raid season in play (T.Ranking.RaidSeasonType.Regular_1) and the mini-games in season (T.Server.MiniGame Mine to Avoid).</summary>
    private const int RaidSeason = 101;
    private static readonly int[] MiniGames = { 1, 2, 3, 4 };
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
                return new Version((string)req["ApkVersion"]) < new Version(ApkVersion) ? Fail(res, Err.NotMatchAPKVersion) : res;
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
                case "AccountLink": return AccountLink(userId, user, req, res);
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
                case "RaidInfo":
                    res["RaidInfo"] = new JObject { ["RaidSeasonType"] = RaidSeason, ["LimitTime"] = NextMonday(), ["RaidNoticeNumber"] = 1 };
                    break;
                case "StartRaid_v2":
                    res["RaidKey"] = user.RaidKey = ++_raidKeys;
                    break;
                case "ResultRaid":
                    if ((long)req["RaidKey"] != user.RaidKey || user.RaidKey == 0)
                        return Fail(res, Err.InValidRaidkey);
                    break;
                case "RewardRaid": return RewardRaid(user, req, res, ud);
                case "BuyRaidStoreItem":
                    string currency = (int)req["RaidType"] == 2 ? "Sapphire" : "MemoryPiece"; // ServantRaid pays in sapphires
                    return Buy(user.Part("Server"), currency, Price(req, 1), res, ud) ?? Changed(user, res, ud);
                case "StartReprint":
                    res["ReprintKey"] = user.ReprintKey = (int)req["Season"] * 100 + (int)req["Level"];
                    break;
                case "ResultReprint":
                    if ((int)req["Key"] != user.ReprintKey || user.ReprintKey == -1)
                        return Fail(res, Err.InValidRaidkey);
                    break;
                case "BuyReprintItem":
                    var reprint = user.Part("Reprint");
                    if (Buy(reprint, "ReprintMoney", Price(req, 1), res, new JObject()) != null)
                        return res;
                    res["AddAmethyst"] = -Price(req, 1);
                    res["CurrentAmethyst"] = reprint["ReprintMoney"];
                    break;
                case "ResultMiniGame":
                    int game = (int)req["MiniGame"], score = (int)req["Score"];
                    if (Array.IndexOf(MiniGames, game) < 0 || score < 0)
                        return Fail(res, Err.InvalidReqValue);
                    ud["MiniGameMoney"] = ((int?)user.Part("Server")["MiniGameMoney"] ?? 0) + score; // a coin a point, as the result window shows
                    ud["MiniGameScore"] = score;
                    break;
                case "BuyMiniGameItem":
                    return Buy(user.Part("Server"), "MiniGameMoney", Price(req, (int)req["Count"]), res, ud) ?? Changed(user, res, ud);
                case "Advanture": return Advanture(user, req, res, ud);
                case "UseCoupon": return Fail(res, Err.UnKnownCoupon);
                case "Purchase_v2": return Fail(res, Err.NotExistPayment);
            }
            return Changed(user, res, ud);
        }
    }

    private JObject Login(string userId, User user, JObject req, JObject res)
    {
        if (userId.Length == 0)
            return Fail(res, Err.InValidUserIdOrToken);
        if (string.IsNullOrEmpty((string)req["GPGSAccessToken"]) && string.IsNullOrEmpty((string)req["IdToken"]))
            return Fail(res, Err.InvalidGoogleAccessToken);
        if (Math.Abs(((DateTime)req["Now"] - DateTime.UtcNow).TotalMinutes) > 10)
            return Fail(res, Err.TimeSetErr);
        if (user != null && (int?)user.Part("Server")["UserState"] == 5) // Block
            return Fail(res, Err.UserBlockState);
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
            ud["UserState"] = userId.StartsWith("GU_") ? 7 : 0; // a guest id (C.Game.IdPrefixes) is Guest, else Normal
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
        res["MiniGameArray"] = new JArray(MiniGames);
        res["ContentsGuideArray"] = new JArray();
        res["BannerLobbyArray"] = new JArray();
        res["Servant"] = new JArray();
        res["ImageCDNId"] = "local";
        return Changed(user, res, ud);
    }

    /// <summary>
    /// Moves the user's record to the platform id that the guest signed in with; an id that has a record is taken.
    /// </summary>
    private JObject AccountLink(string userId, User user, JObject req, JObject res)
    {
        string linkId = (string)req["UserIdForAccountLink"] ?? string.Empty;
        if (linkId.Length == 0 || linkId.StartsWith("GU_"))
            return Fail(res, Err.InvalidReqValue);
        if (_users.ContainsKey(linkId))
            return Fail(res, Err.AlreadyLinkedAccount);
        _users.Remove(userId);
        _users[linkId] = user;
        return Changed(user, res, new JObject { ["UserId"] = linkId, ["UserState"] = 0 });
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
    /// A season raid's daily (1) or season (2) reward, once a day or a season: RaidDailyReset and RaidSeasonReward
    /// say it is taken. A servant raid's flags are packed into RaidTapCount, which the record does not keep.
    /// </summary>
    private static JObject RewardRaid(User user, JObject req, JObject res, JObject ud)
    {
        int type = (int)req["RewardType"];
        if ((int)req["RaidType"] != 1 || (type != 1 && type != 2))
            return Fail(res, Err.InvalidReqValue);
        string taken = type == 1 ? "RaidDailyReset" : "RaidSeasonReward";
        if ((bool?)user.Part("Server")[taken] == true)
            return Fail(res, Err.AlreadyRaidReward);
        ud[taken] = true;
        return Changed(user, res, ud);
    }

    /// <summary>
    /// An exploration of one kind (Level1 to Level8): Act sends up to five servants for kind hours (the client's
    /// C.Adventure.AdventureTime), packed as grade * 100 + servant a thousand apart; Cancel calls them back; GetItem,
    /// once the time is up, brings kind * 10 reinforcements (GetMinReinforcementCount) and kind * 100 exp to each.
    /// </summary>
    private static JObject Advanture(User user, JObject req, JObject res, JObject ud)
    {
        int kind = (int)req["AdventureKind"];
        if (kind < 1 || kind > 8)
            return Fail(res, Err.InvalidReqValue);
        var server = user.Part("Server");
        var guardians = user.Part("Guardians");
        long info = (long?)server["AdventureServantInfo" + kind] ?? 0;
        DateTime done = (DateTime?)server["AdventureCompleteTime" + kind] ?? DateTime.MinValue;
        switch ((int)req["PacketKind"])
        {
            case 0: // Act
                if (info != 0 && DateTime.UtcNow < done)
                    return Fail(res, Err.FailAdvanture);
                long packed = 0, place = 1;
                for (int i = 0; i < 5; i++)
                {
                    int servant = (int)req["ServantIndex" + i];
                    if (servant == 0)
                        continue;
                    for (int k = 1; k <= 8; k++)
                        for (long other = k == kind ? 0 : (long?)server["AdventureServantInfo" + k] ?? 0; other > 0; other /= 1000)
                            if (other % 100 == servant)
                                return Fail(res, Err.InValudServant);
                    // the grade as last backed up; a servant that no backup holds yet counts at the first grade
                    int grade = Math.Max(1, ((int?)guardians["HaveCostume" + servant + "_2"] ?? 0) % 10);
                    packed += (grade * 100 + servant) * place;
                    place *= 1000;
                }
                if (packed == 0)
                    return Fail(res, Err.InValudServant);
                ud["AdventureServantInfo" + kind] = packed;
                ud["AdventureCompleteTime" + kind] = DateTime.UtcNow.AddHours(kind);
                break;
            case 1: // Cancel
            case 2: // GetItem
                if (info == 0 || ((int)req["PacketKind"] == 2 && DateTime.UtcNow < done))
                    return Fail(res, Err.FailAdvanture);
                if ((int)req["PacketKind"] == 2)
                {
                    var servants = new List<int>();
                    for (; info > 0; info /= 1000)
                        servants.Add((int)(info % 100));
                    res["servantIndexs"] = new JArray(servants);
                    res["servantLevels"] = new JArray(servants.ConvertAll(i => Math.Max(1, ((int?)guardians["HaveCostume" + i + "_2"] ?? 0) / 1000000)));
                    res["servantExps"] = new JArray(servants.ConvertAll(i => ((int?)guardians["HaveCostume" + i + "_2"] ?? 0) / 10 % 100000 + kind * 100));
                    res["AddReinforcement"] = kind * 10;
                }
                ud["AdventureServantInfo" + kind] = 0;
                ud["AdventureCompleteTime" + kind] = new DateTime(2016, 1, 1, 1, 1, 1, DateTimeKind.Utc); // C.Time.BeginTime
                break;
            default:
                return Fail(res, Err.InvalidReqValue);
        }
        return Changed(user, res, ud);
    }

    /// <summary>The price of the store item a purchase names (T.Bs.GameStoreInfo) times the count; 0 when it names none.</summary>
    private static int Price(JObject req, int count)
    {
        return count > 0 ? ((int?)req["ItemType"]?["Price"] ?? 0) * count : 0;
    }

    /// <summary>
    /// Charges a purchase to one currency of a part of the record: null when paid (the new balance in ud),
    /// else the refusal.
    /// </summary>
    private static JObject Buy(JObject part, string currency, int price, JObject res, JObject ud)
    {
        if (price <= 0)
            return Fail(res, Err.InvalidReqValue);
        int money = (int?)part[currency] ?? 0;
        if (money < price)
            return Fail(res, Err.NotEnoughMinigameMoney);
        ud[currency] = part[currency] = money - price;
        res["IsSuccess"] = true;
        return null;
    }

    private static DateTime NextMonday()
    {
        var today = DateTime.UtcNow.Date;
        return today.AddDays(7 - ((int)today.DayOfWeek + 6) % 7);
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
