/*
 * Static helpers that read and update player save objects (T.Ud.*) and combine them with DataBase
 * tables and client settings. Several save fields hold more than one value: a count sits in the
 * low decimal digits with other values above it, or single values sit at positions read and
 * written through Utl.Number. The getters and setters for one field must therefore agree on that
 * layout. Msg runs a 30-slot mailbox where each slot holds an id, a count and a take time, and
 * typed rewards are packed into the count. Msg also keeps one static display-order array, which
 * RecomputeDisplayIndex must fill before GetMsgDataIndexByDisplayIndex can look anything up.
 */
using System;
using E = Bs.Events;
using Api = Bs.Api;
using C = Bs.Const;
using T.Api;
using T.DbContext;
using System.Linq;
using ValidData;
using T.Data;
using T.Chatting;
using T.CsvFile;
using T.Guardian;
using T.Server;
using T.Ud;
using UnityEngine;
using Utl = Bs.Utl;
using AskCommon = T.Common.Ask;
using Newtonsoft.Json;

namespace Melvania
{
    /// <summary>
    /// Container for nested helper classes. Every member inside it is static, so nothing here keeps
    /// per-instance state.
    /// </summary>
    public sealed class Ask
    {
        public static bool GetDamageData(out long allGuardianDps, out long allMasterDamage)
        {
            allMasterDamage = allGuardianDps = 0;
            return false;
        }

        /// <summary>
        /// Accessors over T.Ud.Server. Most of them read one shared int field, change one part of
        /// it, and write the whole field back, so the other values packed into that field survive.
        /// </summary>
        public sealed class User
        {
            /// <summary>
            /// Only EnterMainScene and NotRegisteRanking give true. Every other state, including
            /// states not listed here, gives false.
            /// </summary>
            public static bool IsChangeToCautionStateUser(T.Server.UserState state)
            {
                if (state == T.Server.UserState.EnterMainScene
                    || state == T.Server.UserState.NotRegisteRanking)
                {
                    return true;
                }
                return false;
            }

            /// <summary>
            /// Only Developer and Admin give true. Every other state gives false.
            /// </summary>
            public static bool IsDevUserWhenServerShotDown(T.Server.UserState state)
            {
                if (state == T.Server.UserState.Developer
                    || state == T.Server.UserState.Admin)
                {
                    return true;
                }
                return false;
            }

            /// <summary>
            /// Returns the index of the last flag found true, not the number of flags set. With
            /// flags 1 and 2 both set it returns 2, with only flag 2 set it also returns 2, with
            /// only flag 1 set it returns 1, and with neither set it returns 0.
            /// </summary>
            public static int UseMacroCount(T.Ud.Server ud)
            {
                int data = ud.OneTimeCoupon;
                int usedCount = 0;
                // Only indices 1 and 2 are examined. Index 0 and anything above 2 never affect the
                // result.
                for (int i = 1; i < 3; i++)
                {
                    bool isUsed = Utl.Number.IsFlagTrue(data, i);
                    if (isUsed)
                        usedCount = i;
                }

                return usedCount;
            }

            /// <summary>
            /// The index is passed to AddFlag or RemoveFlag unchanged, so it uses the same
            /// numbering that UseMacroCount scans. The field is read and then written back, so
            /// other flags in OneTimeCoupon are kept.
            /// </summary>
            public static void SetUseMacro(T.Ud.Server ud, int index, bool state)
            {
                int data = ud.OneTimeCoupon;
                if (state) data = Utl.Number.AddFlag(data, index);
                else data = Utl.Number.RemoveFlag(data, index);
                ud.OneTimeCoupon = data;
            }

            /// <summary>
            /// Reads flag index + 1, while SetTranscendenceComplete writes flag index exactly as
            /// given. A completion written by SetTranscendenceComplete(ud, n + 1, true) is what
            /// GetTranscendenceComplete(ud, n) reports.
            /// </summary>
            public static bool GetTranscendenceComplete(T.Ud.Server ud, int index)
            {
                int data = ud.TranscendenceMission;
                bool isEnd = Utl.Number.IsFlagTrue(data, index + 1);
                return isEnd;
            }

            public static void SetTranscendenceComplete(T.Ud.Server ud, int index, bool state)
            {
                int data = ud.TranscendenceMission;
                if (state) data = Utl.Number.AddFlag(data, index);
                else data = Utl.Number.RemoveFlag(data, index);
                ud.TranscendenceMission = data;
            }

            /// <summary>
            /// The free ad count is FreeAdsCount modulo 1000. GetWeekGoodsCount and
            /// SetWeekGoodsCount read and write the same field through Utl.Number at the position
            /// given by the goods value.
            /// </summary>
            public static int GetFreeAdsCount(T.Ud.Server ud)
            {
                int data = ud.FreeAdsCount % 1000;
                return data;
            }

            /// <summary>
            /// Caps the new count at 5, then adds only the difference from the current count, so
            /// the part of FreeAdsCount above the low three digits is untouched. Example: 2003 with
            /// rhs 9 is capped to 5, adds 2, and stores 2005.
            /// </summary>
            public static void SetFreeAdsCount(T.Ud.Server ud, int rhs)
            {
                int lhs = GetFreeAdsCount(ud);
                if (rhs > 5)
                    rhs = 5;
                ud.FreeAdsCount += (rhs - lhs);
            }
            
            /// <summary>
            /// The position read is the numeric value of the goods enum, so the enum's values
            /// decide which part of FreeAdsCount each goods uses.
            /// </summary>
            public static int GetWeekGoodsCount(T.Ud.Server ud, T.Storage.WeekGoods goods)
            {
                int count = Utl.Number.NPositionNumber(ud.FreeAdsCount, (int)goods);
                return count;
            }

            /// <summary>
            /// True while WeekGoodsLeftTime is positive. Both 0 (the window has passed) and -1 give
            /// false.
            /// </summary>
            public static bool IsBuyWeekGoods(T.Ud.Server ud, T.Storage.WeekGoods goods)
            {
                int leftTime = User.WeekGoodsLeftTime(ud, goods);
                return leftTime > 0;
            }

            /// <summary>
            /// MakeNPositionNumber returns the whole field with the count placed at the goods
            /// position, and that result replaces FreeAdsCount.
            /// </summary>
            public static void SetWeekGoodsCount(T.Ud.Server ud, T.Storage.WeekGoods goods, int count)
            {
                int data = ud.FreeAdsCount;

                data = Utl.Number.MakeNPositionNumber(data, (int)goods, count);
                ud.FreeAdsCount = data;
            }

            /// <summary>
            /// Clears both the count and the stored time for one goods. After this, IsBuyWeekGoods
            /// depends on BeginTime plus seven days compared with now.
            /// </summary>
            public static void ResetWeekGoods(T.Ud.Server ud, T.Storage.WeekGoods goods)
            {
                SetWeekGoodsCount(ud, goods, 0);
                SetWeekGoodsTime(ud, goods, C.Time.BeginTime);
            }

            /// <summary>
            /// Goods1 keeps its time in AdsDailyTime and Goods2 in DeadlineCashReward_3. Any other
            /// goods value gets C.Time.BeginTime.
            /// </summary>
            public static DateTime GetWeekGoodsTime(T.Ud.Server ud, T.Storage.WeekGoods goods)
            {
                if (goods == T.Storage.WeekGoods.Goods1)
                    return ud.AdsDailyTime;
                else if (goods == T.Storage.WeekGoods.Goods2)
                    return ud.DeadlineCashReward_3;
                return C.Time.BeginTime;
            }

            /// <summary>
            /// Goods values other than Goods1 and Goods2 are ignored, so no field changes for them.
            /// </summary>
            public static void SetWeekGoodsTime(T.Ud.Server ud, T.Storage.WeekGoods goods, DateTime rhs)
            {
                if (goods == T.Storage.WeekGoods.Goods1)
                    ud.AdsDailyTime = rhs;
                else if (goods == T.Storage.WeekGoods.Goods2)
                    ud.DeadlineCashReward_3 = rhs;
            }

            /// <summary>
            /// Left time runs to 604800 seconds (seven days) after the stored time. Example: a time
            /// stored two days ago gives 432000 seconds. Once the seventh day has passed the result
            /// is 0. Fractional seconds are dropped by the int cast.
            /// </summary>
            public static int WeekGoodsLeftTime(T.Ud.Server ud, T.Storage.WeekGoods goods)
            {
                DateTime time = GetWeekGoodsTime(ud, goods).AddSeconds(604800d);
                if (time == C.Time.BeginTime)
                    return -1;
                // The difference is taken against DateTime.UtcNow, so the stored times are
                // compared as UTC values.
                double leftSec = (time - DateTime.UtcNow).TotalSeconds;
                if (leftSec < 0)
                    return 0;
                else
                    return (int)leftSec;
            }

            /// <summary>
            /// The TinkerBell ad count is TinkerBellAdsCount modulo 1000. The same field also holds
            /// the mini game counts and both fruit counts at Utl.Number positions 4 to 8.
            /// </summary>
            public static int GetTinkerBellAdsCount(T.Ud.Server ud)
            {
                int data = ud.TinkerBellAdsCount % 1000;
                return data;
            }

            /// <summary>
            /// Caps the new count at 20 and applies only the difference. Example: 5012 with rhs 30
            /// is capped to 20, adds 8, and stores 5020, leaving the higher part unchanged.
            /// </summary>
            public static void SetTinkerBellAdsCount(T.Ud.Server ud, int rhs)
            {
                int lhs = GetTinkerBellAdsCount(ud);
                if (rhs > 20)
                    rhs = 20;
                ud.TinkerBellAdsCount += (rhs - lhs);
            }

            /// <summary>
            /// The position is 3 plus the enum value for Mine and Catch, so a value of 1 reads
            /// position 4. Every other game type keeps 3.
            /// </summary>
            public static int GetMiniGameCount(T.Ud.Server ud, T.Server.MiniGame gameTypes)
            {
                int index = 3;
                switch (gameTypes)
                {
                    case T.Server.MiniGame.Mine:
                    case T.Server.MiniGame.Catch:
                        index += (int)gameTypes; break;
                    default: break;
                }
                // A position outside 4 to 6 returns 5, the same value as the cap in
                // SetMiniGameCount, instead of reading the field.
                if (index < 4 || index > 6)
                    return 5;

                int count = Utl.Number.NPositionNumber(ud.TinkerBellAdsCount, index);
                return count;
            }

            /// <summary>
            /// Uses the same position mapping as GetMiniGameCount. A type that maps outside 4 to 6
            /// leaves the field unchanged, and counts above 5 are stored as 5.
            /// </summary>
            public static void SetMiniGameCount(T.Ud.Server ud, T.Server.MiniGame gameTypes, int count)
            {
                int index = 3;
                switch (gameTypes)
                {
                    case T.Server.MiniGame.Mine:
                    case T.Server.MiniGame.Catch:
                        index += (int)gameTypes; break;
                    default: break;
                }
                if (index < 4 || index > 6)
                    return;

                if (count > 5)
                    count = 5;
                int data = Utl.Number.MakeNPositionNumber(ud.TinkerBellAdsCount, index, count);
                ud.TinkerBellAdsCount = data;
            }

            /// <summary>
            /// 고급_장비_상자 is kept at position 1 and 전설_장비_상자 at position 2 of RankingShopInfo.
            /// </summary>
            public static int GetRaidStoreBuyCount(T.Ud.Server ud, T.Server.Msg itemTypes)
            {
                int idx = int.MaxValue;
                switch (itemTypes)
                {
                    case T.Server.Msg.고급_장비_상자:
                        idx = 1; break;

                    case T.Server.Msg.전설_장비_상자:
                        idx = 2; break;
                    // Any other item returns int.MaxValue instead of a count. That is larger than
                    // either cap applied in SetRaidStoreBuyCount.
                    default:
                        return idx;
                }

                int count = Utl.Number.NPositionNumber(ud.RankingShopInfo, idx);
                return count;
            }

            /// <summary>
            /// Counts are capped per item: 5 for 고급_장비_상자 and 2 for 전설_장비_상자. Other items return
            /// before the field is touched.
            /// </summary>
            public static void SetRaidStoreBuyCount(T.Ud.Server ud, T.Server.Msg itemTypes, int count)
            {
                int idx = int.MaxValue;
                switch (itemTypes)
                {
                    case T.Server.Msg.고급_장비_상자:
                        idx = 1;
                        if (count > 5)
                            count = 5;
                        break;

                    case T.Server.Msg.전설_장비_상자:
                        idx = 2;
                        if (count > 2)
                            count = 2;
                        break;
                    default:
                        return;
                }

                int data = Utl.Number.MakeNPositionNumber(ud.RankingShopInfo, idx, count);
                ud.RankingShopInfo = data;
            }

            /// <summary>
            /// The fruit purchase count is kept at position 7 of TinkerBellAdsCount, next to the
            /// mini game and TinkerBell ad values.
            /// </summary>
            public static int GetBuyFruitCount(T.Ud.Server ud)
            {
                int count = Utl.Number.NPositionNumber(ud.TinkerBellAdsCount, 7);
                return count;
            }

            /// <summary>
            /// Counts above 3 are stored as 3. No lower bound is applied before the write.
            /// </summary>
            public static void SetBuyFruitCount(T.Ud.Server ud, int count)
            {
                if (count > 3)
                    count = 3;

                int data = Utl.Number.MakeNPositionNumber(ud.TinkerBellAdsCount, 7, count);
                ud.TinkerBellAdsCount = data;
            }

            /// <summary>
            /// The fruit conversion count is kept at position 8 of TinkerBellAdsCount.
            /// </summary>
            public static int GetConvertFruitCount(T.Ud.Server ud)
            {
                int count = Utl.Number.NPositionNumber(ud.TinkerBellAdsCount, 8);
                return count;
            }

            /// <summary>
            /// Capped at 3 like SetBuyFruitCount, then written only at position 8.
            /// </summary>
            public static void SetConvertFruitCount(T.Ud.Server ud, int count)
            {
                if (count > 3)
                    count = 3;

                int data = Utl.Number.MakeNPositionNumber(ud.TinkerBellAdsCount, 8, count);
                ud.TinkerBellAdsCount = data;
            }

            /// <summary>
            /// LimitCount holds the crystal purchase count at position 1 and the extraction count
            /// at position 2.
            /// </summary>
            public static int GetBuyCristalCount(T.Ud.Server ud)
            {
                int count = Utl.Number.NPositionNumber(ud.LimitCount, 1);
                return count;
            }

            /// <summary>
            /// Counts above 3 are stored as 3. Only position 1 of LimitCount is replaced.
            /// </summary>
            public static void SetBuyCristalCount(T.Ud.Server ud, int count)
            {
                if (count > 3)
                    count = 3;

                int data = Utl.Number.MakeNPositionNumber(ud.LimitCount, 1, count);
                ud.LimitCount = data;
            }

            public static int GetExtractionCount(T.Ud.Server ud)
            {
                int count = Utl.Number.NPositionNumber(ud.LimitCount, 2);
                return count;
            }

            /// <summary>
            /// Capped at 3 and written only at position 2, so the crystal count at position 1 is
            /// kept.
            /// </summary>
            public static void SetExtractionCount(T.Ud.Server ud, int count)
            {
                if (count > 3)
                    count = 3;

                int data = Utl.Number.MakeNPositionNumber(ud.LimitCount, 2, count);
                ud.LimitCount = data;
            }
        }

        public sealed class Common
        {
            /// <summary>
            /// Three checks run in order, and the first failure is returned. First the GM/CM
            /// prefixes, then forbidden characters, then a weighted length. The prefix test only
            /// catches the all-upper and all-lower forms, so "Gm" or "cM" pass it. A null name
            /// throws at the first StartsWith call.
            /// </summary>
            public static T.Server.Err CheckNickName(string nickName)
            {
                if (nickName.StartsWith("GM") 
                    || nickName.StartsWith("gm")
                    || nickName.StartsWith("CM")
                    || nickName.StartsWith("cm"))
                {
                    return T.Server.Err.InvalidNickName;
                }

                // Rejects any of the listed punctuation marks, or any whitespace, anywhere in the
                // name. Hyphen, underscore and period are not in the set.
                System.Text.RegularExpressions.Regex rx = new System.Text.RegularExpressions.Regex("[~!@\\#$%^&*\\()\\=+|\\\\/:;?\"<>'\\s]");
                if (rx.IsMatch(nickName))
                {
                    return T.Server.Err.InvalidNickName;
                }

                // Weighted length, not the character count. Each character adds 2 or 3 as
                // described below.
                int length = 0;

                for (int i = 0; i < nickName.Length; ++i)
                {
                    Char ch = nickName[i];

                    // 숫자, 영문, 일본어 가나는 글자당 2, 그 외는 3으로 계산
                    if (Char.IsDigit(ch)
                        || (ch >= 'a' && ch <= 'z')
                        || (ch >= 'A' && ch <= 'Z')
                        || (ch >= '\u3041' && ch <= '\u309f')
                        || (ch >= '\u30a0' && ch <= '\u30ff'))
                    {
                        // Example: "abc12" weighs 10. Three Hangul characters weigh 9, because
                        // they fall outside the listed ranges.
                        length += 2;
                    }
                    else
                    {
                        length += 3;
                    }

                }

                // Every character adds at least 2, so only an empty name is too short. The upper
                // limit of 24 allows 12 digits, Latin letters or kana, or 8 other characters. A
                // mix such as 6 Latin letters plus 4 Hangul characters weighs exactly 24 and is
                // accepted.
                if (length < 2)
                { // 2글자
                    return T.Server.Err.TooShortNickName;
                }
                else if (length > 24)
                { // 8글자
                    return T.Server.Err.TooLongNickName;
                }

                return T.Server.Err.Success;
            }
        }

        /// <summary>
        /// Mailbox over 30 slots of T.Ud.Server. An empty slot has id C.Storage.NotExistMsgId,
        /// count 0 and take time DateTime.MaxValue. New mail is only placed in slots 0 to 19, and
        /// only while fewer than 20 live messages exist.
        /// </summary>
        public sealed class Msg
        {
            /// <summary>
            /// Shared by every caller and every user: index = slot, value = display position from
            /// the most recent RecomputeDisplayIndex. Recomputing for one serverUd replaces
            /// whatever was computed for another.
            /// </summary>
            private static int[] gMsgDisplayIndices = new int[30];

            /// <summary>
            /// Gives each slot a position equal to the number of slots that should be listed before
            /// it. A slot whose expiry kind is Never scores 1 for every slot and ends at 30, after
            /// all others. Otherwise the slot scores 1 for each other slot that is still live while
            /// this one has run out, or that was taken earlier, or that was taken at the same tick
            /// but sits at a lower slot index. Looking at just three live slots taken at 10:00,
            /// 9:00 and 9:00 (slots 0, 1 and 2), the positions are 2, 0 and 1.
            /// </summary>
            public static void RecomputeDisplayIndex(T.Ud.Server serverUd)
            {
                // 초기화
                for (int msgArrayIndex = 0; msgArrayIndex < gMsgDisplayIndices.Length; msgArrayIndex++)
                    gMsgDisplayIndices[msgArrayIndex] = 0;

                // Both loops run to 30, the same length as gMsgDisplayIndices, so every slot is
                // compared with every slot, including itself. Comparing a slot with itself never
                // adds anything, because the take times are equal and the indices are not greater.
                for (int leftMsgArrayIndex = 0; leftMsgArrayIndex < 30; leftMsgArrayIndex++)
                {
                    for (int rightMsgArrayIndex = 0; rightMsgArrayIndex < 30; rightMsgArrayIndex++)
                    {
                        if (serverUd.GetMsgExpireKind(leftMsgArrayIndex) == T.Server.MsgExprirationKind.Never)
                        {
                            gMsgDisplayIndices[leftMsgArrayIndex] += 1;
                            continue;
                        }
                        DateTime leftTakeTime = serverUd.GetMsgTakeTime(leftMsgArrayIndex);
                        DateTime rightTakeTime = serverUd.GetMsgTakeTime(rightMsgArrayIndex);
                        // The expiry test comes before the take time test. A slot that has run out
                        // is placed after each live slot, whatever its take time.
                        if (serverUd.LeftMsgExpireTime(leftMsgArrayIndex).TotalMinutes <= 0)
                        {
                            if (serverUd.LeftMsgExpireTime(rightMsgArrayIndex).TotalMinutes > 0)
                            {
                                gMsgDisplayIndices[leftMsgArrayIndex]++;
                                continue;
                            }
                        }
                        // Empty slots have a take time of DateTime.MaxValue, so this comparison
                        // places them after every real message.
                        if (leftTakeTime.Ticks > rightTakeTime.Ticks)
                        {
                            gMsgDisplayIndices[leftMsgArrayIndex]++;
                            continue;
                        }
                        if (leftTakeTime.Ticks == rightTakeTime.Ticks && leftMsgArrayIndex > rightMsgArrayIndex)
                        {
                            gMsgDisplayIndices[leftMsgArrayIndex]++;
                            continue;
                        }
                    }
                }
            }

            /// <summary>
            /// Linear search over the last computed positions. Returns the lowest slot holding that
            /// position, or -1 if none holds it. Several Never slots share position 30, so only the
            /// first of them is found.
            /// </summary>
            public static int GetMsgDataIndexByDisplayIndex(int index)
            {
                for (int i = 0; i < gMsgDisplayIndices.Length; i++)
                {
                    if (gMsgDisplayIndices[i] == index)
                        return i;
                }

                return -1;
            }

            /// <summary>
            /// Decodes the id with Api.Id.FromId and returns the slot index packed inside it.
            /// Indices outside 0 to 29 become -1.
            /// </summary>
            public static int MsgIdToMsgIndex(T.Ud.Server serverUd, int msgId)
            {
                T.Server.Msg msg; T.Server.MsgExprirationKind time; T.Server.MsgPurpose purpose; int msgIndex;
                Api.Id.FromId(msgId, out msg, out purpose, out time, out msgIndex);
                if (msgIndex < 0 || msgIndex >= 30)
                    return -1;
                return msgIndex;
            }

            /// <summary>
            /// Clears a slot only when IsOwned accepts it; otherwise nothing changes and false is
            /// returned. The take time is set to DateTime.MaxValue, the same value MakeSence uses.
            /// That pushes the slot to the end of the display order, and IsExpired reports it as
            /// expired.
            /// </summary>
            public static bool Remove(T.Ud.Server serverUd, int msgIndex)
            {
                bool isOwnedMsg = IsOwned(serverUd, msgIndex);
                if (isOwnedMsg == false)
                    return false;

                int msgArrayIndex = serverUd.GetMsgArrayIndex(msgIndex);

                serverUd.SetMsgId(msgArrayIndex, C.Storage.NotExistMsgId);
                serverUd.SetMsgCount(msgArrayIndex, 0);
                serverUd.SetMsgTakeTime(msgArrayIndex, DateTime.MaxValue);
                return true;
            }

            /// <summary>
            /// Expired means the remaining time is negative, or the take time is in the future.
            /// Cleared slots with a MaxValue take time therefore count as expired. A slot with
            /// exactly zero time left is not expired here, while Count only counts slots with more
            /// than zero minutes left.
            /// </summary>
            public static bool IsExpired(T.Ud.Server serverUd, int index)
            {
                if (serverUd.LeftMsgExpireTime(index).Ticks < 0)
                    return true;
                if (serverUd.GetMsgTakeTime(index).Ticks > DateTime.UtcNow.Ticks)
                    return true;
                return false;
            }

            /// <summary>
            /// Brings every slot whose id is NotExistMsgId into the empty form, with count 0 and
            /// take time MaxValue. Slots holding a real id are left as they are.
            /// </summary>
            public static void MakeSence(T.Ud.Server serverUd)
            {
                for (int i = 0; i < 30; i++)
                {
                    if (serverUd.GetMsgId(i) == C.Storage.NotExistMsgId)
                    {
                        serverUd.SetMsgCount(i, 0);
                        serverUd.SetMsgTakeTime(i, DateTime.MaxValue);
                    }
                }
            }

            /// <summary>
            /// Owned means all three hold: the slot reported by GetMsgArrayIndex is within 0 to 29,
            /// the id stored there equals the id at index, and that id is not the empty marker.
            /// </summary>
            public static bool IsOwned(T.Ud.Server serverUd, int index)
            {
                int arrayIndex = serverUd.GetMsgArrayIndex(index);
                int msgId = serverUd.GetMsgId(index);

                if (arrayIndex < 0 || arrayIndex >= 30)
                    return false;
                if (serverUd.GetMsgId(arrayIndex) != msgId)
                    return false;
                if (msgId == C.Storage.NotExistMsgId)
                    return false;
                return true;
            }

            /// <summary>
            /// Usable only when the slot is not empty, passes IsOwned, and serverUd.MsgIsExpired
            /// reports it as not expired. Note that this uses the save object's own expiry test,
            /// not IsExpired above.
            /// </summary>
            public static bool CanUse(T.Ud.Server serverUd, int index)
            {
                int msgId = serverUd.GetMsgId(index);
                if (msgId == C.Storage.NotExistMsgId)
                    return false;

                bool isOwnedMsg = IsOwned(serverUd, index);
                if (isOwnedMsg == false)
                    return false;

                if (serverUd.MsgIsExpired(index))
                    return false;

                return true;
            }

            /// <summary>
            /// Adds raid ranking reward mails by rank bracket, all with the same purpose and Month1
            /// expiry. Each bracket first checks that leftMsgCount is at least the number of mails
            /// it adds, and returns false having added nothing if not. Example: rank 7 needs 5, so
            /// leftMsgCount 4 gives false. Once a bracket's Add calls have run, true is returned;
            /// their own results are not examined, so a skin that Add rejects yields no mail.
            /// </summary>
            public static bool TakeRaidSession3Below(int rank, int leftMsgCount, T.Server.Msg skin,
                T.Ud.Server serverUd, BsContext context)
            {
                // Ranks 1, 2 and 3 each add four mails: 1000, 900 or 800 루비; 5, 4 or 3 고급_장비_상자;
                // one 각성_물약_100_퍼센트; and the skin.
                if (rank == 1)
                {
                    if (leftMsgCount < 4)
                        return false;

                    Add(serverUd, T.Server.Msg.루비, T.Server.MsgPurpose.레이드_럥킹_보상, 
                        T.Server.MsgExprirationKind.Month1, 1000);
                    Add(serverUd, T.Server.Msg.고급_장비_상자, T.Server.MsgPurpose.레이드_럥킹_보상, 
                        T.Server.MsgExprirationKind.Month1, 5);
                    Add(serverUd, T.Server.Msg.각성_물약_100_퍼센트, T.Server.MsgPurpose.레이드_럥킹_보상, 
                        T.Server.MsgExprirationKind.Month1, 1);
                    Add(serverUd, skin, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 1);
                }
                else if (rank == 2)
                {
                    if (leftMsgCount < 4)
                        return false;

                    Add(serverUd, T.Server.Msg.루비, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 900);
                    Add(serverUd, T.Server.Msg.고급_장비_상자, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 4);
                    Add(serverUd, T.Server.Msg.각성_물약_100_퍼센트, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 1);
                    Add(serverUd, skin, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 1);
                }
                else if (rank == 3)
                {
                    if (leftMsgCount < 4)
                        return false;

                    Add(serverUd, T.Server.Msg.루비, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 800);
                    Add(serverUd, T.Server.Msg.고급_장비_상자, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 3);
                    Add(serverUd, T.Server.Msg.각성_물약_100_퍼센트, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 1);
                    Add(serverUd, skin, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 1);
                }
                else if (rank >= 4 && rank <= 10)
                {
                    // Ranks 4 to 10 are the only bracket with five mails, because it adds both the
                    // 20 and the 40 퍼센트 potions.
                    if (leftMsgCount < 5)
                        return false;

                    Add(serverUd, T.Server.Msg.루비, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 700);
                    Add(serverUd, T.Server.Msg.고급_장비_상자, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 3);
                    Add(serverUd, T.Server.Msg.각성_물약_20_퍼센트, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 1);
                    Add(serverUd, T.Server.Msg.각성_물약_40_퍼센트, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 1);
                    Add(serverUd, skin, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 1);
                }
                else if (rank >= 11 && rank <= 25)
                {
                    // Ranks 11 to 100 step down in three brackets of four mails. 루비 goes 600, 500,
                    // 400, boxes go 2, 2, 1, and the potion goes 40, 20, 10 퍼센트.
                    if (leftMsgCount < 4)
                        return false;

                    Add(serverUd, T.Server.Msg.루비, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 600);
                    Add(serverUd, T.Server.Msg.고급_장비_상자, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 2);
                    Add(serverUd, T.Server.Msg.각성_물약_40_퍼센트, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 1);
                    Add(serverUd, skin, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 1);
                }
                else if (rank >= 26 && rank <= 50)
                {
                    if (leftMsgCount < 4)
                        return false;

                    Add(serverUd, T.Server.Msg.루비, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 500);
                    Add(serverUd, T.Server.Msg.고급_장비_상자, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 2);
                    Add(serverUd, T.Server.Msg.각성_물약_20_퍼센트, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 1);
                    Add(serverUd, skin, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 1);
                }
                else if (rank >= 51 && rank <= 100)
                {
                    if (leftMsgCount < 4)
                        return false;

                    Add(serverUd, T.Server.Msg.루비, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 400);
                    Add(serverUd, T.Server.Msg.고급_장비_상자, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 1);
                    Add(serverUd, T.Server.Msg.각성_물약_10_퍼센트, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 1);
                    Add(serverUd, skin, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 1);
                }
                else if (rank >= 101 && rank <= 200)
                {
                    // Ranks 101 to 200 get two mails and no skin. Ranks 201 to 500 and 501 to 1000
                    // get a single 루비 mail of 200 or 100.
                    if (leftMsgCount < 2)
                        return false;

                    Add(serverUd, T.Server.Msg.루비, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 300);
                    Add(serverUd, T.Server.Msg.고급_장비_상자, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 1);
                }
                else if (rank >= 201 && rank <= 500)
                {
                    if (leftMsgCount < 1)
                        return false;

                    Add(serverUd, T.Server.Msg.루비, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 200);
                }
                else if (rank >= 501 && rank <= 1000)
                {
                    if (leftMsgCount < 1)
                        return false;

                    Add(serverUd, T.Server.Msg.루비, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 100);
                }
                else
                {
                    // Every other rank, including 0, negative ranks and anything above 1000, falls
                    // here and gets 50 루비.
                    if (leftMsgCount < 1)
                        return false;

                    Add(serverUd, T.Server.Msg.루비, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 50);
                }

                return true;
            }

            public static void TakeNewbiSessionReward(BsContext context, T.Ranking.RaidSeasonType type, T.Ud.Server serverUd)
            {
            }

            public static bool TakeSessionReward(BsContext context, T.Ud.Server serverUd, int session)
            {
                return true;
            }
            
            /// <summary>
            /// Removes each slot that is owned and that serverUd.MsgIsExpired reports as expired.
            /// Returns true if at least one slot was cleared. Remove runs its own ownership check
            /// again before clearing.
            /// </summary>
            public static bool RemoveExpired(T.Ud.Server serverUd)
            {
                bool receive = false;
                for (int index = 0; index < 30; index++)
                {
                    if (!IsOwned(serverUd, index))
                        continue; // 소유하지 않은 넘이면 대상에서 제외
                    if (!serverUd.MsgIsExpired(index))
                        continue; // 소유하였으나 아직 만료시간전이라면 대상에서 제외
                    bool isRemoved = Remove(serverUd, index);
                    if (!receive && isRemoved)
                        receive = true;
                }
                return receive;
            }

            /// <summary>
            /// Counts only slots that hold an id and have more than zero minutes left. Expired mail
            /// that has not been removed still occupies its slot, but is not counted.
            /// </summary>
            public static int Count(T.Ud.Server serverUd)
            {
                int rhs = 0;
                for (int index = 0; index < 30; index++)
                {
                    int msgId = serverUd.GetMsgId(index);
                    if (msgId != C.Storage.NotExistMsgId)
                    {
                        if (serverUd.LeftMsgExpireTime(index).TotalMinutes > 0)
                        {
                            rhs += 1;
                        }
                    }
                }
                return rhs;
            }

            /// <summary>
            /// Room is 20 minus the live count. Example: 17 live messages leave 3, so count 3 is
            /// allowed and count 4 is not.
            /// </summary>
            public static bool CanAddUserMsg(T.Ud.Server serverUd, int count)
            {
                int curCount = Count(serverUd);
                int leftCount = 20 - curCount;
                return leftCount >= count;
            }
            
            /// <summary>
            /// True while fewer than 20 live messages exist. Expired slots that still hold ids do
            /// not count against this limit.
            /// </summary>
            public static bool CanAdd(T.Ud.Server serverUd)
            {
                if (Count(serverUd) < 20)
                    return true;
                return false;
            }
            
            /// <summary>
            /// Returns the lowest empty slot from 0 to 19, or -1. Slots 20 to 29 are never chosen.
            /// If CanAdd passes but every slot from 0 to 19 still holds an id (for example expired
            /// mail not yet removed), the loop finds nothing and -1 is returned.
            /// </summary>
            private static int MsgAddIndex(T.Ud.Server serverUd)
            {
                if (!CanAdd(serverUd))
                    return -1;
                int addIndex = -1;
                for (int i = 0; i < 20; i++)
                {
                    int msgId = serverUd.GetMsgId(i);
                    if (msgId == C.Storage.NotExistMsgId)
                    {
                        addIndex = i;
                        break;
                    }
                }
                return addIndex;
            }

            /// <summary>
            /// The slot is reserved by lookup first, but nothing is written unless the grade is one
            /// of the three listed. Any other grade maps to 0 and returns false. The level goes
            /// into the slot's count. The id is built from the type, purpose, expiry kind and slot
            /// index, so it carries its own slot, which MsgIdToMsgIndex decodes.
            /// </summary>
            public static bool AddMsgMagicStone(T.Ud.Server serverUd, T.Server.MsgPurpose purpose,
                T.Server.MsgExprirationKind time, T.Storage.Equip grade, int level)
            {
                int index = MsgAddIndex(serverUd);
                if (index == -1) return false;

                T.Server.Msg type = grade == T.Storage.Equip.일반마석 ? T.Server.Msg.일반_마석 :
                            grade == T.Storage.Equip.고급마석 ? T.Server.Msg.고급_마석 :
                            grade == T.Storage.Equip.전설마석 ? T.Server.Msg.전설_마석 :
                            0;
                if (type == 0) return false;

                int msgId = Api.Id.ToId(type, purpose, time, index);

                serverUd.SetMsgId(index, msgId);
                serverUd.SetMsgCount(index, level);
                serverUd.SetMsgTakeTime(index, DateTime.UtcNow);
                return true;
            }

            /// <summary>
            /// Decodes a 성물_레벨 mail whose count is level * 1000 + relic type. Example: 12007 gives
            /// relic type 7 and level 12. The result keeps RelicType None and Level 0 if the mail
            /// is another type or either part is out of range.
            /// </summary>
            public static T.Server.MsgToRelicLevelResult MagToRelicLevelResult(T.Ud.Server serverUd, int msgIndex)
            {
                T.Server.Msg mailType = serverUd.GetMsg(msgIndex);
                int count = serverUd.GetMsgCount(msgIndex);
                T.Server.MsgToRelicLevelResult result = new T.Server.MsgToRelicLevelResult
                {
                    RelicType = T.Relic.RelicType.None,
                    Level = 0,
                };

                if (mailType != T.Server.Msg.성물_레벨)
                    return result;

                T.Relic.RelicType relicType = (T.Relic.RelicType)(count % 1000);
                int level = count / 1000;

                // Relic type must lie strictly between 0 and RelicType.Size. Because it only has
                // three digits, values of 1000 or more could not survive the round trip.
                if (relicType <= 0 || relicType >= T.Relic.RelicType.Size)
                    return result;
                if (level < 0 || level > 9999) // 9999넘어가면 일단 거부
                    return result;
                result.RelicType = relicType;
                result.Level = level;
                return result;
            }

            /// <summary>
            /// Encoding side of MagToRelicLevelResult: count = level * 1000 + relic type. Example:
            /// level 12 and relic type 7 store 12007. Values are not range checked here, only when
            /// the mail is read back.
            /// </summary>
            public static bool AddMagRelicLevel(T.Ud.Server serverUd, T.Server.MsgPurpose purpose,
                T.Server.MsgExprirationKind time, T.Relic.RelicType relicType, int level)
            {
                int index = MsgAddIndex(serverUd);
                if (index == -1)
                    return false;

                int count = level * 1000 + (int)relicType;

                int id = Api.Id.ToId(T.Server.Msg.성물_레벨, purpose, time, index);
                
                serverUd.SetMsgId(index, id);
                serverUd.SetMsgCount(index, count);
                serverUd.SetMsgTakeTime(index, DateTime.UtcNow);

                return true;
            }

            /// <summary>
            /// Unpacks a 가디언_코스튬 mail using the decimal layout in the comment below. The result
            /// keeps UnitType None and SpecialCostumeType Limit whenever the mail type or any
            /// checked field is invalid.
            /// </summary>
            public static T.Server.MsgToGuardianCostumeResult MagToGuardianCostumeResult(T.Ud.Server serverUd,
                int msgIndex)
            {
                T.Server.Msg mailType = serverUd.GetMsg(msgIndex);
                int count = serverUd.GetMsgCount(msgIndex);       // 의상으로 환산
                T.Server.MsgToGuardianCostumeResult result = new T.Server.MsgToGuardianCostumeResult
                {
                    UnitType = T.Unit.Type.None,
                    UnitIndex = 0,
                    CostumeIndex = 0,
                    Season = 0,
                    SpecialCostumeType = T.Guardian.SpecialCostumeType.Limit
                };

                if (mailType != T.Server.Msg.가디언_코스튬)
                    return result;

                // specialCostumeType | season(2) | costumeIndex(2) | unitIndex(2) | unitType(1)
                T.Unit.Type unitType = (T.Unit.Type)(count % 10);
                // Example: 10304122 gives unit type 2, unit index 12, costume index 4, season 3
                // and special type 1. The fields are fixed-width decimal, so a costume index or
                // season of 100 or more would overflow into the field above it.
                int unitIndex = (count / 10) % 100;
                int costumeIndex = (count / 1000) % 100;
                int season = (count / 100000) % 100;
                T.Guardian.SpecialCostumeType specialCostumeType = (T.Guardian.SpecialCostumeType)(count / 10000000);

                // A guardian needs unit index 1 to 30 and a special type in [0, Limit). A master
                // needs unit index exactly 1. Any other unit type is rejected. Costume index and
                // season are not range checked.
                if (unitType == T.Unit.Type.가디언)
                {
                    if (unitIndex <= 0 || unitIndex >= 31)
                        return result;
                    if (specialCostumeType < 0 || specialCostumeType >= T.Guardian.SpecialCostumeType.Limit)
                        return result;
                }
                else if (unitType == T.Unit.Type.마스터)
                {
                    if (unitIndex <= 0 || unitIndex >= 2)
                        return result;
                }
                else
                    return result;

                result.UnitType = unitType;
                result.UnitIndex = unitIndex;
                result.CostumeIndex = costumeIndex;
                result.Season = season;
                result.SpecialCostumeType = specialCostumeType;
                return result;
            }

            /// <summary>
            /// Packs the fields with the same multipliers that MagToGuardianCostumeResult divides
            /// by. Example: type 1, season 3, costume 4, unit index 12, unit type 2 gives 10304122.
            /// No field widths are checked, so oversized values change the neighbouring fields.
            /// </summary>
            public static bool AddMagGuardianCostume(T.Ud.Server serverUd, T.Server.MsgPurpose purpose,
                T.Server.MsgExprirationKind time, T.Unit.Type unitType, int unitIndex, int CostumeIndex,
                int Season, T.Guardian.SpecialCostumeType specialCostumeType)
            {
                int index = MsgAddIndex(serverUd);
                if (index == -1)
                    return false;

                int count = (int)specialCostumeType * 10000000 + Season * 100000
                    + CostumeIndex * 1000 + unitIndex * 10 + (int)unitType;

                int id = Api.Id.ToId(T.Server.Msg.가디언_코스튬, purpose, time, index);
                serverUd.SetMsgId(index, id);
                serverUd.SetMsgCount(index, count);
                serverUd.SetMsgTakeTime(index, DateTime.UtcNow);

                return true;
            }

            /// <summary>
            /// Decodes count = rebirth level * 100 + guardian type. Example: 5712 gives guardian 12
            /// and rebirth level 57. The guardian must lie between 0 and GuardianType.Size,
            /// exclusive, and the level is capped at 9999.
            /// </summary>
            public static T.Server.MsgToGuardianRebirthLevelResult MagToGuardianRebirthLevelResult(
                T.Ud.Server serverUd, int msgIndex)
            {
                T.Server.Msg mailType = serverUd.GetMsg(msgIndex);
                int count = serverUd.GetMsgCount(msgIndex);
                T.Server.MsgToGuardianRebirthLevelResult result = new T.Server.MsgToGuardianRebirthLevelResult
                {
                    GuardianType = T.Guardian.GuardianType.선택안함,
                    RebirthLevel = 0,
                };

                if (mailType != T.Server.Msg.가디언_환생_레벨)
                    return result;

                T.Guardian.GuardianType guardianType = (T.Guardian.GuardianType)(count % 100);
                int rebirthLevel = count / 100;

                if (guardianType <= 0 || guardianType >= T.Guardian.GuardianType.Size)
                    return result;
                if (rebirthLevel < 0 || rebirthLevel > 9999) // 9999넘어가면 일단 거부
                    return result;
                result.GuardianType = guardianType;
                result.RebirthLevel = rebirthLevel;
                return result;
            }

            /// <summary>
            /// Inverse of MagToGuardianRebirthLevelResult. The guardian value takes the two lowest
            /// digits, so it must stay below 100 to be read back unchanged.
            /// </summary>
            public static bool AddMagGuardianRebirthLevel(T.Ud.Server serverUd, T.Server.MsgPurpose purpose,
                T.Server.MsgExprirationKind time, T.Guardian.GuardianType guardian, int rebirthLevel)
            {
                int index = MsgAddIndex(serverUd);
                if (index == -1)
                    return false;

                int count = rebirthLevel * 100 + (int)guardian;

                int id = Api.Id.ToId(T.Server.Msg.가디언_환생_레벨, purpose, time, index);
                serverUd.SetMsgId(index, id);
                serverUd.SetMsgCount(index, count);
                serverUd.SetMsgTakeTime(index, DateTime.UtcNow);

                return true;
            }

            /// <summary>
            /// Same two-digit guardian layout as the rebirth mail, with the plain level above it.
            /// Example: 30015 gives guardian 15 and level 300.
            /// </summary>
            public static T.Server.MsgToGuardianLevelResult MagToGuardianLevelResult(T.Ud.Server serverUd,
                int msgIndex)
            {
                T.Server.Msg mailType = serverUd.GetMsg(msgIndex);
                int count = serverUd.GetMsgCount(msgIndex);
                T.Server.MsgToGuardianLevelResult result = new T.Server.MsgToGuardianLevelResult
                {
                    Level = 0,
                    GuardianType = T.Guardian.GuardianType.선택안함,
                };

                if (mailType != T.Server.Msg.가디언_레벨)
                    return result;

                T.Guardian.GuardianType guardianType = (T.Guardian.GuardianType)(count % 100);
                int level = count / 100;
                if (guardianType <= 0 || guardianType >= T.Guardian.GuardianType.Size)
                    return result;
                if (level < 0 || level > 9999) // 9999넘어가면 일단 거부
                    return result;
                result.GuardianType = guardianType;
                result.Level = level;
                return result;
            }

            /// <summary>
            /// Stores level * 100 + guardian. Example: level 300 and guardian 15 store 30015, which
            /// MagToGuardianLevelResult reads back.
            /// </summary>
            public static bool AddMagGuardianLevel(T.Ud.Server serverUd, T.Server.MsgPurpose purpose,
                T.Server.MsgExprirationKind time, T.Guardian.GuardianType guardian, int level)
            {
                int index = MsgAddIndex(serverUd);
                if (index == -1)
                    return false;

                int count = level * 100 + (int)guardian;

                int id = Api.Id.ToId(T.Server.Msg.가디언_레벨, purpose, time, index);
                serverUd.SetMsgId(index, id);
                serverUd.SetMsgCount(index, count);
                serverUd.SetMsgTakeTime(index, DateTime.UtcNow);

                return true;
            }

            /// <summary>
            /// Grade sits above the two guardian digits. Both parts must lie strictly between 0 and
            /// their Size values, or the default result (Grade None) is returned.
            /// </summary>
            public static T.Server.MsgToGuardianGradeResult MagToGuardianGradeResult(T.Ud.Server serverUd,
                int msgIndex)
            {
                T.Server.Msg mailType = serverUd.GetMsg(msgIndex);
                int count = serverUd.GetMsgCount(msgIndex);
                T.Server.MsgToGuardianGradeResult result = new T.Server.MsgToGuardianGradeResult
                {
                    Grade = T.Guardian.Grade.None,
                    GuardianType = T.Guardian.GuardianType.선택안함,
                };

                if (mailType != T.Server.Msg.가디언_등급)
                    return result;

                T.Guardian.GuardianType guardianType = (T.Guardian.GuardianType)(count % 100);
                T.Guardian.Grade grade = (T.Guardian.Grade)(count / 100);
                if (guardianType <= 0 || guardianType >= T.Guardian.GuardianType.Size)
                    return result;
                if (grade <= 0 || grade >= T.Guardian.Grade.Size)
                    return result;
                result.GuardianType = guardianType;
                result.Grade = grade;
                return result;
            }

            /// <summary>
            /// Stores grade * 100 + guardian, the layout MagToGuardianGradeResult expects. Neither
            /// value is validated on this side.
            /// </summary>
            public static bool AddMagGuardianGrade(T.Ud.Server serverUd, T.Server.MsgPurpose purpose,
                T.Server.MsgExprirationKind time, T.Guardian.GuardianType guardian, T.Guardian.Grade grade)
            {
                int index = MsgAddIndex(serverUd);
                if (index == -1)
                    return false;

                int count = (int)grade * 100 + (int)guardian;

                int id = Api.Id.ToId(T.Server.Msg.가디언_등급, purpose, time, index);
                serverUd.SetMsgId(index, id);
                serverUd.SetMsgCount(index, count);
                serverUd.SetMsgTakeTime(index, DateTime.UtcNow);

                return true;
            }

            /// <summary>
            /// Generic mail add for items whose count is a plain quantity. Steps run in order: find
            /// a free slot, reject values outside 1 to Size - 1, then require that
            /// MsgBackUpStrategies for that value allows direct adding. The typed Add methods above
            /// do not go through this policy check.
            /// </summary>
            public static bool Add(T.Ud.Server serverUd, T.Server.Msg msg, T.Server.MsgPurpose purpose,
                T.Server.MsgExprirationKind time, int count)
            {
                int index = MsgAddIndex(serverUd);
                if (index == -1)
                    return false;

                if (msg <= 0 || msg >= T.Server.Msg.Size)
                {
                    return false;
                }

                T.Server.MsgDirectAddPolicy directAddPolicy = T.Server.MsgManager.MsgBackUpStrategies[(int)msg].MsgDirectAddPolicy;
                if (directAddPolicy != T.Server.MsgDirectAddPolicy.Add) // 직접 받는게 가능해야 된다.
                    return false;

                int id = Api.Id.ToId(msg, purpose, time, index);

                serverUd.SetMsgId(index, id);
                serverUd.SetMsgCount(index, count);
                serverUd.SetMsgTakeTime(index, DateTime.UtcNow);

                return true;
            }
        }

        /// <summary>
        /// Helpers over T.Ud.Achievements. MissionCount6 packs a day and a count together.
        /// </summary>
        public sealed class Achievement
        {
            public static bool IsValidOrder(T.Ud.Achievements ud)
            {
                return true;
            }

            // mission6(night refresh): day index * 10000 + count
            public static long GetMissionCount6(T.Ud.Achievements ud)
            {
                // Example: a stored 1230042 gives count 42. GetLastMissionUpdateDay gives 123 from
                // the same value.
                long count = ud.MissionCount6 % 10000L;
                return count;
            }

            public static void SetMissionCount6(T.Ud.Achievements ud, long rhs)
            {
                long lhs = GetMissionCount6(ud);
                if (rhs > 9999L)
                    rhs = 9999L;
                // Only the count part changes, by the difference, so the stored day is kept. The
                // count is capped at 9999.
                ud.MissionCount6 += (rhs - lhs);
            }

            /// <summary>
            /// Integer division drops the count part. Example: 1230042 / 10000 = 123.
            /// </summary>
            public static int GetLastMissionUpdateDay(T.Ud.Achievements ud)
            {
                int day = (int)(ud.MissionCount6 / 10000L);
                return day;
            }

            /// <summary>
            /// Rebuilds the field from the new day and the existing count. Example: day 124 with
            /// count 42 stores 1240042.
            /// </summary>
            public static void SetLastMissionUpdateDay(T.Ud.Achievements ud, int rhs)
            {
                long count = GetMissionCount6(ud);
                ud.MissionCount6 = rhs * 10000 + count;
            }
        }

        /// <summary>
        /// Lookups into the equipment table for magic stone ids.
        /// </summary>
        public sealed class Equip
        {
            /// <summary>
            /// Returns the table entry for the id exactly as given, with no stage adjustment.
            /// </summary>
            public static T.Db.Equipment.Equipment PureMagicStone(int magicStoneId)
            {
                T.Db.Equipment.Equipment result = DataBase.Equipment.EquipmentData(magicStoneId);
                return result;
            }

            /// <summary>
            /// Splits the id into grade, stage and toggle. The stage is lowered to the player's
            /// current stage, and the rebuilt id is looked up. Example: a stone for stage 120 while
            /// the map is at stage 80 returns the stage 80 entry of the same grade and toggle.
            /// Stones at or below the current stage keep their own stage.
            /// </summary>
            public static T.Db.Equipment.Equipment ChangedMagicStone(int magicStoneId, T.Ud.Map mapUd)
            {
                int curStage = mapUd.CurrentStage;
                T.Storage.Equip grade; int stage; bool isToggled;
                Api.Id.FromId(magicStoneId, out grade, out stage, out isToggled);

                int changedStage = Math.Min(stage, curStage);
                int changedId = Api.Id.ToId(grade, changedStage, isToggled);
                T.Db.Equipment.Equipment result = PureMagicStone(changedId);
                return result;
            }
        }

        /// <summary>
        /// Queries over guardian save data and the guardian tables. Guardian numbers run up to 30
        /// in the loops below.
        /// </summary>
        public sealed class Guardian
        {
            public static bool IsValidOrder(T.Ud.Guardians ud)
            {
                return true;
            }

            /// <summary>
            /// Sums GetLevel for every guardian type from 불새 up to the value 30.
            /// </summary>
            public static int TotalLevel(T.Ud.Guardians guardiansUd)
            {
                int acc = 0;
                for (int guardian = (int)T.Guardian.GuardianType.불새; guardian < 31; guardian++)
                {
                    acc += guardiansUd.GetLevel((T.Guardian.GuardianType)guardian);
                }
                return acc;
            }

            /// <summary>
            /// Checks the guardian's 7 skill slots in order. The first slot with a positive level
            /// whose table skill type matches sType supplies the value for that slot and level.
            /// Later matching slots are ignored, and 0 is returned if none match.
            /// </summary>
            public static double GetSkillValue(T.Guardian.GuardianSkillType sType, T.Guardian.GuardianType gType,
                T.Ud.Guardians guardianUd, T.Db.Guardian.Guardian guardianDb)
            {
                for (int skillSlot = 0; skillSlot < 7; skillSlot++)
                {
                    int skillLevel = guardianUd.GetSkillLevel(gType, skillSlot);
                    if (skillLevel <= 0)
                        continue;

                    T.Db.Guardian.SkillData skillDb = guardianDb.SkillDatas[skillSlot];
                    if (skillDb.SkillType != sType)
                        continue;
                    double val = DataBase.Guardian.SkillValue(sType, skillSlot, skillLevel);
                    return val;
                }
                return 0;
            }
            
            /// <summary>
            /// 5 per owned guardian. Example: 12 owned guardians give 60.
            /// </summary>
            public static int AddDpsByHaveGuardian(T.Ud.Guardians ud)
            {
                int count = HaveCount(ud);
                return count * 5;
            }

            /// <summary>
            /// Adds the length of the special costume table to 30.
            /// </summary>
            public static int MaxCostumeCount()
            {
                int count = 30;

                T.Db.Guardian.SpecialCostume[] specialCostume = DataBase.Instance.GuardiansValue.SpecialCostume;
                count += specialCostume.Length;
                return count;
            }

            /// <summary>
            /// 10 per costume counted by HaveCostumeCount. Example: 7 costumes give 70.
            /// </summary>
            public static int AddDpsByHaveCostumeGuardian(T.Ud.Guardians ud, T.Ud.Master masterUd)
            {
                int count = HaveCostumeCount(ud, masterUd);
                return count * 10;
            }

            /// <summary>
            /// Starts from the number of guardians at grade Silver or above. Then it adds one for
            /// each special costume the player holds.
            /// </summary>
            public static int HaveCostumeCount(T.Ud.Guardians ud, T.Ud.Master masterUd)
            {
                int count = HaveOverGradeCount(ud, T.Guardian.Grade.Silver); // 전투가디언 몇개를 가지고 있는지 계산

                T.Db.Guardian.SpecialCostume[] specialCostume = DataBase.Instance.GuardiansValue.SpecialCostume;
                foreach (T.Db.Guardian.SpecialCostume costume in specialCostume)
                {
                    if (costume.UnitType == T.Unit.Type.마스터)
                    {
                        // Master costumes are looked up in HaveCostume1 at position CostumeIndex +
                        // 1. Only a stored value of exactly 1 counts.
                        count = Utl.Number.NPositionNumber(masterUd.HaveCostume1, costume.CostumeIndex + 1) == 1 ? count + 1 : count;
                    }
                    else
                    {
                        // Guardian costumes are always read from block 0 here, while HasCostume
                        // picks the block from the index.
                        int haveCostume = ud.GetHaveCostume((T.Guardian.GuardianType)costume.UnitIndex, 0);
                        count = Utl.Number.NPositionNumber(haveCostume, costume.CostumeIndex + 1) == 1 ? count + 1 : count;
                    }
                }
                return count;
            }
            
            /// <summary>
            /// Adds one for each true flag among IsOpen1 to IsOpen30, so the result is between 0
            /// and 30.
            /// </summary>
            public static int HaveCount(T.Ud.Guardians ud)
            {
                int rhs = 0;

                rhs = ud.IsOpen1 ? rhs + 1 : rhs;
                rhs = ud.IsOpen2 ? rhs + 1 : rhs;
                rhs = ud.IsOpen3 ? rhs + 1 : rhs;
                rhs = ud.IsOpen4 ? rhs + 1 : rhs;
                rhs = ud.IsOpen5 ? rhs + 1 : rhs;
                rhs = ud.IsOpen6 ? rhs + 1 : rhs;
                rhs = ud.IsOpen7 ? rhs + 1 : rhs;
                rhs = ud.IsOpen8 ? rhs + 1 : rhs;
                rhs = ud.IsOpen9 ? rhs + 1 : rhs;
                rhs = ud.IsOpen10 ? rhs + 1 : rhs;
                rhs = ud.IsOpen11 ? rhs + 1 : rhs;
                rhs = ud.IsOpen12 ? rhs + 1 : rhs;
                rhs = ud.IsOpen13 ? rhs + 1 : rhs;
                rhs = ud.IsOpen14 ? rhs + 1 : rhs;
                rhs = ud.IsOpen15 ? rhs + 1 : rhs;
                rhs = ud.IsOpen16 ? rhs + 1 : rhs;
                rhs = ud.IsOpen17 ? rhs + 1 : rhs;
                rhs = ud.IsOpen18 ? rhs + 1 : rhs;
                rhs = ud.IsOpen19 ? rhs + 1 : rhs;
                rhs = ud.IsOpen20 ? rhs + 1 : rhs;
                rhs = ud.IsOpen21 ? rhs + 1 : rhs;
                rhs = ud.IsOpen22 ? rhs + 1 : rhs;
                rhs = ud.IsOpen23 ? rhs + 1 : rhs;
                rhs = ud.IsOpen24 ? rhs + 1 : rhs;
                rhs = ud.IsOpen25 ? rhs + 1 : rhs;
                rhs = ud.IsOpen26 ? rhs + 1 : rhs;
                rhs = ud.IsOpen27 ? rhs + 1 : rhs;
                rhs = ud.IsOpen28 ? rhs + 1 : rhs;
                rhs = ud.IsOpen29 ? rhs + 1 : rhs;
                rhs = ud.IsOpen30 ? rhs + 1 : rhs;

                return rhs;
            }

            /// <summary>
            /// Counts guardians 1 to 30 whose rank is at or above the given grade, using the enum
            /// order of Grade.
            /// </summary>
            public static int HaveOverGradeCount(T.Ud.Guardians ud, T.Guardian.Grade grade)
            {
                int rhs = 0;
                for (int guardian = 1; guardian < 31; guardian++)
                {
                    if (ud.GetRank(guardian) >= grade)
                    {
                        rhs++;
                    }
                }
                return rhs;
            }

            /// <summary>
            /// Like HaveOverGradeCount, but only an exact grade match counts.
            /// </summary>
            public static int HaveEqualGradeCount(T.Ud.Guardians ud, T.Guardian.Grade grade)
            {
                int rhs = 0;
                for (int guardian = 1; guardian < 31; guardian++)
                {
                    if (ud.GetRank(guardian) == grade)
                    {
                        rhs++;
                    }
                }
                return rhs;
            }

            /// <summary>
            /// Returns the first special costume row whose Season equals session and whose type
            /// matches, or null when no row matches.
            /// </summary>
            public static T.Db.Guardian.SpecialCostume GetRaidCostume(T.Db.Guardian.Guardians db, int session,
                T.Guardian.SpecialCostumeType type)
            {
                for (int i = 0; i < db.SpecialCostume.Length; ++i)
                {
                    T.Db.Guardian.SpecialCostume specialCostume = db.SpecialCostume[i];
                    if (specialCostume.Season == session
                        && specialCostume.SpecialCostumeType == type)
                    {
                        return specialCostume;
                    }
                }

                return null;
            }

            /// <summary>
            /// Example: index 3 gives block (3 + 1) / 9 = 0 and position 4. Index 10 gives block 11
            /// / 9 = 1 and position 1. Any non-zero stored value counts as owned, unlike the
            /// equality test with 1 in HaveCostumeCount.
            /// </summary>
            public static bool HasCostume(T.Ud.Guardians ud, T.Guardian.GuardianType guardianType, int index)
            {
                int offset = (index + 1) / 9; //의상은 9번일 때부터 플러스 되기 때문에 이렇게 처리를 해준다
                int count = index % 10; // 의상 카운트가 10이 넘어갈 수 없음
                int result = Utl.Number.NPositionNumber(ud.GetHaveCostume(guardianType, offset), count + 1); // 용 11번째 의상 정보는 1번째 비트를 확인
                bool value = !(result == 0);
                return value;
            }

            //트랜스센던스가 구현되기 전에 신클라이언트로 이미 오른사람을 기준으로 만들어진 함수
            public static bool IsHaveRaidCostume(T.Ud.Guardians ud, T.Db.Guardian.Guardians db, int session,
                T.Guardian.SpecialCostumeType type)
            {
                if (session <= 0)
                    return true; // 1기는 특별 의상 보유 검사를 하지 않는다.

                //미리 정해진 테이블 안에 있는 의상을 가지고 있는지를 검사하는 코드
                T.Db.Guardian.SpecialCostume raidCostume = GetRaidCostume(db, session, type);
                // When the table has no costume for that season and type, the check passes as if
                // the costume were owned.
                if (raidCostume == null)
                    return true;

                // The row's UnitIndex is cast to GuardianType, so the ownership test reads that
                // guardian's costume data.
                bool value = HasCostume(ud, (T.Guardian.GuardianType)raidCostume.UnitIndex, raidCostume.CostumeIndex);
                
                return value;
            }
        }

        /// <summary>
        /// Stage and area rules and table lookups. IsDeathArea also keeps a counter on disk and
        /// raises the DeathCount icon event.
        /// </summary>
        public sealed class Map
        {
            /// <summary>
            /// Areas below 10 are never death areas. For later areas the ratio hp / dps is compared
            /// with DeathSpawnLimit. At or above the limit, the icon is cleared and false is
            /// returned. Below it, the "DeathWait" counter saved through Api.Disk rises by one, up
            /// to DeathSpawnArea. True is returned once the counter has reached that value.
            /// Example: with DeathSpawnArea 3 and a counter of 0, three calls below the limit
            /// return false, false, then true. The counter is not reset on the false path. A dps of
            /// 0 with positive hp makes the ratio infinity, which takes the false path.
            /// </summary>
            public static bool IsDeathArea(int area, long dps, long hp)
            {
                if (area < 10) return false;
                T.Global.Client clientValue = T.BsData.Get(T.IBsData.Kind.Global_Client) as T.Global.Client;
                double relative = hp / (double)dps;
                if(relative >= clientValue.DeathSpawnLimit)
                {
                    Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.DeathCount, false, E.SetNewIcon.SetType.Set));
                    // 살아남아있다.
                    return false;
                }

                int wait = Api.Disk.GetInt("DeathWait", 0);
                if (wait < clientValue.DeathSpawnArea)
                    ++wait;
                Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.DeathCount, true, E.SetNewIcon.SetType.Set));
                Api.Disk.SetInt("DeathWait", wait);
                return wait >= clientValue.DeathSpawnArea;
            }

            /// <summary>
            /// 데스영역 HP 계산에서 사용됨 
            /// </summary>
            public static long DeathHpMulty(int area, long dps, long hp)
            {
                // Result = ceiling of (DeathSpawnLimit / (hp / dps)) * (saved "DeathKillCount" +
                // 1) * 10. Example: limit 5, hp 100, dps 10 and a saved count of 1 give 0.5 * 2 *
                // 10 = 10. The kill counter is only read here, not written.
                T.Global.Client clientValue = T.BsData.Get(T.IBsData.Kind.Global_Client) as T.Global.Client;
                double relative = hp / (double)dps;
                int curKillCount = Api.Disk.GetInt("DeathKillCount", 0) + 1;

                double result = Math.Ceiling(((clientValue.DeathSpawnLimit / relative) * (curKillCount)) * 10);
                return (long)result;
            }

            /// <summary>
            /// 리전 인덱스는 말아서 나온넘의 리전 테이블에 안에 있는걸 꺼내쉴 때 사용된다. 
            /// 말아서 나온넘에서 10000 * 스테이지 번호 빼고 계산 
            /// 말아서 나오는 클래스에 AreaToRegion()에서 계산해서 사용한다. 
            /// AreaToRegion -> 보스 영역일 경우 -10000 * 스테이지 번호를 빼주고, 일반영역은 리전 인덱스 계산법에서 나온대로 한다. 
            /// </summary>
            public static T.Db.Map.Region GetRegionDb(T.Db.Map.Stage stageDb, int area)
            {
                T.Db.Map.Region regionDb = stageDb.Get(Casting.AreaToRegion(area));
                return regionDb;
            }
            
            /// <summary>
            /// 스테이지 인덱스란 현재 진행중인 스테이지의 번호가 되고 
            /// 코드 상으로 현재 진입한 스테이지의 테이블을 꺼낼 때 사용된다. 
            /// </summary>
            public static T.Db.Map.Stage GetStageDb(T.Db.Map.Map mapDb, int stage)
            {
                // The stage number is used directly as the StageList index, with no offset or
                // range check.
                T.Db.Map.Stage stageDb = mapDb.Stages.StageList[stage];
                return stageDb;
            }
            
            public static bool IsValidOrder(T.Ud.Map ud)
            {
                return true;
            }

            /// <summary>
            /// 마지막 스테이지인가?
            /// </summary>
            public static bool IsLastStage(int stage)
            {
                // Any stage at or above the validation maximum for CurrentStage counts as last.
                bool result = stage >= ValidData.T.Ud.Map.CurrentStage.MaxValue;
                return result;
            }

            /// <summary>
            /// 테마의 마지막 스테이지인가?
            /// </summary>
            public static bool IsThemeEndStage(int stage)
            {
                // Stages 10, 20, 30 and so on give true. So does 0, because 0 % 10 is 0.
                bool result = stage % 10 == 0;
                return result;
            }

            /// <summary>
            /// 월드 사이클이 시작되는 스테이지인가?
            /// </summary>
            public static bool IsWorldCycleStartStage(int stage)
            {
                // Stages 1, 301, 601 and so on give true, one every 300 stages.
                bool result = stage % 300 == 1;
                return result;
            }

            /// <summary>
            /// 보스맵이 아니라면 해당 맵을, 보스맵이라면 그 맵에 해당하는 일반맵을 돌려준다.
            /// </summary>
            public static int AreaNotBoss(int area)
            {
                // Boss areas are the normal area plus 10000000. Example: 10000045 gives 45.
                // Smaller values are returned unchanged.
                if (area >= 10000000)
                    return area - 10000000;
                return area;
            }

            /// <summary>
            ///     1스테리전(홀수히드라)에서 시작하는가 2스테리전(짝수히드라)에서 시작하는가?
            /// </summary>
            public static int StartArea(T.Ud.Relics relics)
            {
                // One plus the DecreaseStage relic value, truncated to int by the cast. Example: a
                // value of 4 gives a start of 5.
                T.Relic.RelicType type = T.Relic.RelicType.DecreaseStage;
                Telranor.Relic.Relic relicConverter = new Telranor.Relic.Relic(type);
                int startStage = 1 + (int)relicConverter.Value;
                return startStage;
            }
        }

        /// <summary>
        /// Master skill and damage helpers. Skill values come from table rows indexed by skill kind
        /// and by level.
        /// </summary>
        public sealed class Master
        {
            /// <summary>
            /// One Random instance shared by every FinalDamage call.
            /// </summary>
            static System.Random r = new System.Random();

            /// <summary>
            /// Reads flag index + 1 of HaveCostume2, while SetRewardStory writes flag index. This
            /// is the same one-step offset used by the transcendence flags in User.
            /// </summary>
            public static bool IsRewardStory(T.Ud.Master ud, int index)
            {
                int data = ud.HaveCostume2;
                bool isEnd = Utl.Number.IsFlagTrue(data, index + 1);
                return isEnd;
            }

            public static void SetRewardStory(T.Ud.Master ud, int index, bool state)
            {
                int data = ud.HaveCostume2;
                if (state) data = Utl.Number.AddFlag(data, index);
                else data = Utl.Number.RemoveFlag(data, index);
                ud.HaveCostume2 = data;
            }

            /// <summary>
            /// 최종 데미지를 구한다.
            /// </summary>
            /// <param name="damage"></param>
            public static bool FinalDamage(T.Cash.CashMaster cash, out long damage)
            {
                // Crit when the draw is at most chance * 10. Example: a chance of 25 gives
                // threshold 250, so 241 of the 991 possible draws crit, about 24.3 percent. A
                // chance of 100 or more always crits, and a chance below 1 never does. The damage
                // is the precomputed crit or non-crit total, truncated to long.
                int random = r.Next(10, 1001); // 10 ~ 1000,  소수 둘째짜리 숫자 찾아냄 100.00 ~ 1.00
                bool isAct = false;               // 기본 공격
                if (random <= (cash.크리티컬_발생_확률 * 10))
                    isAct = true;

                damage = (long)(isAct ? cash.총_데미지_크리티컬_적용 : cash.총_데미지_크리티컬_미적용);
                return isAct;
            }

            public static bool IsValidOrder(T.Ud.Master ud)
            {
                return true;
            }

            public static int GetSkillLevel(T.Master.SkillKind kind, T.Ud.Master masterUd)
            {
                // Plain pass-through to the save object's stored level.
                int level = masterUd.GetSkillLevel(kind);
                return level;
            }

            public static int GetSkillDuration(T.Master.SkillKind kind, T.Ud.Master masterUd,
                T.Db.Master.Skills skillsDb, T.Ud.Relics relicsUd, T.Db.Relic.Relics relicsDb)
            {
                // Starts from the table duration. Only the four skills mapped below get extra
                // time, from their relic at its stored level. Example: base 30 plus a Skill3TimeUp
                // value of 5 gives 35 for CriticalBuff. Other skill kinds, and relics at level 0,
                // leave the base unchanged.
                int duration = skillsDb.SkillList[(int)kind].Duration;
                T.Relic.RelicType time = T.Relic.RelicType.None;
                switch (kind)
                {
                    case T.Master.SkillKind.CountinuousAttack: time = T.Relic.RelicType.Skill2TimeUp; break;
                    case T.Master.SkillKind.CriticalBuff: time = T.Relic.RelicType.Skill3TimeUp; break;
                    case T.Master.SkillKind.GuardanPowerUpBuff: time = T.Relic.RelicType.Skill4TimeUp; break;
                    case T.Master.SkillKind.TapDamageUp: time = T.Relic.RelicType.Skill5TimeUp; break;
                }
                if (time != T.Relic.RelicType.None)
                {
                    int relicLevel = relicsUd.GetLevel(time);
                    if (relicLevel > 0)
                        duration += (int)relicsDb.RelicInfo[(int)time].Values[relicLevel];
                }
                return duration;
            }

            public static float GetSkillValue(T.Master.SkillKind kind, T.Ud.Master masterUd, T.Db.Master.Skills skillsDb)
            {
                int level = GetSkillLevel(kind, masterUd);
                // The stored level indexes Values directly, so level 0 reads Values[0] and each
                // level must exist in the table.
                return skillsDb.SkillList[(int)kind].Values[level];
            }

            /// <summary>
            /// Checks crew slots 0 to 2. 선택안함 is rejected first, so empty crew slots never produce
            /// a match.
            /// </summary>
            public static bool IsGuardianCrew(T.Ud.Master ud, T.Guardian.GuardianType type)
            {
                if (type == T.Guardian.GuardianType.선택안함)
                    return false;

                for (int i = 0; i < 3; i++)
                {
                    T.Guardian.GuardianType temp = ud.GetGuardianCrew(i);
                    if (temp == type)
                        return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Rebirth point arithmetic and relic table lookups.
        /// </summary>
        public sealed class Relic
        {
            /// <summary>
            /// Three table lookups. Stage index is (curStage - 1) / 10, with negatives raised to 0.
            /// Master index is level / 100, and guardian index is total level / 1000. A stage index
            /// past its table gives 0. A master or guardian index more than one past its table
            /// gives 0, exactly one past uses the last entry, and index 0 adds no bonus. Result =
            /// stage point + stage point * (master + guardian) percent, truncated. Example: stage
            /// point 200 with bonuses 10 and 5 gives 230.
            /// </summary>
            public static int RebirthPoint(int curStage, int masterLevel, int guardiansTotalLevel)
            {
                int stagePointIndex = (curStage - 1) / 10;

                if (stagePointIndex < 0)
                    stagePointIndex = 0;
                if (stagePointIndex >= DataBase.Instance.RebirthValue.StageVenusPoints.Length)
                    return 0;
                int stageVenusPoint = DataBase.Instance.RebirthValue.StageVenusPoints[stagePointIndex];

                int masterPointIndex = masterLevel / 100;
                if (masterPointIndex > DataBase.Instance.RebirthValue.MasterVenusPoints.Length)
                    return 0;
                if (masterPointIndex == DataBase.Instance.RebirthValue.MasterVenusPoints.Length)
                    masterPointIndex = DataBase.Instance.RebirthValue.MasterVenusPoints.Length - 1;
                int masterVenusPoint = 0;
                if (masterPointIndex > 0)
                    masterVenusPoint = DataBase.Instance.RebirthValue.MasterVenusPoints[masterPointIndex];

                int guardianPointIndex = guardiansTotalLevel / 1000;
                if (guardianPointIndex > DataBase.Instance.RebirthValue.GuardianVenusPoints.Length)
                    return 0;
                if (guardianPointIndex == DataBase.Instance.RebirthValue.GuardianVenusPoints.Length)
                    guardianPointIndex = DataBase.Instance.RebirthValue.GuardianVenusPoints.Length - 1;
                int guardianVenusPoint = 0;
                if (guardianPointIndex > 0)
                    guardianVenusPoint = DataBase.Instance.RebirthValue.GuardianVenusPoints[guardianPointIndex];

                int result = stageVenusPoint + (int)((double)stageVenusPoint * (double)(masterVenusPoint + guardianVenusPoint) * 0.01);
                return result;
            }

            /// <summary>
            /// Applies VenusUp percent, then RebirthExpUp percent on top of that, then doubles for
            /// Multiple. Example: 230 with 10 and 20 gives 253, then 303 (50.6 truncated to 50),
            /// then 606.
            /// </summary>
            public static int GuardianCrewPoint(int curStage, int masterLevel, int guardiansTotalLevel, T.Ud.Relics relicsUd, T.Bs.RebirthType rebirthType)
            {
                int point = RebirthPoint(curStage, masterLevel, guardiansTotalLevel);
                double venusUp = GetValue(T.Relic.RelicType.VenusUp, DataBase.Instance.RelicsValue, relicsUd);
                double rebirthUp = GetValue(T.Relic.RelicType.RebirthExpUp, DataBase.Instance.RelicsValue, relicsUd);
                int result = point + (int)(point * venusUp * 0.01);
                result += (int)(result * rebirthUp * 0.01);
                if (rebirthType == T.Bs.RebirthType.Multiple)
                    result *= 2;
                return result;
            }

            /// <summary>
            /// Only VenusUp applies here. Any rebirth type other than Normal doubles the result.
            /// Example: 230 with VenusUp 10 gives 253 for Normal and 506 otherwise.
            /// </summary>
            public static int VenusPoint(int curStage, int masterLevel, int guardiansTotalLevel, T.Ud.Relics relicsUd, T.Bs.RebirthType rebirthType)
            {
                int point = RebirthPoint(curStage, masterLevel, guardiansTotalLevel);
                double venusUp = GetValue(T.Relic.RelicType.VenusUp, DataBase.Instance.RelicsValue, relicsUd);

                int result = point + (int)(point * venusUp * 0.01);
                int final = 0;
                if (rebirthType == T.Bs.RebirthType.Normal)
                {
                    final = result;
                }
                else
                {
                    final = result * 2;
                }

                return final;
            }

            public static bool IsValidOrder(T.Ud.Relics ud)
            {
                return true;
            }
            
            /// <summary>
            /// Counts open relics from Stat up to Size - 1.
            /// </summary>
            public static int HasCount(T.Ud.Relics relicsUd)
            {
                int count = 0;
                for (int relicType = (int)T.Relic.RelicType.Stat; relicType < (int)T.Relic.RelicType.Size; relicType++)
                {
                    if (relicsUd.IsOpen((T.Relic.RelicType)relicType))
                        count++;
                }
                return count;
            }
            
            /// <summary>
            /// The stored level indexes the relic's Values array directly, so level 0 reads
            /// Values[0].
            /// </summary>
            public static double GetValue(T.Relic.RelicType type, T.Db.Relic.Relics relicsDb, T.Ud.Relics relicsUd)
            {
                int level = relicsUd.GetLevel(type);
                T.Db.Relic.Relic relicDb = relicsDb.RelicInfo[(int)type];
                double ret = relicDb.Values[level];
                return ret;
            }

        }

        /// <summary>
        /// Gold storage and secret gold box helpers. CurrentInventorySize packs a level above three
        /// digits of inventory size.
        /// </summary>
        public sealed class Storage
        {
            /// <summary>
            /// 기대 최대 금화. 용 스킬 적용 이전 보유 최대 금화이다. 계정 ud가 없다면 500으로 계산한다. 
            /// </summary>
            public static int ExpectMaxGold(int goldStorageLevel, T.Ud.Relics relicsUd)
            {
                // Table maximum plus (relic value + 400) percent, truncated. Example: 1000 with a
                // relic value of 50 gives 1000 + 4500 = 5500. With no relicsUd it gives 1000 +
                // 9000 = 10000.
                int maxGold = DataBase.Instance.StorageValue.GoldStorage[goldStorageLevel].MaxGold;
                double value = relicsUd == null ? 500 : Ask.Relic.GetValue(T.Relic.RelicType.GoldStorageUp, DataBase.Instance.RelicsValue, relicsUd);
                double up = value + 400d;
                int result = maxGold + (int)(maxGold * up * 0.01);
                return result;
            }

            public static bool IsValidOrder(T.Ud.Storage ud)
            {
                return true;
            }

            #region 비밀금고
            /// <summary>
            /// The low three digits hold the size, with a floor of 30. Example: 2045 gives size 45
            /// and box level 2, while 1000 gives size 0, raised to 30.
            /// </summary>
            public static int GetCurrentInventorySize(T.Ud.Storage ud)
            {
                int inventorySize = ud.CurrentInventorySize % 1000;
                if (inventorySize < 30)
                    inventorySize = 30;
                return inventorySize;
            }

            /// <summary>
            /// Keeps the existing box level, clamped to the last index of SecretGoldBoxPrices, and
            /// writes size unchanged. The floor of 30 is not applied here, and a size of 1000 or
            /// more would add to the level digits.
            /// </summary>
            public static void SetCurrentInventorySize(T.Ud.Storage ud, int size)
            {
                int count = 0;
                count = ud.CurrentInventorySize / 1000;
                if (count > C.Storage.SecretGoldBoxPrices.Length - 1)
                {
                    count = C.Storage.SecretGoldBoxPrices.Length - 1;
                }
                ud.CurrentInventorySize = count * 1000 + size;
            }

            /// <summary>
            /// Everything above the low three digits is the level, clamped on read to
            /// SecretGoldBoxPrices.Length - 1.
            /// </summary>
            public static int GetSecretGoldBoxLevel(T.Ud.Storage ud)
            {
                int level = ud.CurrentInventorySize / 1000;
                if (level > C.Storage.SecretGoldBoxPrices.Length - 1)
                {
                    level = C.Storage.SecretGoldBoxPrices.Length - 1;
                }
                return level;
            }

            /// <summary>
            /// Keeps the current size with the floor of 30 applied, so a stored size below 30 is
            /// written back as 30. The level itself is not clamped here, only when read. Example: a
            /// field of 0 with level 1 becomes 1030.
            /// </summary>
            public static void SetSecretGoldBoxLevel(T.Ud.Storage ud, int level)
            {
                int inventorySize = 0;
                inventorySize = ud.CurrentInventorySize % 1000;
                if (inventorySize < 30)
                    inventorySize = 30;
                ud.CurrentInventorySize = level * 1000 + inventorySize;
            }
            #endregion
        }
    }
}
