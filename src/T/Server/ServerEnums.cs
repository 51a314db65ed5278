/*
 * Defines server result codes and content kinds: coupon results, adventure levels, account
 * providers, content guides, error codes, gacha items, login platforms and minigames. Several
 * enums pin a first value and count up from it, so a member's number depends on its position
 * within its run.
 */
namespace T.Server
{
    /// <summary>
    /// Counting from -100 makes AlreadyUseCoupon -99 and Success -98, so Success here is not 0 as
    /// it is in Err.
    /// </summary>
    public enum AddUseCouponResult
    {
        Fail_FullUser = -100,
        AlreadyUseCoupon,
        Success,
    }

    public enum AdventureKind
    {
        None,
        Level1,
        Level2,
        Level3,
        Level4,
        Level5,
        Level6,
        Level7,
        Level8,
        Level9,
        End,
    }

    public enum CA
    {
        Google,
        FaceBook,
        Apple,
        Guest,
        Twitter,
        End,
    }

    public enum ContentsGuide
    {
        None,
        미니게임,
        가디언레이드,
        서번트레이드,
        연금술공방,
        서번트탐험,
        End,
    }

    /// <summary>
    /// Errors fall into three negative runs plus Success at 0. Within a run, each member is one
    /// above the previous one, so inserting a member mid-run renumbers every later member.
    /// </summary>
    public enum Err
    {
        /// <summary>
        /// The first run goes from -100000 to AlreadyLinkedAccount at -99973.
        /// </summary>
        InvalidReqValue = -100000,
        Unknown,
        OverflowFreeAds,
        TinkerBellAds,
        CantConnentToServer,
        InvalidNickName,
        TooShortNickName,
        TooLongNickName,
        AlreadyUseNickName,
        InValidUserIdOrToken,
        UnKnownCoupon,
        AlreadyUseCoupon,
        PullCoupon,
        CanTHandleSpecialEvent,
        AlreadyParticeSpecialEvent,
        TooShortTime,
        TimeOver,
        NotBuyItem,
        InValidRaidkey,
        NotMatchAPKVersion,
        InvalidStoreItem,
        NotIncluePaymentInfo,
        AlreadyUsePayInfo,
        AlreadyRaidReward,
        UnknownRankingUser,
        NotEnoughAwakenGage,
        NotEnoughSummonGage,
        AlreadyLinkedAccount,

        /// <summary>
        /// The count restarts at -50000, and NotEnoughTranscendenceStone ends this run at -49980.
        /// </summary>
        Admin_NotExistParameter = -50000,
        Admin_InvalidAdminParameter,
        Admin_NotImpl,
        Admi_PushMsg_PullMessage,
        Admi_PushMsg_InvalidCount,
        Admi_PushMsg_InvalidMsgType,
        Admi_PushMsg_SQLError,
        InValidMsgId,
        NoMoreSummonRelic,
        NotEnoughVenus,
        NotEnoughRuby,
        TimeSetErr,
        NotUserAdminOrDeveloper,
        UserBlockState,
        MainUnitRankingChangeFail,
        HasNotAwakenableGuardian,
        InvalidGoogleAccessToken,
        NotEnoughUserMsgBox,
        NotEnoughMinigameMoney,
        NotEnoughEmerald,
        NotEnoughTranscendenceStone,

        /// <summary>
        /// The count restarts at -10000 and ends with FailAdvanture at -9989, still below Success.
        /// </summary>
        UserDataBackUp_BlockUser = -10000,
        UserDataBackUp_DoubtHack,
        UserDataBackUp_NotExistServerUd,
        UserDataBackUp_NotExisetUserData,
        UserDataBackUp_LackData,
        UserDataBackUp_InvalidUserid,
        UserDataBackUp_Unknown,
        NotExistPayment,
        ServerInspect,
        ProcessPacketData,
        InValudServant,
        FailAdvanture,

        Success = 0,
        None = Success,
        Non = Success,
        OK = Success,
        SUCCESS = Success,
    }

    public enum EventGachaItem
    {
        /// <summary>
        /// None at -1 makes the real items 0 to 7 and End 8, which equals their count.
        /// </summary>
        None = -1,
        각성_물약_100_퍼센트,
        전설_마석_상자,
        이미르_포션,
        각성_물약_20_퍼센트,
        소환_물약_10_퍼센트,
        일반_아이템_상자,
        소환_물약_1_퍼센트,
        각성_물약_2_퍼센트,
        고급_마석_상자,
        End,
        MAX = End,
    }

    public enum GachaType
    {
        None,
        SeasonCostume,
        SpecialGuardian,
        ReturnCostume,
        EventGacha,
    }

    public enum LoginPlatform
    {
        None,
        Eidtor,
        Android,
        IOS,
    }

    public enum MiniGame
    {
        None,
        Mine,
        Catch,
        Runner,
        Avoid,
        /// <summary>
        /// Exploration is pinned at 99, apart from Mine at 1 through Avoid at 4.
        /// </summary>
        Exploration = 99,
    }
}
