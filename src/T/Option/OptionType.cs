/*
 * Player option enums: country codes in two parallel forms, supported languages, toggleable
 * settings and an optimization level.
 */
namespace T.Option
{
    // 국가별 분류
    public enum Country
    {
        /// <summary>
        /// Members are ISO 3166-1 alpha-3 codes in the same order as the alpha-2 codes in Country2,
        /// so equal integers name the same country. For example, KOR and KR are both 32. Add a new
        /// country to both lists at the same position.
        /// </summary>
        Global = 0,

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
        ZAF
    }

    // 국가별 분류
    public enum Country2
    {
        Global = 0,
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
    }

    public enum SupportLanguge
    {
        /// <summary>
        /// None is 0, so the first language, KR, is 1.
        /// </summary>
        None = 0,
        KR,
        US,
        JP,
        FR,
        DE,
        RU,
        TW,
        ES,
        PT,
    }

    public enum OptionType
    {
        /// <summary>
        /// This enum has no None member and starts at 0, so a default OptionType value is SFX.
        /// </summary>
        SFX,
        BGM,
        PushMsg,
        Vibrate,
        LowMode,
		DamageClip,
    }

    public enum Optimization
    {
        /// <summary>
        /// Default is 0, so it is also the value of an unset field of this type.
        /// </summary>
        Default,
        Low
    }
}
