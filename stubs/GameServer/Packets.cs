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
        AlreadyUseCoupon = -99989,
        TooShortTime = -99985,
        TimeOver = -99984,
        NotBuyItem = -99983,
        InValidRaidkey = -99982,
        AlreadyRaidReward = -99977,
        InvalidStoreItem = -99980,
        AlreadyUsePayInfo = -99978,
        OverflowFreeAds = -99998,
        TinkerBellAds = -99997,
        InValidMsgId = -49993,
        NotEnoughRuby = -49990,
        TimeSetErr = -49989,
        NotEnoughUserMsgBox = -49983,
        NotEnoughMinigameMoney = -49982,
        NotExistPayment = -9993,
        InValudServant = -9990,
        FailAdvanture = -9989,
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
        /// <summary>
        /// The rubies as the server counts them: only its own answers change them, never a backup.
        /// </summary>
        public int Ruby, PaidRuby;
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
    /// <summary>The first and the last of the 40 guardians (T.Guardian.GuardianType): a record's first guardian boss is the first.</summary>
    private const int FirstGuardian = 1, LastGuardian = 40;
    /// <summary>
    /// The coupons this server knows (a setting): code and the rubies that it sends by mail.
    /// </summary>
    public static readonly Dictionary<string, int> Coupons = new Dictionary<string, int> { ["WELCOME40"] = 40 };
    /// <summary>Idle gold a minute per stage, for at most a day since the last login.</summary>
    private const long IdleGoldPerStage = 10;
    /// <summary>T.Server.Msg and T.Server.MsgPurpose values that the mail uses.</summary>
    private const int MsgRuby = 16, MsgGuardianCostume = 53, ForCoupon = 6, ForSpecialCostume = 7, Bought = 13;
    private const int NoMsg = 20000000; // C.Storage.NotExistMsgId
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
                            if (part.Value is JObject && part.Name != "Post") // the mailbox is the server's own
                            {
                                user.Part(part.Name).Merge(part.Value);
                                user.BackedUp.Add(part.Name);
                            }
                    res["IsSuccess"] = true;
                    break;
                case "StageChange_v2": StageChange(user, req, res); break;
                case "UseMsg_v2": return UseMsg(user, req, res);
                case "UseCoupon": return UseCoupon(user, (string)req["CouponText"] ?? string.Empty, res);
                case "Purchase_v2": return Purchase(user, req, res, ud);
                case "OpenGacha": return OpenGacha(user, req, res);
                case "BuySpeicalCostume": return BuyCostume(user, req, res, ud);
                case "RewardAds_v2": return RewardAds(user, req, res, ud);
                case "SpecialPacket_v2":
                    if ((int)req["SpecialPacket"] == 14 && Math.Abs(((DateTime)req["Now"] - DateTime.UtcNow).TotalMinutes) > 10) // CheckTimeSetErr
                        return Fail(res, Err.TimeSetErr);
                    if ((int)req["SpecialPacket"] == 1) // DailyReward1Month
                        return DailyReward1Month(user, res, ud);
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
        res["RewardGold"] = user.LastLogin == default(DateTime) ? 0
            : (long)Math.Min((DateTime.UtcNow - user.LastLogin).TotalMinutes, 24 * 60) * IdleGoldPerStage * user.Stage;
        user.LastLogin = DateTime.UtcNow;
        res["PostUd"] = user.Part("Post").DeepClone();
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
    /// Puts a message in the first free slot of the mailbox (T.Ud.Post: MsgId, MsgCount, MsgTakeTime by
    /// slot 1 to 50) and hands the changed slot back as PostUd; false when the mailbox is full. The id is
    /// Api.Id.ToId(Msg, purpose, Week1, 0).
    /// </summary>
    private static bool Mail(User user, JObject res, int msg, int purpose, int count)
    {
        var post = user.Part("Post");
        for (int n = 1; n <= 50; n++)
            if (((int?)post["MsgId" + n] ?? NoMsg) == NoMsg)
            {
                var slot = new JObject { ["MsgId" + n] = 20000000 + msg * 100000 + purpose * 1000 + 300, ["MsgCount" + n] = count, ["MsgTakeTime" + n] = DateTime.UtcNow };
                post.Merge(slot);
                res["PostUd"] = slot;
                return true;
            }
        return false;
    }

    /// <summary>
    /// Claims one message by id, or all: rubies are added to the user's (paid ones for a purchase), a
    /// guardian costume goes to the client as UnitCostume; each claim is one UsedMsgInfo.
    /// </summary>
    private static JObject UseMsg(User user, JObject req, JObject res)
    {
        var post = user.Part("Post");
        var cleared = new JObject();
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
                info["CurrentItem"] = purpose == Bought ? user.PaidRuby += count : user.Ruby += count;
            }
            else if (msg == MsgGuardianCostume)
                info["ChangeItemKind"] = 25; // UnitCostume
            infos.Add(info);
            cleared["MsgId" + n] = NoMsg;
            cleared["MsgCount" + n] = 0;
        }
        if (infos.Count == 0)
            return Fail(res, Err.InValidMsgId);
        post.Merge(cleared);
        res["PostUd"] = cleared;
        res["UsedMsgInfos"] = infos;
        return res;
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

    /// <summary>Takes the price from the free rubies first, then the paid ones, and reports both.</summary>
    private static bool Pay(User user, JObject res, int price)
    {
        if (user.Ruby + user.PaidRuby < price)
            return false;
        int free = Math.Min(user.Ruby, price);
        user.Ruby -= free;
        user.PaidRuby -= price - free;
        res["AddRuby"] = -price;
        res["CurrentFreeRuby"] = user.Ruby;
        res["CurrentPaidRuby"] = user.PaidRuby;
        return true;
    }

    /// <summary>
    /// Sells a store item: one paid in rubies for its table price; one paid in cash only with a billing
    /// order not used before. A ruby pack (T.Storage.StoreItemType 루비_100 to 루비_10000, and the 1+1
    /// packs at twice the rubies) adds paid rubies; the monthly pass (월_정액) starts its thirty days.
    /// </summary>
    private JObject Purchase(User user, JObject req, JObject res, JObject ud)
    {
        int item = (int)req["Item"];
        var row = Store(item);
        if (row == null)
            return Fail(res, Err.InvalidStoreItem);
        if ((int)row["PayMethods"] != 0 && (int?)req["WeekGoods"] == 0)
            return Pay(user, res, (int)row["Price"]) ? res : Fail(res, Err.NotEnoughRuby);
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
            res["CurrentPaidRuby"] = user.PaidRuby += ruby;
        }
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
        if (!Pay(user, res, (int)row["Price"] * count))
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
        res["CurrentFreeRuby"] = user.Ruby += won;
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
    /// counted in the last three digits of FreeAdsCount and TinkerBellAdsCount; each adds its awaken gage
    /// and rubies.
    /// </summary>
    private static JObject RewardAds(User user, JObject req, JObject res, JObject ud)
    {
        bool free = (int)req["AdsType"] == 1;
        string key = free ? "FreeAdsCount" : "TinkerBellAdsCount";
        var server = user.Part("Server");
        int data = (int?)server[key] ?? 0;
        if (data % 1000 >= (free ? 5 : 20))
            return Fail(res, free ? Err.OverflowFreeAds : Err.TinkerBellAds);
        ud[key] = data + 1;
        ud["AwakenGage"] = ((int?)server["AwakenGage"] ?? 0) + Math.Max(0, (int)req["AddAwakenGage"]);
        res["AddRuby"] = 10;
        res["CurrentFreeRuby"] = user.Ruby += 10;
        return Changed(user, res, ud);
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
        res["CurrentFreeRuby"] = user.Ruby += 30;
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
