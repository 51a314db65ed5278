/*
 * Defines country codes in two parallel spellings, a graphics optimization level, toggleable
 * option kinds and supported languages. Country holds ISO 3166 three-letter codes and Country2 the
 * two-letter codes in the same order, each with Global entries at both ends. A value cast from one
 * enum to the other therefore names the same country.
 */
namespace T.Option
{
    public enum Country
    {
        Global,
        ARG,
        AUS,
        BEL,
        BGD,
        BGR,
        BOL,
        BRA,
        CAN,
        CHE,
        CHN,
        CIV,
        COL,
        CUB,
        CZE,
        DEU,
        DNK,
        EGY,
        ESP,
        FIN,
        FRA,
        GBR,
        GRC,
        HKG,
        HUN,
        IDN,
        IND,
        IRL,
        ISL,
        ISR,
        ITA,
        JPN,
        KOR,
        LUX,
        MEX,
        MMR,
        MUS,
        MYS,
        NGA,
        NLD,
        NOR,
        NPL,
        NZL,
        PER,
        PHL,
        POL,
        PRT,
        ROU,
        RUS,
        SAU,
        SGP,
        SWE,
        THA,
        TUR,
        TWN,
        UKR,
        USA,
        VEN,
        VNM,
        ZAF,
        Global2,
    }

    /// <summary>
    /// Stays aligned with Country position by position: KOR and KR are both 32, ZAF and ZA are both
    /// 59, and both last members are 60. Inserting into only one list breaks the cast.
    /// </summary>
    public enum Country2
    {
        Global,
        AR,
        AU,
        BE,
        BD,
        BG,
        BO,
        BR,
        CA,
        CH,
        CN,
        CI,
        CO,
        CU,
        CZ,
        DE,
        DK,
        EG,
        ES,
        FI,
        FR,
        GB,
        GR,
        HK,
        HU,
        ID,
        IN,
        IE,
        IS,
        IL,
        IT,
        JP,
        KR,
        LU,
        MX,
        MM,
        MU,
        MY,
        NG,
        NL,
        NO,
        NP,
        NZ,
        PE,
        PH,
        PL,
        PT,
        RO,
        RU,
        SA,
        SG,
        SE,
        TH,
        TR,
        TW,
        UA,
        US,
        VE,
        VN,
        ZA,
        Gloabal2,
    }

    public enum Optimization
    {
        Default,
        Low,
    }

    public enum OptionType
    {
        SFX,
        BGM,
        PushMsg,
        Vibrate,
        LowMode,
        DamageClip,
        ShootingStar,
        Voice,
    }

    /// <summary>
    /// End is 10, but ID (11) and CN (12) follow it, so any range bounded by End leaves those two
    /// out.
    /// </summary>
    public enum SupportLanguge
    {
        None,
        KR,
        US,
        JP,
        FR,
        DE,
        RU,
        TW,
        ES,
        PT,
        End,
        ID,
        CN,
    }
}
