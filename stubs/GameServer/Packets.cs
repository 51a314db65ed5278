// Stand-in for the game's server: works out each packet's answer from the request and the user's record.
using System;
using System.Collections.Generic;
using System.IO;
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
        AlreadyUseCoupon = -99989,
        TooShortTime = -99985,
        TimeOver = -99984,
        NotBuyItem = -99983,
        InValidRaidkey = -99982,
        NotMatchAPKVersion = -99981,
        AlreadyParticeSpecialEvent = -99986,
        AlreadyRaidReward = -99977,
        NotEnoughAwakenGage = -99975,
        NotEnoughSummonGage = -99974,
        AlreadyLinkedAccount = -99973,
        NoMoreSummonRelic = -49992,
        NotEnoughVenus = -49991,
        NotEnoughRuby = -49990,
        TimeSetErr = -49989,
        UserBlockState = -49987,
        HasNotAwakenableGuardian = -49985,
        InvalidStoreItem = -99980,
        AlreadyUsePayInfo = -99978,
        OverflowFreeAds = -99998,
        TinkerBellAds = -99997,
        InValidMsgId = -49993,
        NotEnoughUserMsgBox = -49983,
        InvalidGoogleAccessToken = -49984,
        NotEnoughMinigameMoney = -49982,
        NotEnoughTranscendenceStone = -49980,
        NotExistPayment = -9993,
        InValudServant = -9990,
        FailAdvanture = -9989,
        Success = 0,
    }

    /// <summary>The client version that the server serves: an older client is told to update.</summary>
    public string ApkVersion = "2.039.000";
    /// <summary>How far the server's clock is from this machine's, as its clock checks read it: a test's device clock that is off.</summary>
    public TimeSpan ClockOffset;

    private sealed class User
    {
        public string Id, Token;
        public int HighestStage = 1;
        /// <summary>The best raid record of each raid ranking (T.Bs.RankingType): RaidDamage and RaidClearTime.</summary>
        public readonly Dictionary<int, JObject> Raids = new Dictionary<int, JObject>();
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
        public DateTime LastLogin;
        /// <summary>The coupons and the billing orders that the user has used.</summary>
        public readonly HashSet<string> Used = new HashSet<string>();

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
    /// <summary>
    /// The rubies of a raid's or the returning dungeon's entry by the day's entries so far (C.Raid.SessionJoinRuby, which
    /// C.ReprintDungeon shares), times RaidPrice or ReturnPrice, which Login gives as 1.
    /// </summary>
    private static readonly int[] SessionJoinRuby = { 0, 50, 50, 50, 50, 50, 50, 50, 50, 50 };
    /// <summary>The rubies of each of a mini-game's five plays a day, as MiniGameWindow shows them: C.MiniGame.MiniGameAccept times the MiniGamePrice (1) that Login sends.</summary>
    private static readonly int[] MiniGameAccept = { 0, 0, 0, 50, 50 };
    /// <summary>The id of no magic stone (C.Storage.gNotHasEquipment: main type Equip, 10000000).</summary>
    private const int EmptyStone = 10000000;
    /// <summary>T.Relic.RelicType.MasterRelic.</summary>
    private const int MasterRelic = 41;
    /// <summary>The first and the last of the 40 guardians (T.Guardian.GuardianType): a record's first guardian boss is the first.</summary>
    private const int FirstGuardian = 1, LastGuardian = 40;
    /// <summary>
    /// The coupons this server knows (a setting): code and the rubies that it sends by mail.
    /// </summary>
    public static readonly Dictionary<string, int> Coupons = new Dictionary<string, int> { ["WELCOME40"] = 40 };
    /// <summary>Idle gold a minute per stage, for at most a day since the last login.</summary>
    private const long IdleGoldPerStage = 10;
    /// <summary>T.Server.Msg and T.Server.MsgPurpose values that the mail uses.</summary>
    private const int MsgRuby = 16, MsgGuardianCostume = 53, ForCoupon = 6, ForSpecialCostume = 7, ForMiniGameStore = 8, Bought = 13, ForAttendance = 2, ForEvent = 3;
    private const int NoMsg = 20000000; // C.Storage.NotExistMsgId
    /// <summary>T.Server.MsgExprirationKind values that the mail uses.</summary>
    private const int Day3 = 2, Week1 = 3;
    private readonly Dictionary<string, User> _users = new Dictionary<string, User>();
    private JArray _stores;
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
                case "TutorialProgress": // each tutorial begun (Step_1 = 1 to Step_28 = 29) a flag, bit 2^index, as Melvania.Ask.Server reads them
                    int step = (int)req["TutorialIndex"];
                    if (step < 1 || step > 29)
                        return Fail(res, Err.InvalidReqValue);
                    ud["TutorialProgress"] = Int(user.Part("Server"), "TutorialProgress") | 1 << step;
                    break;
                case "GuideUpdate": return Changed(user, Guide(user, (int)req["UpdateType"], (int)req["GuideIndex"], res, ud), ud);
                case "SetComment": ud["Comment"] = req["Comment"]; break;
                case "GameBackUp":
                    var parts = req["AllUd"] as JObject;
                    if (parts != null)
                        foreach (var part in parts.Properties())
                            if (part.Value is JObject && part.Name != "Post") // the mailbox is the server's own
                            {
                                user.Part(part.Name).Merge(part.Value);
                                user.BackedUp.Add(part.Name);
                            }
                    res["IsSuccess"] = true;
                    break;
                case "AccountLink": return AccountLink(userId, user, req, res);
                case "StageChange_v2": StageChange(user, req, res, ud); break;
                case "UseMsg_v2": return UseMsg(user, req, res);
                case "UseCoupon": return UseCoupon(user, (string)req["CouponText"] ?? string.Empty, res);
                case "Purchase_v2": return Purchase(user, req, res, ud);
                case "OpenGacha": return OpenGacha(user, req, res);
                case "BuySpeicalCostume": return BuyCostume(user, req, res, ud);
                case "RewardAds_v2": return RewardAds(user, req, res, ud);
                case "SpecialPacket_v2":
                    if ((int)req["SpecialPacket"] == 14 && Math.Abs(((DateTime)req["Now"] - DateTime.UtcNow - ClockOffset).TotalMinutes) > 10) // CheckTimeSetErr
                        return Fail(res, Err.TimeSetErr);
                    if ((int)req["SpecialPacket"] == 1) // DailyReward1Month
                        return DailyReward1Month(user, res, ud);
                    Suspected(user.Part("Server"), (int)req["SpecialPacket"]);
                    return Conversion(user, (int)req["SpecialPacket"], (int?)req["CurrentConvertFruitCount"] ?? 0, res, ud);
                case "UpgradeGoldStorage":
                    res["GoldStorageLevel"] = user.Part("Storage")["GoldStorageLevel"] = (int)req["GoldStorageLevel"] + 1;
                    break;
                case "ResetCoolDownSkill": // the price the cooldown reset prompt checks
                    if (!Pay(user, res, "Ruby", 20))
                        return Fail(res, Err.NotEnoughRuby);
                    break;
                case "ActiveBuff": return ActiveBuff(user, req, res);
                case "UpgradeBlessing": return UpgradeBlessing(user, req, res);
                case "UpgradeMagicStick": return UpgradeMagicStick(user, req, res);
                case "UpdateRelic": return UpdateRelic(user, req, res);
                case "MakeSealedStone": return Make(user, req, res, false);
                case "MakeSkillStone": return Make(user, req, res, true);
                case "ExpansionStorage": return ExpansionStorage(user, req, res);
                case "UpgradeGuardianRebirth": return Changed(user, UpgradeGuardianRebirth(user, req, res, ud), ud);
                case "AwakenGuardianActivation": return Changed(user, Awaken(user, (int)req["AwakeType"], res, ud), ud);
                case "DropMagicStone_v2": return DropMagicStone(user, req, res);
                case "UpdateMagicStone": return UpdateMagicStone(user, req, res);
                case "UpdateSealedStone": return Changed(user, UpdateSealedStone(user, req, res, ud), ud);
                case "UpdateSkillStone": // Equip = 1, UnEquip = 2
                    Equip(user.Part("SkillStorage"), "EquipSkillStone" + ((int)req["EquipIndex"] + 1), (int)req["Type"], req["SkillStoneId"]);
                    break;
                case "UpdateEquip": return Changed(user, UpdateEquip(user, req, res, ud), ud);
                case "UpdateEquipSealed": return Changed(user, UpdateEquipSealed(user, req, res, ud), ud);
                case "UpgradeCostume": return Changed(user, UpgradeCostume(user, req, res, ud), ud);
                case "UpdateEquipSkill":
                    return Held(res, user.Part("SkillStorage")["EquipSkillStone" + ((int)req["EquipIndex"] + 1)], "SkillStoneId");
                case "RaidInfo":
                    res["RaidInfo"] = new JObject { ["RaidSeasonType"] = RaidSeason, ["LimitTime"] = NextMonday(), ["RaidNoticeNumber"] = 1 };
                    break;
                case "ChangePartyMember": // the five party slots, 0 to 4
                    int member = (int)req["MemberIndex"];
                    if (member < 0 || member > 4)
                        return Fail(res, Err.InvalidReqValue);
                    user.Part("SkillStorage")["PartyMember" + (member + 1)] = req["GuardianType"];
                    break;
                case "ActiveSkillStone":
                    if (user.Part("SkillStorage")["EquipSkillStone" + ((int)req["EquipIndex"] + 1)] == null)
                        return Fail(res, Err.InvalidReqValue);
                    ud["GuardianSoul"] = Int(user.Part("Server"), "GuardianSoul") + (int)(res["AddGuardianSoul"] = 1);
                    break;
                case "ServantGetOrUpgrade": return Changed(user, Servant(user, (int)req["Kind"], (int)req["ServantIndex"], res, ud), ud);
                case "StartRaid_v2":
                    if (Enter(user, (int)req["RaidType"], res, ud) != null)
                        return res;
                    res["RaidKey"] = user.RaidKey = ++_raidKeys;
                    break;
                case "ResultRaid":
                    if ((long)req["RaidKey"] != user.RaidKey || user.RaidKey == 0)
                        return Fail(res, Err.InValidRaidkey);
                    KeepRaid(user, req);
                    break;
                case "RewardRaid": return RewardRaid(user, req, res, ud);
                case "BuyRaidStoreItem":
                    string currency = (int)req["RaidType"] == 2 ? "Sapphire" : "MemoryPiece"; // ServantRaid pays in sapphires
                    return Buy(user.Part("Server"), currency, Price(req, 1), res, ud) ?? Changed(user, res, ud);
                case "StartReprint":
                    if (Enter(user, 3, res, ud) != null) // ReprintDungeon
                        return res;
                    res["ReprintKey"] = user.ReprintKey = (int)req["Season"] * 100 + (int)req["Level"];
                    break;
                case "ResultReprint": return ResultReprint(user, req, res);
                case "RewardReprintLevel": return RewardReprintLevel(user, req, res);
                case "BuyReprintItem":
                    var reprint = user.Part("Reprint");
                    if (Buy(reprint, "ReprintMoney", Price(req, 1), res, new JObject()) != null)
                        return res;
                    res["AddAmethyst"] = -Price(req, 1);
                    res["CurrentAmethyst"] = reprint["ReprintMoney"];
                    break;
                case "ResultMiniGame": // the day's play of the game (MaxCount) is the one after its count, digit 2 + game of TinkerBellAdsCount
                    int game = (int)req["MiniGame"], score = (int)req["Score"], play = (int)req["MaxCount"], plays = Int(user.Part("Server"), "TinkerBellAdsCount");
                    int digit = (int)Math.Pow(10, game + 1);
                    if (Array.IndexOf(MiniGames, game) < 0 || score < 0 || play > MiniGameAccept.Length || play != plays / digit % 10 + 1)
                        return Fail(res, Err.InvalidReqValue);
                    if (!Pay(user, res, "Ruby", MiniGameAccept[play - 1]))
                        return Fail(res, Err.NotEnoughRuby);
                    ud["TinkerBellAdsCount"] = plays + digit;
                    ud["MiniGameMoney"] = ((int?)user.Part("Server")["MiniGameMoney"] ?? 0) + score; // a coin a point, as the result window shows
                    ud["MiniGameScore"] = score;
                    break;
                case "BuyMiniGameItem": // what is bought comes by mail (MsgPurpose 미니게임상점구매)
                    if (Buy(user.Part("Server"), "MiniGameMoney", Price(req, (int)req["Count"]), res, ud) != null)
                        return res;
                    Mail(user, res, (int)req["ItemType"]["MsgType"], ForMiniGameStore, (int)req["ItemType"]["Count"] * (int)req["Count"]);
                    break;
                case "Advanture": return Advanture(user, req, res, ud);
                case "SpecialEvent": return SpecialEvent(user, (int)req["EventType"], res, ud);
                case "AchievementComplete": return Changed(user, AchievementComplete(user, req, res, ud), ud);
                case "ChallengeUpdate": return Changed(user, ChallengeUpdate(user, req, res, ud), ud);
                case "ReadMainStory": return Changed(user, ReadMainStory(user, req, res, ud), ud);
                case "GetRanking": return GetRanking(user, req, res);
                case "RankingDetail": return RankingDetail(req, res);
                case "ChangeMainUnit":
                    foreach (var key in new[] { "MainUnitId", "MainUnitGrade", "MainUnitRebirthLevel", "MainEquipCostume" })
                        user.Part("Ranking")[key] = req[key];
                    user.Part("Master")["MainUnit"] = req["MainUnitId"];
                    res["IsSuccess"] = true;
                    break;
                case "ChangeLobbyBg": return ChangeLobbyBg(user, req, res);
            }
            return Changed(user, res, ud);
        }
    }

    /// <summary>A part of a user's record (Server, Storage, Guardians, ...), as the server holds it.</summary>
    public JObject Record(string userId, string part)
    {
        lock (_users)
            return _users[userId].Part(part);
    }

    private JObject Login(string userId, User user, JObject req, JObject res)
    {
        if (userId.Length == 0)
            return Fail(res, Err.InValidUserIdOrToken);
        if (string.IsNullOrEmpty((string)req["GPGSAccessToken"]) && string.IsNullOrEmpty((string)req["IdToken"]))
            return Fail(res, Err.InvalidGoogleAccessToken);
        if (Math.Abs(((DateTime)req["Now"] - DateTime.UtcNow - ClockOffset).TotalMinutes) > 10)
            return Fail(res, Err.TimeSetErr);
        if (user != null && (int?)user.Part("Server")["UserState"] == 5) // Block
            return Fail(res, Err.UserBlockState);
        // A sign-in's platform tokens as the platform takes them for the user, or the token that the last login gave (a reconnect).
        string signIn = (string)req["GPGSAccessToken"] + "/" + (string)req["IdToken"];
        if (user != null && (string)user.Part("SignIn")["Token"] != signIn && (string)req["GPGSAccessToken"] != user.Token)
            return Fail(res, Err.InvalidGoogleAccessToken);
        var ud = user != null ? (JObject)user.Part("Server").DeepClone() : new JObject();
        if (user == null)
        {
            _users[userId] = user = new User { Id = userId };
            int n = _users.Count;
            while (FindNickName("Guest" + n) != null)
                n++;
            ud["UserId"] = userId;
            ud["NickName"] = "Guest" + n;
            ud["CreateUserTime"] = DateTime.UtcNow;
            ud["UserState"] = userId.StartsWith("GU_") ? 7 : 0; // a guest id (C.Game.IdPrefixes) is Guest, else Normal
            ud["OneTimeCoupon"] = 0;
            user.Part("SignIn")["Token"] = signIn;
            user.HighestStage = user.Stage = Math.Max(1, (int)req["CurrentStage"]);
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
        if (req["DeviceId"] != null && req["DeviceId"].Type == JTokenType.String)
            ud["DeviceId"] = req["DeviceId"];

        res["CurrentStage"] = user.Stage;
        res["MapGuardianBoss"] = user.Part("Map")["GuardianBoss"] ?? FirstGuardian;
        // The first login of a day (since the record's LoginTime, as Melvania.Updater.ResetAboutLogin reads it) attends.
        res["IsGetAttendReward"] = ((DateTime?)ud["LoginTime"] ?? DateTime.MinValue).Date != DateTime.UtcNow.Date;
        if ((bool)res["IsGetAttendReward"])
        {
            Attend(user, ud);
            // a new day's raid and dungeon entries and daily raid reward (Melvania.Updater.ResetAboutDailyAndWeek)
            ud["RaidAccept"] = 0;
            ud["RaidDailyReset"] = false;
        }
        ud["LoginTime"] = DateTime.UtcNow;
        res["RewardGold"] = user.LastLogin == default(DateTime) ? 0
            : (long)Math.Min((DateTime.UtcNow - user.LastLogin).TotalMinutes, 24 * 60) * IdleGoldPerStage * user.Stage;
        user.LastLogin = DateTime.UtcNow;
        var post = user.Part("Post");
        for (int n = 1; n <= 60; n++)
            if (((int?)post["MsgId" + n] ?? NoMsg) == NoMsg)
                post.Merge(Empty(n)); // Melvania.Ask.Msg.MakeSence
        res["PostUd"] = post.DeepClone();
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

    /// <summary>The day's attendance rewards (T.Server.Msg, count) of days 1 to 20 that Melvania.Updater.ResetAboutLogin mails.</summary>
    private static readonly int[,] NewbiAttendRewards = { { 16, 100 }, { 8, 50 }, { 16, 100 }, { 8, 50 }, { 14, 3 }, { 16, 200 }, { 8, 50 },
        { 16, 200 }, { 8, 50 }, { 11, 1 }, { 16, 300 }, { 8, 50 }, { 16, 300 }, { 8, 50 }, { 14, 5 }, { 16, 400 }, { 8, 50 }, { 16, 400 }, { 8, 50 }, { 12, 1 } };
    private static readonly int[,] AttendRewards = { { 16, 50 }, { 16, 50 }, { 16, 50 }, { 16, 50 }, { 14, 1 }, { 16, 50 }, { 16, 50 },
        { 16, 50 }, { 16, 50 }, { 14, 1 }, { 16, 50 }, { 16, 50 }, { 16, 50 }, { 16, 50 }, { 14, 1 }, { 16, 50 }, { 16, 50 }, { 16, 50 }, { 16, 50 }, { 11, 1 } };

    /// <summary>
    /// A day's attendance (Melvania.Updater.ResetAboutLogin): each mini-game's count of plays starts again at 0, the
    /// newbie track moves to its next of 20 days (then 100, done), the regular one round its 20 days (AttendRewardWindow
    /// shows day AttendPosition); each mails its day's reward, which expires in three days (a full mailbox takes none).
    /// </summary>
    private static void Attend(User user, JObject ud)
    {
        ud["TinkerBellAdsCount"] = Int(ud, "TinkerBellAdsCount") - Int(ud, "TinkerBellAdsCount") % 1000000 / 100 * 100; // digits 3 to 6
        int newbi = Int(ud, "NewbiAttendPosition"), day = Int(ud, "AttendPosition") % 20 + 1;
        ud["NewbiAttendPosition"] = newbi = newbi < 20 ? newbi + 1 : 100;
        ud["AttendPosition"] = day;
        var mail = new JObject();
        if (newbi <= 20)
            Mail(user, mail, NewbiAttendRewards[newbi - 1, 0], ForAttendance, NewbiAttendRewards[newbi - 1, 1], Day3);
        Mail(user, mail, AttendRewards[day - 1, 0], ForAttendance, AttendRewards[day - 1, 1], Day3);
    }

    /// <summary>
    /// Puts a message in the first free slot of the mailbox (T.Ud.Post: MsgId, MsgCount, MsgTakeTime by
    /// slot 1 to 50) and hands the changed slot back as PostUd; false when the mailbox is full. The id is
    /// Api.Id.ToId(Msg, purpose, time (T.Server.MsgExprirationKind: Week1 unless told), slot index), as Melvania.Ask.Msg.Add writes it.
    /// </summary>
    private static bool Mail(User user, JObject res, int msg, int purpose, int count, int time = Week1)
    {
        var post = user.Part("Post");
        for (int n = 1; n <= 50; n++)
            if (((int?)post["MsgId" + n] ?? NoMsg) == NoMsg)
            {
                var slot = new JObject { ["MsgId" + n] = 20000000 + msg * 100000 + purpose * 1000 + time * 100 + n - 1, ["MsgCount" + n] = count, ["MsgTakeTime" + n] = DateTime.UtcNow };
                post.Merge(slot);
                res["PostUd"] = slot;
                return true;
            }
        return false;
    }

    /// <summary>An empty slot as Melvania.Ask.Msg.Remove and MakeSence leave it: no id, count 0, never taken.</summary>
    private static JObject Empty(int n)
    {
        return new JObject { ["MsgId" + n] = NoMsg, ["MsgCount" + n] = 0, ["MsgTakeTime" + n] = DateTime.MaxValue };
    }

    /// <summary>
    /// What a claimed mail credits, by the server's rules in the client (Melvania.Updater.Msg): a store item, by
    /// T.Server.Msg to T.Storage.StoreItemType as Casting.MsgTypeToStoreItemType maps them, or a count in the
    /// user's server record (이벤트_코인 is the upper coin of ForTempEvent4, Melvania.Ask.GameEvent.DivideCoin).
    /// </summary>
    private static readonly Dictionary<int, int> MailStoreItems = new Dictionary<int, int>
        { [9] = 11, [11] = 14, [12] = 20, [14] = 7, [15] = 8, [21] = 18, [35] = 49, [44] = 54, [45] = 55, [55] = 21, [56] = 22 };
    private static readonly Dictionary<int, string> MailCounts = new Dictionary<int, string>
        { [41] = "Reinforcement", [48] = "CostumePiece", [66] = "AncientRune", [26] = "ForTempEvent4" };
    private const int MsgFruit = 8, MsgEventCoin = 26;

    /// <summary>
    /// Claims one message by id, or all: rubies are added to the user's (paid ones for a purchase), fruit
    /// to the storage's, a store item to its slot of OwnStoreItem (or the first free one; with no room, or
    /// past 99, the mail stays), the counts above to the server record; a guardian costume goes to the
    /// client as UnitCostume (CurrentItem, the guardian that the mail opens: none); each claim is one
    /// UsedMsgInfo.
    /// </summary>
    private static JObject UseMsg(User user, JObject req, JObject res)
    {
        JObject post = user.Part("Post"), storage = user.Part("Storage"), server = user.Part("Server");
        var cleared = new JObject();
        var ud = new JObject();
        var infos = new JArray();
        for (int n = 1; n <= 60; n++)
        {
            int id = (int?)post["MsgId" + n] ?? NoMsg;
            if (id == NoMsg || !(bool)req["ReceiveAll"] && id != (int)req["MsgId"])
                continue;
            int msg = id % 10000000 / 100000, purpose = id % 100000 / 1000, count = (int)post["MsgCount" + n];
            var info = new JObject { ["MsgType"] = msg, ["MsgPurpose"] = purpose, ["ChangeItemIndex"] = -1, ["AddItem"] = count, ["CurrentItem"] = -1 };
            if (msg == MsgRuby)
            {
                info["ChangeItemKind"] = 1; // Ruby
                info["CurrentItem"] = Grant(user, purpose == Bought ? "PayedRuby" : "Ruby", count);
            }
            else if (msg == MsgGuardianCostume)
            {
                info["ChangeItemKind"] = 25; // UnitCostume
                info["CurrentItem"] = 0;
            }
            else if (msg == MsgFruit)
            {
                info["ChangeItemKind"] = 9; // Fruit
                info["CurrentItem"] = Grant(user, "Fruit", count);
            }
            else if (MailStoreItems.TryGetValue(msg, out int item))
            {
                int at = StoreSlot(storage, item);
                if (at == 30)
                    at = StoreSlot(storage, 0);
                int have = at < 30 ? Int(storage, "OwnStoreItem" + (at + 1)) % 100000 : 0;
                if (at == 30 || have + count > 99)
                    continue;
                info["ChangeItemKind"] = 7; // StoreItem
                info["ChangeItemIndex"] = at;
                info["CurrentItem"] = storage["OwnStoreItem" + (at + 1)] = item * 100000 + have + count;
            }
            else if (MailCounts.TryGetValue(msg, out string key))
                ud[key] = server[key] = Int(server, key) + count * (msg == MsgEventCoin ? 10000 : 1);
            infos.Add(info);
            cleared.Merge(Empty(n));
        }
        if (infos.Count == 0)
            return Fail(res, Err.InValidMsgId);
        post.Merge(cleared);
        res["PostUd"] = cleared;
        res["UsedMsgInfos"] = infos;
        return Changed(user, res, ud);
    }

    private static JObject UseCoupon(User user, string code, JObject res)
    {
        int ruby;
        if (!Coupons.TryGetValue(code, out ruby))
            return Fail(res, Err.UnKnownCoupon);
        if (user.Used.Contains("coupon " + code))
            return Fail(res, Err.AlreadyUseCoupon);
        if (!Mail(user, res, MsgRuby, ForCoupon, ruby))
            return Fail(res, Err.NotEnoughUserMsgBox);
        user.Used.Add("coupon " + code);
        res["AddRuby"] = ruby;
        return res;
    }

    /// <summary>The store table's row of an item (DefaultDatas/Db/Storage.json, Stores), or null.</summary>
    private JObject Store(int item)
    {
        if (_stores == null)
            _stores = (JArray)JObject.Parse(System.IO.File.ReadAllText(System.IO.Path.Combine(AppContext.BaseDirectory,
                "StreamingAssets", "DefaultDatas", "Db", "Storage.json")))["Stores"];
        foreach (JObject row in _stores)
            if ((int)row["Type"] == item)
                return row;
        return null;
    }

    /// <summary>Adds rubies to the record's free (Ruby) or paid (PayedRuby) ones, which Pay takes from, and gives their count.</summary>
    private static int Grant(User user, string key, int ruby)
    {
        var storage = user.Part("Storage");
        storage[key] = Int(storage, key) + ruby;
        return (int)storage[key];
    }

    /// <summary>
    /// Sells a store item: one paid in rubies for its table price; any other only with a billing
    /// order not used before. A ruby pack (T.Storage.StoreItemType 루비_100 to 루비_10000, and the 1+1
    /// packs at twice the rubies) adds paid rubies; the monthly pass (월_정액) starts its thirty days;
    /// weekly goods 2 and 3 start their week (Melvania.Ask.User.SetWeekGoodsTime).
    /// </summary>
    private JObject Purchase(User user, JObject req, JObject res, JObject ud)
    {
        int item = (int)req["Item"];
        var row = Store(item);
        if (row == null)
            return Fail(res, Err.InvalidStoreItem);
        if ((int)row["PayMethods"] == 1 && (int?)req["WeekGoods"] == 0) // Ruby
            return Pay(user, res, "Ruby", (int)row["Price"]) ? res : Fail(res, Err.NotEnoughRuby);
        string order = (string)req["orderId"];
        if (string.IsNullOrEmpty(order) || string.IsNullOrEmpty((string)req["purchaseToken"]))
            return Fail(res, Err.NotExistPayment);
        if (!user.Used.Add("order " + order))
            return Fail(res, Err.AlreadyUsePayInfo);
        int[] packs = { 100, 500, 1000, 3000, 5000, 10000 };
        int ruby = item >= 26 && item <= 31 ? packs[item - 26] : item >= 41 && item <= 46 ? 2 * packs[item - 41] : 0;
        if (ruby > 0)
        {
            res["AddRuby"] = ruby;
            res["CurrentPaidRuby"] = Grant(user, "PayedRuby", ruby);
        }
        int week = (int?)req["WeekGoods"] ?? 0;
        if (week == 5 || week == 6) // Goods2, Goods3
            ud[week == 5 ? "DeadlineCashReward_3" : "AdsDailyTime"] = DateTime.UtcNow;
        if (item == 25)
        {
            ud["DeadlineCashReward_1"] = DateTime.UtcNow;
            ud["DeadlineCashReward_2"] = DateTime.UtcNow.AddDays(-1);
        }
        return Changed(user, res, ud);
    }

    /// <summary>
    /// Draws GachaCount items for the gacha's store price each. The gacha tables (C.Gacha) hold rubies
    /// alone, so each draw is a roll of 1 to 10 rubies, added to the user's; each draw also gives a
    /// costume piece (ConvertItem).
    /// </summary>
    private JObject OpenGacha(User user, JObject req, JObject res)
    {
        int count = (int)req["GachaCount"];
        int[] items = { 0, 58, 59, 63, 64 }; // GachaType -> StoreItemType: 시즌_코스튬_가챠, 스페셜_가디언_가챠, 리턴_코스튬_가챠, 이벤트_가챠
        int type = (int)req["GachaType"];
        var row = type > 0 && type < items.Length ? Store(items[type]) : null;
        if (row == null || count < 1)
            return Fail(res, Err.InvalidReqValue);
        if (!Pay(user, res, "Ruby", (int)row["Price"] * count))
            return Fail(res, Err.NotEnoughRuby);
        var infos = new JArray();
        var random = new Random();
        int won = 0;
        for (int i = 0; i < count; i++)
        {
            int ruby = random.Next(1, 11);
            won += ruby;
            infos.Add(new JObject { ["ItemType"] = MsgRuby, ["ItemCount"] = ruby });
        }
        res["AddRuby"] = won - (int)row["Price"] * count;
        res["CurrentFreeRuby"] = Grant(user, "Ruby", won);
        res["GachaInfos"] = infos;
        res["ConvertItem"] = 0;
        res["ConvertCount"] = count;
        var ud = new JObject { ["CostumePiece"] = ((int?)user.Part("Server")["CostumePiece"] ?? 0) + count };
        return Changed(user, res, ud);
    }

    /// <summary>Sells a special costume for costume pieces; it arrives by mail.</summary>
    private static JObject BuyCostume(User user, JObject req, JObject res, JObject ud)
    {
        var info = req["ItemType"] as JObject;
        int pieces = (int?)user.Part("Server")["CostumePiece"] ?? 0;
        if (info == null || (int)info["MsgType"] != MsgGuardianCostume || (int)info["Price"] < 0)
            return Fail(res, Err.InvalidReqValue);
        if (pieces < (int)info["Price"])
            return Fail(res, Err.NotEnoughMinigameMoney);
        if (!Mail(user, res, MsgGuardianCostume, ForSpecialCostume, (int)info["Count"]))
            return Fail(res, Err.NotEnoughUserMsgBox);
        ud["CostumePiece"] = pieces - (int)info["Price"];
        return Changed(user, res, ud);
    }

    /// <summary>
    /// An ad watched to its end: 5 free ads (T.Bs.AdsType.FreeAds) and 20 Tinker Bell ads a day at most,
    /// counted in the last three digits of FreeAdsCount and the last two of TinkerBellAdsCount (its next four count the
    /// mini-games); each adds its awaken gage and rubies.
    /// </summary>
    private static JObject RewardAds(User user, JObject req, JObject res, JObject ud)
    {
        bool free = (int)req["AdsType"] == 1;
        string key = free ? "FreeAdsCount" : "TinkerBellAdsCount";
        var server = user.Part("Server");
        int data = (int?)server[key] ?? 0;
        if (data % (free ? 1000 : 100) >= (free ? 5 : 20))
            return Fail(res, free ? Err.OverflowFreeAds : Err.TinkerBellAds);
        ud[key] = data + 1;
        ud["AwakenGage"] = ((int?)server["AwakenGage"] ?? 0) + Math.Max(0, (int)req["AddAwakenGage"]);
        res["AddRuby"] = 10;
        res["CurrentFreeRuby"] = Grant(user, "Ruby", 10);
        return Changed(user, res, ud);
    }

    /// <summary>
    /// A claimed achievement step (Kind 1), daily mission (2) or transcendence mission (3) pays its reward from the
    /// Achievement table once its count reaches the goal: rubies, or transcendence stones for a transcendence mission.
    /// The record keeps what is taken (AchievementStep, MissionComplete, the TranscendenceMission flags): asked again, refused.
    /// </summary>
    private static JObject AchievementComplete(User user, JObject req, JObject res, JObject ud)
    {
        int kind = (int)req["Kind"], index = (int)req["AchievementIndex"];
        long count = (long)req["AchievementCount"];
        var table = Table("Achievement");
        var record = user.Part("Achievements");
        var server = user.Part("Server");
        if (kind == 1 && index > 0 && index < ((JArray)table["Achievements"]).Count)
        {
            var row = table["Achievements"][index];
            int step = (int?)record["AchievementStep" + index] ?? 0;
            if (step >= ((JArray)row["Value"]).Count - 1 || count < (long)row["Value"][step])
                return Fail(res, Err.InvalidReqValue);
            res["AchievementStep"] = record["AchievementStep" + index] = step + 1;
            Pay(user, res, "Ruby", -(int)row["RewardAmount"][step]);
        }
        else if (kind == 2 && index > 0 && index < ((JArray)table["Missions"]).Count)
        {
            var row = table["Missions"][index];
            if ((bool?)record["MissionComplete" + index] == true || count < (long)row["Value"])
                return Fail(res, Err.InvalidReqValue);
            record["MissionComplete" + index] = true;
            Pay(user, res, "Ruby", -(int)row["RewardAmount"]);
        }
        else if (kind == 3 && index > 0 && index < 31 && index < ((JArray)table["Transcendences"]).Count)
        {
            var row = table["Transcendences"][index];
            int done = (int?)server["TranscendenceMission"] ?? 0;
            if ((done & 1 << index) != 0 || count < (long)row["Value"])
                return Fail(res, Err.InvalidReqValue);
            ud["TranscendenceMission"] = done | 1 << index;
            ud["TranscendenceStone"] = ((int?)server["TranscendenceStone"] ?? 0) + (int)row["RewardAmount"];
        }
        else
            return Fail(res, Err.InvalidReqValue);
        return res;
    }

    /// <summary>
    /// A challenge mission that reached its goal takes its next step: the record keeps the step and the user's
    /// mission points (MissionPoint, the table's points a step). A step already taken is answered as it is.
    /// </summary>
    private static JObject ChallengeUpdate(User user, JObject req, JObject res, JObject ud)
    {
        int type = (int)req["CType"], step = (int)req["Step"];
        var table = (JArray)Table("Achievement")["Challenges"];
        if (type <= 0 || type >= table.Count || step < 0 || step >= (int)table[type]["MaxStep"] || (int)req["Count"] < (int)table[type]["Value"])
            return Fail(res, Err.InvalidReqValue);
        var record = user.Part("Achievements");
        if (((int?)record["ChallengeMissionStep" + type] ?? 0) > step)
            return res;
        record["ChallengeMissionStep" + type] = step + 1;
        ud["MissionPoint"] = ((int?)user.Part("Server")["MissionPoint"] ?? 0) + (int)table[type]["MissionPoint"];
        return res;
    }

    /// <summary>
    /// A story's reward, 50 rubies (what the older client paid itself), once: the flags of the rewards taken are a main
    /// story's in the record's Master HaveCostume2 (sent back whole as RewardStory), a sub story's in the Server
    /// TranscendenceMission, where the client reads them.
    /// </summary>
    private static JObject ReadMainStory(User user, JObject req, JObject res, JObject ud)
    {
        bool main = (int)req["StoryType"] == 0;
        int index = (int)req["StoryIndex"];
        var part = user.Part(main ? "Master" : "Server");
        string key = main ? "HaveCostume2" : "TranscendenceMission";
        int taken = (int?)part[key] ?? 0;
        if (index < 0 || index > 30 || index >= ((JArray)Table("Story")[main ? "MainStory" : "SubStory"]["Films"]).Count || (taken & 1 << index) != 0)
            return Fail(res, Err.InvalidReqValue);
        if (main)
            res["RewardStory"] = part[key] = taken | 1 << index;
        else
            ud[key] = taken | 1 << index;
        Pay(user, res, "Ruby", -50);
        return res;
    }

    /// <summary>
    /// The monthly pass's rubies of the day: refused without the pass (DeadlineCashReward_1 is when it was
    /// bought), after its thirty days, and twice in a day (DeadlineCashReward_2 is the last reward).
    /// </summary>
    private static JObject DailyReward1Month(User user, JObject res, JObject ud)
    {
        var server = user.Part("Server");
        if (server["DeadlineCashReward_1"] == null)
            return Fail(res, Err.NotBuyItem);
        var days = (DateTime.UtcNow - (DateTime)server["DeadlineCashReward_1"]).TotalDays;
        if (days >= 30)
            return Fail(res, Err.TimeOver);
        if ((DateTime.UtcNow - (DateTime)server["DeadlineCashReward_2"]).TotalDays < 1)
            return Fail(res, Err.TooShortTime);
        ud["DeadlineCashReward_2"] = DateTime.UtcNow;
        res["RunningDay"] = (int)days + 1;
        res["AddRuby"] = 30;
        res["CurrentFreeRuby"] = Grant(user, "Ruby", 30);
        return Changed(user, res, ud);
    }

    /// <summary>
    /// A guide read (P.GuideUpdate.UpdateType Read = 0) or its reward taken (Reward = 1, 20 rubies, once, for a read
    /// guide): a 1 at digit index % 10 of GuideRead or GuideReward (slot index / 10 + 1), as Melvania.Ask.User reads them.
    /// </summary>
    private static JObject Guide(User user, int type, int index, JObject res, JObject ud)
    {
        if (type < 0 || type > 1 || index < 0 || index >= 50)
            return Fail(res, Err.InvalidReqValue);
        var server = user.Part("Server");
        string read = "GuideRead" + (index / 10 + 1), reward = "GuideReward" + (index / 10 + 1), key = type == 0 ? read : reward;
        int digit = (int)Math.Pow(10, index % 10);
        if (type == 1 && (Int(server, read) / digit % 10 == 0 || Int(server, reward) / digit % 10 != 0))
            return Fail(res, Err.InvalidReqValue);
        if (Int(server, key) / digit % 10 == 0)
            ud[key] = Int(server, key) + digit;
        if (type == 1)
        {
            res["AddRuby"] = 20;
            res["CurrentFreeRuby"] = Grant(user, "Ruby", 20);
        }
        return res;
    }

    /// <summary>
    /// A cheat that the client reported, kept as Login's prompts read it back: SuspectMacro (2) and SuspectMacro2 (4)
    /// as the first and second macro flags of OneTimeCoupon (Melvania.Ask.User.UseMacroCount), DllHack (5) and
    /// SpeedHack (6) as T.Server.UserState.NotRegisteRanking.
    /// </summary>
    private static void Suspected(JObject server, int kind)
    {
        if (kind == 2 || kind == 4)
            server["OneTimeCoupon"] = Int(server, "OneTimeCoupon") | (kind == 2 ? 1 : 2);
        else if (kind == 5 || kind == 6)
            server["UserState"] = 6;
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
        user.Part("SignIn")["Token"] = (string)req["AccessToken"] + "/" + (string)req["IdToken"];
        return Changed(user, res, new JObject { ["UserId"] = linkId, ["UserState"] = 0 });
    }

    /// <summary>
    /// A clear moves to the next stage; a warp to the end of the stage's ten; a rebirth back to stage 1.
    /// The area becomes the start area the client sends (StartStage).
    /// </summary>
    private static void StageChange(User user, JObject req, JObject res, JObject ud)
    {
        int type = (int)req["Type"];
        int stage = (int)req["CurrentStage"];
        int next = type == 2 ? 1 : type == 3 ? stage + (10 - stage % 10) : Math.Min(stage + 1, 6000);
        user.Stage = next;
        user.HighestStage = Math.Max(user.HighestStage, next);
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
        if (type == 2) // the client wipes gold and takes the storage level and venus from the answer, the count from ServerUd
        {
            ud["RebirthCount"] = Int(user.Part("Server"), "RebirthCount") + 1;
            var storage = user.Part("Storage");
            res["GoldStorageLevel"] = storage["GoldStorageLevel"] ?? 1;
            int venus = RebirthVenus(stage, (int?)user.Part("Master")["Level"] ?? 0);
            res["AddVenus"] = venus;
            res["CurrentVenus"] = storage["Venus"] = ((int?)storage["Venus"] ?? 0) + venus;
        }
    }

    /// <summary>Ask.Relic.RebirthPoint of the Rebirth table: the stage's points, raised by a percentage for the hero's level.</summary>
    private static int RebirthVenus(int stage, int masterLevel)
    {
        var rebirth = Table("Rebirth");
        var stagePoints = (JArray)rebirth["StageVenusPoints"];
        var masterPoints = (JArray)rebirth["MasterVenusPoints"];
        int index = Math.Max(0, (stage - 1) / 10);
        if (index >= stagePoints.Count)
            return 0;
        int points = (int)stagePoints[index];
        int master = Math.Min(masterLevel / 100, masterPoints.Count - 1);
        return points + (int)(points * (master > 0 ? (int)masterPoints[master] : 0) * 0.01);
    }

    /// <summary>
    /// The newbie buffs cost 10 rubies and are kept as a digit of Wealth; the others cost an hour of the source of
    /// life (Wealth % 10000) each and run that many hours longer (Buff1 to Buff6).
    /// </summary>
    private static JObject ActiveBuff(User user, JObject req, JObject res)
    {
        int kind = (int)req["Kind"], hours = (int)req["AddHour"];
        var server = user.Part("Server");
        int wealth = (int?)server["Wealth"] ?? 0;
        var ud = new JObject();
        if (kind == 7 || kind == 8) // NewbiTotalDPSplus, NewbiTAPplus: Wealth digits 5 and 6
        {
            int digit = kind == 7 ? 10000 : 100000;
            if (wealth / digit % 10 == 1)
                return Fail(res, Err.InvalidReqValue);
            if (!Pay(user, res, "Ruby", 10))
                return Fail(res, Err.NotEnoughRuby);
            ud["Wealth"] = wealth + digit;
        }
        else
        {
            if (kind < 1 || kind > 6 || hours <= 0 || hours > wealth % 10000)
                return Fail(res, Err.InvalidReqValue);
            var finish = (DateTime?)server["Buff" + kind] ?? DateTime.MinValue;
            ud["Wealth"] = wealth - hours;
            ud["Buff" + kind] = (finish > DateTime.UtcNow ? finish : DateTime.UtcNow).AddHours(hours);
        }
        return Changed(user, res, ud);
    }

    /// <summary>The next level of a blessing costs the Blessings table's price of that level in venus.</summary>
    private static JObject UpgradeBlessing(User user, JObject req, JObject res)
    {
        int blessing = (int)req["BlessingIndex"];
        var prices = (JArray)Table("Master")["Blessings"]["Prices"];
        int level = (int?)user.Part("Master")["BlessingLevel" + blessing] ?? 0;
        if (blessing < 1 || blessing > 15 || level + 1 >= prices.Count)
            return Fail(res, Err.InvalidReqValue);
        if (!Pay(user, res, "Venus", (int)prices[level + 1]))
            return Fail(res, Err.NotEnoughVenus);
        res["BlessingIndex"] = blessing;
        res["BlessingLevel"] = Raise(user.Part("Master"), "BlessingLevel" + blessing);
        return res;
    }

    /// <summary>
    /// Ask.MagicStick's rules: a level costs (level / 10 + 1) * 5 star dust, up to 150; step s (one past the last,
    /// at level s * 10) costs (s + 1) * 10 rubies and is kept as bit s of MagicStickSkill; a learned step can be
    /// selected (MagicStickLevel / 10000).
    /// </summary>
    private static JObject UpgradeMagicStick(User user, JObject req, JObject res)
    {
        var master = user.Part("Master");
        int packed = (int?)master["MagicStickLevel"] ?? 0, steps = (int?)master["MagicStickSkill"] ?? 0;
        int level = packed % 10000, step = (int)req["MagicStickIndex"];
        int learned = 0;
        while (learned < 15 && (steps & (1 << (learned + 1))) != 0)
            learned++;
        switch ((int)req["UType"])
        {
            case 0: // LevelUp
                var server = user.Part("Server");
                int dust = (int?)server["StarDust"] ?? 0, price = (Math.Min(level / 10, 99) + 1) * 5;
                if (level >= 150)
                    return Fail(res, Err.InvalidReqValue);
                if (dust < price)
                    return Fail(res, Err.InvalidReqValue);
                res["MagicStickLevel"] = level + 1;
                master["MagicStickLevel"] = packed + 1;
                return Changed(user, res, new JObject { ["StarDust"] = dust - price });
            case 1: // StepUp
                if (step != learned + 1 || step > 15 || level < step * 10)
                    return Fail(res, Err.InvalidReqValue);
                if (!Pay(user, res, "Ruby", (step + 1) * 10))
                    return Fail(res, Err.NotEnoughRuby);
                res["MagicStickStep"] = master["MagicStickSkill"] = steps | (1 << step);
                return res;
            default: // Change
                if (step < 0 || step > learned)
                    return Fail(res, Err.InvalidReqValue);
                master["MagicStickLevel"] = step * 10000 + level;
                res["MagicStickSelect"] = step;
                return res;
        }
    }

    /// <summary>
    /// A relic's record is its level plus a rebirth digit (10000) and a lock digit (100000). Summoning opens a
    /// random closed relic of 1 to 42 but the master relic (41, which forty enchanted relics open, as
    /// Melvania.Ask.Relic.IsOpen and HasCount read it) for the Relic table's price of the next count in venus; retiring one costs
    /// the Rubys price of the count and gives back that price and what its levels cost; an upgrade costs the
    /// relic's price of the next level in venus; the enchant (Rebirth) of a relic at its top level costs 2000
    /// rubies and opens its higher levels.
    /// </summary>
    private static JObject UpdateRelic(User user, JObject req, JObject res)
    {
        var relics = user.Part("Relics");
        var table = Table("Relic");
        int kind = (int)req["Kind"], index = (int)req["RelicIndex"];
        int open = 0;
        var closed = new List<int>();
        for (int i = 1; i <= 42; i++)
            if (i == MasterRelic)
                continue;
            else if (((int?)relics["Level" + i] ?? 0) > 0)
                open++;
            else
                closed.Add(i);
        if (kind == 0) // RandomGet
        {
            if (closed.Count == 0)
                return Fail(res, Err.NoMoreSummonRelic);
            if (!Pay(user, res, "Venus", (int)table["Prices"][open + 1]))
                return Fail(res, Err.NotEnoughVenus);
            index = closed[new Random().Next(closed.Count)];
            return Relic(relics, res, index, 1);
        }
        int value = index >= 1 && index <= 42 ? (int?)relics["Level" + index] ?? 0 : 0;
        int level = value % 10000;
        bool rebirth = value / 10000 % 10 == 1, locked = value / 100000 % 10 == 1;
        var info = (JObject)table["RelicInfo"][index];
        var prices = (JArray)info["Prices"];
        int max = rebirth ? prices.Count - 1 : (int)info["NonRebirthMaxLevel"];
        if (level == 0 || index == MasterRelic && (kind == 1 || kind > 4)) // the master relic is neither retired nor enchanted
            return Fail(res, Err.InvalidReqValue);
        switch (kind)
        {
            case 1: // Return
                if (rebirth || locked)
                    return Fail(res, Err.InvalidReqValue);
                if (!Pay(user, res, "Ruby", (int)table["Rubys"][open]))
                    return Fail(res, Err.NotEnoughRuby);
                int back = (int)table["Prices"][open];
                for (int i = 0; i <= level; i++)
                    back += (int)prices[i];
                Pay(user, res, "Venus", -back);
                return Relic(relics, res, index, 0);
            case 2: // Upgrade
                if (level >= max)
                    return Fail(res, Err.InvalidReqValue);
                if (!Pay(user, res, "Venus", (int)prices[level + 1]))
                    return Fail(res, Err.NotEnoughVenus);
                return Relic(relics, res, index, value + 1);
            case 3: // Lock
            case 4: // UnLock
                if (locked == (kind == 3))
                    return Fail(res, Err.InvalidReqValue);
                return Relic(relics, res, index, value + (kind == 3 ? 100000 : -100000));
            default: // Rebirth
                if (rebirth || locked || level < max)
                    return Fail(res, Err.InvalidReqValue);
                if (!Pay(user, res, "Ruby", 2000))
                    return Fail(res, Err.NotEnoughRuby);
                return Relic(relics, res, index, value + 10000);
        }
    }

    private static JObject Relic(JObject relics, JObject res, int index, int value)
    {
        relics["Level" + index] = value;
        res["RelicIndex"] = index;
        res["RelicId"] = value;
        return res;
    }

    /// <summary>
    /// Alchemy (MakeAlchemyWindow): a normal (MakeType 일반_봉인석_상자, 17) or high quality (고급_봉인석_상자, 18) sealed
    /// stone of a random C.Storage.SealedStoneType skill at level 1 or 2, for the runes, guardian souls, source of life
    /// (Wealth % 10000) and rubies of C.Storage's row 0 or 1; a skill stone of the asked type at level 1 (MakeLevel 1)
    /// for the magic crystals, guardian souls and rubies of C.SkillStorage's row 1. It goes into the first empty slot of
    /// the 50 sealed or 100 skill stone slots.
    /// </summary>
    private static JObject Make(User user, JObject req, JObject res, bool skill)
    {
        var server = user.Part("Server");
        int row = skill ? (int)req["MakeLevel"] : (int)req["MakeType"] - 17, type = (int)req["SkillType"];
        if (skill ? row != 1 || type < 1 || type > 10 : row < 0 || row > 1)
            return Fail(res, Err.InvalidReqValue);
        int materials = skill ? 20 : row == 0 ? 10 : 30, life = skill || row == 0 ? 0 : 10, wealth = Int(server, "Wealth");
        string crystal = skill ? "Reinforcement" : "Rune", key = skill ? "Inventory" : "SealedInventory";
        var inventory = user.Part(skill ? "SkillStorage" : "Storage");
        int slot = 0;
        while (slot < (skill ? 100 : 50) && Int(inventory, key + (slot + 1)) % EmptyStone != 0)
            slot++;
        if (Int(server, crystal) < materials || Int(server, "GuardianSoul") < materials || wealth % 10000 < life || slot == (skill ? 100 : 50))
            return Fail(res, Err.InvalidReqValue);
        if (!Pay(user, res, "Ruby", skill ? 200 : row == 0 ? 100 : 300))
            return Fail(res, Err.NotEnoughRuby);
        int id = skill ? 60000000 + type * 100000 + 1 : 50000000 + new Random().Next(1, 6) * 100000 + row + 1;
        inventory[key + (slot + 1)] = id;
        res[skill ? "EmptyIndex" : "EmptySealedIndex"] = slot;
        res[skill ? "SkillStoneId" : "SealedStoneId"] = id;
        var ud = new JObject { [crystal] = Int(server, crystal) - materials, ["GuardianSoul"] = Int(server, "GuardianSoul") - materials };
        if (life > 0)
            ud["Wealth"] = wealth - life;
        return Changed(user, res, ud);
    }

    /// <summary>
    /// Five more inventory slots (30 to start, the inventory expansion item's price in rubies, times 1 to 4 as
    /// the inventory grows), or the next secret gold box level (C.Storage.SecretGoldBoxPrices: 50 rubies a level,
    /// 20 levels); the two are packed in CurrentInventorySize as level * 1000 + slots.
    /// </summary>
    private static JObject ExpansionStorage(User user, JObject req, JObject res)
    {
        var storage = user.Part("Storage");
        int packed = (int?)storage["CurrentInventorySize"] ?? 0;
        int slots = Math.Max(30, packed % 1000), box = packed / 1000;
        bool inventory = (int)req["ExpansionType"] == 0;
        int price = 0;
        if (inventory)
        {
            foreach (var store in (JArray)Table("Storage")["Stores"])
                if ((int)store["Type"] == 23) // 인벤토리_확장
                    price = (int)store["Price"] * (slots + 5 <= 50 ? 1 : slots + 5 <= 70 ? 2 : slots + 5 <= 90 ? 3 : 4);
        }
        else
            price = box < 20 ? (box + 1) * 50 : 0;
        if (price == 0)
            return Fail(res, Err.InvalidReqValue);
        if (!Pay(user, res, "Ruby", price))
            return Fail(res, Err.NotEnoughRuby);
        res["ResultSize"] = inventory ? slots + 5 : box + 1;
        storage["CurrentInventorySize"] = inventory ? box * 1000 + slots + 5 : (box + 1) * 1000 + slots;
        return res;
    }

    /// <summary>
    /// Takes a price in rubies (free ones first, then paid) or in venus from the record and puts the change and
    /// the balances in the answer; false when the record holds too little. A negative price gives.
    /// </summary>
    private static bool Pay(User user, JObject res, string currency, int price)
    {
        var storage = user.Part("Storage");
        if (currency == "Venus")
        {
            int venus = (int?)storage["Venus"] ?? 0;
            if (venus < price)
                return false;
            res["AddVenus"] = -price;
            res["CurrentVenus"] = storage["Venus"] = venus - price;
            return true;
        }
        int free = (int?)storage["Ruby"] ?? 0, paid = (int?)storage["PayedRuby"] ?? 0;
        if (free + paid < price)
            return false;
        int fromFree = Math.Min(free, price);
        res["AddRuby"] = -price;
        res["CurrentFreeRuby"] = storage["Ruby"] = free - fromFree;
        res["CurrentPaidRuby"] = storage["PayedRuby"] = paid - (price - fromFree);
        return true;
    }

    /// <summary>
    /// The alchemy conversions (T.Packet.SpecialPacket 7, 8, 15 to 18) as AlchemyWindow, ConversionGageWindow and
    /// BuyMultipleWindow show them: half the awaken gauge (25000) for 100 fruit or 100 magic crystals, 10% of the summon
    /// gauge (5000) for 200 star dust, 15% (7500) for a costume piece, the first three 3 times each (digit 8 of
    /// TinkerBellAdsCount, digits 2 and 3 of LimitCount); 100 Yimir potions (TranscendenceStone) a magic crystal, ten 1%
    /// summon potions a 10% one (owned store items 21 and 22, type * 100000 + count). Other kinds change nothing.
    /// </summary>
    private static JObject Conversion(User user, int kind, int amount, JObject res, JObject ud)
    {
        JObject server = user.Part("Server"), storage = user.Part("Storage");
        int gage = kind == 7 || kind == 8 ? 25000 : kind == 15 ? 5000 : kind == 17 ? 7500 : 0;
        string gauge = kind == 7 || kind == 8 ? "AwakenGage" : "SummonGage", counter = kind == 7 ? "TinkerBellAdsCount" : "LimitCount";
        int digit = kind == 7 ? 10000000 : kind == 8 ? 10 : kind == 15 ? 100 : 0;
        if (gage > 0 && Int(server, gauge) < gage)
            return Fail(res, gauge == "AwakenGage" ? Err.NotEnoughAwakenGage : Err.NotEnoughSummonGage);
        if (digit > 0 && Int(server, counter) / digit % 10 >= 3)
            return Fail(res, Err.InvalidReqValue);
        if (gage > 0)
            ud[gauge] = Int(server, gauge) - gage;
        if (digit > 0)
            ud[counter] = Int(server, counter) + digit;
        switch (kind)
        {
            case 7: // ConversionFruit
                res["AddFruit"] = 100;
                res["CurrentFruit"] = storage["Fruit"] = Int(storage, "Fruit") + 100;
                break;
            case 8: ud["Reinforcement"] = Int(server, "Reinforcement") + 100; break; // ExtractionCristal
            case 15: ud["StarDust"] = Int(server, "StarDust") + 200; break; // ConversionStarPiece
            case 17: ud["CostumePiece"] = Int(server, "CostumePiece") + 1; break; // ExchangeCostumePiece
            case 16: // ConversionYimirPotion
                if (amount <= 0 || Int(server, "TranscendenceStone") < amount * 100)
                    return Fail(res, amount <= 0 ? Err.InvalidReqValue : Err.NotEnoughTranscendenceStone);
                ud["TranscendenceStone"] = Int(server, "TranscendenceStone") - amount * 100;
                ud["Reinforcement"] = Int(server, "Reinforcement") + amount;
                res["RunningDay"] = amount;
                break;
            case 18: // ExchangeSummon1to10
                int from = StoreSlot(storage, 21), to = StoreSlot(storage, 22);
                if (to == 30)
                    to = StoreSlot(storage, 0);
                if (amount <= 0 || from == 30 || to == 30 || Int(storage, "OwnStoreItem" + (from + 1)) % 100000 < amount * 10)
                    return Fail(res, Err.InvalidReqValue);
                res["summon1PercentIndex"] = from;
                res["summon1PercentData"] = storage["OwnStoreItem" + (from + 1)] = Int(storage, "OwnStoreItem" + (from + 1)) - amount * 10;
                res["summon10PercentIndex"] = to;
                res["summon10PercentData"] = storage["OwnStoreItem" + (to + 1)] = 2200000 + Int(storage, "OwnStoreItem" + (to + 1)) % 100000 + amount;
                res["RunningDay"] = amount * 10;
                break;
        }
        return Changed(user, res, ud);
    }

    /// <summary>The shipped database tables (StreamingAssets/DefaultDatas/Db), which the server shares with the client.</summary>
    private static JObject Table(string name)
    {
        return JObject.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "StreamingAssets", "DefaultDatas", "Db", name + ".json")));
    }

    /// <summary>
    /// A returning dungeon cleared on the key that StartReprint gave (season x 100 + level), which it spends: the
    /// season's info (Melvania.Ask.ReprintDungeon: costume flag x 10000 + highest level cleared x 100 + clears, at
    /// most 99) takes the level and one clear more.
    /// </summary>
    private static JObject ResultReprint(User user, JObject req, JObject res)
    {
        if ((int)req["Key"] != user.ReprintKey || user.ReprintKey == -1)
            return Fail(res, Err.InValidRaidkey);
        int season = user.ReprintKey / 100, level = user.ReprintKey % 100;
        user.ReprintKey = -1;
        Pay(user, res, "Ruby", 0); // the balances after the entry's price, which StartReprint's answer does not carry
        var reprint = user.Part("Reprint");
        int info = Int(reprint, "ReprintSeasonInfo" + season);
        res["Index"] = season;
        res["ReprintInfo"] = reprint["ReprintSeasonInfo" + season] = info / 10000 * 10000 + Math.Max(info / 100 % 100, level) * 100 + Math.Min(info % 100 + 1, 99);
        return res;
    }

    /// <summary>
    /// A returning dungeon's mission reward (Melvania.Ask.ReprintDungeon.CanRewardLevel), taken once, its flag bit
    /// 2^level in the season's reward: level 0 unlocks the season's costume after 50 clears, a level of 1 to 10
    /// needs that level cleared.
    /// </summary>
    private static JObject RewardReprintLevel(User user, JObject req, JObject res)
    {
        int season = (int)req["Season"], level = (int)req["Level"];
        var reprint = user.Part("Reprint");
        int info = Int(reprint, "ReprintSeasonInfo" + season), reward = Int(reprint, "ReprintSeasonReward" + season);
        if (season < 1 || season > 30 || level < 0 || level > 10 || (reward >> level & 1) != 0
            || (level == 0 ? info % 100 < 50 || info >= 10000 : info / 100 % 100 < level))
            return Fail(res, Err.InvalidReqValue);
        res["Index"] = season;
        if (level == 0)
            res["ReprintInfo"] = reprint["ReprintSeasonInfo" + season] = info + 10000;
        res["ReprintReward"] = reprint["ReprintSeasonReward" + season] = reward | 1 << level;
        return res;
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
        if (type == 1 && Int(user.Part("Server"), "RaidAccept") % 100 < 1) // the daily reward's mission: one entry of the day
            return Fail(res, Err.InvalidReqValue);
        ud[taken] = true;
        return Changed(user, res, ud);
    }

    /// <summary>
    /// An entry of the day into a raid (T.Server.RaidType SeasonRaid 1, ServantRaid 2) or the returning dungeon (3),
    /// counted in RaidAccept as Melvania.Ask.User packs it (two digits a raid, the dungeon's from 10000 up), at most
    /// 10 a raid and 5 the dungeon, for SessionJoinRuby's price by the entries so far; the dungeon's answer carries no
    /// rubies. Null when done (the count in ud), else the refusal.
    /// </summary>
    private static JObject Enter(User user, int type, JObject res, JObject ud)
    {
        int accept = Int(user.Part("Server"), "RaidAccept"), place = type == 1 ? 1 : type == 2 ? 100 : 10000, count = accept / place % 100;
        if (type < 1 || type > 3 || count >= (type == 3 ? 5 : 10))
            return Fail(res, Err.InvalidReqValue);
        if (!Pay(user, type == 3 ? new JObject() : res, "Ruby", SessionJoinRuby[count]))
            return Fail(res, Err.NotEnoughRuby);
        ud["RaidAccept"] = accept + place;
        return null;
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

    /// <summary>
    /// The event shop by Melvania.Ask.Server.EventType, 코스튬_쿠폰 to 이벤트_코인, then 골드_10만 and 구매_초기화: the mail
    /// (T.Server.Msg) of each item, its price (event coins; rubies for the reset) and how many may be bought.
    /// </summary>
    private static readonly int[] EventMsgs = { 0, 48, 9, 45, 44, 21, 35, 15, 66, 56, 41, 55, 26 };
    private static readonly int[] EventPrices = { 0, 500, 150, 100, 200, 500, 500, 10, 2, 3, 1, 100, 300, 100, 500 };
    private static readonly int[] EventLimits = { 0, 1, 5, 5, 2, 1, 1, 1, 5, 2, 5, 10, 10 };
    private const int EventGold = 13, EventReset = 14, BingoReset = 36, BingoFill = 37;

    /// <summary>
    /// An event reward, by Melvania.Ask.Server's rules. A shop item is paid in event coins (ForTempEvent4: 이벤트_코인
    /// above 10000 for 전설_마석_상자 to 마력_결정, 이벤트_하위_코인 below it for the rest), counted up to its limit and
    /// mailed; 골드_10만, unlimited, is only paid (the client adds the gold); 구매_초기화 clears the counts for rubies
    /// once all is sold out. The bingo kinds go to Bingo.
    /// </summary>
    private static JObject SpecialEvent(User user, int type, JObject res, JObject ud)
    {
        if (type >= BingoReset && type <= BingoFill + 1)
            return Bingo(user.Part("Server"), type, res, ud) ?? Changed(user, res, ud);
        if (type < 1 || type > EventReset)
            return Fail(res, Err.InvalidReqValue);
        var server = user.Part("Server");
        int shop = Int(server, "ForTempEvent"), counts = Int(server, "ForTempEvent3"), coins = Int(server, "ForTempEvent4");
        if (type == EventReset)
        {
            for (int t = 1; t <= 12; t++)
                if ((t <= 6 || t >= 11) && EventCount(shop, counts, t) < EventLimits[t]) // Ask.Server.CanInitEventCount
                    return Fail(res, Err.NotBuyItem);
            if (!Pay(user, res, "Ruby", EventPrices[type]))
                return Fail(res, Err.NotEnoughRuby);
            ud["ForTempEvent"] = shop - shop % 1000000000;
            ud["ForTempEvent3"] = 0;
            return Changed(user, res, ud);
        }
        bool high = type >= 7 && type <= 10;
        if (type != EventGold && EventCount(shop, counts, type) >= EventLimits[type])
            return Fail(res, Err.AlreadyParticeSpecialEvent);
        if ((high ? coins / 10000 : coins % 10000) < EventPrices[type])
            return Fail(res, Err.NotBuyItem);
        if (type != EventGold && !Mail(user, res, EventMsgs[type], ForEvent, type == 10 ? 20 : 1))
            return Fail(res, Err.NotEnoughUserMsgBox);
        ud["ForTempEvent4"] = coins - EventPrices[type] * (high ? 10000 : 1);
        if (type <= 9)
            ud["ForTempEvent"] = shop + (int)Math.Pow(10, type - 1);
        else if (type != EventGold)
            ud["ForTempEvent3"] = counts + new[] { 1, 10, 1000 }[type - 10];
        res["eventType"] = type;
        return Changed(user, res, ud);
    }

    /// <summary>How many of an event shop item the user has bought: a digit of ForTempEvent for 코스튬_쿠폰 to 고급_소환_포션,
    /// ForTempEvent3 = 이벤트_코인 * 1000 + 소환_포션 * 10 + 마력_결정 for the rest.</summary>
    private static int EventCount(int shop, int counts, int type)
    {
        return type <= 9 ? shop / (int)Math.Pow(10, type - 1) % 10 : type == 10 ? counts % 10 : type == 11 ? counts % 1000 / 10 : counts / 1000;
    }

    /// <summary>
    /// The bingo event (Melvania.Ask.GameEvent): a reset lays board 1 (the third digit of ForTempEvent2) and clears the
    /// numbers drawn (flags 2^n of ForTempEvent3 for 1 to 30, 2^(n - 30) of ForTempEvent for 31 to 49); a random draw
    /// takes a coupon (이벤트_코인) for any number, a fill five for a number not drawn yet; the number goes back as
    /// AddRuby. Null when done (the changes in ud), else the refusal.
    /// </summary>
    private static JObject Bingo(JObject server, int type, JObject res, JObject ud)
    {
        int board = Int(server, "ForTempEvent2"), low = Int(server, "ForTempEvent3"), high = Int(server, "ForTempEvent"), coins = Int(server, "ForTempEvent4");
        if (type == BingoReset)
        {
            ud["ForTempEvent2"] = board + (1 - board / 100 % 10) * 100;
            ud["ForTempEvent3"] = low & 1;
            ud["ForTempEvent"] = high & ~0xFFFFE;
            return null;
        }
        var open = new List<int>();
        for (int n = 1; n <= 49; n++)
            if ((n > 30 ? high >> (n - 30) : low >> n) % 2 == 0)
                open.Add(n);
        int price = type == BingoFill ? 5 : 1;
        if (board / 100 % 10 == 0 || open.Count == 0)
            return Fail(res, Err.InvalidReqValue);
        if (coins / 10000 < price)
            return Fail(res, Err.NotBuyItem);
        int number = type == BingoFill ? open[new Random().Next(open.Count)] : new Random().Next(1, 50);
        if (number > 30)
            ud["ForTempEvent"] = high | 1 << (number - 30);
        else
            ud["ForTempEvent3"] = low | 1 << number;
        ud["ForTempEvent4"] = coins - price * 10000;
        res["AddRuby"] = number;
        return null;
    }

    /// <summary>
    /// A ranking (T.Bs.RankingType) of the users with a record of its kind, best first: the stage ranking by the
    /// highest stage reached, a raid's by damage and then by the shorter clear time. View Top answers the first
    /// hundred, User the 21 around the user, Record the user's own record of this season among the 45 the
    /// records list holds. Me holds the user's rank and record in the stage, raid and new raid rankings.
    /// </summary>
    private JObject GetRanking(User user, JObject req, JObject res)
    {
        int type = (int)req["Type"], view = (int)req["viewType"];
        var ranks = Ranked(type);
        int mine = ranks.FindIndex(d => (string)d["UserId"] == user.Id);
        var rows = view == 0 ? ranks.GetRange(0, Math.Min(100, ranks.Count))
            : view == 1 ? ranks.GetRange(Math.Max(0, mine - 10), Math.Min(21, ranks.Count - Math.Max(0, mine - 10)))
            : mine >= 0 ? ranks.GetRange(mine, 1) : new List<JObject>();
        var list = new JArray(rows.ConvertAll(d => new JObject
        {
            ["UserId"] = d["UserId"], ["Ranking"] = d["Ranking"], ["UnitGrade"] = d["MainUnitGrade"], ["UnitId"] = d["MainUnitId"],
            ["EquipCostume"] = d["MainEquipCostume"], ["NickName"] = d["Nickname"], ["RebirthLevel"] = d["MainRebirthLevel"],
            ["HighestStage"] = d["HighestStage"], ["Damage"] = d["RaidDamage"], ["ClearTime"] = d["RaidClearTime"],
            ["Season"] = RaidSeason, ["Country"] = d["Country"],
        }));
        while (view == 2 && list.Count < 45)
            list.Add(JValue.CreateNull());
        var me = new JObject { ["HighestStage"] = user.HighestStage };
        foreach (var (kind, name) in new[] { (0, "Stage"), (1, "Raid"), (2, "NewRaid"), (3, "ServantRaid") })
        {
            var mineOf = Ranked(kind).Find(d => (string)d["UserId"] == user.Id);
            me[name + "Ranking"] = mineOf?["Ranking"] ?? 0;
            if (kind > 0)
            {
                me[name + "Damage"] = mineOf?["RaidDamage"] ?? 0;
                me[name + "ClearTime"] = mineOf?["RaidClearTime"] ?? 0;
            }
        }
        res[type == 0 ? "SData" : type == 4 ? "MData" : "RData"] = new JObject { ["Ranks"] = list, ["Me"] = me };
        return res;
    }

    /// <summary>The shown data (T.Ranking.UserDetail) of each user with a record of a ranking's kind, ranked best first.</summary>
    private List<JObject> Ranked(int type)
    {
        var ranks = new List<JObject>();
        foreach (var u in _users.Values)
            if (type == 0 || u.Raids.ContainsKey(type))
                ranks.Add(Detail(u, type));
        ranks.Sort((x, y) => type == 0 ? ((int)y["HighestStage"]).CompareTo((int)x["HighestStage"])
            : ((long)y["RaidDamage"]).CompareTo((long)x["RaidDamage"]) is int c && c != 0 ? c : ((float)x["RaidClearTime"]).CompareTo((float)y["RaidClearTime"]));
        for (int i = 0; i < ranks.Count; i++)
            ranks[i]["Ranking"] = i + 1;
        return ranks;
    }

    /// <summary>A user's data as another user is shown it in a ranking of a kind: name, country, main unit and record.</summary>
    private static JObject Detail(User u, int type)
    {
        var server = u.Part("Server");
        var d = u.Raids.TryGetValue(type, out var raid) ? (JObject)raid.DeepClone() : new JObject { ["RaidDamage"] = 0L, ["RaidClearTime"] = 0f };
        d["UserId"] = u.Id;
        d["RankingType"] = type;
        d["Nickname"] = server["NickName"];
        d["Country"] = server["Country"] ?? 0;
        d["HighestStage"] = u.HighestStage;
        d["MainUnitId"] = u.Part("Master")["MainUnit"] ?? 0;
        var main = u.Part("Ranking");
        d["MainUnitGrade"] = main["MainUnitGrade"] ?? 0;
        d["MainRebirthLevel"] = main["MainUnitRebirthLevel"] ?? 0;
        d["MainEquipCostume"] = main["MainEquipCostume"] ?? 0;
        return d;
    }

    /// <summary>A raid's result kept as the user's record of its ranking (SeasonRaid: Raid, ServantRaid) when it beats the last.</summary>
    private static void KeepRaid(User user, JObject req)
    {
        int type = (int)req["RaidType"] == 2 ? 3 : 1;
        long damage = (long)req["RaidDamage"];
        float time = (float)req["RaidClearTime"];
        if (user.Raids.TryGetValue(type, out var best) && ((long)best["RaidDamage"] > damage || (long)best["RaidDamage"] == damage && (float)best["RaidClearTime"] <= time))
            return;
        user.Raids[type] = new JObject { ["RaidDamage"] = damage, ["RaidClearTime"] = time };
    }

    /// <summary>The shown data of the user a ranking row names, with the user's comment.</summary>
    private JObject RankingDetail(JObject req, JObject res)
    {
        User u;
        if (!_users.TryGetValue((string)req["RankingUserId"] ?? string.Empty, out u))
            return Fail(res, Err.InvalidReqValue);
        int type = (int)req["RankingType"];
        res["RankingUserDetail"] = Ranked(type).Find(d => (string)d["UserId"] == u.Id) ?? Detail(u, type);
        res["Comment"] = u.Part("Server")["Comment"];
        return res;
    }

    /// <summary>
    /// A background (BgId: guardian * 1000 + costume * 10 under T.Id.MainType.BgLoadResource) that the user owns becomes
    /// the lobby's. One not owned is bought in rubies (Pay) at UnEquipWindow's price (300 from the second
    /// costume on, else 200) and kept as the bit 2^costume (at least 2^1) of CostumeBg(guardian), as Ask.CostumeState reads it.
    /// </summary>
    private static JObject ChangeLobbyBg(User user, JObject req, JObject res)
    {
        int bgId = (int)req["BgId"], guardian = bgId % 100000 / 1000, costume = bgId % 1000 / 10;
        var owned = user.Part("CostumeState");
        int bits = (int?)owned["CostumeBg" + guardian] ?? 0, bit = 1 << Math.Max(1, costume);
        if (bgId == 0 || (bits & bit) != 0)
        {
            user.Part("Master")["LobbyBg"] = bgId;
            return res;
        }
        if (guardian < FirstGuardian || guardian > LastGuardian)
            return Fail(res, Err.InvalidReqValue);
        if (!Pay(user, res, "Ruby", costume >= 2 ? 300 : 200))
            return Fail(res, Err.NotEnoughRuby);
        res["UnitIndex"] = guardian;
        res["bgInfo"] = owned["CostumeBg" + guardian] = bits | bit;
        return res;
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
    /// Rebirth level-up spends fruit for exp (70 a fruit, twice for Platinum) through the exp table up to the
    /// transcendence cap; transcendence spends stones to raise that cap (a Gold guardian becomes Platinum);
    /// promotion spends rubies for the next scale; the special summon and awaken spend the summon gauge or momentum.
    /// </summary>
    private static JObject UpgradeGuardianRebirth(User user, JObject req, JObject res, JObject ud)
    {
        int g = (int)req["GType"], type = (int)req["Type"], amount = (int)req["Amount"];
        JObject guardians = user.Part("Guardians"), server = user.Part("Server"), storage = user.Part("Storage");
        if (g < FirstGuardian || g > LastGuardian)
            return Fail(res, Err.InvalidReqValue);
        int rank = Int(guardians, "Rank" + g, 1), grade = Int(guardians, "TranscendenceGrade" + g), level = Int(guardians, "RebirthLevel" + g);
        res["GuardianScale"] = Int(guardians, "BossKillCount" + g);
        res["GuardianGrade"] = rank;
        res["TranscendenceGrade"] = grade;
        res["RebirthLevel"] = level;
        res["RebirthExp"] = Int(guardians, "RebirthExp" + g);
        switch (type)
        {
            case 0: // RebirthLevelUp
                int fruit = Int(storage, "Fruit"), exp = Int(guardians, "RebirthExp" + g), pay = amount * (rank == 4 ? 140 : 70);
                if (amount <= 0 || amount > fruit || level >= 1000 + 100 * grade)
                    return Fail(res, Err.InvalidReqValue);
                var table = Table("Guardian", "MaxRebirthExp");
                for (; pay > 0 && level < 1000 + 100 * grade; exp = 0, level++)
                {
                    int need = level < table.Count ? (int)table[level] : 1;
                    if (exp + pay < need)
                        break;
                    pay -= need - exp;
                }
                res["RebirthLevel"] = guardians["RebirthLevel" + g] = level;
                res["RebirthExp"] = guardians["RebirthExp" + g] = level < 1000 + 100 * grade ? exp + pay : 0;
                res["CurrentFruit"] = storage["Fruit"] = fruit - amount;
                break;
            case 1: // Transcendence
                // the first costs TranscendencePrices by how many guardians are Platinum, the next AdvancementPrices by grade
                int platinum = 0;
                for (int i = FirstGuardian; i <= LastGuardian; i++)
                    platinum += Int(guardians, "Rank" + i, 1) == 4 ? 1 : 0;
                var prices = Table("Guardian", grade < 1 ? "TranscendencePrices" : "AdvancementPrices");
                int stones = Int(server, "TranscendenceStone"), price = (int)prices[Math.Min(grade < 1 ? platinum : grade, prices.Count - 1)];
                if (rank < 3 || level < 1000 + 100 * grade || level >= 2000)
                    return Fail(res, Err.InvalidReqValue);
                if (stones < price)
                    return Fail(res, Err.NotEnoughTranscendenceStone);
                ud["TranscendenceStone"] = stones - price;
                res["TranscendenceGrade"] = guardians["TranscendenceGrade" + g] = grade + 1;
                res["GuardianGrade"] = guardians["Rank" + g] = Math.Max(rank, 4);
                break;
            case 4: // Promotion, for 1000 rubies, free ones first
                int free = Int(storage, "Ruby"), paid = Int(storage, "PayedRuby"), scale = Int(guardians, "BossKillCount" + g);
                if ((int)req["NextScale"] != scale + 1 || scale + 1 > 2)
                    return Fail(res, Err.InvalidReqValue);
                if (free + paid < 1000)
                    return Fail(res, Err.NotEnoughRuby);
                res["CurrentFreeRuby"] = storage["Ruby"] = Math.Max(0, free - 1000);
                res["CurrentPaidRuby"] = storage["PayedRuby"] = paid - Math.Max(0, 1000 - free);
                res["GuardianScale"] = guardians["BossKillCount" + g] = scale + 1;
                break;
            case 2: // SpecialSummon: a guardian not yet opened
            case 3: // SpecialAwakenBySummonGage: an open guardian under Gold
            case 5: // SpecialAwakenByAnotherMomentum
                bool open = (bool?)guardians["IsOpen" + g] ?? false;
                string gauge = type == 5 ? "AnotherMomentum" : "SummonGage";
                int have = Int(server, gauge), cost = type == 5 ? 20 : 50000;
                if (type == 2 ? open : !open || rank >= 3)
                    return Fail(res, Err.InvalidReqValue);
                if (have < cost)
                    return Fail(res, type == 5 ? Err.InvalidReqValue : Err.NotEnoughSummonGage);
                ud[gauge] = have - cost;
                if (type == 2)
                    guardians["IsOpen" + g] = true;
                else
                    res["GuardianGrade"] = guardians["Rank" + g] = rank + 1;
                break;
            default:
                return Fail(res, Err.InvalidReqValue);
        }
        return res;
    }

    /// <summary>
    /// The awaken gauge (50000) or the other momentum (20) raises the current guardian boss one grade, when the
    /// record holds it open under Platinum.
    /// </summary>
    private static JObject Awaken(User user, int awakeType, JObject res, JObject ud)
    {
        JObject guardians = user.Part("Guardians"), map = user.Part("Map");
        string gauge = awakeType == 0 ? "AwakenGage" : "AnotherMomentum";
        int have = Int(user.Part("Server"), gauge), cost = awakeType == 0 ? 50000 : 20;
        int g = Int(map, "GuardianBoss", FirstGuardian), rank = Int(guardians, "Rank" + g, 1);
        if (g < FirstGuardian || g > LastGuardian || rank >= 4 || !((bool?)guardians["IsOpen" + g] ?? false))
            return Fail(res, Err.HasNotAwakenableGuardian);
        if (have < cost)
            return Fail(res, Err.NotEnoughAwakenGage);
        ud[gauge] = have - cost;
        res["AwakenType"] = g;
        res["AwakenGrade"] = guardians["Rank" + g] = rank + 1;
        return res;
    }

    /// <summary>
    /// The mimic's stone goes to the first empty slot of the inventory, at the stage's level (at least the
    /// request's least level); a full inventory gives a fruit instead.
    /// </summary>
    private static JObject DropMagicStone(User user, JObject req, JObject res)
    {
        var storage = user.Part("Storage");
        int slot = Slot(storage, EmptyStone);
        if (slot < 0)
        {
            res["AddFruit"] = 1;
            res["CurrentFruit"] = storage["Fruit"] = Int(storage, "Fruit") + 1;
            return res;
        }
        int level = Math.Min(9999, Math.Max(1, Math.Max((int)req["MinLevel"], (int)req["CurrentStage"])));
        res["InventoryIndex"] = slot;
        res["MagicStoneId"] = storage["Inventory" + (slot + 1)] = EmptyStone + 100000 + level; // 일반마석
        return res;
    }

    /// <summary>
    /// Equip swaps the inventory's stone with the guardian's (the slot then holds the old one or none); unequip
    /// puts the guardian's stone into the first empty slot; lock and unlock set the lock digit of a slot's stone;
    /// a sale empties the slot of an unlocked stone (all of them but 전설마석 for SellAll, as Storage.SellAllItems
    /// keeps them) for a gold a level. The answer
    /// names the slot and what it now holds.
    /// </summary>
    private static JObject UpdateMagicStone(User user, JObject req, JObject res)
    {
        JObject guardians = user.Part("Guardians"), storage = user.Part("Storage");
        int type = (int)req["Type"], id = (int?)req["MagicStoneId"] ?? 0;
        string key = "MagicStoneId" + (int)req["TargetGuardian"];
        int held = Int(guardians, key, EmptyStone), locked = id / 1000000 % 2;
        if (type == 1) // SellAll
        {
            long prices = 0;
            for (int i = 0, size = Int(storage, "CurrentInventorySize", 30); i < size && i < 100; i++)
            {
                int stone = Int(storage, "Inventory" + (i + 1), EmptyStone);
                if (stone != EmptyStone && stone / 1000000 % 2 == 0 && stone / 100000 % 10 != 3)
                {
                    prices += stone % 10000;
                    storage["Inventory" + (i + 1)] = EmptyStone;
                }
            }
            res["Prices"] = prices;
            return res;
        }
        int slot = type >= 4 ? (int?)req["InventoryIndex"] ?? -1 : Slot(storage, type == 3 ? EmptyStone : id);
        if (type >= 4 && Int(storage, "Inventory" + (slot + 1), EmptyStone) != id)
            slot = -1;
        if (type > 5 || slot < 0 || (type == 3 ? held == EmptyStone : id == EmptyStone) || type == 0 && locked == 1)
            return Fail(res, Err.InvalidReqValue);
        int now = EmptyStone;
        if (type == 0)
            res["Prices"] = id % 10000;
        else if (type >= 4)
            now = id + ((type == 4 ? 1 : 0) - locked) * 1000000;
        else
        {
            now = held;
            // the client keeps an equipped 전설마석 with its lock digit set, any other stone without (S.GameSystem.Guardian, on an Equip answer)
            guardians[key] = type == 2 ? id + ((id / 100000 % 10 == 3 ? 1 : 0) - locked) * 1000000 : EmptyStone;
        }
        res["InventoryIndex"] = slot;
        res["MagicStoneId"] = storage["Inventory" + (slot + 1)] = now;
        return res;
    }

    /// <summary>
    /// The sealed stones (50 slots; the guardian's in SubStoryRead), as UpdateMagicStone does the magic ones: equip
    /// swaps the slot's stone with the guardian's, unequip puts the guardian's into the first empty slot, lock and
    /// unlock set the lock digit (the thousands) of a slot's stone, and a sale (Sellone = 0) empties the slot of an
    /// unlocked stone for sealed crystals, 100 a level as C.Storage.SealedStoneSellPrice prices it. The answer names
    /// the slot and what it now holds.
    /// </summary>
    private static JObject UpdateSealedStone(User user, JObject req, JObject res, JObject ud)
    {
        JObject guardians = user.Part("Guardians"), storage = user.Part("Storage");
        int type = (int)req["Type"], id = (int)req["SealedStoneId"], slot = 0, locked = id / 1000 % 2;
        string key = "SubStoryRead" + (int)req["TargetGuardian"];
        int held = Math.Max(Int(guardians, key), EmptyStone), now = EmptyStone;
        while (slot < 50 && Math.Max(Int(storage, "SealedInventory" + (slot + 1)), EmptyStone) != (type == 2 ? EmptyStone : id))
            slot++;
        if (slot == 50 || type > 4 || (type == 2 ? held == EmptyStone : id == EmptyStone) || type == 0 && locked == 1)
            return Fail(res, Err.InvalidReqValue);
        if (type == 0)
            ud["SealedCrystal"] = Int(user.Part("Server"), "SealedCrystal") + (int)(res["AddSealedCrystal"] = id % 1000 * 100);
        else if (type >= 3)
            now = id + ((type == 3 ? 1 : 0) - locked) * 1000;
        else
        {
            now = held;
            guardians[key] = type == 1 ? id : EmptyStone;
        }
        res["SealedIndex"] = slot;
        res["SealedStoneId"] = storage["SealedInventory" + (slot + 1)] = now;
        return res;
    }

    /// <summary>
    /// The guardian's sealed stone: an upgrade raises its level (up to 10) for C.Storage.SealedStoneUpgradePrice's
    /// sealed crystals, 10 for each level it reaches, as RelicAnimWindow prices it; lock and unlock set its lock
    /// digit. The answer is the stone's new id.
    /// </summary>
    private static JObject UpdateEquipSealed(User user, JObject req, JObject res, JObject ud)
    {
        string key = "SubStoryRead" + (int)req["TargetGuardian"];
        int id = Math.Max(Int(user.Part("Guardians"), key), EmptyStone), type = (int)req["Type"], level = id % 1000;
        int crystals = Int(user.Part("Server"), "SealedCrystal"), price = (level + 1) * 10;
        if (id == EmptyStone || type > 2 || type == 0 && (level >= 10 || crystals < price))
            return Fail(res, Err.InvalidReqValue);
        if (type == 0)
            ud["SealedCrystal"] = crystals - price;
        res["SealedStoneId"] = user.Part("Guardians")[key] = type == 0 ? id + 1 : id + ((type == 1 ? 1 : 0) - id / 1000 % 2) * 1000;
        return res;
    }

    /// <summary>
    /// Reinforce spends magic crystals for levels of the guardian's stone; lock and unlock set its lock digit;
    /// engrave starts its engraving for a rune and engrave-up raises it for an ancient rune (AncientRune's lowest
    /// four digits), as RelicAnimWindow enables them. The answer is the stone's new id.
    /// </summary>
    private static JObject UpdateEquip(User user, JObject req, JObject res, JObject ud)
    {
        var guardians = user.Part("Guardians");
        string key = "MagicStoneId" + (int)req["TargetGuardian"];
        int id = Int(guardians, key, EmptyStone), amount = (int?)req["MPStoneAmount"] ?? 0, crystals = Int(user.Part("Server"), "Reinforcement"), type = (int)req["Type"];
        int sub = id / 100000 % 100, engrave = sub / 20 * 10 + id / 10000 % 10;
        if (id == EmptyStone)
            return Fail(res, Err.InvalidReqValue);
        string rune = type == 3 ? "Rune" : "AncientRune";
        int runes = Int(user.Part("Server"), rune);
        switch (type)
        {
            case 0: // Upgrade
                if (amount <= 0 || amount > crystals || id % 10000 + amount > 9999)
                    return Fail(res, Err.InvalidReqValue);
                ud["Reinforcement"] = crystals - amount;
                id += amount;
                break;
            case 1: if (sub / 10 % 2 == 0) id += 1000000; break; // Lock
            case 2: if (sub / 10 % 2 == 1) id -= 1000000; break; // UnLock
            default: // Engrave, EngraveUp
                if (engrave % 10 == 9 && engrave >= 40 || (type == 3 ? runes : runes % 10000) < 1)
                    return Fail(res, Err.InvalidReqValue);
                ud[rune] = runes - 1;
                engrave = engrave == 0 ? 10 : engrave + 1;
                id = id % 10000 + (engrave % 10) * 10000 + ((engrave / 10) * 2 + sub / 10 % 2) * 1000000 + sub % 10 * 100000 + EmptyStone;
                break;
        }
        res["MagicStoneId"] = guardians[key] = id;
        return res;
    }

    /// <summary>
    /// A costume's upgrade, one level up to 10, for 100 rubies and a rune (UpgradeKind 0) or 500 star dust (1), as
    /// SelectUpgradeWindow prices it; the costume (2 to 9, as the guardian's HaveCostume digits hold them) is owned.
    /// T.Ud.CostumeState packs the levels two digits each from costume 2; the answer is the whole field.
    /// </summary>
    private static JObject UpgradeCostume(User user, JObject req, JObject res, JObject ud)
    {
        int g = (int)req["GuardianType"], costume = (int)req["CostumeIndex"], kind = (int)req["UpgradeKind"];
        string material = kind == 0 ? "Rune" : "StarDust", key = "CostumeInfo" + g + "_1";
        int need = kind == 0 ? 1 : 500, have = Int(user.Part("Server"), material), owned = Int(user.Part("Guardians"), "HaveCostume" + g + "_1");
        long info = (long?)user.Part("CostumeState")[key] ?? 0, pair = (long)Math.Pow(100, Math.Max(0, costume - 2));
        if (g < FirstGuardian || g > LastGuardian || costume < 2 || costume > 9 || kind < 0 || kind > 1
            || owned / (int)Math.Pow(10, costume) % 10 == 0 || info / pair % 100 >= 10 || have < need)
            return Fail(res, Err.InvalidReqValue);
        if (!Pay(user, res, "Ruby", 100))
            return Fail(res, Err.NotEnoughRuby);
        ud[material] = have - need;
        res["InfoIndex"] = 0;
        res["CostumeInfo"] = user.Part("CostumeState")[key] = info + pair;
        return res;
    }

    /// <summary>
    /// Get opens the first of the 20 servants (C.Servant.Count) that the record lacks; upgrade spends 25000 of the
    /// awaken gauge, once all are owned, to awaken the first one under Gold; awaken spends a servant potion for
    /// one grade up to Gold; transcendence a Baldr potion to take a Gold servant to Platinum.
    /// </summary>
    private static JObject Servant(User user, int kind, int index, JObject res, JObject ud)
    {
        JObject guardians = user.Part("Guardians"), server = user.Part("Server");
        Func<int, int> grade = i => Int(guardians, "HaveCostume" + i + "_2") % 10;
        if (kind == 0 || kind == 1)
            for (index = 1; index <= 20 && (kind == 0 ? grade(index) != 0 : grade(index) >= 3); index++) { }
        // the Baldr potions are AncientRune's digits above the fourth (Melvania.Ask.User.GetBaldrPotion)
        string potion = kind == 1 ? "AwakenGage" : kind == 3 ? "AncientRune" : "ServantPotion";
        int unit = kind == 1 ? 25000 : kind == 3 ? 10000 : 1, now = index >= 1 && index <= 20 ? grade(index) : -1;
        if (now < 0 || (kind == 0 ? now != 0 : kind == 3 ? now != 3 : now == 0 || now >= 3))
            return Fail(res, Err.InvalidReqValue);
        if (kind == 1)
            for (int i = 1; i <= 20; i++)
                if (grade(i) == 0)
                    return Fail(res, Err.InvalidReqValue);
        if (kind != 0)
        {
            if (Int(server, potion) / unit < 1)
                return Fail(res, kind == 1 ? Err.NotEnoughAwakenGage : Err.InvalidReqValue);
            ud[potion] = Int(server, potion) - unit;
        }
        guardians["HaveCostume" + index + "_2"] = Int(guardians, "HaveCostume" + index + "_2") / 10 * 10 + now + 1;
        res["ChangedServant"] = index;
        res["ChangedGrade"] = now + 1;
        return res;
    }

    /// <summary>The OwnStoreItem slot (0 to 29) that holds a store item type (0: an empty slot), or 30 when none does.</summary>
    private static int StoreSlot(JObject storage, int type)
    {
        int i = 0;
        while (i < 30 && Int(storage, "OwnStoreItem" + (i + 1)) / 100000 != type)
            i++;
        return i;
    }

    /// <summary>The first slot of the inventory (of its current size) that holds the id.</summary>
    private static int Slot(JObject storage, int id)
    {
        for (int i = 0, size = Int(storage, "CurrentInventorySize", 30); i < size && i < 100; i++)
            if (Int(storage, "Inventory" + (i + 1), EmptyStone) == id)
                return i;
        return -1;
    }

    private static int Int(JObject part, string key, int none = 0)
    {
        return (int?)part[key] ?? none;
    }

    /// <summary>A list of the shipped database tables (the server's copy of the game's tables).</summary>
    private static JArray Table(string kind, string name)
    {
        string file = System.IO.Path.Combine(AppContext.BaseDirectory, "StreamingAssets", "DefaultDatas", "Db", kind + ".json");
        return (JArray)JObject.Parse(System.IO.File.ReadAllText(file))[name];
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
