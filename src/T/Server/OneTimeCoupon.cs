/*
 * One-time coupon kinds with implicit values from None = 0 to End = 91. A member's position in the
 * list is its value, so new coupons go just before End, because inserting one earlier would shift
 * every coupon after it.
 */
namespace T.Server
{
    public enum OneTimeCoupon
    {
        None,
        /// <summary>
        /// These eighteen numbered members take the values 1 to 18, so each suffix equals its
        /// value.
        /// </summary>
        Ludic1,
        Ludic2,
        Ludic3,
        Ludic4,
        Ludic5,
        Ludic6,
        Ludic7,
        Ludic8,
        Ludic9,
        Ludic10,
        Ludic11,
        Ludic12,
        Ludic13,
        Ludic14,
        Ludic15,
        Ludic16,
        Ludic17,
        Ludic18,
        /// <summary>
        /// From here on the suffixes no longer match the values: this member is 19.
        /// </summary>
        FBYF,
        FBC,
        FBESC,
        FBYS,
        PLAYLUTIE,
        Gungry2017_1_3,
        Gungry2017_2_1,
        Gungry2017_2_2,
        Gungry2017_2_3,
        Gungry2017_3_1,
        Gungry2017_3_2,
        Gungry2017_3_3,
        Type2017_GamePat,
        Type2017_CodeBank,
        Type2017_Mobi_1,
        Type2017_Mobi_2,
        Type2017_Mobi_3,
        Type2017_Rooting_1,
        Type2017_Rooting_2,
        Type2017_GameChosun,
        GameChosun2017_Special,
        Mobi2017_Special_1,
        Mobi2017_Special_2,
        LooTing2017_1_nouse,
        LooTing2017_2,
        LooTing2017_3,
        Plus2017,
        LooTing2017_1_new,
        Type2017_GameBox_Type1,
        Type2017_GameBox_Type2,
        Type2017_GameBox_Type3,
        Type2017_GameBox_Type4,
        ZZI_VIP,
        goodday,
        happynewyear,
        goodluck,
        Goods_Ruy1000,
        Goods_Stela,
        Day100_1,
        Day100_2,
        Day100_3,
        Day100_4,
        Justice,
        Goods_Legend,
        Goods_Cecily,
        /// <summary>
        /// Event1_1 to Event1_15 take the values 64 to 78.
        /// </summary>
        Event1_1,
        Event1_2,
        Event1_3,
        Event1_4,
        Event1_5,
        Event1_6,
        Event1_7,
        Event1_8,
        Event1_9,
        Event1_10,
        Event1_11,
        Event1_12,
        Event1_13,
        Event1_14,
        Event1_15,
        /// <summary>
        /// Event2 to Event6 take one value each, 79 to 83.
        /// </summary>
        Event2,
        Event3,
        Event4,
        Event5,
        Event6,
        /// <summary>
        /// Event7_1 to Event7_7 take 84 to 90, which leaves End at 91.
        /// </summary>
        Event7_1,
        Event7_2,
        Event7_3,
        Event7_4,
        Event7_5,
        Event7_6,
        Event7_7,
        End
    }
}
