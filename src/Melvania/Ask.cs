/*
 * Packs many small player counters, flags and timestamps into a few integer fields of the
 * T.Ud.Server and T.Ud.Reprint save objects. Each getter slices its field with division and modulo
 * or with the Utl.Number position and flag helpers, and each setter rewrites only its own slice.
 * Several unrelated values share one field (FreeAdsCount, TinkerBellAdsCount, RankingShopInfo,
 * LimitCount, RaidTapCount, AncientRune, Wealth), so every setter first reads the whole field and
 * keeps the neighbouring slices. Setters clamp counts to the cap of their slice before writing,
 * and getters assume the field was written only through these setters. Ask.User holds the
 * per-player helpers, Ask.ReprintDungeon the per-season replayed-dungeon state, and Ask.Gacha the
 * capped item counts kept in numbered gacha info slots.
 */
namespace Melvania {
    public sealed partial class Ask {
        public sealed partial class User {
            /// <summary>
            /// Returns true only for the Developer and Admin user states; every other state gives
            /// false.
            /// </summary>
            static public bool                          IsDevUserWhenServerShotDown( T.Server.UserState state ) {
                if( state == T.Server.UserState.Developer || 
                    state == T.Server.UserState.Admin ) {
                    return true;
                }

                return false;
            }

            /// <summary>
            /// Checks flag numbers 1 and 2 of OneTimeCoupon in ascending order and returns the
            /// highest one that is set: both set gives 2, only flag 1 gives 1, and none gives 0.
            /// </summary>
            static public int                           UseMacroCount( T.Ud.Server ud ) {
                var flag = ud.OneTimeCoupon;

                var result = 0;
                for( var i = 1; i < 3; ++i ) { var isTrue = Utl.Number.IsFlagTrue( flag, i );
                    if( isTrue ) {
                        result = i;
                    }
                }

                return result;
            }

            /// <summary>
            /// Turns the given flag number of OneTimeCoupon on or off through Utl.Number.AddFlag or
            /// RemoveFlag, then stores the returned value, because the helpers return a new int
            /// rather than changing ud.
            /// </summary>
            static public void                          SetUseMacro( T.Ud.Server ud, int index, bool state ) {
                var flag = ud.OneTimeCoupon;

                if( state ) {
                    flag = Utl.Number.AddFlag( flag, index );
                } else {
                    flag = Utl.Number.RemoveFlag( flag, index );
                }

                ud.OneTimeCoupon = flag;
            }

            /// <summary>
            /// Reads flag number index + 1 of TranscendenceMissionv2, so index 0 checks flag 1.
            /// </summary>
            static public bool GetTranscendenceComplete( T.Ud.Server ud, int index ) {
                var flag = ud.TranscendenceMissionv2;

                var isTrue = Utl.Number.IsFlagTrue( flag, index + 1 );
                return isTrue;
            }

            /// <summary>
            /// Sets or clears flag number index in TranscendenceMissionv2 and writes the whole
            /// field back.
            /// </summary>
            static public void SetTranscendenceComplete( T.Ud.Server ud, int index, bool state ) {
                var flag = ud.TranscendenceMissionv2;

                if( state ) {
                    flag = Utl.Number.AddFlag( flag, index );
                } else {
                    flag = Utl.Number.RemoveFlag( flag, index );
                }

                ud.TranscendenceMissionv2 = flag;
            }

            /// <summary>
            /// The free ad counter lives in the lowest three decimal digits of FreeAdsCount; higher
            /// digits belong to other values, so the getter strips them with % 1000.
            /// </summary>
            static public int                           GetFreeAdsCount( T.Ud.Server ud ) {
                int result = ud.FreeAdsCount % 1000;
                return result;
            }
            /// <summary>
            /// Caps the new count at 5 and adds only the difference from the old low part, which
            /// leaves the higher digits of FreeAdsCount untouched: with 12003 and rhs 5, old is 3
            /// and the field becomes 12005.
            /// </summary>
            static public void                          SetFreeAdsCount( T.Ud.Server ud, int rhs ) {
                var oldCount = GetFreeAdsCount( ud );
                if( rhs > 5 ) {
                    rhs = 5;
                }
                ud.FreeAdsCount = ud.FreeAdsCount + ( rhs - oldCount );
            }

            /// <summary>
            /// Weekly goods counts share FreeAdsCount with the ad counter; the enum value of goods
            /// is the position passed to Utl.Number.NPositionNumber, so each goods value selects
            /// its own position in that shared field.
            /// </summary>
            static public int                           GetWeekGoodsCount( T.Ud.Server ud, T.Storage.WeekGoods goods ) {
                var result = Utl.Number.NPositionNumber( ud.FreeAdsCount, (int)goods );
                return result;
            }

            /// <summary>
            /// A weekly goods item counts as bought while its seven-day window from the stored
            /// purchase time still has seconds left.
            /// </summary>
            static public bool                          IsBuyWeekGoods( T.Ud.Server ud, T.Storage.WeekGoods goods ) {
                var sec = WeekGoodsLeftTime( ud, goods );
                return sec > 0;
            }
            /// <summary>
            /// Writes count into the goods position of FreeAdsCount through MakeNPositionNumber and
            /// stores the whole rebuilt field; no cap is applied here.
            /// </summary>
            static public void                          SetWeekGoodsCount( T.Ud.Server ud, T.Storage.WeekGoods goods, int count ) {
                var result = Utl.Number.MakeNPositionNumber( ud.FreeAdsCount, (int)goods, count );
                ud.FreeAdsCount = result;
            }
            /// <summary>
            /// Clearing needs both steps: zero the count position in FreeAdsCount and set the
            /// purchase time back to C.Time.BeginTime.
            /// </summary>
            static public void                          ResetWeekGoods( T.Ud.Server ud, T.Storage.WeekGoods goods ) {
                SetWeekGoodsCount( ud, goods, 0 );
                SetWeekGoodsTime( ud, goods, C.Time.BeginTime );
            }

            /// <summary>
            /// Only Goods3 and Goods2 have a stored time, kept in the AdsDailyTime and
            /// DeadlineCashReward_3 fields; any other goods value reads C.Time.BeginTime.
            /// </summary>
            static public System.DateTime               GetWeekGoodsTime( T.Ud.Server ud, T.Storage.WeekGoods goods ) {
                if( goods == T.Storage.WeekGoods.Goods3 ) {
                    return ud.AdsDailyTime;
                } else if( goods == T.Storage.WeekGoods.Goods2 ) {
                    return ud.DeadlineCashReward_3;
                } else {
                    return C.Time.BeginTime;
                }
            }
            /// <summary>
            /// Mirrors GetWeekGoodsTime: other goods values are ignored, so their time always reads
            /// back as C.Time.BeginTime.
            /// </summary>
            static public void                          SetWeekGoodsTime( T.Ud.Server ud, T.Storage.WeekGoods goods, System.DateTime rhs ) {
                if( goods == T.Storage.WeekGoods.Goods3 ) {
                    ud.AdsDailyTime = rhs;
                } else if( goods == T.Storage.WeekGoods.Goods2 ) {
                    ud.DeadlineCashReward_3 = rhs;
                }
            }

            /// <summary>
            /// Adds 604800 seconds (7 × 24 × 3600) to the stored time and returns the whole seconds
            /// from now in UTC until then, or 0 once that moment has passed; a purchase 2 days ago
            /// yields 432000.
            /// </summary>
            static public int                           WeekGoodsLeftTime( T.Ud.Server ud, T.Storage.WeekGoods goods ) {
                var week = GetWeekGoodsTime( ud, goods ).AddSeconds( 60.0 * 60.0 * 24.0 * 7.0 );
                if( week == C.Time.BeginTime ) {
                    return -1;
                }

                var diff = week - System.DateTime.UtcNow;
                var result = diff.TotalSeconds;
                if( result < 0.0 ) { return 0; }
                return (int)result;
            }

            /// <summary>
            /// Maps the three monthly package item types to slot numbers 1, 2 and 3 for
            /// ud.GetMonthlyPackage and ud.SetMonthlyPackage; every other type maps to 0.
            /// </summary>
            static public int                           GetIndexMonthlyPackage( T.Storage.StoreItemType type ) {
                switch( type ) {
                case T.Storage.StoreItemType.초심자_패키지:     return 1;
                case T.Storage.StoreItemType.중급자_패키지:     return 2;
                case T.Storage.StoreItemType.상급자_패키지:     return 3;
                }
                return 0;
            }

            /// <summary>
            /// True while MonthlyPackageLeftTime is positive, that is within 30 days of the stored
            /// purchase time.
            /// </summary>
            static public bool                          IsBuyMonthlyPackage( T.Ud.Server ud, T.Storage.StoreItemType type ) {
                var sec = MonthlyPackageLeftTime( ud, type );
                return sec > 0;
            }
            static public System.DateTime               GetMonthlyPackageTime( T.Ud.Server ud, T.Storage.StoreItemType type ) {
                var index = GetIndexMonthlyPackage( type );
                return ud.GetMonthlyPackage( index );
            }
            static public void                          SetMonthlyPackageTime( T.Ud.Server ud, T.Storage.StoreItemType type, System.DateTime rhs ) {
                var index = GetIndexMonthlyPackage( type );
                ud.SetMonthlyPackage( index, rhs );
            }
            /// <summary>
            /// Adds 2592000 seconds (30 days) to the stored time and returns the remaining whole
            /// seconds from now in UTC, floored at 0; the int cast drops the fractional part.
            /// </summary>
            static public int                           MonthlyPackageLeftTime( T.Ud.Server ud, T.Storage.StoreItemType type ) {
                var result = GetMonthlyPackageTime( ud, type ).AddSeconds( 60.0 * 60.0 * 24.0 * 30.0 );
                if( result == C.Time.BeginTime ) {
                    return -1;
                }

                var diff = result - System.DateTime.UtcNow;
                var value = diff.TotalSeconds;
                if( value < 0.0 ) {
                    return 0;
                }

                return (int)value;
            }

            /// <summary>
            /// RaidAccept packs three entry counts in decimal: the lowest two digits for
            /// SeasonRaid, the next two for ServantRaid, and everything from 10000 up for
            /// ReprintDungeon, so 30705 reads as 5, 7 and 3.
            /// </summary>
            static public int                           GetRaidAccept( T.Ud.Server ud, T.Server.RaidType raidType ) {
                var count = 0;
                switch( raidType ) {
                case T.Server.RaidType.SeasonRaid:   count = ud.RaidAccept % 100; break;
                case T.Server.RaidType.ServantRaid:
                    var first = ud.RaidAccept / 100;
                    count = first % 100;
                    break;
                case T.Server.RaidType.ReprintDungeon:
                    count = ud.RaidAccept / 10000;
                    break;
                }
                return count;
            }
            /// <summary>
            /// Caps the count at 5 for ReprintDungeon and at 10 for the two raids, then rebuilds
            /// RaidAccept from the kept neighbouring parts and the new count.
            /// </summary>
            static public void                          SetRaidAccept( T.Ud.Server ud, T.Server.RaidType raidType, int count ) {
                var result = 0;
                var right  = 0;
                var max    = 0;

                if( raidType == T.Server.RaidType.ReprintDungeon ) {
                    max = 5;    
                } else {
                    max = 10;
                }

                if( count > max ) {
                    count = max;
                }

                switch( raidType ) {
                case T.Server.RaidType.SeasonRaid: {
                    // Keeps everything above the lowest two digits: with 30705 and count 8, right
                    // is 307 and the result is 30708.
                    right    = ud.RaidAccept / 100;
                    result   = right * 100 + count;
                }   break;
                case T.Server.RaidType.ServantRaid: {
                    // Keeps the ReprintDungeon part and the SeasonRaid digits around the middle
                    // pair: with 30705 and count 9, first is 3, right is 5, and the result is
                    // 30905.
                    var first = ud.RaidAccept / 10000;
                    right     = ud.RaidAccept % 100;

                    result    = first * 10000 + count * 100 + right;
                }   break;
                case T.Server.RaidType.ReprintDungeon: {
                    // Keeps the lower four digits and replaces the part above them: with 30705 and
                    // count 4 the result is 40705.
                    right     = ud.RaidAccept % 10000;
                    result    = count * 10000 + right;
                }   break;
                }
                ud.RaidAccept = result;
            }


            /// <summary>
            /// The ad counter uses the lowest two decimal digits of TinkerBellAdsCount; the rest of
            /// that field holds mini-game counts and two daily shop counts.
            /// </summary>
            static public int                           GetTinkerBellAdsCount( T.Ud.Server ud ) {
                var result = ud.TinkerBellAdsCount % 100;
                return result;
            }
            /// <summary>
            /// Caps at 20 and adds only the change in the low part, so with 5500012 and rhs 15 the
            /// field becomes 5500015.
            /// </summary>
            static public void                          SetTinkerBellAdsCount( T.Ud.Server ud, int rhs ) {
                var oldCount = GetTinkerBellAdsCount( ud );
                if( rhs > 20 ) {
                    rhs = 20;
                }
                ud.TinkerBellAdsCount = ud.TinkerBellAdsCount + ( rhs - oldCount );
            }

            /// <summary>
            /// Maps Mine, Catch, Runner and Avoid to position 2 plus their enum value, and accepts
            /// only results from 3 to 6; any other game type, or a listed one whose value falls
            /// outside 1 to 4, reads a default of 5.
            /// </summary>
            static public int                           GetMiniGameCount( T.Ud.Server ud, T.Server.MiniGame gameTypes ) {
                const int begin = 3;
                const int end   = 6;

                var index = 2;
                switch( gameTypes ) {
                case T.Server.MiniGame.Mine:
                case T.Server.MiniGame.Catch:
                case T.Server.MiniGame.Runner:
                case T.Server.MiniGame.Avoid: index += (int)( gameTypes ); break;
                }

                if( index < begin || index > end ) {
                    return 5;
                }

                var result = Utl.Number.NPositionNumber( ud.TinkerBellAdsCount, index );
                return result;
            }
            /// <summary>
            /// Uses the same position mapping as GetMiniGameCount, does nothing for positions
            /// outside 3 to 6, and caps the stored count at 5.
            /// </summary>
            static public void                          SetMiniGameCount( T.Ud.Server ud, T.Server.MiniGame gameTypes, int count ) {
                const int begin = 3;
                const int end   = 6;

                var index = 2;
                switch( gameTypes ) {
                case T.Server.MiniGame.Mine:
                case T.Server.MiniGame.Catch:
                case T.Server.MiniGame.Runner:
                case T.Server.MiniGame.Avoid: index += (int)( gameTypes ); break;
                }

                if( index < begin || index > end ) {
                    return;
                }

                if( count > 5 ) {
                    count = 5;
                }

                var result = Utl.Number.MakeNPositionNumber( ud.TinkerBellAdsCount, index, count );
                ud.TinkerBellAdsCount = result;
            }

            /// <summary>
            /// Mine, Catch and Runner high scores share GeneralPerpose1 as three-digit groups,
            /// while Avoid uses MiniGameScore alone: a GeneralPerpose1 of 12345678 reads Mine 678,
            /// Catch 345 and Runner 12.
            /// </summary>
            static public int                           GetMiniGameHighScore( T.Ud.Server ud, T.Server.MiniGame gameTypes ) {
                var count = 0;
                switch( gameTypes ) {
                case T.Server.MiniGame.Mine:
                case T.Server.MiniGame.Catch:
                case T.Server.MiniGame.Runner: count = ud.GeneralPerpose1; break;
                case T.Server.MiniGame.Avoid:  count = ud.MiniGameScore;   break;
                }

                switch( gameTypes ) {
                case T.Server.MiniGame.Mine:   return ( count ) % 1000;
                // Drops the Runner digits with % 1000000, then drops the Mine digits with / 1000.
                case T.Server.MiniGame.Catch:  return ( count ) % 1000000 / 1000;
                case T.Server.MiniGame.Runner: return ( count ) / 1000000;
                case T.Server.MiniGame.Avoid:  return count % 1000;
                default:                       return 0;
                }
            }
            
            /// <summary>
            /// Enum values below 4 rebuild GeneralPerpose1 from all three current scores with the
            /// chosen one replaced; higher values write MiniGameScore. In each branch only the
            /// listed game types write, and any other type returns without change.
            /// </summary>
            static public void                          SetMiniGameHighScore( T.Ud.Server ud, T.Server.MiniGame gameTypes, int score ) {
                int result = 0;
                int right  = 0;


                if( (int)( gameTypes ) < 4 ) {
                    result = ud.GeneralPerpose1;

                    // All three scores are read before anything changes, so the two untouched
                    // groups can be put back: setting Catch to 400 on 12345678 gives 12000678 +
                    // 400000 = 12400678.
                    int minCount    = GetMiniGameHighScore( ud, T.Server.MiniGame.Mine );
                    int catchCount  = GetMiniGameHighScore( ud, T.Server.MiniGame.Catch );
                    int runnerCount = GetMiniGameHighScore( ud, T.Server.MiniGame.Runner );
                    switch( gameTypes ) {
                    case T.Server.MiniGame.Mine: right   = runnerCount * 1000000 + catchCount * 1000; result = right + score;   break;
                    case T.Server.MiniGame.Catch: right  = runnerCount * 1000000 + minCount; result = score * 1000 + right; break;
                    case T.Server.MiniGame.Runner: right = catchCount * 1000 + minCount; result = score * 1000000 + right; break;
                    default: return;
                    }
                    ud.GeneralPerpose1 = result;
                } else {
                    // Avoid replaces MiniGameScore as a whole, while its getter reads only the
                    // lowest three digits.
                    result = ud.MiniGameScore;

                    switch( gameTypes ) {
                    case T.Server.MiniGame.Avoid: result = score; break;
                    default: return;
                    }
                    ud.MiniGameScore = result;
                }
            }

            /// <summary>
            /// Three raid shop items use positions 1 to 3 of RankingShopInfo; any other item
            /// returns System.Int32.MaxValue instead of a count.
            /// </summary>
            static public int                           GetRaidStoreBuyCount( T.Ud.Server ud, T.Server.Msg itemTypes) {
                var buyCount = System.Int32.MaxValue;

                switch (itemTypes) {
                case T.Server.Msg.고급_장비_상자: buyCount = 1; break;
                case T.Server.Msg.전설_장비_상자: buyCount = 2; break;
                case T.Server.Msg.소환_물약_10_퍼센트: buyCount = 3; break;
                default:
                    return buyCount;
                }

                var result = Utl.Number.NPositionNumber( ud.RankingShopInfo, buyCount );
                return result;
            }

            /// <summary>
            /// Caps each item at its own limit (5, 2 and 5) before writing its position in
            /// RankingShopInfo; unknown items leave the field unchanged.
            /// </summary>
            static public void                          SetRaidStoreBuyCount( T.Ud.Server ud, T.Server.Msg itemTypes, int count ) {
                var buyCount = System.Int32.MaxValue;

                switch( itemTypes ) {
                case T.Server.Msg.고급_장비_상자: { 
                    buyCount = 1; 
                    if( count > 5 ) count = 5; 
                } break;
                case T.Server.Msg.전설_장비_상자: { 
                    buyCount = 2;
                    if( count > 2 ) count = 2; 
                } break;
                case T.Server.Msg.소환_물약_10_퍼센트: { 
                    buyCount = 3;
                    if( count > 5 ) count = 5; 
                } break;
                default:
                    return;
                }

                var result = Utl.Number.MakeNPositionNumber( ud.RankingShopInfo, buyCount, count );
                ud.RankingShopInfo = result;
            }

            /// <summary>
            /// Servant raid shop items take positions 4 to 8 of the same RankingShopInfo field,
            /// after the three raid shop positions; unknown items return System.Int32.MaxValue.
            /// </summary>
            static public int                           GetServantRaidStoreBuyCount( T.Ud.Server ud, T.Server.Msg itemTypes) {
                var buyCount = System.Int32.MaxValue;

                switch (itemTypes) {
                case T.Server.Msg.고급_장비_상자: buyCount        = 4; break;
                case T.Server.Msg.전설_장비_상자: buyCount        = 5; break;
                case T.Server.Msg.고대_룬:       buyCount         = 6; break;
                case T.Server.Msg.이그드라실_씨앗: buyCount        = 7; break;
                case T.Server.Msg.발드르_포션:       buyCount      = 8; break;
                default:
                    return buyCount;
                }

                var result = Utl.Number.NPositionNumber( ud.RankingShopInfo, buyCount );
                return result;
            }

            /// <summary>
            /// Caps are 5, 2, 1, 2 and 1 for positions 4 to 8. The two box item types that
            /// SetRaidStoreBuyCount also handles are written to different positions here, so the
            /// two shops keep separate counts.
            /// </summary>
            static public void                          SetServantRaidStoreBuyCount( T.Ud.Server ud, T.Server.Msg itemTypes, int count ) {
                var buyCount = System.Int32.MaxValue;

                switch( itemTypes ) {
                case T.Server.Msg.고급_장비_상자: {
                    buyCount = 4;
                    if( count > 5 ) count = 5;
                } break;
                case T.Server.Msg.전설_장비_상자: {
                    buyCount = 5;
                    if( count > 2 ) count = 2;
                } break;
                case T.Server.Msg.고대_룬: {
                    buyCount = 6;
                    if( count > 1 ) count = 1;
                } break;
                case T.Server.Msg.이그드라실_씨앗: {
                    buyCount = 7;
                    if( count > 2 ) count = 2;
                } break;
                case T.Server.Msg.발드르_포션: {
                    buyCount = 8;
                    if( count > 1 ) count = 1;
                } break;
                default:
                    return;
                }

                var result = Utl.Number.MakeNPositionNumber( ud.RankingShopInfo, buyCount, count );
                ud.RankingShopInfo = result;
            }

            /// <summary>
            /// The summon potion purchase count is position 7 of TinkerBellAdsCount, after the
            /// mini-game positions 3 to 6.
            /// </summary>
            static public int                           GetBuySummonPotionCount( T.Ud.Server ud ) {
                const int index = 7;
                var result = Utl.Number.NPositionNumber( ud.TinkerBellAdsCount, index );
                return result;
            }

            /// <summary>
            /// Caps at 5 before writing position 7, then stores the rebuilt TinkerBellAdsCount.
            /// </summary>
            static public void                          SetBuySummonPotionCount( T.Ud.Server ud, int count ) {
                var max = 5;
                if( count > max ) {
                    count = max;
                }

                const int index = 7;
                var result = Utl.Number.MakeNPositionNumber( ud.TinkerBellAdsCount, index, count );
                ud.TinkerBellAdsCount = result;
            }
            
            /// <summary>
            /// Position 8 of TinkerBellAdsCount holds the fruit conversion count.
            /// </summary>
            static public int                           GetConvertFruitCount( T.Ud.Server ud ) {
                const int index = 8;
                var result = Utl.Number.NPositionNumber( ud.TinkerBellAdsCount, index );
                return result;
            }

            /// <summary>
            /// The cap is 3 × multiple truncated to an int and held to at most 9: multiple 2.5
            /// gives 7, multiple 4 gives 12 which becomes 9, and the default 1.0 gives 3.
            /// </summary>
            static public void                          SetConvertFruitCount( T.Ud.Server ud, int count, float multiple = 1.0f ) {
                var multipleCount = (int)( 3.0f * multiple );
                var max = 9;
                if( multipleCount > max ) {
                    multipleCount = max;
                }

                if( count > multipleCount ) {
                    count = multipleCount;
                }

                const int index = 8;
                var result = Utl.Number.MakeNPositionNumber( ud.TinkerBellAdsCount, index, count );
                ud.TinkerBellAdsCount = result;
            }

            /// <summary>
            /// LimitCount positions 1 to 3 hold the ancient rune purchase count, the extraction
            /// count and the star piece conversion count.
            /// </summary>
            static public int                           GetBuyAncientRuneCount( T.Ud.Server ud ) {
                const int index = 1;
                var result = Utl.Number.NPositionNumber( ud.LimitCount, index );
                return result;
            }

            /// <summary>
            /// Only one purchase is recorded; any larger count is stored as 1.
            /// </summary>
            static public void                          SetBuyAncientRuneCount( T.Ud.Server ud, int count ) {
                var max = 1;
                if( count > max ) {
                    count = max;
                }

                const int index = 1;
                var result = Utl.Number.MakeNPositionNumber( ud.LimitCount, index, count );
                ud.LimitCount = result;
            }

            static public int                           GetExtractionCount( T.Ud.Server ud ) {
                const int index = 2;
                var result = Utl.Number.NPositionNumber( ud.LimitCount, index );
                return result;
            }

            /// <summary>
            /// Same cap rule as SetConvertFruitCount (3 × multiple truncated and held to 9),
            /// written to position 2 of LimitCount.
            /// </summary>
            static public void                          SetExtractionCount( T.Ud.Server ud, int count, float multiple = 1.0f ) {
                var multipleCount = (int)( 3.0f * multiple );
                var max = 9;
                if( multipleCount > max ) {
                    multipleCount = max;
                }

                if( count > multipleCount ) {
                    count = multipleCount;
                }

                const int index = 2;
                var result = Utl.Number.MakeNPositionNumber( ud.LimitCount, index, count );
                ud.LimitCount = result;                
            }
            static public int                           GetConvertStarPieceCount( T.Ud.Server ud ) {
                const int index = 3;
                var result = Utl.Number.NPositionNumber( ud.LimitCount, index );
                return result;
            }

            /// <summary>
            /// Same capped rule again, written to position 3 of LimitCount.
            /// </summary>
            static public void                          SetConvertStarPieceCount( T.Ud.Server ud, int count, float multiple = 1.0f ) {
                var multipleCount = (int)( 3.0f * multiple );
                var max = 9;
                if( multipleCount > max ) {
                    multipleCount = max;
                }

                if( count > multipleCount ) {
                    count = multipleCount;
                }

                const int index = 3;
                var result = Utl.Number.MakeNPositionNumber( ud.LimitCount, index, count );
                ud.LimitCount = result;
            }

            /// <summary>
            /// Guide flags are grouped ten per slot: the tens part of guideIndex picks slot group +
            /// 1 of ud.GetGuideRead and the units part picks position index + 1, so guide 23 is
            /// position 4 of slot 3. Any nonzero value there counts as read.
            /// </summary>
            static public bool                          GetGuideRead( T.Ud.Server ud, int guideIndex ) {
                var group = ( guideIndex ) / 10;
                var index = ( guideIndex ) % 10;

                var temp    = ud.GetGuideRead( group + 1 );
                var result  = Utl.Number.NPositionNumber( temp, index + 1 );
                var isTrue  = result != 0;
                return isTrue;
            }
            /// <summary>
            /// Only marks a guide as read by writing 1 at its position, then stores the rebuilt
            /// slot through ud.SetGuideRead; no method here clears it.
            /// </summary>
            static public void                          SetGuideRead( T.Ud.Server ud, int guideIndex ) {
                var group = ( guideIndex ) / 10;
                var index = ( guideIndex ) % 10;

                var temp    = ud.GetGuideRead( group + 1 );
                var result  = Utl.Number.MakeNPositionNumber( temp, index + 1, 1 );

                ud.SetGuideRead( group + 1, result );
            }

            /// <summary>
            /// Same slot and position layout as GetGuideRead, applied to the separate reward slots.
            /// </summary>
            static public bool                          GetGuideReward( T.Ud.Server ud, int guideIndex ) {
                var group = ( guideIndex ) / 10;
                var index = ( guideIndex ) % 10;

                var temp    = ud.GetGuideReward( group + 1 );
                var result  = Utl.Number.NPositionNumber( temp, index + 1 );
                var isTrue  = result != 0;
                return isTrue;
            }
            /// <summary>
            /// Writes 1 at the guide's position in its reward slot and stores the slot back.
            /// </summary>
            static public void                          SetGuideReward( T.Ud.Server ud, int guideIndex ) {
                var group = ( guideIndex ) / 10;
                var index = ( guideIndex ) % 10;

                var temp    = ud.GetGuideReward( group + 1 );
                var result  = Utl.Number.MakeNPositionNumber( temp, index + 1, 1 );

                ud.SetGuideReward( group + 1, result );
            }

            /// <summary>
            /// Unpacks the long RaidTapCount: the lowest five digits hold the SeasonRaid tap count,
            /// the three digits above them the ServantRaid tap count, and positions 10 and 11 the
            /// daily and season servant reward flags, each true only when it reads exactly 1.
            /// </summary>
            static private void                         GetValueFromRaidTapCount( T.Ud.Server ud, out int seasonRaidTapCount, out int servantRaidTapCount, out bool servantDailyReward, out bool servantSeasonReward ) {
                var result = ud.RaidTapCount;

                seasonRaidTapCount = (int)( result % 100000 );

                var main = result / 100000;
                servantRaidTapCount = (int)( main % 1000 );

                servantDailyReward  = Utl.Number.NPositionNumber( result, 10 ) == 1;
                servantSeasonReward = Utl.Number.NPositionNumber( result, 11 ) == 1;
            }

            /// <summary>
            /// Inverse of GetValueFromRaidTapCount. Caps season taps at 10000 and servant taps at
            /// 300, then sets the two flag positions to 0 or 1: season 2500 and servant 120 give
            /// 2500 + 12000000 = 12002500 before the flags.
            /// </summary>
            static private long                         GetRaidTapCountFromValues( int seasonRaidTapCount, int servantRaidTapCount, bool servantDailyReward, bool servantSeasonReward ) {
                if( seasonRaidTapCount > 10000 ) {
                    seasonRaidTapCount = 10000;
                }
                if( servantRaidTapCount > 300 ) {
                    servantRaidTapCount = 300;
                }

                // servantRaidTapCount * 100000 is multiplied as int before the cast; with the 300
                // cap the largest product is 30000000.
                long result = seasonRaidTapCount + (long)( servantRaidTapCount * 100000 );
                result = Utl.Number.MakeNPositionNumber( result, 10, servantDailyReward == false ? 0 : 1 );
                result = Utl.Number.MakeNPositionNumber( result, 11, servantSeasonReward == false ? 0 : 1 );
                return result;
            }

            /// <summary>
            /// Any raid type other than SeasonRaid returns the servant tap count.
            /// </summary>
            static public long                          GetRaidTapCount( T.Ud.Server ud, T.Server.RaidType raidType ) {
                int season, servant;
                bool daily, seasonR;
                GetValueFromRaidTapCount( ud,  out season, out servant, out daily, out seasonR );

                if( raidType == T.Server.RaidType.SeasonRaid ) {
                    return season;
                }
                return servant;
            }
            /// <summary>
            /// Reads all four packed values, replaces one and repacks them, so every write also
            /// reapplies the caps; tapCount is cast to int before packing.
            /// </summary>
            static public void                          SetRaidTapCount( T.Ud.Server ud, T.Server.RaidType raidType, long tapCount ) {
                int season, servant;
                bool daily, seasonR;
                GetValueFromRaidTapCount( ud,  out season, out servant, out daily, out seasonR );

                if( raidType == T.Server.RaidType.SeasonRaid ) {
                    season = (int)tapCount;
                } else {
                    servant = (int)tapCount;
                }
                ud.RaidTapCount = GetRaidTapCountFromValues( season, servant, daily, seasonR );
            }

            /// <summary>
            /// Any reward type other than Daily reads the season reward flag.
            /// </summary>
            static public bool                          GetServantRaidReward( T.Ud.Server ud, T.Map.RaidRewardType type ) {
                int season, servant;
                bool daily, seasonR;
                GetValueFromRaidTapCount( ud,  out season, out servant, out daily, out seasonR );

                if( type == T.Map.RaidRewardType.Daily ) {
                    return daily;
                }
                return seasonR;
            }
            /// <summary>
            /// Like SetRaidTapCount, rewrites the whole RaidTapCount from the unpacked values and
            /// changes only the chosen flag.
            /// </summary>
            static public void                          SetServantRaidReward( T.Ud.Server ud, T.Map.RaidRewardType type, bool getReward ) {
                int season, servant;
                bool daily, seasonR;
                GetValueFromRaidTapCount( ud,  out season, out servant, out daily, out seasonR );

                if( type == T.Map.RaidRewardType.Daily ) {
                    daily = getReward;
                } else {
                    seasonR = getReward;
                }
                ud.RaidTapCount = GetRaidTapCountFromValues( season, servant, daily, seasonR );
            }

            /// <summary>
            /// AncientRune holds two counts: the rune count in the lowest four decimal digits and
            /// the Baldr potion count above them, so 30042 means 42 runes and 3 potions.
            /// </summary>
            static public int                           GetAncientRuneCount( T.Ud.Server ud ) {
                int result = ud.AncientRune % 10000;
                return result;
            }
            /// <summary>
            /// Caps at 9999 so the rune count stays inside its four digits, and adds only the
            /// change so the potion part is kept: setting 50 on 30042 gives 30050.
            /// </summary>
            static public void                          SetAncientRuneCount( T.Ud.Server ud, int rhs ) {
                var oldCount = GetAncientRuneCount( ud );
                if( rhs > 9999 ) {
                    rhs = 9999;
                }
                ud.AncientRune = ud.AncientRune + ( rhs - oldCount );
            }

            /// <summary>
            /// Integer division drops the rune digits.
            /// </summary>
            static public int                           GetBaldrPotion( T.Ud.Server ud ) {
                var result = ud.AncientRune / 10000;
                return result;
            }
            /// <summary>
            /// Adds the change scaled by 10000 so only the upper part moves: setting 5 on 30042
            /// gives 50042.
            /// </summary>
            static public void                          SetBaldrPotion( T.Ud.Server ud, int rhs ) {
                var oldCount = GetBaldrPotion( ud );
                if( rhs > 9999 ) {
                    rhs = 9999;
                }
                ud.AncientRune = ud.AncientRune + ( ( rhs - oldCount ) * 10000 );
            }

            /// <summary>
            /// The life source count is the lowest four decimal digits of Wealth; positions 5 and 6
            /// of the same field hold the newbie buff flags.
            /// </summary>
            static public int                           GetSourceOfLife( T.Ud.Server ud ) {
                int result = ud.Wealth % 10000;
                return result;
            }
            /// <summary>
            /// Caps at 9999 and adds only the change to the low part, which keeps the buff flags
            /// above it.
            /// </summary>
            static public void                          SetSourceOfLife( T.Ud.Server ud, int rhs ) {
                var oldCount = GetSourceOfLife( ud );
                if( rhs > 9999 ) {
                    rhs = 9999;
                }
                ud.Wealth = ud.Wealth + ( rhs - oldCount );
            }

            /// <summary>
            /// NewbiTotalDPSplus reads position 5 and NewbiTAPplus position 6 of Wealth; a buff is
            /// active only when its position holds exactly 1, and any other kind is never active.
            /// </summary>
            static public bool GetActiveNewbiBuff( T.Ud.Server ud, T.Master.BuffKind kind ) {
                int index = 0;
                switch( kind ) {
                case T.Master.BuffKind.NewbiTotalDPSplus: index = 5;       break;
                case T.Master.BuffKind.NewbiTAPplus:      index = 6;       break;
                default:                                  return false;
                }

                var value = Utl.Number.NPositionNumber( ud.Wealth, index );
                return value == 1;
            }
            /// <summary>
            /// Writes 1 or 0 at the buff's position; other kinds leave Wealth unchanged.
            /// </summary>
            static public void SetActiveNewbiBuff( T.Ud.Server ud, T.Master.BuffKind kind, bool active ) {
                int index = 0;
                switch( kind ) {
                case T.Master.BuffKind.NewbiTotalDPSplus:   index = 5; break;
                case T.Master.BuffKind.NewbiTAPplus:        index = 6; break;
                default:                                    return;
                }

                var result = Utl.Number.MakeNPositionNumber( ud.Wealth, index, active == false ? 0 : 1 );
                ud.Wealth = result;
            }
        }
        /// <summary>
        /// Static helpers over T.Ud.Reprint. Each season's info value packs, in decimal, a costume
        /// flag at 10000 and above, the first clear level in the hundreds pair, and the clear count
        /// in the lowest two digits, so 10550 means unlocked, level 5 and 50 clears.
        /// </summary>
        public sealed class ReprintDungeon {
            public ReprintDungeon() {
            }

            /// <summary>
            /// Combines season and level into one key as season × 100 + level, so season 12 level 7
            /// gives 1207; levels must stay within 0 to 99 for FromKey to recover them.
            /// </summary>
            static public int                           MakeReprintKey( int season, int level ) {
                var result = season * 100 + level;
                return result;
            }
            /// <summary>
            /// Splits a key made by MakeReprintKey back into season and level.
            /// </summary>
            static public void FromKey( int key, ref int season, ref int level ) {
                season = key / 100;
                level  = key % 100;
            }

            /// <summary>
            /// Seasons outside 1 to 30 always count as locked; otherwise a season is locked when
            /// the part of its info value at 10000 and above is 0.
            /// </summary>
            static public bool GetBuyCostumeLock( T.Ud.Reprint reprintUd, int season ) {
                if( season < 1 || season > 30 ) {
                    return true;
                }

                var comp    = reprintUd.GetReprintSeasonInfo( season );
                var first   = comp / 10000;
                var result  = first == 0;
                return result;
            }
            /// <summary>
            /// Stores 0 above the lowest four digits for locked and 1 for unlocked, keeping the
            /// first clear level and the clear count below; this setter does not check the season
            /// range.
            /// </summary>
            static public void SetBuyCostumeLock( T.Ud.Reprint reprintUd, int season, bool isLock ) {
                var comp    = reprintUd.GetReprintSeasonInfo( season );
                var right   = comp % 10000;

                var first   = isLock ? 0 : 1;
                var result  = first * 10000 + right;

                reprintUd.SetReprintSeasonInfo( season, result );
            }

            /// <summary>
            /// Returns -1 for seasons outside 1 to 30, otherwise the hundreds pair of the info
            /// value: 10550 gives 5.
            /// </summary>
            static public int                           GetFirstClearLevel( T.Ud.Reprint reprintUd, int season ) {
                if( season < 1 || season > 30 ) {
                    return -1;
                }
                
                var comp    = reprintUd.GetReprintSeasonInfo( season );
                var right   = comp / 100;
                var result  = right % 100;
                return result;
            }
            /// <summary>
            /// Levels of 100 or more are ignored because they would reach the costume flag digits;
            /// the new level replaces the hundreds pair while the flag and the clear count are
            /// kept.
            /// </summary>
            static public void                          SetFirstClearLevel( T.Ud.Reprint reprintUd, int season, int level ) {
                if( level >= 100 ) {
                    return;
                }

                var comp    = reprintUd.GetReprintSeasonInfo( season );
                var first   = comp / 10000;
                var right   = comp % 100;

                var result  = first * 10000 + level * 100 + right;
                reprintUd.SetReprintSeasonInfo( season, result );
            }

            /// <summary>
            /// Returns -1 outside seasons 1 to 30, otherwise the lowest two digits of the info
            /// value.
            /// </summary>
            static public int                           GetClearCount( T.Ud.Reprint reprintUd, int season ) {
                if( season < 1 || season > 30 ) {
                    return -1;
                }

                var comp    = reprintUd.GetReprintSeasonInfo( season );
                var result  = comp % 100;
                return result;
            }
            /// <summary>
            /// Counts of 100 or more are ignored and the stored count stays as it was; lower counts
            /// replace the lowest two digits.
            /// </summary>
            static public void                          SetClearCount( T.Ud.Reprint reprintUd, int season, int count ) {
                if( count >= 100 ) {
                    return;
                }
                var comp    = reprintUd.GetReprintSeasonInfo( season );
                var right   = comp / 100;
                var result  = right * 100 + count;
                reprintUd.SetReprintSeasonInfo( season, result );
            }

            /// <summary>
            /// Level 0 stands for the costume purchase: it needs a clear count of at least 50 and
            /// is offered only while the costume is still locked. Other levels need a first clear
            /// level at or above them and no reward taken yet, so with first clear level 5, levels
            /// 1 to 5 qualify until each is claimed.
            /// </summary>
            static public bool CanRewardLevel( T.Ud.Reprint reprintUd, int season, int level ) {
                if( level == 0 ) {
                    var count = GetClearCount( reprintUd, season );
                    if( count < 50 ) { // 구매할 수 있는 레벨은 50번 이상 클리어해야한다.
                        return false;
                    }
                    var isLock = GetBuyCostumeLock( reprintUd, season );
                    return isLock;
                }
                var first = GetFirstClearLevel( reprintUd, season );
                if( first < level ) {
                    return false;
                }

                var flag = GetRewardLevel( reprintUd, season, level );
                if( flag ) {
                    return false;
                }

                return true;
            }

            /// <summary>
            /// Reads flag number level + 1 of the season's reward value.
            /// </summary>
            static public bool GetRewardLevel( T.Ud.Reprint reprintUd, int season, int level ) {
                int result = reprintUd.GetReprintSeasonReward( season );

                var rewardLevel = level + 1;
                var isTrue      = Utl.Number.IsFlagTrue( result, rewardLevel );
                return isTrue;
            }
            /// <summary>
            /// Sets or clears flag number level of the season's reward value and writes it back.
            /// </summary>
            static public void SetRewardLevel( T.Ud.Reprint reprintUd, int season, int level, bool reward ) {
                int result = reprintUd.GetReprintSeasonReward( season );

                if( reward ) {
                    result = Utl.Number.AddFlag( result, level );
                } else {
                    result = Utl.Number.RemoveFlag( result, level );
                }

                reprintUd.SetReprintSeasonReward( season, result );
            }

            /// <summary>
            /// Repeat rewards for levels 1 to 10 share the reward value with the level rewards and
            /// use flag numbers above 10; this getter checks flag level + 11 and returns false
            /// outside that level range.
            /// </summary>
            static public bool GetRewardLevelLoop( T.Ud.Reprint reprintUd, int season, int level ) {
                if( level < 1 || level > 10 ) {
                    return false;
                }
                int result = reprintUd.GetReprintSeasonReward( season );

                var rewardLevel = level + 10;
                var isTrue = Utl.Number.IsFlagTrue( result, rewardLevel + 1 );
                return isTrue;
            }
            /// <summary>
            /// Writes flag number level + 10; this setter does not check the level range.
            /// </summary>
            static public void SetRewardLevelLoop( T.Ud.Reprint reprintUd, int season, int level, bool reward ) {
                int result = reprintUd.GetReprintSeasonReward( season );

                var rewardLevel = level + 10;
                if( reward ) {
                    result = Utl.Number.AddFlag( result, rewardLevel );
                } else {
                    result = Utl.Number.RemoveFlag( result, rewardLevel );
                }

                reprintUd.SetReprintSeasonReward( season, result );
            }

            /// <summary>
            /// One reprint shop item uses position 1 of ReprintShopInfo; other items return
            /// System.Int32.MaxValue.
            /// </summary>
            static public int                           GetReprintStoreBuyCount( T.Ud.Reprint reprintUd, T.Server.Msg itemTypes) {
                var buyCount = System.Int32.MaxValue;

                switch (itemTypes) {
                case T.Server.Msg.전설_장비_상자: buyCount = 1; break;
                default:
                    return buyCount;
                }

                var result = Utl.Number.NPositionNumber( reprintUd.ReprintShopInfo, buyCount );
                return result;
            }

            /// <summary>
            /// Caps the count at 1 and writes position 1; other items leave ReprintShopInfo
            /// unchanged.
            /// </summary>
            static public void                          SetReprintStoreBuyCount( T.Ud.Reprint reprintUd, T.Server.Msg itemTypes, int count ) {
                var buyCount = System.Int32.MaxValue;

                switch( itemTypes ) {
                case T.Server.Msg.전설_장비_상자: { 
                    buyCount = 1; 
                    if( count > 1 ) count = 1; 
                } break;
                default:
                    return;
                }

                var result          = Utl.Number.MakeNPositionNumber( reprintUd.ReprintShopInfo, buyCount, count );
                reprintUd.ReprintShopInfo = result;
            }
        }

        public sealed partial class Gacha {
            public Gacha() {
            }

            /// <summary>
            /// Every gacha kind allows at most 100 items in total, so opening is allowed only when
            /// the current total plus openCount stays at or below 100: 95 owned allows 5 more but
            /// not 6.
            /// </summary>
            static public bool CanOpenSeasonCostumeGacha( T.Ud.Server serverUd, int openCount, T.Server.GachaType gachaType ) {
                var count = GetAllSeasonCostumeGachaItemCount( serverUd, gachaType );
                return count + openCount <= 100;
            }
            static public bool CanOpenSpecialGuardianGacha( T.Ud.Server serverUd, int openCount ) {
                var count = GetAllSpecialGuardianGachaItemCount( serverUd );
                return count + openCount <= 100;
            }
            static public bool CanOpenEventGacha( T.Ud.Server serverUd, int openCount ) {
                var count = GetAllEventGachaItemCount( serverUd );
                return count + openCount <= 100;
            }

            /// <summary>
            /// SpecialGuardian and EventGacha have their own totals; every other gacha type is
            /// treated as a season costume gacha.
            /// </summary>
            static public bool CanOpenGacha( T.Ud.Server serverUd, T.Server.GachaType gachaType, int openCount ) {
                switch( gachaType ) {
                case T.Server.GachaType.SpecialGuardian: return CanOpenSpecialGuardianGacha( serverUd, openCount );
                case T.Server.GachaType.EventGacha:      return CanOpenEventGacha( serverUd, openCount );
                default:                                 return CanOpenSeasonCostumeGacha( serverUd, openCount, gachaType );
                }
            }

            /// <summary>
            /// Sums the 15 season costume item counts (item values 0 to 14) from the slots that
            /// gachaType selects.
            /// </summary>
            static public int                           GetAllSeasonCostumeGachaItemCount( T.Ud.Server serverUd, T.Server.GachaType gachaType ) {
                var stt = 0;
                var end = 15;

                var count = 0;
                for( var i = stt; i < end; ++i ) {
                    count += GetGachaItemCount( serverUd, (T.Server.SeasonCostumeGachaItem)( i ), gachaType );
                }

                return count;
            }
            /// <summary>
            /// Sums the 13 special guardian item counts, item values 0 to 12.
            /// </summary>
            static public int                           GetAllSpecialGuardianGachaItemCount( T.Ud.Server serverUd ) {
                var stt = 0;
                var end = 13;

                var count = 0;
                for( var i = stt; i < end; ++i ) {
                    count += GetGachaItemCount( serverUd, (T.Server.SpecialGuardianGachaItem)( i ) );
                }

                return count;
            }
            /// <summary>
            /// Sums the 9 event item counts, item values 0 to 8.
            /// </summary>
            static public int                           GetAllEventGachaItemCount( T.Ud.Server serverUd ) {
                var stt = 0;
                var end = 9;
                var count = 0;
                for( var i = stt; i < end; ++i ) {
                    count += GetGachaItemCount( serverUd, (T.Server.EventGachaItem)( i ) );
                }
                
                return count;                
            }


            /// <summary>
            /// Uses the same dispatch as CanOpenGacha but returns the total instead of a yes or no.
            /// </summary>
            static public int                           GetAllGachaItemCount( T.Ud.Server serverUd, T.Server.GachaType gachaType ) {
                if( gachaType == T.Server.GachaType.SpecialGuardian ) {
                    return GetAllSpecialGuardianGachaItemCount( serverUd );
                } else if( gachaType == T.Server.GachaType.EventGacha ) {
                    return GetAllEventGachaItemCount( serverUd );
                }

                return GetAllSeasonCostumeGachaItemCount( serverUd, gachaType );
            }

            /// <summary>
            /// Each gacha info slot holds five item counts, so item value / 5 picks the slot after
            /// indexStart and value % 5 the pair inside it. ReturnCostume starts at slot 7 and
            /// other season types at slot 1, so item 7 reads pair 2 of slot 2, or of slot 8 for
            /// ReturnCostume.
            /// </summary>
            static public int                           GetGachaItemCount( T.Ud.Server serverUd, T.Server.SeasonCostumeGachaItem itemType, T.Server.GachaType gachaType ) {
                var indexStart  = 1;

                if( gachaType == T.Server.GachaType.ReturnCostume ) {
                    indexStart = 7;
                }

                var first = (int)( itemType ) / 5;
                var remain = (int)( itemType ) % 5;

                return GetGachaItemCount( serverUd, indexStart + first, remain );
            }

            /// <summary>
            /// Special guardian items start at slot 4, so their 13 values use slots 4 to 6.
            /// </summary>
            static public int                           GetGachaItemCount( T.Ud.Server serverUd, T.Server.SpecialGuardianGachaItem itemType ) {
                var indexStart  = 4;

                var first = (int)( itemType ) / 5;
                var remain = (int)( itemType ) % 5;

                return GetGachaItemCount( serverUd, indexStart + first, remain );
            }

            /// <summary>
            /// Event items start at slot 10, so their 9 values use slots 10 and 11.
            /// </summary>
            static public int                           GetGachaItemCount( T.Ud.Server serverUd, T.Server.EventGachaItem itemType ) {
                var indexStart  = 10;

                var first = (int)( itemType ) / 5;
                var remain = (int)( itemType ) % 5;

                return GetGachaItemCount( serverUd, indexStart + first, remain );
            }

            /// <summary>
            /// Converts msgType to an item value with GetGachaItemIndex, then dispatches on
            /// gachaType the same way as GetAllGachaItemCount.
            /// </summary>
            static public int                           GetGachaItemCount( T.Ud.Server serverUd, T.Server.GachaType gachaType, T.Server.Msg msgType ) {
                var index = GetGachaItemIndex( gachaType, msgType );
                if( gachaType == T.Server.GachaType.SpecialGuardian ) {
                    return GetGachaItemCount( serverUd, (T.Server.SpecialGuardianGachaItem)( index ) );
                } else if( gachaType == T.Server.GachaType.EventGacha ) {
                    return GetGachaItemCount( serverUd, (T.Server.EventGachaItem)( index ) );
                }

                return GetGachaItemCount( serverUd, (T.Server.SeasonCostumeGachaItem)( index ), gachaType );
            }

            /// <summary>
            /// Reads slot index and returns its two-digit pair number remain: dividing by 100 to
            /// the power remain shifts that pair to the bottom and % 100 keeps it, so a slot value
            /// of 7030512 with remain 1 gives 70305 and then 5.
            /// </summary>
            static public int                           GetGachaItemCount( T.Ud.Server serverUd, int index, int remain ) {
                var count = serverUd.GetGachaInfo( index );

                if( remain > 0 ) {
                    var mult = (int)( System.Math.Pow( 100, remain ) );
                    count /= mult;
                }

                var result = count % 100;
                return result;
            }
        }
    }
}
