/*
 * Keeps achievement bookkeeping packed into a few numbers on U.Achievements. MissionCount6 holds a
 * mission counter in its low four decimal digits and a last-update day above them. Event
 * achievements share storage slots three to a slot: GetEventAchievementIndex picks the slot from
 * the type, and type % 3 picks the three-digit count field or the step position within it. Getters
 * and setters must therefore use the same type to reach the same field. Setters ignore writes for
 * achievements whose day index is ahead of the current event day from Ask.GameEvent, and
 * stage-floor achievements take their count from the current stage instead of storage.
 */
using TORTEVIO.App;
using K = TORTEVIO.App.K;
using U = T.Ud;

namespace Melvania
{
    partial class Ask
    {
        public sealed class Achievement
        {
            public const int MaxCount = 1000;

            public Achievement()
            {
            }

            public static bool IsValidOrder(U.Achievements ud)
            {
                return true;
            }

            /// <summary>
            /// Reads the low four digits of MissionCount6. For example, 1230045 gives a count of 45
            /// and a day of 123.
            /// </summary>
            public static long GetMissionCount6(U.Achievements ud)
            {
                long re = ud.MissionCount6 % 10000;
                return re;
            }

            /// <summary>
            /// Adds the difference between the new and old counts instead of rebuilding the number,
            /// so the day part above the low four digits is left as it was. Inputs above 9999 are
            /// clamped to 9999 first.
            /// </summary>
            public static void SetMissionCount6(U.Achievements ud, long rhs)
            {
                long lhs = GetMissionCount6(ud);
                if (rhs > 9999) rhs = 9999;
                // With 1230045 and rhs 50, the result is 1230045 + (50 - 45) = 1230050.
                ud.MissionCount6 = ud.MissionCount6 + (rhs - lhs);
            }

            /// <summary>
            /// Everything above the low four digits of MissionCount6 is the day.
            /// </summary>
            public static int GetLastMissionUpdateDay(U.Achievements ud)
            {
                int re = (int) (ud.MissionCount6 / 10000);
                return re;
            }

            /// <summary>
            /// Rebuilds the number from the day and the current count, so the count survives. For
            /// example, day 124 with count 50 gives 1240050.
            /// </summary>
            public static void SetLastMissionUpdateDay(U.Achievements ud, int rhs)
            {
                long lhs = GetMissionCount6(ud);
                ud.MissionCount6 = rhs * 10000 + lhs;
            }
            
            /// <summary>
            /// Returns true only for the five achievement types listed here; every other type gives
            /// false.
            /// </summary>
            public static bool IsHide(T.Achievement.AchievementType x)
            {
                if (x == T.Achievement.AchievementType.루비_획득 ||
                    x == T.Achievement.AchievementType.달빛상점_골드_구매 ||
                    x == T.Achievement.AchievementType.달빛상점_루비_구매 ||
                    x == T.Achievement.AchievementType.달빛상점_각성_구매 ||
                    x == T.Achievement.AchievementType.전설_장비_획득)
                {
                    return true;
                }

                return false;
            }
            
            /// <summary>
            /// Maps each event achievement to the event day on which it unlocks, from 1 to 10.
            /// Unlisted types, including None, give 0, which is never ahead of the current day.
            /// </summary>
            public static int GetEventAchievementDayIndex(T.Achievement.EventAchievementType type)
            {
                switch (type)
                {
                    case T.Achievement.EventAchievementType.루티에_레벨업_20회_달성:
                    case T.Achievement.EventAchievementType.가디언_레벨업_20회_달성:
                        return 1;
                    
                    case T.Achievement.EventAchievementType.레이드_1회_도전:
                    case T.Achievement.EventAchievementType.스테이지_50층_돌파:
                        return 2;
                        
                    case T.Achievement.EventAchievementType.미니_게임_1회_도전:
                    case T.Achievement.EventAchievementType.성물_1개_이상_보유:
                        return 3;
                        
                    case T.Achievement.EventAchievementType.탐험_1회_완료:
                    case T.Achievement.EventAchievementType.스테이지_100층_돌파:
                        return 4;
                        
                    case T.Achievement.EventAchievementType.성물_레벨업_1회_완료:
                    case T.Achievement.EventAchievementType.환생_1회:
                        return 5;
                        
                    case T.Achievement.EventAchievementType.성물_3개_이상_보유:
                    case T.Achievement.EventAchievementType.스테이지_250층_돌파:
                        return 6;
                        
                    case T.Achievement.EventAchievementType.탐험_3회_완료:
                    case T.Achievement.EventAchievementType.고급_마석_상자_1회_사용:
                        return 7;
                        
                    case T.Achievement.EventAchievementType.버프_1회_사용:
                    case T.Achievement.EventAchievementType.스테이지_500층_돌파:
                        return 8;
                        
                    case T.Achievement.EventAchievementType.누르기_및_자동사냥_1회_사용:
                    case T.Achievement.EventAchievementType.성물_5개_이상_보유:
                        return 9;
                        
                    case T.Achievement.EventAchievementType.탐험_5회_완료:
                    case T.Achievement.EventAchievementType.스테이지_750층_돌파:
                    case T.Achievement.EventAchievementType.가디언_각성_1회_완료:
                        return 10;
                }
                
                return 0;
            }
            
            /// <summary>
            /// Walks the event types in enum order and returns the day of the first one whose step
            /// is still 0. If every type has a step of at least 1, it returns 0. Because enum order
            /// is not day order, the result is the day of the first unfinished type in the enum,
            /// not necessarily the lowest unfinished day.
            /// </summary>
            public static int GetEventAchievementCompleteIndex(U.Achievements ud)
            {
                int loopStart = 1;
                int loopEnd = (int) T.Achievement.EventAchievementType.End;
                T.Achievement.EventAchievementType type = T.Achievement.EventAchievementType.None;
                int step = 0;
                for (int i = loopStart; i < loopEnd; i++)
                {
                    type = (T.Achievement.EventAchievementType)i;
                    step = GetEventAchievementStep(ud, type);
                    if (step < 1)
                    {
                        return GetEventAchievementDayIndex(type);
                    }
                }
                
                return 0;
            }
            
            /// <summary>
            /// Groups types in threes by integer division: types 1 and 2 map to slot 1, types 3 to
            /// 5 map to slot 2, and so on. None and End and beyond map to 0.
            /// </summary>
            public static int GetEventAchievementIndex(T.Achievement.EventAchievementType type)
            {
                if (type <= T.Achievement.EventAchievementType.None ||
                    type >= T.Achievement.EventAchievementType.End)
                {
                    return N.Value0;
                }

                int re = 1;
                int typeNum = (int)type;
                re += typeNum / 3;
                return re;
            }
            
            /// <summary>
            /// Stage-floor achievements report the currentStage argument directly. The other types
            /// read a three-digit field of the slot's packed count.
            /// </summary>
            public static long GetEventAchievementCount(U.Achievements ud, T.Achievement.EventAchievementType type, int currentStage)
            {
                switch (type)
                {
                    case T.Achievement.EventAchievementType.스테이지_50층_돌파:
                    case T.Achievement.EventAchievementType.스테이지_100층_돌파:
                    case T.Achievement.EventAchievementType.스테이지_250층_돌파:
                    case T.Achievement.EventAchievementType.스테이지_500층_돌파:
                    case T.Achievement.EventAchievementType.스테이지_750층_돌파:
                        return currentStage;
                }
                
                int achiIndex = GetEventAchievementIndex(type);
                int suffix = (int)type % 3;
                long value = ud.GetEventAchievementCount(achiIndex);

                long re = N.Value0;
                // For example, with a stored value of 7012345, suffix 0 reads 345, suffix 1 reads
                // 12 and suffix 2 reads 7. The top field has no upper bound.
                switch (suffix)
                {
                    case 1:
                        re = value / 1000;
                        re %= 1000;
                        return re;
                    case 2:
                        re = value / 1000000;
                        return re;
                }
                
                re = value % 1000;
                return re;
            }
            
            /// <summary>
            /// Writes one three-digit field of the shared slot and keeps the other two fields, so
            /// the other achievements in the same slot are not disturbed.
            /// </summary>
            public static void SetEventAchievementCount(U.Server serverUd, U.Achievements ud, 
                T.Achievement.EventAchievementType type, long count)
            {
                switch (type)
                {
                    case T.Achievement.EventAchievementType.스테이지_50층_돌파:
                    case T.Achievement.EventAchievementType.스테이지_100층_돌파:
                    case T.Achievement.EventAchievementType.스테이지_250층_돌파:
                    case T.Achievement.EventAchievementType.스테이지_500층_돌파:
                    case T.Achievement.EventAchievementType.스테이지_750층_돌파:
                        // Stage-floor counts are never stored; the getter derives them from the
                        // stage.
                        return;
                }
                
                // Counts of 1000 or more would overflow the three-digit field, so they are dropped
                // without writing.
                if (count >= 1000)
                {
                    return;
                }
                
                int dayIndex = GetEventAchievementDayIndex(type);
                int curDayIndex = Ask.GameEvent.GetEventCount(serverUd, Ask.GameEvent.EventType.이벤트_일수);
                if (dayIndex > curDayIndex)
                {
                    return;
                }

                int achiIndex = GetEventAchievementIndex(type);
                int suffix = (int)type % 3;
                long value = ud.GetEventAchievementCount(achiIndex);

                // Each branch keeps the other fields and replaces one. For example, 7012345 with
                // suffix 1 and count 99 becomes 7000000 + 99000 + 345 = 7099345.
                long pp = N.Value0;
                switch (suffix)
                {
                    case 1:
                        pp = value % 1000;
                        long prefix1 = value / 1000000;
                        value = prefix1 * 1000000 + count * 1000 + pp;
                        break;
                    case 2:
                        pp = value % 1000000;
                        value = count * 1000000 + pp;
                        break;
                    default:
                        pp = value / 1000;
                        value = pp * 1000 + count;
                        break;
                }

                ud.SetEventAchievementCount(achiIndex, value);
            }
            
            /// <summary>
            /// Steps share a slot the same way counts do, but they are read through
            /// Utl.Number.NPositionNumber at position suffix + 1 instead of by three-digit
            /// division.
            /// </summary>
            public static int GetEventAchievementStep(U.Achievements ud, T.Achievement.EventAchievementType type)
            {
                int achiIndex = GetEventAchievementIndex(type);
                int value = ud.GetEventAchievementStep(achiIndex);
                int suffix = (int) type % 3;
                int re = Utl.Number.NPositionNumber(value, suffix + 1);
                return re;
            }
            
            public static void SetEventAchievementStep(U.Server serverUd, U.Achievements ud, 
                T.Achievement.EventAchievementType type, int step)
            {
                // Steps outside 0 to 9 are ignored and never written.
                if (step < 0 || step > 9)
                {
                    return;
                }
                
                int dayIndex = GetEventAchievementDayIndex(type);
                int curDayIndex = Ask.GameEvent.GetEventCount(serverUd, Ask.GameEvent.EventType.이벤트_일수);
                if (dayIndex > curDayIndex)
                {
                    return;
                }

                int achiIndex = GetEventAchievementIndex(type);
                int value = ud.GetEventAchievementStep(achiIndex);
                int suffix = (int) type % 3;
                // Utl.Number.MakeNPositionNumber returns the slot value with position suffix + 1
                // replaced, and the whole slot value is then written back.
                int result = Utl.Number.MakeNPositionNumber(value, suffix + 1, step);
                
                ud.SetEventAchievementStep(achiIndex, result);
            }
            
            /// <summary>
            /// Returns 0 for the publisher tested first and for any type not listed; otherwise it
            /// returns 1, 2 or 3 depending on the type.
            /// </summary>
            public static int GetEventAchievementLimit(T.Achievement.EventAchievementType type)
            {
                if (Act.Publisher == K.Publisher.Shark)
                {
                    return 0;
                }
                
                switch (type)
                {
                    case T.Achievement.EventAchievementType.가디언_레벨업_20회_달성:
                    case T.Achievement.EventAchievementType.스테이지_50층_돌파:
                    case T.Achievement.EventAchievementType.성물_1개_이상_보유:
                        return 1;
                    
                    case T.Achievement.EventAchievementType.스테이지_100층_돌파:
                    case T.Achievement.EventAchievementType.환생_1회:
                    case T.Achievement.EventAchievementType.스테이지_250층_돌파:
                        return 2;
                    
                    case T.Achievement.EventAchievementType.고급_마석_상자_1회_사용:
                    case T.Achievement.EventAchievementType.스테이지_500층_돌파:
                    case T.Achievement.EventAchievementType.성물_5개_이상_보유:
                    case T.Achievement.EventAchievementType.스테이지_750층_돌파:
                        return 3;
                }
                
                return 0;
            }
        }
    }
}
