/*
 * Holds the server rules for draw item counts and grades, nickname checks, costume purchase checks
 * and a player's mailbox. Draw counts are packed as two-digit fields, five per int, into the gacha
 * info slots of T.Ud.Server. The mailbox is a fixed array of 60 slots in T.Ud.Post; each slot
 * holds an id built by Api.Id.ToId from the type, purpose, expiry kind and slot index, plus a
 * count and a take time. New mail goes through MsgAddIndex, which allows at most 50 live messages
 * and reuses empty or expired slots among the first 50. Stone and relic mail pack a kind and a
 * level into the count, and the matching decode methods unpack and range-check them. Display order
 * lives in the shared gMsgDisplayIndices array, which RecomputeDisplayIndex must refresh before
 * GetMsgDataIndexByDisplayIndex is used.
 */
using System;
using T.Server;
using UnityEngine;

namespace Melvania
{
    public sealed partial class Ask
    {
        public sealed partial class Gacha
        {
            /// <summary>
            /// Maps an item number to a gacha info slot and a field within it: each slot holds five
            /// items, so item 7 of a season draw goes to slot 1 + 7/5 = 2, field 7 % 5 = 2.
            /// ReturnCostume draws start at slot 7 instead of 1. Because the families start three
            /// slots apart (1, 4, 7, 10), each has room for fifteen items before it reaches the
            /// next family's slots.
            /// </summary>
            public static void SetGachaItemCount(T.Ud.Server serverUd, SeasonCostumeGachaItem itemType, int count, GachaType gachaType)
            {
                var idx = 1;
                if (gachaType == GachaType.ReturnCostume)
                {
                    idx = 7;
                }

                var y = ((int)itemType) / 5;
                var m = ((int)itemType) % 5;

                SetGachaItemCount(serverUd, idx + y, m, count);
            }

            /// <summary>
            /// Same slot arithmetic with a base slot of 4: item 12 lands in slot 4 + 2 = 6, field
            /// 2.
            /// </summary>
            public static void SetGachaItemCount(T.Ud.Server serverUd, SpecialGuardianGachaItem itemType, int count)
            {
                var idx = 4;
                var y = ((int)itemType) / 5;
                var m = ((int)itemType) % 5;

                SetGachaItemCount(serverUd, idx + y, m, count);
            }

            /// <summary>
            /// Same slot arithmetic with a base slot of 10, the highest base used here, so event
            /// items sit after all other families.
            /// </summary>
            public static void SetGachaItemCount(T.Ud.Server serverUd, EventGachaItem itemType, int count)
            {
                var idx = 10;
                var y = ((int)itemType) / 5;
                var m = ((int)itemType) % 5;

                SetGachaItemCount(serverUd, idx + y, m, count);
            }

            /// <summary>
            /// Resolves the Msg to its position in the draw table for this gacha type, then routes
            /// it through the typed overload so that the right base slot is used. Every gacha type
            /// other than SpecialGuardian and EventGacha is treated as a season costume draw, which
            /// includes ReturnCostume.
            /// </summary>
            public static void SetGachaItemCount(T.Ud.Server serverUd, GachaType gachaType, T.Server.Msg msgType, int count)
            {
                var index = GetGachaItemIndex(gachaType, msgType);

                if (gachaType == GachaType.SpecialGuardian)
                {
                    SetGachaItemCount(serverUd, (SpecialGuardianGachaItem)index, count);
                }
                else if (gachaType == GachaType.EventGacha)
                {
                    SetGachaItemCount(serverUd, (EventGachaItem)index, count);
                }
                else
                {
                    SetGachaItemCount(serverUd, (SeasonCostumeGachaItem)index, count, gachaType);
                }
            }

            /// <summary>
            /// Replaces one two-decimal-digit field of a packed int and keeps the other fields.
            /// Field remain is weighted by 100^remain, and value is expected to be 0 to 99, since a
            /// larger value carries into the field above.
            /// </summary>
            public static void SetGachaItemCount(T.Ud.Server serverUd, int index, int remain, int value)
            {
                var data = serverUd.GetGachaInfo(index);
                var result = 0;
                if (remain > 0)
                {
                    // Worked example with data 123456, remain 1 and value 7: mag is 100, the part
                    // above is 1234, rest is 56, 1234/100 is 12, the new upper part is 1207, and
                    // the result is 120756.
                    var mag = (int)Math.Pow(100, remain);
                    var lv3 = data / mag;
                    var rest = data % mag;
                    var lv1 = lv3 / 100;
                    // Dropping the low two digits of the upper part and adding value overwrites
                    // exactly field remain, while rest restores the fields below it.
                    lv3 = lv1 * 100 + value;
                    result = lv3 * mag + rest;
                }
                else
                {
                    // Field 0 needs no rest: data 123456 with value 7 becomes 123400 + 7 = 123407.
                    var lv1 = data / 100;
                    result = lv1 * 100 + value;
                }

                serverUd.SetGachaInfo(index, result);
            }

            /// <summary>
            /// The ItemCount of the config entry at this item's position is the cap for that item;
            /// the enum value is used directly as the array position.
            /// </summary>
            public static int GetMaxCount(SeasonCostumeGachaItem itemType)
            {
                var gachaItemInfo = C.Gacha.SeasonCostumeGacha.ItemList[(int)itemType];
                return gachaItemInfo.ItemCount;
            }

            public static int GetMaxCount(SpecialGuardianGachaItem itemType)
            {
                var gachaItemInfo = C.Gacha.SpecialGuardianGacha.ItemList[(int)itemType];
                return gachaItemInfo.ItemCount;
            }

            public static int GetMaxCount(EventGachaItem itemType)
            {
                var gachaItemInfo = C.Gacha.EventGacha.ItemList[(int)itemType];
                return gachaItemInfo.ItemCount;
            }

            /// <summary>
            /// Finds the Msg in the config table for this gacha type and returns that entry's
            /// ItemCount. As in SetGachaItemCount, types other than SpecialGuardian and EventGacha
            /// read the season costume table.
            /// </summary>
            public static int GetMaxCount(GachaType gachaType, T.Server.Msg msgType)
            {
                var itemIdx = GetGachaItemIndex(gachaType, msgType);
                if (gachaType == GachaType.SpecialGuardian)
                {
                    return GetMaxCount((SpecialGuardianGachaItem)itemIdx);
                }
                
                if (gachaType == GachaType.EventGacha)
                {
                    return GetMaxCount((EventGachaItem)itemIdx);
                }

                return GetMaxCount((SeasonCostumeGachaItem)itemIdx);
            }

            //Msg를 인식하여 가챠의 인덱스를 리턴한다 (못찾을 경우 -1)
            public static int GetGachaItemIndex(GachaType gachaType, T.Server.Msg msgType)
            {
                // Uses the same table choice as SetGachaItemCount and GetMaxCount, so a returned
                // position means the same item in all three.
                GachaInfo[] gachaInfos = null;
                if (gachaType == GachaType.SpecialGuardian)
                {
                    gachaInfos = C.Gacha.SpecialGuardianGacha.ItemList;
                }
                else if (gachaType == GachaType.EventGacha)
                {
                    gachaInfos = C.Gacha.EventGacha.ItemList;
                }
                else
                {
                    gachaInfos = C.Gacha.SeasonCostumeGacha.ItemList;
                }

                // Returns -1 when the chosen table has not been set up.
                if (gachaInfos == null)
                {
                    return -1;
                }

                // Returns the first matching entry, so if a Msg appears twice in a table, only the
                // earlier position is ever used.
                for (int i = 0, count = gachaInfos.Length; i < count; ++i)
                {
                    if (gachaInfos[i].ItemType == msgType)
                    {
                        return i;
                    }
                }

                return -1;
            }

            //가챠에 들어갈 수 있는 보상을 등급 리턴
            public static T.Storage.Equip GetGrade(SeasonCostumeGachaItem itemType)
            {
                // Values at or below None and at or above MAX get 선택안함 before the table is
                // indexed. The grade then comes from the entry's Msg with the default count of 1,
                // so the count-based override in the Msg overload never applies here.
                if (itemType <= SeasonCostumeGachaItem.None || itemType >= SeasonCostumeGachaItem.MAX)
                {
                    return T.Storage.Equip.선택안함;
                }
                var gachaItemInfo = C.Gacha.SeasonCostumeGacha.ItemList[(int)itemType];
                return GetGrade(gachaItemInfo.ItemType);
            }

            public static T.Storage.Equip GetGrade(SpecialGuardianGachaItem itemType)
            {
                if (itemType <= SpecialGuardianGachaItem.None || itemType >= SpecialGuardianGachaItem.MAX)
                {
                    return T.Storage.Equip.선택안함;
                }
                var gachaItemInfo = C.Gacha.SpecialGuardianGacha.ItemList[(int)itemType];
                return GetGrade(gachaItemInfo.ItemType);
            }

            public static T.Storage.Equip GetGrade(EventGachaItem itemType)
            {
                if (itemType <= EventGachaItem.None || itemType >= EventGachaItem.MAX)
                {
                    return T.Storage.Equip.선택안함;
                }
                var gachaItemInfo = C.Gacha.EventGacha.ItemList[(int)itemType];
                return GetGrade(gachaItemInfo.ItemType);
            }

            /// <summary>
            /// The count-based override is checked first: 이계의_기운 with count 30 or 소환_물약_10_퍼센트 with
            /// count 20 returns 전설마석, although the switch below would give 고급마석. Any other count of
            /// those two types falls through to the switch. Since &amp;&amp; binds tighter than ||,
            /// each type is paired with its own count.
            /// </summary>
            public static T.Storage.Equip GetGrade(T.Server.Msg msgType, int count = 1)
            {
                if (msgType == T.Server.Msg.이계의_기운 && count == 30
                    || (msgType == T.Server.Msg.소환_물약_10_퍼센트 && count == 20))
                {
                    return T.Storage.Equip.전설마석;
                }

                switch (msgType)
                {
                    case T.Server.Msg.이계의_기운:
                    case T.Server.Msg.고급_아이템_상자:
                    case T.Server.Msg.소환_물약_10_퍼센트:
                    case T.Server.Msg.각성_물약_20_퍼센트:
                    case T.Server.Msg.일반_봉인석_상자:
                    case T.Server.Msg.일반_스킬석_상자:
                        return T.Storage.Equip.고급마석;
                    case T.Server.Msg.일반_아이템_상자:
                    case T.Server.Msg.특수_재료_상자:
                    case T.Server.Msg.강화_재료_상자:
                    case T.Server.Msg.소환_물약_1_퍼센트:
                    case T.Server.Msg.고급_장비_상자:
                    case T.Server.Msg.각성_물약_2_퍼센트:
                        return T.Storage.Equip.일반마석;
                    case T.Server.Msg.코스튬_쿠폰:
                    case T.Server.Msg.가디언_레벨:
                    case T.Server.Msg.가디언_코스튬:
                    case T.Server.Msg.이미르_포션:
                    case T.Server.Msg.각성_물약_40_퍼센트:
                    case T.Server.Msg.각성_물약_100_퍼센트:
                    case T.Server.Msg.전설_장비_상자:
                    case T.Server.Msg.고급_봉인석_상자:
                    case T.Server.Msg.고급_스킬석_상자:
                    case T.Server.Msg.발드르_포션:
                        return T.Storage.Equip.전설마석;
                    default:
                        break;
                }

                // Any Msg not listed above, such as currency, gets 선택안함.
                return T.Storage.Equip.선택안함;
            }
        }

        public sealed class Common
        {
            public static T.Server.Err CheckNickName(string nickName)
            {
                // The prefix test is case-sensitive and covers only the all-upper and all-lower
                // forms, so mixed forms such as "Gm" get past this check.
                if (nickName.StartsWith("GM")
                    || nickName.StartsWith("gm")
                    || nickName.StartsWith("CM")
                    || nickName.StartsWith("cm")
                )
                {
                    return Err.InvalidNickName;
                }

                // Rejects a name that contains any of the listed symbols or any whitespace (\s),
                // wherever it appears in the name.
                if (System.Text.RegularExpressions.Regex.IsMatch(nickName, @"[~!@\#$%^&*\()\=+|\\/:;?""<>'\s]"))
                {
                    return Err.InvalidNickName;
                }

                // Weighs the name instead of counting characters: digits, ASCII letters and kana
                // weigh 2 and every other char weighs 3. For example, "abc" weighs 6 and three
                // characters outside those sets weigh 9. char.IsDigit also accepts other Unicode
                // decimal digits.
                int len = 0;
                for (int i = 0; i < nickName.Length; ++i)
                {
                    char c = nickName[i];
                    if (char.IsDigit(c)    // 숫자
                        || ('a' <= c && c <= 'z') || ('A' <= c && c <= 'Z') // 영문
                        || (12353 <= c && c <= 12447) //히라가나
                        || (12448 <= c && c <= 12543) //카타카나
                        )
                    {
                        len += 2;
                    }
                    else
                    {
                        len += 3;
                    }
                }

                // Every char adds at least 2, so only an empty name is below 2.
                if (len < 2)
                {
                    return Err.TooShortNickName;
                }

                // A weight of 24 allows at most 12 light characters or 8 heavy ones; a mix such as
                // 6 light and 4 heavy is exactly 24.
                if (len > 24)
                {
                    return Err.TooLongNickName;
                }

                return Err.Success;
            }

            //구매한 코스튬인지 확인
            public static bool CanBuyCostume(T.Ud.Post postUd, T.Ud.Master masterUd, T.Ud.Guardians guardianUd, T.Server.Msg costumeMsgType, int count)
            {
                // For 가디언_코스튬 the count selects the costume; for any other Msg, the Msg type
                // itself selects it. The method returns false when no costume entry exists, when
                // the unit already owns it, or when mail already holds it.
                T.Db.Guardian.SpecialCostume costumeInfo = null;

                if (costumeMsgType == T.Server.Msg.가디언_코스튬)
                {
                    costumeInfo = DataBase.Instance.GuardiansValue.GetSpecialCostume(count);
                }
                else
                {
                    costumeInfo = DataBase.Instance.GuardiansValue.GetSpecialCostume(costumeMsgType);
                }

                if(costumeInfo == null)
                {
                    return false;
                }

                // Only 마스터 and 가디언 units get the ownership check; a costume for any other unit
                // type goes straight to the mail scan.
                if (costumeInfo.UnitType == T.Unit.Type.마스터)
                {
                    if (Ask.Master.HasCostume(masterUd, costumeInfo.CostumeIndex))
                    {
                        return false;
                    }
                }
                else if (costumeInfo.UnitType == T.Unit.Type.가디언)
                {
                    // For guardian costumes the entry's UnitIndex is read as the GuardianType.
                    T.Guardian.GuardianType guardianType = (T.Guardian.GuardianType)costumeInfo.UnitIndex;
                    if (Ask.Guardian.HasCostume(guardianUd, guardianType, costumeInfo.CostumeIndex))
                    {
                        return false;
                    }
                }

                //가지고 있는 우편 중에 구매한 코스튬이 있으면 false
                int count1 = Ask.Msg.Count(postUd);
                // The scan runs only when at least one unexpired message exists, but once it runs
                // it looks at all 60 slots without testing expiry.
                if (count1 > 0)
                {
                    // Guardian costume mail shares one Msg type, so a match needs the same count
                    // as well; other costume Msg types match on type alone.
                    if (costumeMsgType == T.Server.Msg.가디언_코스튬)
                    {
                        for (int i = 0; i < 60; ++i)
                        {
                            var tMsgType = postUd.GetMsg(i);
                            var tMsgCount = postUd.GetMsgCount(i);
                            if (tMsgType == T.Server.Msg.가디언_코스튬 && tMsgCount == count)
                            {
                                return false;
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < 60; ++i)
                        {
                            var tMsgType = postUd.GetMsg(i);
                            if (tMsgType == costumeMsgType)
                            {
                                return false;
                            }
                        }
                    }
                }

                return true;
            }
        }
        public sealed partial class Msg
        {
            /// <summary>
            /// Gives each of the 60 slots a display index equal to the number of slots j that count
            /// as ahead of it, and stores it in the shared gMsgDisplayIndices array. The array is
            /// cleared first because the loop only adds to it.
            /// </summary>
            public static void RecomputeDisplayIndex(T.Ud.Post postUd)
            {
                for (int i = 0; i < gMsgDisplayIndices.Length; ++i)
                {
                    gMsgDisplayIndices[i] = 0;
                }

                for (int i = 0; i < 60; ++i)
                {
                    for (int j = 0; j < 60; ++j)
                    {
                        var kind = postUd.GetMsgExpireKind(i);
                        // An Inf slot gains one for every j, so its display index ends at 60.
                        if (kind == MsgExprirationKind.Inf)
                        {
                            gMsgDisplayIndices[i] += 1;
                            continue;
                        }

                        var lhsTime = postUd.GetMsgTakeTime(i);
                        var rhsTime = postUd.GetMsgTakeTime(j);
                        var leftTime = postUd.LeftMsgExpireTime(i);

                        // An expired slot is placed after every unexpired one. Otherwise an
                        // earlier take time comes first and the slot index breaks ties, so a slot
                        // with take time 10:00 is placed after one from 09:00. Empty slots hold
                        // DateTime.MaxValue from Remove and MakeSence, so they sort after filled
                        // ones.
                        if (leftTime.TotalMinutes <= 0.0
                            && postUd.LeftMsgExpireTime(j).TotalMinutes > 0.0)
                        {
                            gMsgDisplayIndices[i] += 1;
                            continue;
                        }
                        else if (leftTime.TotalMinutes > 0.0
                            && postUd.LeftMsgExpireTime(j).TotalMinutes <= 0.0)
                        {
                            continue;
                        }
                        else if (lhsTime.Ticks > rhsTime.Ticks)
                        {
                            gMsgDisplayIndices[i] += 1;
                        }
                        else if (lhsTime.Ticks == rhsTime.Ticks && i > j)
                        {
                            gMsgDisplayIndices[i] += 1;
                        }
                    }
                }
            }

            /// <summary>
            /// Reads gMsgDisplayIndices as left by the last RecomputeDisplayIndex and returns the
            /// first slot with that display index, or -1 when none has it.
            /// </summary>
            public static int GetMsgDataIndexByDisplayIndex(int index)
            {
                for (int i = 0; i < gMsgDisplayIndices.Length; ++i)
                {
                    if (gMsgDisplayIndices[i] == index)
                    {
                        return i;
                    }
                }
                return -1;
            }

            /// <summary>
            /// Decodes an id built by Api.Id.ToId and keeps only its slot index. Indexes outside 0
            /// to 59 give -1.
            /// </summary>
            public static int MsgIdToMsgIndex(int msgId)
            {
                T.Server.Msg msgType;
                MsgPurpose purpose;
                MsgExprirationKind time;
                int index;

                Api.Id.FromId(msgId, out msgType, out purpose, out time, out index);

                if (index < 0 || index >= 60)
                {
                    return -1;
                }

                return index;
            }

            /// <summary>
            /// Clears the slot that the stored id points to, which IsOwned has just confirmed holds
            /// that same id. The cleared state is the empty id, count 0 and take time MaxValue, the
            /// same as MakeSence enforces, so empty slots sort last in RecomputeDisplayIndex.
            /// </summary>
            public static bool Remove(T.Ud.Post postUd, int msgIndex)
            {
                var isOwned = IsOwned(postUd, msgIndex);
                if (!isOwned)
                {
                    return false;
                }

                int index = postUd.GetMsgArrayIndex(msgIndex);
                postUd.SetMsgId(index, C.Storage.NotExistMsgId);
                postUd.SetMsgCount(index, 0);
                postUd.SetMsgTakeTime(index, DateTime.MaxValue);

                return true;
            }

            /// <summary>
            /// Also counts as expired any slot whose take time lies after the current UTC time,
            /// which includes the MaxValue time held by empty slots.
            /// </summary>
            public static bool IsExpired(T.Ud.Post postUd, int index)
            {
                if (postUd.LeftMsgExpireTime(index).Ticks < 0)
                {
                    return true;
                }
                var recTime = postUd.GetMsgTakeTime(index);

                if (recTime.Ticks > DateTime.UtcNow.Ticks)
                {
                    return true;
                }
                return false;
            }

            /// <summary>
            /// Resets the count and take time of every slot whose id is the empty id, so empty
            /// slots always look the same to the sort and the count.
            /// </summary>
            public static void MakeSence(T.Ud.Post postUd)
            {
                for (int i = 0; i < 60; ++i)
                {
                    if (postUd.GetMsgId(i) == C.Storage.NotExistMsgId)
                    {
                        postUd.SetMsgCount(i, 0);
                        postUd.SetMsgTakeTime(i, DateTime.MaxValue);
                    }
                }
            }

            /// <summary>
            /// A slot is owned only when the index from GetMsgArrayIndex lies in 0 to 59, the slot
            /// at that index holds the same id, and that id is not the empty id. The add methods
            /// write each slot's own index into its id, so freshly added mail passes this check.
            /// </summary>
            public static bool IsOwned(T.Ud.Post postUd, int index)
            {
                int compIndex = postUd.GetMsgArrayIndex(index);
                int compId = postUd.GetMsgId(index);

                if (compIndex < 0 || compIndex >= 60)
                {
                    return false;
                }

                if (postUd.GetMsgId(compIndex) != compId)
                {
                    return false;
                }

                if (compId == C.Storage.NotExistMsgId)
                {
                    return false;
                }

                return true;
            }

            //해당 우편을 받을 수 있는지 확인
            public static bool CanUse(T.Ud.Post postUd, int index)
            {
                // The message must hold an id, be owned and not be expired under MsgIsExpired.
                var msgId = postUd.GetMsgId(index);

                //없으면 받지 않음
                if (msgId == C.Storage.NotExistMsgId)
                {
                    return false;
                }

                //해당 인덱스가 없으면 false
                if (!IsOwned(postUd, index))
                {
                    return false;
                }

                if (postUd.MsgIsExpired(index))
                {
                    return false;
                }

                return true;
            }


            public static bool TakeRaidSession3Below(int rank, 
                int leftMsgCount, 
                T.Server.Msg skin, 
                T.Ud.Post postUd,
                T.DbContext.BsContext context)
            {
                // Each rank band first checks that leftMsgCount covers every mail it will add: 4
                // for ranks 1 to 3, 5 for ranks 4 to 10, 4 for ranks 11 to 100, 2 for ranks 101 to
                // 200 and 1 otherwise. On a shortfall it returns false before adding anything, so
                // a reward is never granted in part. Add's result is not checked, so the caller
                // must pass the real free count.
                if (rank == 1)
                {
                    if (leftMsgCount < 4)
                    {
                        return false;
                    }

                    Add(postUd, T.Server.Msg.루비, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 1000);
                    Add(postUd, T.Server.Msg.고급_장비_상자, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 5);
                    Add(postUd, T.Server.Msg.각성_물약_100_퍼센트, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 1);
                    Add(postUd, skin, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 1);
                }
                else if (rank == 2)
                {
                    if (leftMsgCount < 4)
                    {
                        return false;
                    }

                    Add(postUd, T.Server.Msg.루비, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 900);
                    Add(postUd, T.Server.Msg.고급_장비_상자, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 4);
                    Add(postUd, T.Server.Msg.각성_물약_100_퍼센트, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 1);
                    Add(postUd, skin, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 1);
                }
                else if (rank == 3)
                {
                    if (leftMsgCount < 4)
                    {
                        return false;
                    }

                    Add(postUd, T.Server.Msg.루비, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 800);
                    Add(postUd, T.Server.Msg.고급_장비_상자, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 3);
                    Add(postUd, T.Server.Msg.각성_물약_100_퍼센트, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 1);
                    Add(postUd, skin, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 1);
                }
                else if (rank >= 4 && rank <= 10)
                {
                    if (leftMsgCount < 5)
                    {
                        return false;
                    }

                    // Ranks 4 to 10 are the only band that sends two awakening potions, which is
                    // why it needs five free slots.
                    Add(postUd, T.Server.Msg.루비, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 700);
                    Add(postUd, T.Server.Msg.고급_장비_상자, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 3);
                    Add(postUd, T.Server.Msg.각성_물약_20_퍼센트, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 1);
                    Add(postUd, T.Server.Msg.각성_물약_40_퍼센트, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 1);
                    Add(postUd, skin, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 1);
                }
                else if (rank >= 11 && rank <= 25)
                {
                    if (leftMsgCount < 4)
                    {
                        return false;
                    }

                    Add(postUd, T.Server.Msg.루비, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 600);
                    Add(postUd, T.Server.Msg.고급_장비_상자, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 2);
                    Add(postUd, T.Server.Msg.각성_물약_40_퍼센트, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 1);
                    Add(postUd, skin, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 1);
                }
                else if (rank >= 26 && rank <= 50)
                {
                    if (leftMsgCount < 4)
                    {
                        return false;
                    }

                    Add(postUd, T.Server.Msg.루비, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 500);
                    Add(postUd, T.Server.Msg.고급_장비_상자, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 2);
                    Add(postUd, T.Server.Msg.각성_물약_20_퍼센트, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 1);
                    Add(postUd, skin, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 1);
                }
                else if (rank >= 51 && rank <= 100)
                {
                    if (leftMsgCount < 4)
                    {
                        return false;
                    }

                    Add(postUd, T.Server.Msg.루비, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 400);
                    Add(postUd, T.Server.Msg.고급_장비_상자, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 1);
                    Add(postUd, T.Server.Msg.각성_물약_10_퍼센트, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 1);
                    Add(postUd, skin, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 1);
                }
                else if (rank >= 101 && rank <= 200)
                {
                    if (leftMsgCount < 2)
                    {
                        return false;
                    }

                    Add(postUd, T.Server.Msg.루비, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 300);
                    Add(postUd, T.Server.Msg.고급_장비_상자, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 1);
                }
                else if (rank >= 201 && rank <= 500)
                {
                    if (leftMsgCount < 1)
                    {
                        return false;
                    }

                    Add(postUd, T.Server.Msg.루비, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 200);
                }
                else if (rank >= 501 && rank <= 1000)
                {
                    if (leftMsgCount < 1)
                    {
                        return false;
                    }

                    Add(postUd, T.Server.Msg.루비, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 100);
                }
                else
                {
                    if (leftMsgCount < 1)
                    {
                        return false;
                    }

                    Add(postUd, T.Server.Msg.루비, T.Server.MsgPurpose.레이드_럥킹_보상, T.Server.MsgExprirationKind.Month1, 50);
                }

                return true;
            }

            public static void TakeNewbiSessionReward(T.DbContext.BsContext context, T.Ranking.RaidSeasonType type, T.Ud.Post postUd)
            {
            }

            public static bool TakeSessionReward(T.DbContext.BsContext context, T.Ud.Post postUd, int session)
            {
                return true;
            }

            /// <summary>
            /// Removes every owned slot that MsgIsExpired reports, and returns true if at least one
            /// Remove succeeded. Once a removal succeeds, the flag stays true for the rest of the
            /// loop.
            /// </summary>
            public static bool RemoveExpired(T.Ud.Post postUd)
            {
                bool isAny = false;
                

                for (int i = 0; i < 60; ++i)
                {
                    if (!IsOwned(postUd, i))
                    {
                        continue;
                    }

                    if (!postUd.MsgIsExpired(i))
                    {
                        continue;
                    }

                    var isRemove = Remove(postUd, i);

                    if (!isAny)
                    {
                        if (isRemove)
                        {
                            isAny = true;
                        }
                    }
                }
                return isAny;
            }

            /// <summary>
            /// Counts a slot only when it holds an id and has more than zero minutes left. Expired
            /// mail that was never removed is left out, which frees room under the limit of 50.
            /// </summary>
            public static int Count(T.Ud.Post postUd)
            {
                int count = 0;

                bool isActive;
                for (int i = 0; i < 60; ++i)
                {
                    isActive = false;

                    var msgId = postUd.GetMsgId(i);
                    if (msgId != C.Storage.NotExistMsgId)
                    {
                        if (postUd.LeftMsgExpireTime(i).TotalMinutes > 0.0)
                        {
                            isActive = true;
                        }
                    }

                    if (isActive)
                    {
                        count++;
                    }
                }

                return count;
            }

            /// <summary>
            /// Free room is 50 minus the live count. With 47 live messages, adding 3 is allowed and
            /// adding 4 is not.
            /// </summary>
            public static bool CanAddUserMsg(T.Ud.Post postUd, int count)
            {                
                var curr = Ask.Msg.Count(postUd);
                var any = 50 - curr;

                return any >= count;
            }

            public static bool CanAdd(T.Ud.Post postUd)
            {
                if (Ask.Msg.Count(postUd) < 50)
                {
                    return true;
                }

                return false;
            }

            /// <summary>
            /// Returns the first of slots 0 to 49 that is empty or expired, or -1 when 50 messages
            /// are already live or no such slot exists. An expired slot is reused by overwriting
            /// it, without going through Remove.
            /// </summary>
            private static int MsgAddIndex(T.Ud.Post postUd)
            {
                if (!CanAdd(postUd))
                {
                    return -1;
                }

                int index = -1;
                for (int i = 0; i < 50; ++i)
                {
                    var msgId = postUd.GetMsgId(i);
                    if (msgId == C.Storage.NotExistMsgId)
                    {
                        index = i;
                        break;
                    }

                    if (postUd.MsgIsExpired(i))
                    {
                        index = i;
                        break;
                    }
                }

                return index;
            }

            public static bool AddMsgMagicStone(T.Ud.Post postUd, T.Server.MsgPurpose purpose, T.Server.MsgExprirationKind time, T.Storage.Equip grade, int level)
            {
                // The slot is chosen before the grade is checked, but nothing is written unless
                // the grade maps to a stone Msg.
                int index = MsgAddIndex(postUd);
                if (index == -1)
                {
                    return false;
                }

                // 일반마석, 고급마석 and 전설마석 map to the matching stone Msg; every other grade maps to
                // T.Server.Msg.None.
                var msgType = (T.Server.Msg)(grade == T.Storage.Equip.일반마석 ? T.Server.Msg.일반_마석 : grade == T.Storage.Equip.고급마석 ? T.Server.Msg.고급_마석 : grade == T.Storage.Equip.전설마석 ? T.Server.Msg.전설_마석 : T.Server.Msg.None);
                if ((int)msgType == 0)
                {
                    return false;
                }

                // Putting the slot index into the id keeps IsOwned true for this slot. The level
                // is stored as the count, and the take time is set to UtcNow.
                var msgId = Api.Id.ToId(msgType, purpose, time, index);
                postUd.SetMsgId(index, msgId);
                postUd.SetMsgCount(index, level);
                postUd.SetMsgTakeTime(index, DateTime.UtcNow);

                return true;
            }

            /// <summary>
            /// Unpacks a count written by AddMsgSealedStone. Any failed check returns the default
            /// result with type None and level 0.
            /// </summary>
            public static T.Server.MsgToSealedStoneResult MsgTypeAndMsgCountToSealedStoneResult(T.Server.Msg msgType, int count)
            {
                var result = new T.Server.MsgToSealedStoneResult()
                {
                    SkillType = T.Guardian.GuardianSkillType.None,
                    Level = 0,
                };

                if (msgType != T.Server.Msg.봉인석)
                {
                    return result;
                }

                // The skill type sits in the low two digits and the level above them; for example,
                // count 312 gives type 12 and level 3.
                var skillType = (T.Guardian.GuardianSkillType)(count % 100);
                var level = count / 100;

                bool isContains = false;
                // The type must appear in C.Storage.SealedStoneType, and the level must lie
                // between 0 and 10.
                for (int i = 0; i < C.Storage.SealedStoneType.Length; ++i)
                {
                    if (skillType != C.Storage.SealedStoneType[i])
                    {
                        continue;
                    }

                    isContains = true;
                    break;
                }

                if (!isContains)
                {
                    return result;
                }

                if (level < 0 || level > 10)
                {
                    return result;
                }

                result.SkillType = skillType;
                result.Level = level;

                return result;
            }

            /// <summary>
            /// Reads the type and count of slot msgIndex directly, without checking ownership or
            /// expiry.
            /// </summary>
            public static T.Server.MsgToSealedStoneResult MsgToSealedStoneResult(T.Ud.Post postUd, int msgIndex)
            {
                var msgType = postUd.GetMsg(msgIndex);
                var count = postUd.GetMsgCount(msgIndex);

                return Ask.Msg.MsgTypeAndMsgCountToSealedStoneResult(msgType, count);
            }

            public static bool AddMsgSealedStone(T.Ud.Post postUd, T.Server.MsgPurpose purpose, T.Server.MsgExprirationKind time, T.Guardian.GuardianSkillType skillType, int level)
            {
                int index = MsgAddIndex(postUd);
                if (index == -1)
                {
                    return false;
                }

                // Packs the level above a two-digit type: level 3 with type 12 gives 312. The pair
                // unpacks correctly only while the type value is below 100. Neither the type nor
                // the level is checked here; only decoding rejects bad values.
                int count = level * 100 + (int)skillType;

                var msgId = Api.Id.ToId(T.Server.Msg.봉인석, purpose, time, index);
                postUd.SetMsgId(index, msgId);
                postUd.SetMsgCount(index, count);
                postUd.SetMsgTakeTime(index, DateTime.UtcNow);

                return true;
            }

            /// <summary>
            /// Unpacks skill stone mail the same way as sealed stones, but the type only has to lie
            /// strictly between None and MAX, and the level between 0 and 10.
            /// </summary>
            public static T.Server.MsgToSkillStoneResult MsgTypeAndMsgCountToSkillStoneResult(T.Server.Msg msgType, int count)
            {
                var result = new T.Server.MsgToSkillStoneResult()
                {
                    SkillType = T.SkillStorage.SkillType.None,
                    Level = 0,
                };

                if (msgType != T.Server.Msg.스킬석)
                {
                    return result;
                }

                var skillType = (T.SkillStorage.SkillType)(count % 100);
                var level = count / 100;

                if (skillType <= T.SkillStorage.SkillType.None || skillType >= T.SkillStorage.SkillType.MAX)
                {
                    return result;
                }

                if (level < 0 || level > 10)
                {
                    return result;
                }

                result.SkillType = skillType;
                result.Level = level;

                return result;
            }

            /// <summary>
            /// Reads the type and count of slot msgIndex directly, without checking ownership or
            /// expiry.
            /// </summary>
            public static T.Server.MsgToSkillStoneResult MsgToSkillStoneResult(T.Ud.Post postUd, int msgIndex)
            {
                var msgType = postUd.GetMsg(msgIndex);
                var count = postUd.GetMsgCount(msgIndex);

                return Ask.Msg.MsgTypeAndMsgCountToSkillStoneResult(msgType, count);
            }

            public static bool AddMsgSkillStone(T.Ud.Post postUd, T.Server.MsgPurpose purpose, T.Server.MsgExprirationKind time, T.SkillStorage.SkillType skillType, int level)
            {
                int index = MsgAddIndex(postUd);
                if (index == -1)
                {
                    return false;
                }

                // Uses the same packing as sealed stones, with the level times 100 plus the skill
                // type value.
                int count = level * 100 + (int)skillType;

                var msgId = Api.Id.ToId(T.Server.Msg.스킬석, purpose, time, index);
                postUd.SetMsgId(index, msgId);
                postUd.SetMsgCount(index, count);
                postUd.SetMsgTakeTime(index, DateTime.UtcNow);

                return true;
            }

            /// <summary>
            /// Relic counts use a three-digit type field: count 25007 gives type 7 and level 25.
            /// The type must lie strictly between None and MAX, and the level between 0 and 9999;
            /// anything else returns None with level 0.
            /// </summary>
            public static T.Server.MsgToRelicLevelResult MsgTypeAndMsgCountToRelicLevelResult(T.Server.Msg msgType, int count)
            {
                var result = new T.Server.MsgToRelicLevelResult()
                {
                    RelicType = T.Relic.RelicType.None,
                    Level = 0,
                };

                if(msgType != T.Server.Msg.성물_레벨)
                {
                    return result;
                }

                var relicType = (T.Relic.RelicType)(count % 1000);
                var level = count / 1000;

                if(relicType <= T.Relic.RelicType.None || relicType >= T.Relic.RelicType.MAX)
                {
                    return result;
                }

                if(level < 0 || level > 9999)
                {
                    return result;
                }

                result.RelicType = relicType;
                result.Level = level;
                return result;
            }
            
            /// <summary>
            /// Reads the type and count of slot msgIndex directly, without checking ownership or
            /// expiry.
            /// </summary>
            public static T.Server.MsgToRelicLevelResult MsgToRelicLevelResult(T.Ud.Post postUd, int msgIndex)
            {
                var msgType = postUd.GetMsg(msgIndex);
                var count = postUd.GetMsgCount(msgIndex);

                return Ask.Msg.MsgTypeAndMsgCountToRelicLevelResult(msgType, count);
            }

            public static bool AddMsgRelicLevel(T.Ud.Post postUd, T.Server.MsgPurpose purpose, T.Server.MsgExprirationKind time, T.Relic.RelicType relicType, int level)
            {
                int index = MsgAddIndex(postUd);
                if (index == -1)
                {
                    return false;
                }

                // Level 25 with relic type 7 packs to 25007. Even level 9999 gives 9999007, well
                // within int range. The pair unpacks correctly only while the type value is below
                // 1000.
                int count = level * 1000 + (int)relicType;

                var msgId = Api.Id.ToId(T.Server.Msg.성물_레벨, purpose, time, index);
                postUd.SetMsgId(index, msgId);
                postUd.SetMsgCount(index, count);
                postUd.SetMsgTakeTime(index, DateTime.UtcNow);

                return true;
            }
        }
    }
}
