/*
 * Packs reward mail entries for guardian costumes, guardian levels, rebirth levels and grades into
 * one int count stored beside the message ID, and unpacks them into result structs. Each Add
 * method takes a free slot from MsgAddIndex and builds the ID from message type, purpose,
 * expiration kind and slot with Api.Id.ToId. It then writes the ID, the count and the current UTC
 * time into the U.Post. Each read path comes in a pair: one method takes the U.Post and slot and
 * reads the type and count, and the other takes the type and count and validates and decodes them.
 * When a count cannot be accepted, decoding returns a default result whose fields are None, 선택안함
 * or End instead of failing.
 */
using System;
using U = T.Ud;

namespace Melvania
{
    partial class Ask
    {
        public sealed partial class Msg
        {
            /// <summary>
            /// Resolves a costume in two stages: first a lookup in the SpecialCostume table, then,
            /// only for 가디언_코스튬 messages, a digit-by-digit decode of count. If neither stage yields
            /// a valid costume, the default result comes back.
            /// </summary>
            public static T.Server.MsgToGuardianCostumeResult MsgTypeAndMsgCountToGuardianCostumeResult(
                T.Server.Msg msgType, int count)
            {
                // The defaults, with UnitType None and SpecialCostumeType End, mean that no
                // costume was found, so callers can test either field.
                var re = new T.Server.MsgToGuardianCostumeResult
                {
                    UnitType = T.Unit.Type.None,
                    UnitIndex = 0,
                    CostumeIndex = 0,
                    Season = 0,
                    SpecialCostumeType = T.Guardian.SpecialCostumeType.End
                };

                var specialCostumes = DataBase.Instance.GuardiansValue.SpecialCostume;

                int finedIndex = -1;
                // A 가디언_코스튬 message identifies its costume by the packed ID in count. Every other
                // message type identifies its costume by its own MsgType, and count is ignored.
                if (msgType == T.Server.Msg.가디언_코스튬)
                {
                    for (int i = 0; i < specialCostumes.Length; i++)
                    {
                        var specialCostume = specialCostumes[i];
                        // The loop does not stop at the first hit, so when several entries match,
                        // the last one in the table wins.
                        if (specialCostume.GetCostumeID() == count)
                        {
                            finedIndex = i;
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < specialCostumes.Length; i++)
                    {
                        var specialCostume = specialCostumes[i];
                        if (specialCostume.MsgType == msgType)
                        {
                            finedIndex = i;
                        }
                    }
                }

                // A table match is returned as is, without the range checks that the digit decode
                // below applies.
                if (finedIndex != -1)
                {
                    var sc = specialCostumes[finedIndex];
                    re.UnitType = sc.UnitType;
                    re.UnitIndex = sc.UnitIndex;
                    re.CostumeIndex = sc.CostumeIndex;
                    re.Season = sc.Season;
                    re.SpecialCostumeType = sc.SpecialCostumeType;
                    return re;
                }

                // Only 가디언_코스튬 counts may fall back to digit decoding; any other type with no
                // table entry returns the default.
                if (msgType != T.Server.Msg.가디언_코스튬)
                {
                    return re;
                }

                // The layout is the inverse of CostumeID: the last digit is the unit type, then
                // two digits each for unit index, costume index and season, and everything above
                // that is the special costume type. For example, 20305121 gives unit type value 1,
                // unit index 12, costume index 5, season 3 and special type 2.
                T.Unit.Type unitType = (T.Unit.Type)(count % 10);
                int unitIndex = (count / 10) % 100;
                int costumeIndex = (count / 1000) % 100;
                int season = (count / 100000) % 100;
                T.Guardian.SpecialCostumeType t = (T.Guardian.SpecialCostumeType)(count / 10000000);

                if (unitType == T.Unit.Type.가디언)
                {
                    // Guardian index 0 and GuardianType.End and above are rejected, as is any
                    // special type outside 0 to End-1.
                    if (unitIndex <= 0 || unitIndex >= (int)T.Guardian.GuardianType.End)
                    {
                        return re;
                    }

                    if (t < 0 || t >= T.Guardian.SpecialCostumeType.End)
                    {
                        return re;
                    }
                }
                else if (unitType == T.Unit.Type.마스터)
                {
                    // For masters, the only unit index accepted is 1, and the special type is not
                    // range-checked.
                    if (unitIndex <= 0 || unitIndex >= 2)
                    {
                        return re;
                    }
                }
                else
                {
                    // Unit types other than 가디언 and 마스터 cannot carry a costume.
                    return re;
                }

                re.UnitType = unitType;
                re.UnitIndex = unitIndex;
                re.CostumeIndex = costumeIndex;
                re.Season = season;
                re.SpecialCostumeType = t;
                return re;
            }

            public static T.Server.MsgToGuardianCostumeResult MsgToGuardianCostumeResult(U.Post postUd, int msgIndex)
            {
                var msgType = postUd.GetMsg(msgIndex);
                var count = postUd.GetMsgCount(msgIndex);
                return MsgTypeAndMsgCountToGuardianCostumeResult(msgType, count);
            }

            /// <summary>
            /// Packs the fields into decimal digits that MsgTypeAndMsgCountToGuardianCostumeResult
            /// reads back. unitType must fit one digit, and unitIndex, CostumeIndex and Season must
            /// each fit two digits, or they spill into the next field. For example, type 2, season
            /// 3, costume 5, unit 12 and unit type 1 give 20305121.
            /// </summary>
            public static int CostumeID(T.Unit.Type unitType, int unitIndex, int CostumeIndex, 
                int Season, T.Guardian.SpecialCostumeType specialCostumeType)
            {
                int count = (int) specialCostumeType * 10000000 + Season * 100000 +
                            CostumeIndex * 1000 + unitIndex * 10 + (int) unitType;
                return count;
            }

            public static bool AddMsgGuardianCostume(U.Post postUd, 
                T.Server.MsgPurpose purpose, T.Server.MsgExprirationKind time,
                T.Unit.Type unitType, int unitIndex, int CostumeIndex, 
                int Season, T.Guardian.SpecialCostumeType specialCostumeType)
            {
                // MsgAddIndex returns -1 when no slot is free; the post is then left unchanged and
                // false is returned.
                int index = MsgAddIndex(postUd);
                if (index == -1) return false;

                int count = CostumeID(unitType, unitIndex, CostumeIndex, Season, specialCostumeType);

                // The slot index is part of the ID, so the ID has to be built after the slot is
                // known and written into that same slot.
                int id = Api.Id.ToId(T.Server.Msg.가디언_코스튬, purpose, time, index);
                postUd.SetMsgId(index, id);
                postUd.SetMsgCount(index, count);
                postUd.SetMsgTakeTime(index, DateTime.UtcNow);
                return true;
            }

            /// <summary>
            /// Decodes a rebirth-level count laid out as level × 100 + guardian, the layout
            /// AddMsgGuardianRebirthLevel writes. Any other message type gives the default result.
            /// </summary>
            public static T.Server.MsgToGuardianRebirthLevelResult
                MsgTypeAndMsgCountToGuardianRebirthLevelResult(T.Server.Msg msgType, int count)
            {
                var re = new T.Server.MsgToGuardianRebirthLevelResult
                {
                    GuardianType = T.Guardian.GuardianType.선택안함,
                    RebirthLevel = 0
                };

                if (msgType != T.Server.Msg.가디언_환생_레벨)
                {
                    return re;
                }

                // The guardian sits in the last two digits. For example, 150007 gives guardian
                // value 7 and rebirth level 1500.
                T.Guardian.GuardianType guardian = (T.Guardian.GuardianType)(count % 100);
                int level = count / 100;
                if (guardian <= T.Guardian.GuardianType.선택안함 || guardian >= T.Guardian.GuardianType.End)
                {
                    return re;
                }

                // Levels above 9999 are rejected, so valid counts stay at or below 999999 plus the
                // guardian digits.
                if (level < 0 || level > 9999)
                {
                    return re;
                }

                re.GuardianType = guardian;
                re.RebirthLevel = level;
                return re;
            }

            public static T.Server.MsgToGuardianRebirthLevelResult MsgToGuardianRebirthLevelResult(U.Post postUd,
                int msgIndex)
            {
                var msgType = postUd.GetMsg(msgIndex);
                var count = postUd.GetMsgCount(msgIndex);
                return MsgTypeAndMsgCountToGuardianRebirthLevelResult(msgType, count);
            }

            public static bool AddMsgGuardianRebirthLevel(U.Post postUd,
                T.Server.MsgPurpose purpose, T.Server.MsgExprirationKind time,
                T.Guardian.GuardianType guardian, int rebirthLevel)
            {
                int index = MsgAddIndex(postUd);
                if (index == -1) return false;

                // The guardian must be below 100 to keep its two-digit field, and the level must
                // fit 0 to 9999 or the decoder will reject it.
                int count = rebirthLevel * 100 + (int)guardian;

                int id = Api.Id.ToId(T.Server.Msg.가디언_환생_레벨, purpose, time, index);
                postUd.SetMsgId(index, id);
                postUd.SetMsgCount(index, count);
                postUd.SetMsgTakeTime(index, DateTime.UtcNow);
                return true;
            }

            /// <summary>
            /// Uses the same layout as the rebirth-level message (level × 100 + guardian) but
            /// checks for the 가디언_레벨 type instead.
            /// </summary>
            public static T.Server.MsgToGuardianLevelResult
                MsgTypeAndMsgCountToGuardianLevelResult(T.Server.Msg msgType, int count)
            {
                var re = new T.Server.MsgToGuardianLevelResult
                {
                    GuardianType = T.Guardian.GuardianType.선택안함,
                    Level = 0
                };

                if (msgType != T.Server.Msg.가디언_레벨)
                {
                    return re;
                }

                T.Guardian.GuardianType guardian = (T.Guardian.GuardianType)(count % 100);
                int level = count / 100;
                if (guardian <= T.Guardian.GuardianType.선택안함 || guardian >= T.Guardian.GuardianType.End)
                {
                    return re;
                }

                if (level < 0 || level > 9999)
                {
                    return re;
                }

                re.GuardianType = guardian;
                re.Level = level;
                return re;
            }

            /// <summary>
            /// Repeats the decoding of MsgTypeAndMsgCountToGuardianLevelResult inline instead of
            /// delegating to it, so a change to the level layout must be made in both places.
            /// </summary>
            public static T.Server.MsgToGuardianLevelResult MsgToGuardianLevelResult(U.Post postUd, int msgIndex)
            {
                var msgType = postUd.GetMsg(msgIndex);
                var count = postUd.GetMsgCount(msgIndex);
                var re = new T.Server.MsgToGuardianLevelResult
                {
                    Level = 0,
                    GuardianType = T.Guardian.GuardianType.선택안함,
                };

                if (msgType != T.Server.Msg.가디언_레벨)
                {
                    return re;
                }

                T.Guardian.GuardianType guardian = (T.Guardian.GuardianType) (count % 100);
                int level = (count / 100);
                if (guardian <= T.Guardian.GuardianType.선택안함 || guardian >= T.Guardian.GuardianType.End)
                {
                    return re;
                }

                if (level < 0 || level > 9999)
                {
                    return re;
                }


                re.GuardianType = guardian;
                re.Level = level;
                return re;
            }

            public static bool AddMsgGuardianLevel(U.Post postUd, 
                T.Server.MsgPurpose purpose, T.Server.MsgExprirationKind time,
                T.Guardian.GuardianType guardian, int level)
            {
                int index = MsgAddIndex(postUd);
                if (index == -1) return false;

                // For example, level 250 for guardian value 3 is stored as 25003.
                int count = level * 100 + (int) guardian;

                int id = Api.Id.ToId(T.Server.Msg.가디언_레벨, purpose, time, index);
                postUd.SetMsgId(index, id);
                postUd.SetMsgCount(index, count);
                postUd.SetMsgTakeTime(index, DateTime.UtcNow);
                return true;
            }

             /// <summary>
             /// Decodes grade × 100 + guardian. Both the grade and the guardian must lie strictly
             /// between their None or 선택안함 values and End.
             /// </summary>
             public static T.Server.MsgToGuardianGradeResult
                MsgTypeAndMsgCountToGuardianGradeResult(T.Server.Msg msgType, int count)
            {
                var re = new T.Server.MsgToGuardianGradeResult
                {
                    Grade = T.Guardian.Grade.None,
                    GuardianType = T.Guardian.GuardianType.선택안함
                };

                if (msgType != T.Server.Msg.가디언_등급)
                {
                    return re;
                }

                T.Guardian.GuardianType guardian = (T.Guardian.GuardianType)(count % 100);
                T.Guardian.Grade grade = (T.Guardian.Grade) (count / 100);
                if (guardian <= T.Guardian.GuardianType.선택안함 || guardian >= T.Guardian.GuardianType.End)
                {
                    return re;
                }

                if (grade <= T.Guardian.Grade.None || grade >= T.Guardian.Grade.End)
                {
                    return re;
                }

                re.GuardianType = guardian;
                re.Grade = grade;
                return re;
            }

            public static T.Server.MsgToGuardianGradeResult MsgToGuardianGradeResult(U.Post postUd, int msgIndex)
            {
                var msgType = postUd.GetMsg(msgIndex);
                var count = postUd.GetMsgCount(msgIndex);
                return MsgTypeAndMsgCountToGuardianGradeResult(msgType, count);
            }

            public static bool AddMsgGuardianGrade(U.Post postUd, 
                T.Server.MsgPurpose purpose, T.Server.MsgExprirationKind time,
                T.Guardian.GuardianType guardian, T.Guardian.Grade grade)
            {
                int index = MsgAddIndex(postUd);
                if (index == -1) return false;

                // For example, grade value 4 for guardian value 9 is stored as 409.
                int count = (int) grade * 100 + (int) guardian;

                int id = Api.Id.ToId(T.Server.Msg.가디언_등급, purpose, time, index);
                postUd.SetMsgId(index, id);
                postUd.SetMsgCount(index, count);
                postUd.SetMsgTakeTime(index, DateTime.UtcNow);
                return true;
            }

            /// <summary>
            /// A general entry point for message types whose count needs no packing. It accepts
            /// only types that lie inside the Msg range and whose back-up strategy allows a direct
            /// add.
            /// </summary>
            public static bool Add(U.Post postUd, T.Server.Msg msg, T.Server.MsgPurpose purpose, 
                T.Server.MsgExprirationKind time, int count)
            {
                // The slot is taken before the type checks, so a rejected type still calls
                // MsgAddIndex, but no field of the slot is written.
                int index = MsgAddIndex(postUd);
                if (index == -1) return false;

                if (msg <= T.Server.Msg.None || msg >= T.Server.Msg.End)
                {
                    return false;
                }

                // MsgBackUpStrategies is indexed by the numeric message value, which the range
                // check above keeps inside None+1 to End-1.
                var strategy = T.Server.MsgManager.MsgBackUpStrategies[(int)msg];
                if (strategy.MsgDirectAddPolicy != T.Server.MsgDirectAddPolicy.Can)
                {
                    return false;
                }

                int id = Api.Id.ToId(msg, purpose, time, index);
                postUd.SetMsgId(index, id);
                postUd.SetMsgCount(index, count);
                postUd.SetMsgTakeTime(index, DateTime.UtcNow);
                return true;
            }

            private static int[] gMsgDisplayIndices = new int[60];
        }
    }
}
