/*
 * Tracks progress for a bingo event and a growing event skill stone, packed into the same integer
 * fields of T.Ud.Server that Ask.Server uses for its shop counts. Bingo numbers 1 to 49 are flags
 * split between ForTempEvent and ForTempEvent3, and GetBingoCount checks them against one of nine
 * fixed boards to count complete lines. ForTempEvent4 holds two coin balances split at 10000, and
 * ForTempEvent2 holds the attendance and package limit counts. ForTempEvent3 also serves the skill
 * stone as type, level and experience digits, so the helpers sharing a field must agree on its
 * layout.
 */

namespace Melvania
{
    public sealed partial class Ask
    {
        public sealed class GameEvent
        {
            /// <summary>
            /// Event counters; the enum value is also the position used for the counts stored in
            /// ForTempEvent2.
            /// </summary>
            public enum EventType
            {
                None = 0,
                출석_이벤트,
                패키지_구매제한,
                빙고판_번호,
                빙고_횟수,
                이벤트_코인,
                이벤트_하위_코인,
                이벤트_일수,
                End,
            }

            public GameEvent()
            {

            }

            /// <summary>
            /// Split point of ForTempEvent4: the upper coin is value / 10000 and the lower coin is
            /// value % 10000. Both are capped at 9999, so the largest packed value, 99,999,999,
            /// fits in an int.
            /// </summary>
            public const int DivideCoin = 10000;

            // 1 2 3 4 5 6 7
            // 8 9 10 11 12 13 14
            // 15 16 17 18 19 20 21
            // 22 23 24 25 26 27 28
            // 29 30 31 32 33 34 35
            // 36 37 38 39 40 41 42
            // 43 44 45 46 47 48 49

            public static bool CanSetNumber(T.Ud.Server serverUd)
            {
                // Counts the marked numbers on the 7 by 7 grid; returns true while at least one of
                // the 49 is still unmarked.
                int result_i = 0;

                for(int i = 1; i <= 49; ++i)
                {
                    if(GetCheckNumber(serverUd, i))
                    {
                        result_i++;
                    }
                }

                return result_i < 49;
            }

            /// <summary>
            /// Numbers 31 to 49 are kept in ForTempEvent at index number - 30, that is 1 to 19, and
            /// numbers 1 to 30 in ForTempEvent3 at index number. Example: 35 reads ForTempEvent at
            /// index 5 and passes 6 to IsFlagTrue, while 30 reads ForTempEvent3 and passes 31.
            /// </summary>
            public static bool GetCheckNumber(T.Ud.Server serverUd, int number)
            {
                int flag = 0;
                int index = 0;
                if (number > 30)
                {
                    flag = serverUd.ForTempEvent;
                    index = number - 30;
                }
                else
                {
                    flag = serverUd.ForTempEvent3;
                    index = number;
                }

                bool result = Utl.Number.IsFlagTrue(flag, index + 1);

                return result;
            }

            /// <summary>
            /// Same split as GetCheckNumber. The flag is changed on a copy and written back to the
            /// field it came from, which is chosen again by the same number &gt; 30 test.
            /// </summary>
            public static void SetCheckNumber(T.Ud.Server serverUd, int number, bool check)
            {
                int flag = 0;
                int index = 0;
                if (number > 30)
                {
                    flag = serverUd.ForTempEvent;
                    index = number - 30;
                }
                else
                {
                    flag = serverUd.ForTempEvent3;
                    index = number;
                }

                if(check)
                {
                    flag = Utl.Number.AddFlag(flag, index);
                }
                else
                {
                    flag = Utl.Number.RemoveFlag(flag, index);
                }

                if (number > 30)
                {
                    serverUd.ForTempEvent = flag;
                }
                else
                {
                    serverUd.ForTempEvent3 = flag;
                }
            }

            /// <summary>
            /// Returns the board for index 1 to 9; any other index, including 0, returns null.
            /// GetBingoCount reads each board as seven rows of seven numbers in the 1 to 49 range.
            /// </summary>
            public static int[][] GetBingoBoard(int bingoIndex)
            {
                int[][] result = null;

                switch (bingoIndex)
                {
                    case 1:
                        result = C.Events.Bingo.Board1;
                        break;

                    case 2:
                        result = C.Events.Bingo.Board2;
                        break;

                    case 3:
                        result = C.Events.Bingo.Board3;
                        break;

                    case 4:
                        result = C.Events.Bingo.Board4;
                        break;

                    case 5:
                        result = C.Events.Bingo.Board5;
                        break;

                    case 6:
                        result = C.Events.Bingo.Board6;
                        break;

                    case 7:
                        result = C.Events.Bingo.Board7;
                        break;

                    case 8:
                        result = C.Events.Bingo.Board8;
                        break;

                    case 9:
                        result = C.Events.Bingo.Board9;
                        break;
                }

                return result;
            }

            /// <summary>
            /// Counts complete lines on the current board, whose index comes from GetEventCount for
            /// 빙고판_번호. If no board matches, the count is 0. A fully marked board gives 7 + 7 + 2 =
            /// 16.
            /// </summary>
            public static int GetBingoCount(T.Ud.Server serverUd)
            {
                int bingoIndex = Ask.GameEvent.GetEventCount(serverUd, GameEvent.EventType.빙고판_번호);
                int[][] bingoBoard = GetBingoBoard(bingoIndex);

                int result = 0;

                if (bingoBoard == null)
                {
                    return result;
                }

                int setCount = 0;
                int checkCount = 0;
                int checkCount2 = 0;
                int checkCount3 = 0;
                bool check = false;

                // Pass i checks row i through bingoBoard[i][j] into checkCount and column i
                // through bingoBoard[j][i] into setCount, so one loop covers all 14 straight
                // lines. The diagonal counters are not reset between passes and build up over the
                // whole loop.
                for (int i = 0; i < 7; ++i)
                {
                    setCount = 0;
                    checkCount = 0;

                    // i <=> vector

                    for (int j = 0; j < 7; ++j)
                    {
                        // j <=> set

                        check = GetCheckNumber(serverUd, bingoBoard[i][j]);
                        // vertical
                        if (check)
                        {
                            checkCount++;
                        }

                        // diagonal_1 (좌 상단 -> 우 하단)
                        if (i == j)
                        {
                            if (check)
                            {
                                checkCount2++;
                            }
                        }

                        // diagonal_2 (우 상단 -> 좌 하단)
                        if (i + j == 6)
                        {
                            if (check)
                            {
                                checkCount3++;
                            }
                        }

                        check = GetCheckNumber(serverUd, bingoBoard[j][i]);
                        // horizontal
                        if (check)
                        {
                            setCount++;
                        }
                    }

                    if (checkCount == 7)
                    {
                        result++;
                    }

                    if (setCount == 7)
                    {
                        result++;
                    }
                }

                // Each diagonal can only reach 7 after all seven passes, so both are tested once
                // the loop has finished.
                if (checkCount2 == 7)
                {
                    result++;
                }

                if (checkCount3 == 7)
                {
                    result++;
                }

                return result;
            }

            /// <summary>
            /// Attendance, package limit and bingo counts come from ForTempEvent2 at their enum
            /// position, where SetEventCount writes them, and the coin types split ForTempEvent4 at
            /// DivideCoin. Types not in the switch, such as 이벤트_일수, return 0.
            /// </summary>
            public static int GetEventCount(T.Ud.Server serverUd, EventType eventType)
            {
                int result = 0;

                switch (eventType)
                {
                    case EventType.출석_이벤트:
                    case EventType.패키지_구매제한:
                    case EventType.빙고판_번호:
                    case EventType.빙고_횟수:
                        result = Utl.Number.NPositionNumber(serverUd.ForTempEvent2, (int)eventType);
                        break;

                    case EventType.이벤트_코인:
                        result = serverUd.ForTempEvent4 / DivideCoin;
                        break;

                    case EventType.이벤트_하위_코인:
                        result = serverUd.ForTempEvent4 % DivideCoin;
                        break;
                }

                return result;
            }

            /// <summary>
            /// Clamps value down to EventItemLimit, then writes it. The coin cases keep the other
            /// half of ForTempEvent4: starting from 120450, setting 이벤트_코인 to 5 gives 50450, and
            /// setting 이벤트_하위_코인 to 7 gives 120007. Values below 0 are not clamped.
            /// </summary>
            public static void SetEventCount(T.Ud.Server serverUd, EventType eventType, int value)
            {
                if ((int)eventType >= (int)EventType.End)
                {
                    return;
                }

                int value_limit = 0;

                value_limit = EventItemLimit(eventType);

                if (value > value_limit)
                {
                    value = value_limit;
                }

                switch (eventType)
                {
                    case EventType.이벤트_코인:
                        int low_coin = serverUd.ForTempEvent4 % DivideCoin;
                        serverUd.ForTempEvent4 = value * DivideCoin + low_coin;
                        break;

                    case EventType.이벤트_하위_코인:
                        int hight_coin = serverUd.ForTempEvent4 / DivideCoin;
                        serverUd.ForTempEvent4 = hight_coin * DivideCoin + value;
                        break;

                    default:
                        // None is stopped here; every other remaining type, including 빙고판_번호, is
                        // written into ForTempEvent2 at its enum position.
                        if(eventType == GameEvent.EventType.None)
                        {
                            return;
                        }

                        int result_1_depth = Utl.Number.MakeNPositionNumber(serverUd.ForTempEvent2, (int)eventType, value);
                        serverUd.ForTempEvent2 = result_1_depth;
                        break;
                }
            }

            /// <summary>
            /// Caps are 8 for attendance, 3 for the package limit and 9999 for each coin half,
            /// which keeps each half under DivideCoin; other types cap at 1.
            /// </summary>
            public static int EventItemLimit(EventType itemType)
            {
                switch (itemType)
                {
                    case EventType.출석_이벤트:
                        return 8;

                    case EventType.패키지_구매제한:
                        return 3;

                    case EventType.이벤트_코인:
                        return 9999;

                    case EventType.이벤트_하위_코인:
                        return 9999;

                    default:
                        return 1;
                }
            }

            /// <summary>
            /// The skill stone uses ForTempEvent3 as type * 100 + level * 10 + exp. Example: 1234
            /// is type 12, level 3 and exp 4.
            /// </summary>
            public static T.SkillStorage.SkillType GetEventSkillStoneSkillType(T.Ud.Server serverUd)
            {
                int temp = serverUd.ForTempEvent3 / 100;

                return (T.SkillStorage.SkillType)temp;
            }

            /// <summary>
            /// Replaces the hundreds and above while keeping level and exp in the last two digits:
            /// 1234 with type 5 becomes 534.
            /// </summary>
            public static void SetEventSkillStoneSkillType(T.Ud.Server serverUd, T.SkillStorage.SkillType skillType)
            {
                int temp = serverUd.ForTempEvent3 % 100;
                int type = (int)skillType;

                serverUd.ForTempEvent3 = type * 100 + temp;
            }

            /// <summary>
            /// Returns the tens digit of ForTempEvent3, with 0 read as level 1.
            /// </summary>
            public static int GetEventSkillStoneLevel(T.Ud.Server serverUd)
            {
                int temp = (serverUd.ForTempEvent3 % 100) / 10;

                if(temp < 1)
                {
                    temp = 1;
                }

                return temp;
            }

            /// <summary>
            /// Levels above 7 are ignored, which keeps the level in one digit; type and exp are
            /// kept, with exp taken as the ones digit.
            /// </summary>
            public static void SetEventSkillStoneLevel(T.Ud.Server serverUd, int level)
            {
                if(level > 7)
                {
                    return;
                }

                int type = serverUd.ForTempEvent3 / 100;
                int exp = serverUd.ForTempEvent3 % 10;

                serverUd.ForTempEvent3 = type * 100 + (level * 10) + exp;
            }

            /// <summary>
            /// Returns the ones digit of ForTempEvent3.
            /// </summary>
            public static int GetEventSkillStoneExp(T.Ud.Server serverUd)
            {
                int temp = (serverUd.ForTempEvent3 % 10);

                return temp;
            }

            /// <summary>
            /// Adds one level when exp reaches 4, keeping the remainder, then caps the level at 7.
            /// Example: with ForTempEvent3 at 1234 and exp 5, exp becomes 1 and level 4, stored as
            /// 1241. Only one level is carried, so exp 9 stores level + 1 with exp 5. The level is
            /// read through GetEventSkillStoneLevel, so a stored 0 counts as 1.
            /// </summary>
            public static void SetEventSkillStoneExp(T.Ud.Server serverUd, int exp)
            {
                int type = serverUd.ForTempEvent3 / 100;
                int level = GetEventSkillStoneLevel(serverUd);

                if (exp >= 4)
                {
                    exp -= 4;
                    level++;
                }

                if(level > 7)
                {
                    level = 7;
                }

                serverUd.ForTempEvent3 = type * 100 + (level * 10) + exp;
            }
        }
    }
}
