/*
 * Defines the request and reply pairs for the game's server calls, with one sealed IPacket
 * subclass per packet kind. Each packet class holds one static Req instance, and its constructor
 * assigns that instance to IReqData, so every instance of that packet shares one request object.
 * Callers fill the shared object through a static Req.GetFromPool overload, which overwrites
 * fields in place and returns the same instance; fields an overload does not assign keep whatever
 * an earlier call left. Reply text becomes the nested Res type through Req.ParseRes, which yields
 * null when conversion throws. WorkAtLocal has an empty body in every packet here.
 */
using System;
using Newtonsoft.Json.Linq;
using System.Net.NetworkInformation;
using UnityEngine;

using T;


namespace P
{
    #region Packets

    /// <summary>
    /// Carries a new nickname to the server. The reply type adds no fields beyond what IRes holds.
    /// </summary>
    public sealed class ChangeNickName : IPacket
    {
        /// <summary>
        /// Points IReqData at the class-wide static request, so this packet sends whatever the last
        /// GetFromPool call wrote.
        /// </summary>
        public ChangeNickName() : base(Packet.ChangeNickName)
        {
            IReqData = gReq;
        }

        public override void WorkAtLocal(ResCallback callback)
        {
        }

        /// <summary>
        /// The static initializer creates this before any constructor runs, so IReqData is never
        /// set to null. The nested Req reaches it as a private static of the enclosing class.
        /// </summary>
        static Req gReq = new Req();

        public sealed class Req : IReq
        {
            public string NickName;

            public Req() : base(Packet.ChangeNickName) { }

            /// <summary>
            /// Writes the name into the single shared request and returns that same object. Two
            /// calls in a row leave only the second name in place.
            /// </summary>
            public static Req GetFromPool(string nickName)
            {
                gReq.NickName = nickName;
                return gReq;
            }

            /// <summary>
            /// Converts the reply text into Res. Any exception raised during conversion is
            /// swallowed and reported as a null result, so callers must check for null before
            /// reading fields.
            /// </summary>
            public override IRes ParseRes(string text)
            {
                try
                {
                    return Melvania.Json.ToObject<Res>(text);
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        public sealed class Res : IRes
        {

            /// <summary>
            /// The parameterless form passes null as the server data. The JObject form below
            /// forwards the given object to the base.
            /// </summary>
            public Res() : base(Packet.ChangeNickName, null) { }
            public Res(JObject serverUd) : base(Packet.ChangeNickName, serverUd)
            {
            }
        }
    }

    /// <summary>
    /// Sends a coupon string. The reply reports an AddRuby value.
    /// </summary>
    public sealed class UseCoupon : IPacket
    {
        public UseCoupon() : base(Packet.UseCoupon)
        {
            IReqData = gReq;
        }

        public override void WorkAtLocal(ResCallback callback)
        {
        }

        static Req gReq = new Req();

        public sealed class Req : IReq
        {
            public string CouponText;

            public Req() : base(Packet.UseCoupon) { }

            /// <summary>
            /// Overwrites only CouponText on the shared request. No other state is touched.
            /// </summary>
            public static Req GetFromPool(string couponText)
            {
                gReq.CouponText = couponText;
                return gReq;
            }

            /// <summary>
            /// Uses the same null-on-exception conversion as the other packets, so a malformed
            /// reply yields null rather than an exception.
            /// </summary>
            public override IRes ParseRes(string text)
            {
                try
                {
                    return Melvania.Json.ToObject<Res>(text);
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        public sealed class Res : IRes
        {

            /// <summary>
            /// Holds 0 on a new instance until conversion fills it from the reply.
            /// </summary>
            public int AddRuby;


            public Res() : base(Packet.UseCoupon, null) { }
            public Res(JObject serverUd) : base(Packet.UseCoupon, serverUd)
            {
            }
        }
    }
    /// <summary>
    /// One packet type serves several server actions, selected by the SpecialPacket enum value. The
    /// Req fields carry different data depending on which GetFromPool overload filled them.
    /// </summary>
    public sealed class SpecialPacket : IPacket
    {
        public SpecialPacket() : base(Packet.SpecialPacket)
        {
            IReqData = gReq;
        }

        public override void WorkAtLocal(ResCallback callback)
        {
        }

        static Req gReq = new Req();

        public sealed class Req : IReq
        {
            /// <summary>
            /// Selects the action. Every overload assigns it, and the array overload always assigns
            /// RandomAwaken.
            /// </summary>
            public T.Packet.SpecialPacket SpecialPacket;

            /// <summary>
            /// Only the array overload sets a value here. Each other overload except the
            /// single-argument one clears it to null.
            /// </summary>
            public T.Guardian.GuardianType[] MaxAwakenGuardianType;
            /// <summary>
            /// Starts at -1 on the shared instance. The magic-stone overload stores its addLevel
            /// here, and the guardian overload stores its transcendenceGrade here.
            /// </summary>
            public int CurrentConvertFruitCount = -1;
            
            
            /// <summary>
            /// Besides raid damage, the guardian overload stores its platinumCount here, widened
            /// from int to long.
            /// </summary>
            public long CalculateRaidDamage;
            /// <summary>
            /// Besides raid damage, the guardian overload stores its haveStone here, widened from
            /// int to long.
            /// </summary>
            public long RealRaidDamage;

            /// <summary>
            /// Initialized from C.Storage.gNotHasEquipment.Id() when the shared request is built.
            /// The magic-stone overload overwrites it with the stone id, and the guardian overload
            /// overwrites it with guardianType.
            /// </summary>
            public int MagicStoneId = C.Storage.gNotHasEquipment.Id();
            /// <summary>
            /// Only the single-argument overload assigns this, from DateTime.UtcNow.
            /// </summary>
            public DateTime Now;

            public Req() : base(Packet.SpecialPacket) { }

            /// <summary>
            /// Raid-damage form. Overloads resolve by argument type, so a call with two int values
            /// binds to the (SpecialPacket, int, int) overload instead; damages must be passed as
            /// long to land here. MagicStoneId, CurrentConvertFruitCount and Now keep their earlier
            /// values.
            /// </summary>
            public static Req GetFromPool(T.Packet.SpecialPacket specialPacket, long calculateDamage, long realDamage)
            {
                gReq.SpecialPacket = specialPacket;
                gReq.MaxAwakenGuardianType = null;
                gReq.CalculateRaidDamage = calculateDamage;
                gReq.RealRaidDamage = realDamage;
                return gReq;
            }
            /// <summary>
            /// Five-argument form that places guardian values in fields named for other data. For
            /// example, arguments (x, 3, 2, 10, 1) send MagicStoneId 3, CurrentConvertFruitCount 2,
            /// CalculateRaidDamage 10 and RealRaidDamage 1. Now is left as an earlier call set it.
            /// </summary>
            public static Req GetFromPool(T.Packet.SpecialPacket specialPacket, int guardianType, int transcendenceGrade, int platinumCount, int haveStone)
            {
                gReq.SpecialPacket = specialPacket;
                gReq.MaxAwakenGuardianType = null;
                gReq.MagicStoneId = guardianType;
                gReq.CurrentConvertFruitCount = transcendenceGrade;
                gReq.CalculateRaidDamage = platinumCount;
                gReq.RealRaidDamage = haveStone;
                return gReq;
            }
            /// <summary>
            /// Magic-stone form: the stone id goes to MagicStoneId and addLevel goes to
            /// CurrentConvertFruitCount. Raid damages and Now are left as an earlier call set them.
            /// </summary>
            public static Req GetFromPool(T.Packet.SpecialPacket specialPacket, int magicStondId, int addLevel)
            {
                gReq.SpecialPacket = specialPacket;
                gReq.MaxAwakenGuardianType = null;
                gReq.MagicStoneId = magicStondId;
                gReq.CurrentConvertFruitCount = addLevel;
                return gReq;
            }
            /// <summary>
            /// Sets only the action and the fruit count. A call with just one argument binds to the
            /// single-parameter overload below rather than this one, because C# prefers a candidate
            /// that needs no default arguments. This body therefore runs only when the count is
            /// passed explicitly.
            /// </summary>
            public static Req GetFromPool(T.Packet.SpecialPacket specialPacket, int currentConvertFruitCount = -1)
            {
                gReq.SpecialPacket = specialPacket;
                gReq.MaxAwakenGuardianType = null;
                gReq.CurrentConvertFruitCount = currentConvertFruitCount;
                return gReq;
            }
            /// <summary>
            /// Awaken form: forces the action to RandomAwaken and stores the caller's array by
            /// reference. Later changes the caller makes to that array show up in the request.
            /// </summary>
            public static Req GetFromPool(T.Guardian.GuardianType[] maxAwakenGuardianType)
            {
                gReq.SpecialPacket = T.Packet.SpecialPacket.RandomAwaken;
                gReq.MaxAwakenGuardianType = maxAwakenGuardianType;
                return gReq;
            }
            /// <summary>
            /// Single-argument form: stamps Now with the current UTC time. It leaves every other
            /// field, including MaxAwakenGuardianType, as the previous call left it.
            /// </summary>
            public static Req GetFromPool(T.Packet.SpecialPacket specialPacket)
            {
                gReq.SpecialPacket = specialPacket;
                gReq.Now = DateTime.UtcNow;
                return gReq;
            }

            public override IRes ParseRes(string text)
            {
                try
                {
                    return Melvania.Json.ToObject<Res>(text);
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        public sealed class Res : IRes
        {
            /// <summary>
            /// Reply values hold their type defaults on a new instance until conversion fills them.
            /// </summary>
            public int RunningDay;
            public int AddRuby;

            public T.Guardian.GuardianType GType;

            public Res() : base(Packet.SpecialPacket, null) { }
            public Res(JObject serverUd) : base(Packet.SpecialPacket, serverUd)
            {
            }
        }
    }

    /// <summary>
    /// Asks whether a store item may be bought. The answer comes back in CanPurchaseItem.
    /// </summary>
    public sealed class CanPurchase : IPacket
    {
        public CanPurchase() : base(Packet.CanPurchase)
        {
            IReqData = gReq;
        }

        public override void WorkAtLocal(ResCallback callback)
        {
        }

        static Req gReq = new Req();

        public sealed class Req : IReq
        {
            public T.Storage.StoreItemType Item;

            public Req() : base(Packet.CanPurchase) { }

            /// <summary>
            /// Stores only the item kind on the shared request.
            /// </summary>
            public static Req GetFromPool(T.Storage.StoreItemType item)
            {
                gReq.Item = item;
                return gReq;
            }

            public override IRes ParseRes(string text)
            {
                try
                {
                    return Melvania.Json.ToObject<Res>(text);
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        public sealed class Res : IRes
        {
            /// <summary>
            /// Is false on a new instance until the reply text sets it.
            /// </summary>
            public bool CanPurchaseItem;

            public Res() : base(Packet.CanPurchase, null) { }
            public Res(JObject serverUd) : base(Packet.CanPurchase, serverUd)
            {
            }
        }
    }


    /// <summary>
    /// Reports a store purchase with the store's order details. The reply carries
    /// AlreadyAddAwakenGage, AddRuby and MagicStoneId.
    /// </summary>
    public sealed class Purchase : IPacket
    {
        public Purchase() : base(Packet.Purchase)
        {
            IReqData = gReq;
        }

        public override void WorkAtLocal(ResCallback callback)
        {
        }

        static Req gReq = new Req();

        public sealed class Req : IReq
        {
            public T.Server.PurchaseStore PurchaseStore;

            public T.Storage.StoreItemType Item;
            public T.Storage.WeekGoods WeekGoods;


            /// <summary>
            /// These order identifiers pass through from the caller unchanged; nothing here checks
            /// or trims them.
            /// </summary>
            public string orderId;
            public string productId;
            public string purchaseToken;

            public Req() : base(Packet.Purchase) { }

            /// <summary>
            /// Overwrites all six fields, so nothing from an earlier purchase carries into this
            /// request.
            /// </summary>
            public static Req GetFromPool(T.Server.PurchaseStore purchaseStore, T.Storage.StoreItemType item, T.Storage.WeekGoods weekGoods,
                string orderId, string productId, string purchaseToken)
            {
                gReq.PurchaseStore = purchaseStore;
                gReq.Item = item;
                gReq.WeekGoods = weekGoods;

                gReq.orderId = orderId;
                gReq.productId = productId;
                gReq.purchaseToken = purchaseToken;
                return gReq;
            }

            public override IRes ParseRes(string text)
            {
                try
                {
                    return Melvania.Json.ToObject<Res>(text);
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        public sealed class Res : IRes
        {
            public int AlreadyAddAwakenGage;
            public int AddRuby;
            public int MagicStoneId;

            public Res() : base(Packet.Purchase, null) { }
            public Res(JObject serverUd) : base(Packet.Purchase, serverUd)
            {
            }
        }
    }

    /// <summary>
    /// Uses an owned store item and sends the awaken gauge value the client expects after the item
    /// is applied.
    /// </summary>
    public sealed class UseHaveStoreItem : IPacket
    {
        public UseHaveStoreItem() : base(Packet.UseHaveStoreItem)
        {
            IReqData = gReq;
        }

        public override void WorkAtLocal(ResCallback callback)
        {
        }

        static Req gReq = new Req();

        public sealed class Req : IReq
        {
            public T.Storage.StoreItemType Item;
            public int ExpectAwakenGage;

            public Req() : base(Packet.UseHaveStoreItem) { }

            /// <summary>
            /// Computes the expected gauge as the current value plus the item's amount from
            /// Casting.AwakenGageStoreItemToAwakenGage. For example, a current value of 40 and an
            /// item worth 25 give ExpectAwakenGage 65. Each call rewrites both fields.
            /// </summary>
            public static Req GetFromPool(T.Storage.StoreItemType item, int currentAwakenGage)
            {
                gReq.Item = item;
                int addAwakenGage = Casting.AwakenGageStoreItemToAwakenGage(item);
                gReq.ExpectAwakenGage = currentAwakenGage + addAwakenGage;

                return gReq;
            }

            public override IRes ParseRes(string text)
            {
                try
                {
                    return Melvania.Json.ToObject<Res>(text);
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        public sealed class Res : IRes
        {
            public int AlreadyChargeAwakenGage;
            public Res() : base(Packet.UseHaveStoreItem, null) { }
            public Res(JObject serverUd) : base(Packet.UseHaveStoreItem, serverUd)
            {
            }
        }
    }

    /// <summary>
    /// Asks the server for a magic stone drop, sending the kind, minimum level, grade increase and
    /// current stage. The reply carries MagicStoneId and AddFruit.
    /// </summary>
    public sealed class DropMagicStone : IPacket
    {
        public DropMagicStone() : base(Packet.DropMagicStone)
        {
            IReqData = gReq;
        }

        public override void WorkAtLocal(ResCallback callback)
        {
        }

        static Req gReq = new Req();

        public sealed class Req : IReq
        {
            public T.Storage.AddInventoryItemKind AddType;
            public int MinLevel;
            public float ItemGradeIncrese;
            public int CurrentStage;

            public Req() : base(Packet.DropMagicStone) { }

            /// <summary>
            /// Overwrites all four request fields. The float grade increase is stored as given,
            /// with no rounding.
            /// </summary>
            public static Req GetFromPool(T.Storage.AddInventoryItemKind type, int minLevel, float itemGradeIncrese, int currentStage)
            {
                gReq.AddType = type;
                gReq.MinLevel = minLevel;
                gReq.ItemGradeIncrese = itemGradeIncrese;
                gReq.CurrentStage = currentStage;
                return gReq;
            }

            public override IRes ParseRes(string text)
            {
                try
                {
                    return Melvania.Json.ToObject<Res>(text);
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        public sealed class Res : IRes
        {

            public int MagicStoneId;
            public int AddFruit;
            public Res() : base(Packet.DropMagicStone, null) { }
            public Res(JObject serverUd) : base(Packet.DropMagicStone, serverUd)
            {
            }
        }
    }
    /// <summary>
    /// Sign-in packet. It gathers tokens, progress and device data and picks a country. The reply
    /// carries the full user data, a set of multipliers, prices and boolean flags.
    /// </summary>
    public sealed class Login : IPacket
    {
        public Login() : base(Packet.Login)
        {
            IReqData = gReq;
        }

        public override void WorkAtLocal(ResCallback callback)
        {
        }

        static Req gReq = new Req();

        public sealed class Req : IReq
        {
            /// <summary>
            /// Tells the server whether the reply should include the full user data set.
            /// </summary>
            public bool IsNeedAllUserData;
            public T.Option.Country Country;

            public string GcmId;
            public string GPGSAccessToken;
            public int CurrentRebirthCount;

            public int CurrentStage;
            public int CurrentArea;
            public DateTime Now;

            public int AddMiniGameTryCount;
            /// <summary>
            /// Defaults to Mine on the shared instance, but GetFromPool always replaces it.
            /// </summary>
            public T.Server.MiniGame MiniGameType = T.Server.MiniGame.Mine;

            public string DeviceId;
            public T.Server.LoginPlatform LoginPlatform;
            public string IdToken;

            public Req() : base(Packet.Login) { }

            /// <summary>
            /// Fills every request field except GcmId, which keeps whatever value it already had.
            /// The country is chosen in two steps. First, the stored Ud_Server data supplies a
            /// default. Second, a country code from the Android activity may replace that default.
            /// </summary>
            public static Req GetFromPool(string accessToken, bool isNeedAllUserData, int currentRebirthCount,
                int currentStage, int currentArea, int addMiniGameTryCount, T.Server.MiniGame gameType, string deviceId,
                T.Server.LoginPlatform loginPlatform, string idToken)
            {
                gReq.GPGSAccessToken = accessToken;
                // The entry fetched by kind Ud_Server is cast to T.Ud.Server. Any other type
                // stored there throws InvalidCastException at this line.
                gReq.Country = ((T.Ud.Server)T.BsData.Get(T.IBsData.Kind.Ud_Server)).Country;

                gReq.CurrentRebirthCount = currentRebirthCount;

                gReq.CurrentStage = currentStage;
                gReq.CurrentArea = currentArea;

                gReq.AddMiniGameTryCount = addMiniGameTryCount;
                gReq.MiniGameType = gameType;

                gReq.DeviceId = deviceId;
                gReq.LoginPlatform = loginPlatform;
                gReq.IdToken = idToken;
                string countryAlpha = string.Empty;
                // Calls the static GetCountry method on the activity class through Unity's Android
                // bridge. The using block disposes the Java class reference as soon as the call
                // returns.
                using (AndroidJavaClass OBJ_class = new AndroidJavaClass("com.norrono.clicker.UnityActivity"))
                {
                    countryAlpha = OBJ_class.CallStatic<string>("GetCountry");
                }

                // Global is the fallback. It stays when the code is null, empty or names no
                // Country2 member, because Enum.Parse then throws and the empty catch discards the
                // error. Parsing is case-sensitive, so the text must match a member name exactly.
                T.Option.Country2 checkCountry = T.Option.Country2.Global;
                try
                {
                    checkCountry = (T.Option.Country2)Enum.Parse(typeof(T.Option.Country2), countryAlpha);
                }
                catch (Exception)
                {

                }
                // Only a non-Global result overrides the default. The cast to T.Option.Country
                // goes by underlying integer value, so the two enums must give each country the
                // same number.
                if (checkCountry != T.Option.Country2.Global)
                {
                    gReq.Country = (T.Option.Country)checkCountry;
                }

                gReq.IsNeedAllUserData = isNeedAllUserData;
                // Records the time in UTC when the request is built, not when it is sent.
                gReq.Now = DateTime.UtcNow;

                return gReq;
            }

            public override IRes ParseRes(string text)
            {
                try
                {
                    return Melvania.Json.ToObject<Res>(text);
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        public sealed class Res : IRes
        {
            public bool NeedAdsReset;

            public bool IsGetAttendReward;
            public long RewardGold;

            public T.Guardian.GuardianType MapGuardianBoss;
            /// <summary>
            /// Holds the full user data, filled only when the reply includes it.
            /// </summary>
            public T.Bs.AllUd AllUd;

            public UserRecord UserRecord;
            public int CurrentStage;

            /// <summary>
            /// Every multiplier starts at 1 on a new instance, so a factor the reply leaves unset
            /// multiplies by one and changes nothing.
            /// </summary>
            public float MultipleRebirth = 1;
            public float MultipleCostumeBg = 1;
            public float MultipleLoginAwakenGauge = 1;
            public float MultipleConvertCount = 1;
            public float MultipleMimicAppearence = 1;
            public float MultipleBossGold = 1;
            public float MultipleMimicGold = 1;
            public float MultipleMonsterGold = 1;
            public float Multiple1400Package = 1;
            /// <summary>
            /// The three prices start at 1, not 0, on a new instance.
            /// </summary>
            public int RaidPrice = 1;
            public int ReturnPrice = 1;
            public int MiniGamePrice = 1;
            public int AdventureAddPercent;
            public bool EventButtonView;
            public bool RubyPackage;
            public bool PackagePopup;
            public bool EventPackagePopup;
            public bool EventInfoPopup;
            public bool EventAttend;
            public bool LimitPackagePopup;
            public bool ReturnSpecialGuardianGacha;
            public bool CanRewardMonthlyRuby;
            public int EventPage;
            /// <summary>
            /// These arrays are null on a new instance unless the reply supplies them. Servant
            /// below, by contrast, starts as an empty array.
            /// </summary>
            public int[] MiniGameArray;
            public long[] ContentsGuideArray;
            public long[] BannerLobbyArray;
            public T.Server.ServerSaveData ServerSaveData;
            public bool IsRegularSession;
            public string ImageCDNId;
            /// <summary>
            /// Servant state per index; index 0 is not used.
            /// </summary>
            public int[] Servant = new int[0];

            public Res() : base(Packet.Login, null) { }
            public Res(JObject serverUd) : base(Packet.Login, serverUd)
            {
            }
        }
    }

    /// <summary>
    /// Starts a raid with a cap on accepted raids. The reply's int RaidKey fits the long RaidKey
    /// field that ResultRaid sends.
    /// </summary>
    public sealed class StartRaid : IPacket
    {
        public StartRaid() : base(Packet.StartRaid)
        {
            IReqData = gReq;
        }

        public override void WorkAtLocal(ResCallback callback)
        {
        }

        static Req gReq = new Req();

        public sealed class Req : IReq
        {
            /// <summary>
            /// Holds -1 on the shared instance until GetFromPool sets a value.
            /// </summary>
            public int MaxRaidAccept = -1;
            public Req() : base(Packet.StartRaid) { }

            public static Req GetFromPool(int maxRaidAccept)
            {
                gReq.MaxRaidAccept = maxRaidAccept;
                return gReq;
            }

            public override IRes ParseRes(string text)
            {
                try
                {
                    return Melvania.Json.ToObject<Res>(text);
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        public sealed class Res : IRes
        {
            public int RaidKey;
            public int AddRuby;

            public Res() : base(Packet.StartRaid, null) { }
            public Res(JObject serverUd) : base(Packet.StartRaid, serverUd)
            {
            }
        }
    }
    /// <summary>
    /// Reports a raid's outcome: tap and damage totals, clear time, maximum tap count, critical
    /// count and the player's ranking detail.
    /// </summary>
    public sealed class ResultRaid : IPacket
    {
        public ResultRaid() : base(Packet.ResultRaid)
        {
            IReqData = gReq;
        }

        public override void WorkAtLocal(ResCallback callback)
        {
        }

        static Req gReq = new Req();

        public sealed class Req : IReq
        {
            public T.Server.RaidType RaidType;

            public long RaidKey;

            public long RaidTapCount;
            public long RaidDamage;
            public float RaidClearTime;

            public long MaxRaidTapCount;
            public int CriticalCount;

            public T.Ranking.UserDetail UserDetail;

            public Req() : base(Packet.ResultRaid) { }

            /// <summary>
            /// Overwrites all eight fields. The assignment order differs from the parameter order,
            /// but no field depends on another, so the order has no effect.
            /// </summary>
            public static Req GetFromPool(T.Server.RaidType raidType, long raidKey, long raidTapCount, long raidDamage, float raidClearTime, 
                long maxRaidTapCount, int criticalCount, T.Ranking.UserDetail userDetail)
            {
                gReq.RaidType = raidType;
                gReq.RaidKey = raidKey;
                gReq.CriticalCount = criticalCount;

                gReq.RaidTapCount = raidTapCount;
                gReq.RaidDamage = raidDamage;
                gReq.RaidClearTime = raidClearTime;

                gReq.UserDetail = userDetail;
                gReq.MaxRaidTapCount = maxRaidTapCount;

                return gReq;
            }

            public override IRes ParseRes(string text)
            {
                try
                {
                    return Melvania.Json.ToObject<Res>(text);
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        public sealed class Res : IRes
        {
            public Res() : base(Packet.ResultRaid, null) { }
            public Res(JObject serverUd) : base(Packet.ResultRaid, serverUd)
            {
            }
        }
    }
    /// <summary>
    /// Claims a raid reward of a given reward type for a given raid type. The reply adds no fields
    /// of its own.
    /// </summary>
    public sealed class RewardRaid : IPacket
    {
        public RewardRaid() : base(Packet.RewardRaid)
        {
            IReqData = gReq;
        }

        public override void WorkAtLocal(ResCallback callback)
        {
        }

        static Req gReq = new Req();

        public sealed class Req : IReq
        {
            public T.Map.RaidRewardType RewardType;
            public T.Server.RaidType RaidType;

            public Req() : base(Packet.RewardRaid) { }

            /// <summary>
            /// Sets both fields on every call, so no earlier reward or raid type carries over.
            /// </summary>
            public static Req GetFromPool(T.Map.RaidRewardType rewardType, T.Server.RaidType raidType)
            {
                gReq.RewardType = rewardType;
                gReq.RaidType = raidType;

                return gReq;
            }

            public override IRes ParseRes(string text)
            {
                try
                {
                    return Melvania.Json.ToObject<Res>(text);
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        public sealed class Res : IRes
        {
            public Res() : base(Packet.RewardRaid, null) { }
            public Res(JObject serverUd) : base(Packet.RewardRaid, serverUd)
            {
            }
        }
    }

    /// <summary>
    /// Fetches a ranking list by ranking type and view type.
    /// </summary>
    public sealed class GetRanking : IPacket
    {
        public GetRanking() : base(Packet.GetRanking)
        {
            IReqData = gReq;
        }

        public override void WorkAtLocal(ResCallback callback)
        {
        }

        static Req gReq = new Req();

        public sealed class Req : IReq
        {
            public T.Bs.RankingType Type;
            public T.Bs.RankingViewType viewType;

            public Req() : base(Packet.GetRanking) { }

            /// <summary>
            /// Overwrites both fields on the shared request and returns it.
            /// </summary>
            public static Req GetFromPool(T.Bs.RankingType type, T.Bs.RankingViewType viewType)
            {
                gReq.Type = type;
                gReq.viewType = viewType;
                return gReq;
            }

            public override IRes ParseRes(string text)
            {
                try
                {
                    return Melvania.Json.ToObject<Res>(text);
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        public sealed class Res : IRes
        {
            /// <summary>
            /// Only one of these members is expected per reply. The others remain null.
            /// </summary>
            public T.Ranking.ClearStages SData;
            public T.Ranking.Raids RData;
            public T.Ranking.MissionPoints MData;

            public Res() : base(Packet.GetRanking, null) { }
            public Res(JObject serverUd) : base(Packet.GetRanking, serverUd)
            {
            }
        }
    }

    /// <summary>
    /// Reports an ad reward with the awaken gauge amount and a count limit. The reply returns a
    /// Ruby value.
    /// </summary>
    public sealed class RewardAds : IPacket
    {
        public RewardAds() : base(Packet.RewardAds)
        {
            IReqData = gReq;
        }

        public override void WorkAtLocal(ResCallback callback)
        {
        }

        static Req gReq = new Req();

        public sealed class Req : IReq
        {
            public T.Bs.AdsType AdsType;
            public int AddAwakenGage;
            public int MaxCount;

            public Req() : base(Packet.RewardAds) { }

            /// <summary>
            /// Assigns all three fields. The order of assignment has no effect because each field
            /// is independent.
            /// </summary>
            public static Req GetFromPool(T.Bs.AdsType adsType, int addAwakenGage, int maxCount)
            {
                gReq.AddAwakenGage = addAwakenGage;
                gReq.AdsType = adsType;
                gReq.MaxCount = maxCount;
                return gReq;
            }



            public override IRes ParseRes(string text)
            {
                try
                {
                    return Melvania.Json.ToObject<Res>(text);
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        public sealed class Res : IRes
        {
            public int Ruby;

            public Res() : base(Packet.RewardAds, null) { }
            public Res(JObject serverUd) : base(Packet.RewardAds, serverUd)
            {
            }
        }
    }

    /// <summary>
    /// Requests one ranked user's detail by user id and ranking type. The reply holds the detail
    /// and a comment string.
    /// </summary>
    public sealed class RankingDetail : IPacket
    {
        public RankingDetail() : base(Packet.RankingDetail)
        {
            IReqData = gReq;
        }

        public override void WorkAtLocal(ResCallback callback)
        {
        }

        static Req gReq = new Req();

        public sealed class Req : IReq
        {
            public string RankingUserId;
            public T.Bs.RankingType RankingType;

            public Req() : base(Packet.RankingDetail) { }

            /// <summary>
            /// The user id string is stored as given; a null id is stored as null.
            /// </summary>
            public static Req GetFromPool(string rankingUserId, T.Bs.RankingType rankingType)
            {
                gReq.RankingUserId = rankingUserId;
                gReq.RankingType = rankingType;
                return gReq;
            }

            public override IRes ParseRes(string text)
            {
                try
                {
                    return Melvania.Json.ToObject<Res>(text);
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        public sealed class Res : IRes
        {
            public T.Ranking.UserDetail RankingUserDetail;
            public string Comment;

            public Res() : base(Packet.RankingDetail, null) { }
            public Res(JObject serverUd) : base(Packet.RankingDetail, serverUd)
            {
            }
        }
    }

    /// <summary>
    /// Sends the app version string and login platform. The reply carries a server address string
    /// and a begin/end time pair.
    /// </summary>
    public sealed class VersionCheck : IPacket
    {
        public VersionCheck() : base(Packet.VersionCheck)
        {
            IReqData = gReq;
        }

        public override void WorkAtLocal(ResCallback callback)
        {
        }

        static Req gReq = new Req();

        public sealed class Req : IReq
        {
            public string ApkVersion;
            public T.Server.LoginPlatform LoginPlatform;

            public Req() : base(Packet.VersionCheck) { }

            public static Req GetFromPool(string apkVersion, T.Server.LoginPlatform loginPlatform)
            {
                gReq.ApkVersion = apkVersion;
                gReq.LoginPlatform = loginPlatform;
                return gReq;
            }



            public override IRes ParseRes(string text)
            {
                try
                {
                    return Melvania.Json.ToObject<Res>(text);
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        public sealed class Res : IRes
        {
            public string TestSreverUrl;
            /// <summary>
            /// Both ends start at C.Time.BeginTime on a new instance, so the pair spans zero time
            /// until the reply fills it.
            /// </summary>
            public DateTime BeginTime = C.Time.BeginTime;
            public DateTime EndTime = C.Time.BeginTime;

            public Res() : base(Packet.VersionCheck, null) { }
            public Res(JObject serverUd) : base(Packet.VersionCheck, serverUd)
            {
            }
        }
    }

    /// <summary>
    /// Requests raid information. The request carries no fields of its own.
    /// </summary>
    public sealed class RaidInfo : IPacket
    {
        public RaidInfo() : base(Packet.RaidInfo)
        {
            IReqData = gReq;
        }

        public override void WorkAtLocal(ResCallback callback)
        {
        }

        static Req gReq = new Req();

        public sealed class Req : IReq
        {
            public Req() : base(Packet.RaidInfo) { }

            /// <summary>
            /// Has nothing to fill, so it returns the shared instance as it is.
            /// </summary>
            public static Req GetFromPool()
            {
                return gReq;
            }

            public override IRes ParseRes(string text)
            {
                try
                {
                    return Melvania.Json.ToObject<Res>(text);
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        public sealed class Res : IRes
        {
            public T.Map.RaidInfo RaidInfo;
            /// <summary>
            /// Page of the raid notice, when the server names one.
            /// </summary>
            public string RaidURL;

            public Res() : base(Packet.RaidInfo, null) { }
            public Res(JObject serverUd) : base(Packet.RaidInfo, serverUd)
            {
            }
        }
    }

    /// <summary>
    /// One packet serves two relic actions, chosen by the SummonOrRetire flag. It sends the current
    /// storage and relic user data with the request.
    /// </summary>
    public sealed class SummonRetireRelic : IPacket
    {
        public SummonRetireRelic() : base(Packet.SummonRetireRelic)
        {
            IReqData = gReq;
        }

        public override void WorkAtLocal(ResCallback callback)
        {
        }

        static Req gReq = new Req();

        public sealed class Req : IReq
        {
            public bool SummonOrRetire;
            public T.Ud.Storage StorageUd;
            public T.Ud.Relics RelicsUd;
            public T.Relic.RelicType RetireRelicType;

            public Req() : base(Packet.SummonRetireRelic) { }

            /// <summary>
            /// RetireRelicType defaults to None, so a caller that omits it sends None. The storage
            /// and relic objects are stored as passed, and null values are stored as null.
            /// </summary>
            public static Req GetFromPool(bool SummonOrRetire ,T.Ud.Storage storageUd, T.Ud.Relics relicsUd, T.Relic.RelicType retireRelicType = T.Relic.RelicType.None)
            {
                gReq.SummonOrRetire = SummonOrRetire;
                gReq.StorageUd = storageUd;
                gReq.RelicsUd = relicsUd;
                gReq.RetireRelicType = retireRelicType;


                return gReq;
            }

            public override IRes ParseRes(string text)
            {
                try
                {
                    return Melvania.Json.ToObject<Res>(text);
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        public sealed class Res : IRes
        {
            /// <summary>
            /// The reply fields hold their type defaults until conversion fills them.
            /// </summary>
            public T.Relic.RelicType SummonRelicType;
            public int AddVenus;
            public int AddRuby;

            public Res() : base(Packet.SummonRetireRelic, null) { }
            public Res(JObject serverUd) : base(Packet.SummonRetireRelic, serverUd)
            {
            }
        }
    }

    /// <summary>
    /// Sends a new main unit's id, grade, rebirth level and equipped costume. The reply reports
    /// IsSuccess.
    /// </summary>
    public sealed class ChangeMainUnit : IPacket
    {
        public ChangeMainUnit() : base(Packet.ChangeMainUnit)
        {
            IReqData = gReq;
        }

        public override void WorkAtLocal(ResCallback callback)
        {
        }

        static Req gReq = new Req();

        public sealed class Req : IReq
        {
            public int MainUnitId;
            public T.Guardian.Grade MainUnitGrade;
            public int MainUnitRebirthLevel;
            public int MainEquipCostume;
            public Req() : base(Packet.ChangeMainUnit) { }

            /// <summary>
            /// Overwrites all four fields on the shared request.
            /// </summary>
            public static Req GetFromPool(int mainUnitId, T.Guardian.Grade mainUnitGrade, int mainUnitRebirthLevel, int mainEquipCostume)
            {
                gReq.MainUnitId = mainUnitId;
                gReq.MainUnitGrade = mainUnitGrade;
                gReq.MainUnitRebirthLevel = mainUnitRebirthLevel;
                gReq.MainEquipCostume = mainEquipCostume;

                return gReq;
            }

            public override IRes ParseRes(string text)
            {
                try
                {
                    return Melvania.Json.ToObject<Res>(text);
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        public sealed class Res : IRes
        {
            public bool IsSuccess;

            public Res() : base(Packet.ChangeMainUnit, null) { }
            public Res(JObject serverUd) : base(Packet.ChangeMainUnit, serverUd)
            {
            }
        }
    }

    /// <summary>
    /// Uploads a backup made of a user record plus six user-data sections given as raw JObjects.
    /// The reply reports IsSuccess.
    /// </summary>
    public sealed class GameBackUp : IPacket
    {
        public GameBackUp() : base(Packet.GameBackUp)
        {
            IReqData = gReq;
        }

        public override void WorkAtLocal(ResCallback callback)
        {
        }

        static Req gReq = new Req();

        public sealed class Req : IReq
        {
            public UserRecord UserRecord;
            /// <summary>
            /// This one container is created with the shared request and reused. Each GetFromPool
            /// call replaces its six section slots instead of building a new container.
            /// </summary>
            public T.Bs.AllUdJObject AllUd = new T.Bs.AllUdJObject();

            public Req() : base(Packet.GameBackUp) { }

            /// <summary>
            /// Overwrites the record and all six sections, so no section from a previous backup
            /// remains. The JObjects are stored by reference, so edits made to them before sending
            /// show in the request.
            /// </summary>
            public static Req GetFromPool(UserRecord userRecord, JObject achievements, JObject master, JObject guardians, JObject map, JObject relics, JObject storage)
            {
                gReq.UserRecord = userRecord;
                gReq.AllUd.Achievements = achievements;
                gReq.AllUd.Master = master;
                gReq.AllUd.Guardians = guardians;
                gReq.AllUd.Map = map;
                gReq.AllUd.Relics = relics;
                gReq.AllUd.Storage = storage;

                return gReq;
            }

            public override IRes ParseRes(string text)
            {
                try
                {
                    return Melvania.Json.ToObject<Res>(text);
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        public sealed class Res : IRes
        {
            public bool IsSuccess;

            public Res() : base(Packet.GameBackUp, null) { }
            public Res(JObject serverUd) : base(Packet.GameBackUp, serverUd)
            {
            }
        }
    }

    /// <summary>
    /// Reports a stage change of a given type, with the full user-data sections, crew damage,
    /// rebirth settings and user record. The reply returns map position fields, added amounts and
    /// refreshed user data.
    /// </summary>
    public sealed class StageChange : IPacket
    {
        public StageChange() : base(Packet.StageChange)
        {
            IReqData = gReq;
        }

        public override void WorkAtLocal(ResCallback callback)
        {
        }

        static Req gReq = new Req();

        public sealed class Req : IReq
        {
            public T.Bs.StageChangeType Type;
            public T.Bs.RebirthType RType;
            /// <summary>
            /// Reused across calls in the same way as the GameBackUp container. GetFromPool
            /// replaces the six sections in place.
            /// </summary>
            public T.Bs.AllUdJObject AllUd = new T.Bs.AllUdJObject();
            public int[] CrewDamage;
            public int MinMagicStoneLevel;
            public DateTime Now;

            public UserRecord UserRecord;

            public Req() : base(Packet.StageChange) { }

            /// <summary>
            /// Overwrites every request field and stamps Now with the current UTC time when the
            /// request is built.
            /// </summary>
            public static Req GetFromPool(T.Bs.StageChangeType type, JObject achievements, JObject master, JObject guardians, JObject map, JObject relics, JObject storage, int[] crewDamage,
                T.Bs.RebirthType rType, int minMagicStoneLevel, UserRecord userRecord)
            {
                gReq.Type = type;
                gReq.AllUd.Achievements = achievements;
                gReq.AllUd.Master = master;
                gReq.AllUd.Guardians = guardians;
                gReq.AllUd.Map = map;
                gReq.AllUd.Relics = relics;
                gReq.AllUd.Storage = storage;
                gReq.CrewDamage = crewDamage;

                gReq.RType = rType;
                gReq.MinMagicStoneLevel = minMagicStoneLevel;

                gReq.Now = DateTime.UtcNow;

                gReq.UserRecord = userRecord;

                return gReq;
            }
            /// <summary>
            /// Resets only Type to None. The user-data sections, CrewDamage and UserRecord still
            /// point at the last call's objects until the next GetFromPool overwrites them.
            /// </summary>
            public static void ReturnToPool()
            {
                gReq.Type = T.Bs.StageChangeType.None;
            }
            public override IRes ParseRes(string text)
            {
                try
                {
                    return Melvania.Json.ToObject<Res>(text);
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        public sealed class Res : IRes
        {
            public T.Bs.StageChangeType Type;

            public bool IsThemeChanged;
            public int MapCurrentArea;
            public int MapCurrentStage;
            public T.Guardian.GuardianType MapGuardianBoss;
            public bool MapIsAwakenGuardianBossStage;

            public int AddStorageVenus;
            public int AddMagicStone;
            /// <summary>
            /// Holds the refreshed user data, filled only when the reply includes it.
            /// </summary>
            public T.Bs.AllUd AllUd;
            public T.Guardian.GuardianType AwakenType;

            public Res() : base(Packet.StageChange, null) { }
            public Res(JObject serverUd) : base(Packet.StageChange, serverUd)
            {
            }
        }
    }

    #endregion
}
