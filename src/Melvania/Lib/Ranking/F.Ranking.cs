/*
 * Holds the game's leaderboards in static lists that come in odd and even halves, and a fixed
 * ten-minute clock decides which half is current. StatcInit builds the per-second phase table that
 * CurrentSelectTime reads. Every lookup, rank search and rebuild turns a ranking type plus the
 * current phase into one array index. RemakeRanking(rt, ...) refreshes one half: it copies the
 * other half's entries over it, merges new scores, sorts by points, numbers the ranks and then
 * fills the top-N lists. MakeUserDetail and MakePuzzleRanking build ranking records from a
 * player's saved state. The raid season helpers turn a time into a season number, and that number
 * picks a record class by name.
 */
using System;
using System.Collections.Generic;
using T.Bs;
using T.Ranking;

namespace Melvania.Lib.Ranking
{
    /// <summary>
    /// All state is static and shared by every caller. StatcInit must run once before
    /// CurrentSelectTime or any method that depends on it is called.
    /// </summary>
    public static class F
    {
        public static long RaidRankPoint = 0L;
        public static long ServantRankPoint = 0L;

        // 전체 랭킹..
        public static UserIdCompare           gUserIdCompare       = new UserIdCompare();
        /// <summary>
        /// Shared comparer instances, so that sorting and BinarySearch calls reuse one object. Each
        /// comparer calls y.CompareTo(x) instead of x.CompareTo(y), so every sort puts the largest
        /// value first.
        /// </summary>
        public static RankPointCompare        gRankPointCompare    = new RankPointCompare();
        public static RankPointCompareForRankingDataCommon       gRankPointCompareForRankingDataCommon       = new RankPointCompareForRankingDataCommon();
        public static RankPointCompareForPuzzleRanking           gRankPointCompareForPuzzleRanking           = new RankPointCompareForPuzzleRanking();
        public static UserDetailRankPoint                        gRankPointCompareForUserDetail              = new UserDetailRankPoint();
        /// <summary>
        /// Sorts by user id in descending order. MakeRankingData needs the list sorted with this
        /// same comparer before it calls BinarySearch, because the search only works on a list
        /// ordered the way the comparer says.
        /// </summary>
        public class UserIdCompare : IComparer<Ty.RankingData>
        {
            public int Compare(Ty.RankingData x, Ty.RankingData y)
            {
                return y.UserId.CompareTo(x.UserId);
            }
        }
        /// <summary>
        /// Orders leaderboard entries by RankPoint, highest first. ComputeUserRank and
        /// ComputePuzzleUserRank expect lists sorted in this order, and MakeRankingData's final
        /// sort produces it.
        /// </summary>
        public class RankPointCompare : IComparer<Ty.RankingData>
        {
            public int Compare(Ty.RankingData x, Ty.RankingData y)
            {
                return y.RankPoint.CompareTo(x.RankPoint);
            }
        }
        public class RankPointCompareForRankingDataCommon : IComparer<RankingDataCommon>
        {
            public int Compare(RankingDataCommon x, RankingDataCommon y)
            {
                return y.RankPoint.CompareTo(x.RankPoint);
            }
        }
        public class RankPointCompareForPuzzleRanking : IComparer<PuzzleRankingInfo>
        {
            public int Compare(PuzzleRankingInfo x, PuzzleRankingInfo y)
            {
                return y.RankingPoint().CompareTo(x.RankingPoint());
            }
        }
        public class UserDetailRankPoint : IComparer<UserDetail>
        {
            public int Compare(UserDetail x, UserDetail y)
            {
                return y.RankingPoint().CompareTo(x.RankingPoint());
            }
        }

        private class RankingTimer
        {
            public void Update()
            {
            }
        }

        /// <summary>
        /// Returns the stored list itself, not a copy, so any change a caller makes shows up in the
        /// leaderboard. Only the upper bound is checked: an index at or past the array length, such
        /// as End if its value is that high, gives null.
        /// </summary>
        public static List<Ty.RankingData> GetRankingDatas(RankSortFull sort)
        {
            var idx = (int)sort;
            if (idx >= RankingDatas.Length)
                return null;
            return RankingDatas[idx];
        }

        /// <summary>
        /// Same contract as GetRankingDatas, applied to the two puzzle lists.
        /// </summary>
        public static List<Ty.RankingData> GetPuzzleRankingDatas(PuzzleRankSortFull sort)
        {
            var idx = (int)sort;
            if (idx >= PuzzleRankingDatas.Length)
                return null;
            return PuzzleRankingDatas[idx];
        }

        /// <summary>
        /// Reads the top-N cache for one half. Each cache is filled by MakeTopRanks during
        /// RemakeRanking(rt, ...). An index past the array length gives null.
        /// </summary>
        public static List<RankingDataCommon> GetRankTop100(RankSortFull sort)
        {
            int idx = (int)sort;
            if (idx >= RankTopN.Length)
                return null;
            return RankTopN[idx];
        }

        /// <summary>
        /// Chooses the odd or even cache from the current clock phase. Both a main phase and its
        /// buffer read the same half. For example, during OddBufferTime a Raid request returns the
        /// OddRaid cache. Puzzle and any other type fall through to null.
        /// </summary>
        public static List<RankingDataCommon> GetRankTop100(RankingType rankingType)
        {
            var time = CurrentSelectTime();
            if (rankingType == RankingType.Stage)
            {
                if (time == SelectTime.OddTime || time == SelectTime.OddBufferTime)
                    return GetRankTop100(RankSortFull.OddStage);
                else
                    return GetRankTop100(RankSortFull.EvenStage);
            }
            else if (rankingType == RankingType.Raid)
            {
                if (time == SelectTime.OddTime || time == SelectTime.OddBufferTime)
                    return GetRankTop100(RankSortFull.OddRaid);
                else
                    return GetRankTop100(RankSortFull.EvenRaid);
            }
            else if (rankingType == RankingType.NewRaid)
            {
                if (time == SelectTime.OddTime || time == SelectTime.OddBufferTime)
                    return GetRankTop100(RankSortFull.OddNewRaid);
                else
                    return GetRankTop100(RankSortFull.EvenNewRaid);
            }
            else if (rankingType == RankingType.ServantRaid)
            {
                if (time == SelectTime.OddTime || time == SelectTime.OddBufferTime)
                    return GetRankTop100(RankSortFull.OddServantRaid);
                else
                    return GetRankTop100(RankSortFull.EvenServantRaid);
            }
            else if (rankingType == RankingType.MissionPoint)
            {
                if (time == SelectTime.OddTime || time == SelectTime.OddBufferTime)
                    return GetRankTop100(RankSortFull.OddMissionPoint);
                else
                    return GetRankTop100(RankSortFull.EvenMissionPoint);
            }

            return null;
        }

        public static List<PuzzleRankingInfo> GetPuzzleRankTop100(PuzzleRankSortFull sort)
        {
            int idx = (int)sort;
            if (idx >= PuzzleRankTopN.Length)
                return null;
            return PuzzleRankTopN[idx];
        }

        /// <summary>
        /// Puzzle version of the phase choice. It always returns one of the two puzzle caches and
        /// never null, unless the index check in the overload fails.
        /// </summary>
        public static List<PuzzleRankingInfo> GetPuzzleRankTop100()
        {
            var time = CurrentSelectTime();
            if (time == SelectTime.OddTime || time == SelectTime.OddBufferTime)
                return GetPuzzleRankTop100(PuzzleRankSortFull.OddPuzzle);
            else
                return GetPuzzleRankTop100(PuzzleRankSortFull.EvenPuzzle);
        }

        // Status확인..
        public static RankingMakeState[]  RankingMakeStates    = { RankingMakeState.End, RankingMakeState.End, RankingMakeState.End, RankingMakeState.End, 
                                                                    RankingMakeState.End, RankingMakeState.End };
        /// <summary>
        /// Returns None, not an exception, when the index is past the six slots.
        /// </summary>
        public static RankingMakeState    GetRankingMakeState(RankingType sort)
        {
            int idx = (int)sort;
            if (idx >= RankingMakeStates.Length)
                return RankingMakeState.None;
            return RankingMakeStates[idx];
        }

        // 현재시간에 따른 분류...
        private static int                SwitchBufferTime                  = (60 * 2);
        /// <summary>
        /// Phase lengths in seconds. The buffer is 120, the main phase is 300 - 120 = 180, a full
        /// half-period is 300, and one odd-plus-even cycle is 600.
        /// </summary>
        private static int                SwtichSecond                      = (60 * 5) - SwitchBufferTime;    // 2분을 버퍼로한다.
        private static int                PeridoSecond                      = SwitchBufferTime + SwtichSecond;
        private static int                PeridoSecondDouble                = PeridoSecond * 2;
        /// <summary>
        /// Lookup table with one entry for each second of the 600-second cycle. StatcInit fills it,
        /// and CurrentSelectTime indexes it by the current second modulo its length.
        /// </summary>
        public static List<SelectTime>    SelectTimes                       = new List<SelectTime>();
        public static SelectTime          BeforeSelectTime                  = SelectTime.None;

        /// <summary>
        /// Fills the table in order: seconds 0 to 179 are OddTime, 180 to 299 are OddBufferTime,
        /// 300 to 479 are EvenTime and 480 to 599 are EvenBufferTime. It then calls the
        /// parameterless RemakeRanking. Calling it a second time appends another 600 entries in the
        /// same pattern, so the phase for any second stays the same.
        /// </summary>
        public static void                StatcInit()
        {
            for (var i = 0; i < PeridoSecondDouble; i++)
            {
                if (i < PeridoSecond)
                {
                    if (i < SwtichSecond)
                        SelectTimes.Add(SelectTime.OddTime);
                    else
                        SelectTimes.Add(SelectTime.OddBufferTime);
                }
                else
                {
                    if (i < (PeridoSecond + SwtichSecond))
                        SelectTimes.Add(SelectTime.EvenTime);
                    else
                        SelectTimes.Add(SelectTime.EvenBufferTime);
                }
            }

            RemakeRanking();
        }
       
        /// <summary>
        /// Ten full leaderboards indexed by (int)RankSortFull, with the odd and even lists of each
        /// ranking type in separate slots. RankTopN below is a parallel array, so the same index
        /// selects a leaderboard and its display cache.
        /// </summary>
        public static List<Ty.RankingData>[]    RankingDatas = {    new List<Ty.RankingData>(), new List<Ty.RankingData>(), new List<Ty.RankingData>(),
                                                                    new List<Ty.RankingData>(), new List<Ty.RankingData>(), new List<Ty.RankingData>(),
                                                                    new List<Ty.RankingData>(), new List<Ty.RankingData>(), new List<Ty.RankingData>(), new List<Ty.RankingData>() };
        /// <summary>
        /// The two puzzle leaderboards, indexed by (int)PuzzleRankSortFull. PuzzleRankTopN is their
        /// parallel cache.
        /// </summary>
        public static List<Ty.RankingData>[]    PuzzleRankingDatas = {  new List<Ty.RankingData>(), new List<Ty.RankingData>() };

        public static List<RankingDataCommon>[]    RankTopN = {     new List<RankingDataCommon>(), new List<RankingDataCommon>(), new List<RankingDataCommon>(),
                                                                    new List<RankingDataCommon>(), new List<RankingDataCommon>(), new List<RankingDataCommon>(),
                                                                    new List<RankingDataCommon>(), new List<RankingDataCommon>(), new List<RankingDataCommon>(), new List<RankingDataCommon>() };

        public static List<PuzzleRankingInfo>[]    PuzzleRankTopN = {   new List<PuzzleRankingInfo>(), new List<PuzzleRankingInfo>() };

        /// <summary>
        /// Maps a ranking type and a clock phase to a list index, with each buffer phase counted as
        /// part of its main phase. It returns End for SelectTime.None and for Puzzle or any type
        /// that has no list here.
        /// </summary>
        private static RankSortFull ToRankSortFull( RankingType sort, SelectTime st)
        {
            if (st == SelectTime.OddTime || st == SelectTime.OddBufferTime)
            {
                if (sort == RankingType.Stage) return RankSortFull.OddStage;
                else if (sort == RankingType.Raid) return RankSortFull.OddRaid;
                else if (sort == RankingType.NewRaid) return RankSortFull.OddNewRaid;
                else if (sort == RankingType.ServantRaid) return RankSortFull.OddServantRaid;
                else if (sort == RankingType.MissionPoint) return RankSortFull.OddMissionPoint;
            }
            else if (st == SelectTime.EvenTime || st == SelectTime.EvenBufferTime)
            {
                if (sort == RankingType.Stage) return RankSortFull.EvenStage;
                else if (sort == RankingType.Raid) return RankSortFull.EvenRaid;
                else if (sort == RankingType.NewRaid) return RankSortFull.EvenNewRaid;
                else if (sort == RankingType.ServantRaid) return RankSortFull.EvenServantRaid;
                else if (sort == RankingType.MissionPoint) return RankSortFull.EvenMissionPoint;
            }
            return RankSortFull.End;
        }

        /// <summary>
        /// Puzzle version of the phase mapping. It returns End only when the phase is None or not
        /// one of the four known phases.
        /// </summary>
        private static PuzzleRankSortFull ToRankSortFull(SelectTime st)
        {
            if (st == SelectTime.OddTime || st == SelectTime.OddBufferTime)
            {
                return PuzzleRankSortFull.OddPuzzle;
            }
            else if (st == SelectTime.EvenTime || st == SelectTime.EvenBufferTime)
            {
                return PuzzleRankSortFull.EvenPuzzle;
            }
            return PuzzleRankSortFull.End;
        }

        /// <summary>
        /// Turns a score into a 1-based rank on the current half without changing anything. It
        /// returns -1 when the list is empty, when the score is below the last
        /// entry, or when any exception occurs. One case is a null list, which happens when the
        /// type has no list slot.
        /// </summary>
        public static int ComputeUserRank(RankingType sort, long rankPoint)
        {
            try
            {
                var st = CurrentSelectTime();
                var head = 0;
                var rankings = GetRankingDatas(ToRankSortFull(sort, st));
                if (rankings.Count < 1)
                    return -1;
                // The list is sorted highest first, so head holds the top score and tail the
                // lowest. A score that ties or beats the head is rank 1 at once. A score below the
                // tail is outside the stored range, so the method returns -1.
                var tail = rankings.Count - 1;
                // 상하단 바로 넣어준다.
                if (rankPoint >= rankings[head].RankPoint) return 1;
                else if (rankPoint < rankings[tail].RankPoint) return -1;
                else
                {
                    // 이진탐색으로 찾아주자.
                    var left  = head;
                    var right = tail;
                    var middle = 0;
                    while (left <= right)
                    {
                        middle = (left + right) / 2;
                        // Looks for the adjacent pair where the score is below entry middle but at
                        // least entry middle+1. Because the first test is false for the tail, the
                        // method never reads past the end. Trace with points [100, 80, 60] and
                        // score 70: middle 1 gives 70 < 80 and 70 >= 60, so it returns 3. With
                        // score 80, middle 1 moves right to 0, then middle 0 gives 80 < 100 and 80
                        // >= 80, so it returns 2. A tie therefore shares the rank of the entry it
                        // ties.
                        if (rankPoint < rankings[middle].RankPoint && rankPoint >= rankings[middle + 1].RankPoint)
                        {
                            // middle is a 0-based index and the new score goes right after it, so
                            // its 1-based rank is middle + 2.
                            return middle + 2;
                        }
                        else if (rankPoint >= rankings[middle].RankPoint)
                        {
                            // The score is at or above this entry, so the gap lies further up the
                            // list, toward index 0.
                            right = middle - 1;
                        }
                        else
                        {
                            left = middle + 1;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return -1;
        }

        /// <summary>
        /// Same rank search as ComputeUserRank, run on the puzzle half chosen by the current phase.
        /// The puzzle list must also be sorted highest RankPoint first for the result to be
        /// correct.
        /// </summary>
        public static int ComputePuzzleUserRank(long rankPoint)
        {
            try
            {
                var st = CurrentSelectTime();
                var head = 0;
                var rankings = GetPuzzleRankingDatas(ToRankSortFull(st));
                if (rankings.Count < 1)
                    return -1;
                var tail = rankings.Count - 1;
                // 상하단 바로 넣어준다.
                if (rankPoint >= rankings[head].RankPoint) return 1;
                else if (rankPoint < rankings[tail].RankPoint) return -1;
                else
                {
                    // 이진탐색으로 찾아주자.
                    var left = head;
                    var right = tail;
                    var middle = 0;
                    while (left <= right)
                    {
                        middle = (left + right) / 2;
                        if (rankPoint < rankings[middle].RankPoint && rankPoint >= rankings[middle + 1].RankPoint)
                        {
                            return middle + 2;
                        }
                        else if (rankPoint >= rankings[middle].RankPoint)
                        {
                            right = middle - 1;
                        }
                        else
                        {
                            left = middle + 1;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return -1;
        }

        /// <summary>
        /// 기존 컨테이너에 집어넣어서 새로 만들어내자..
        /// 1. 새로생긴 User 데이터에서 찾아주자..
        /// 2. 일단 시간이 며칠 남았는지 찾아 내자..
        /// 3. 정렬후 업데이트 해주면 될것같다..
        /// </summary>
        /// <param name="serverUd"></param>
        /// <param name="rankingType"></param>
        /// <param name="masterUd"></param>
        /// <param name="guardianUd"></param>
        /// <param name="relics"></param>
        /// <param name="crewDamage">5방 DPS</param>
        /// <param name="tapDamage">TAP DPS</param>
        /// <param name="totalDps">TOTAL DPS</param>
        /// <param name="raidHighestDamage"></param>
        /// <returns></returns>
        public static UserDetail MakeUserDetail(T.Ud.Server serverUd, T.Bs.RankingType rankingType, T.Ud.Master masterUd, T.Ud.Guardians guardianUd, T.Ud.Relics relics,
            int[] crewDamage, long tapDamage, long totalDps, float raidBestClearTime, long raidHighestDamage)
        {
            // FromId splits the packed MainUnit id into a unit type and an index. The index is
            // only used below if it passes the range check.
            T.Unit.Type mainUnitType;
            int mainUnitIndex;
            Api.Id.FromId(masterUd.MainUnit, out mainUnitType, out mainUnitIndex);
            var detail = new UserDetail();
            // 임시.. 
            if (rankingType == RankingType.ServantRaid)
            {
                // ServantRaid records get the "SR_" prefix, so they are keyed apart from the same
                // player's records for other ranking types.
                detail.UserId = "SR_" + serverUd.UserId;
            }
            else
            {
                detail.UserId = serverUd.UserId;
            }
            detail.RankingType   = rankingType;
            detail.UpdateTime    = DateTime.UtcNow;
            // For MissionPoint the HighestStage field carries the mission point total instead of
            // the cleared stage. Readers of this field must check RankingType before they use it.
            if (rankingType == RankingType.MissionPoint)
                detail.HighestStage = serverUd.MissionPoint;
            else
                detail.HighestStage  = serverUd.HighestClearStage;
            detail.MainUnitId    = masterUd.MainUnit;


            // Only a 가디언 main unit with an index from 0 through 40 reads its grade, costume and
            // rebirth level from the guardian data. Any other main unit takes Normal grade, the
            // master's costume and rebirth level 0.
            if (mainUnitType == T.Unit.Type.가디언 && mainUnitIndex >= 0 && mainUnitIndex < 41)
            {
                var gt = (T.Guardian.GuardianType)mainUnitIndex;
                detail.MainUnitGrade        = guardianUd.GetRank(gt);
                detail.MainEquipCostume     = guardianUd.GetEquipCostume(gt);
                detail.MainRebirthLevel     = guardianUd.GetRebirthLevel(gt);
            }
            else
            {
                detail.MainUnitGrade        = T.Guardian.Grade.Normal;
                detail.MainEquipCostume     = masterUd.EquipCostume;
                detail.MainRebirthLevel     = 0; // 노말은 환생이 없어.
            }

            detail.Nickname = serverUd.NickName;
            detail.RebirthCount = serverUd.RebirthCount;
            detail.Country      = serverUd.Country;
            detail.RaidClearTime = raidBestClearTime;
            detail.RaidDamage = raidHighestDamage;
            detail.TapDamage  = tapDamage;
            detail.TotalDPS = totalDps;

            // 유물..
            if (rankingType == RankingType.ServantRaid)
            {
                // For ServantRaid the relic slots 1 through 30 are filled with the
                // costume-ownership value returned by GetHaveCostume, cast to int, and not with
                // relic levels. Readers of these slots must interpret them by ranking type.
                for (var i = 1; i <= 30; ++i)
                {
                    var haveCostume = guardianUd.GetHaveCostume((T.Guardian.GuardianType)i);
                    detail.SetRelicLevel(i,(int)haveCostume);
                }
            }
            else
            {
                // Other ranking types copy relic levels for ids 1 through 42. The slot ranges of
                // the two branches overlap, so one record never mixes both kinds of value.
                for (var i = 1; i < 43; ++i)
                {
                    var level = relics.GetLevel(i);
                    detail.SetRelicLevel(i, level);
                }
            }
            
            // 축복.
            for (var i = 1; i < 16; ++i)
            {
                // Copies blessing levels for ids 1 through 15 into the matching slots.
                var blessing = masterUd.GetBlessingLevel(i);
                detail.SetBlessingLevel(i, blessing);
            }

            // 마법 지팡이.
            detail.MagicStickLevel = Ask.MagicStick.GetMagicStickLevel(masterUd);
            detail.MagicStickSkill = masterUd.MagicStickSkill;

            // 파티 정보..
            for (int i = 0; i < 3; i++)
            {
                // Fills three crew slots from 0 through 2. A crew value outside 0 to 40 leaves the
                // slot untouched. Value 0 stores only the id made from Type.None and 0, and no
                // level, grade or damage.
                var gt = masterUd.GetGuardianCrew(i);
                if ((int)gt >= 0 && (int)gt < 41)
                {
                    if ((int)gt == 0)
                    {
                        // 모험가..
                        detail.SetCrewUnitId(i, Api.Id.ToId(T.Unit.Type.None, 0));
                    }
                    else
                    {
                        detail.SetCrewUnitId(i, Api.Id.ToId(T.Unit.Type.가디언, (int)gt));
                        // Packs scale and level into one int as scale * 100000 + level. For
                        // example, level 250 at scale 3 is stored as 300250. Readers have to split
                        // the value with the same factor.
                        detail.SetCrewLevel(i, guardianUd.GetLevel(gt) + (int)guardianUd.GetScale(gt) * 100000);
                        detail.SetCrewRebirthLevel(i, guardianUd.GetRebirthLevel(gt));
                        detail.SetCrewWpLevel(i, guardianUd.GetMagicStoneId(gt));
                        detail.SetCrewGrade(i, guardianUd.GetRank(gt));
                        detail.SetCrewEquipCostume(i, guardianUd.GetEquipCostume(gt));
                        // A null crewDamage array, or one shorter than the slot index, records 0
                        // DPS instead of throwing.
                        if (crewDamage == null || i >= crewDamage.Length)
                            detail.SetCrewDPS(i, 0);
                        else
                            detail.SetCrewDPS(i, crewDamage[i]);
                    }
                }
            }

            var ret = detail;
            return ret;
        }

        /// <summary>
        /// Builds a puzzle ranking record from the puzzle save and the server nickname, stamped
        /// with the current UTC time. The score, clear time and move count are stored as given and
        /// not checked.
        /// </summary>
        public static PuzzleRankingInfo MakePuzzleRanking(T.Ud.Server serverUd, T.Ud.Puzzle puzzleUd, int score, int clearTime, int moveCount)
        {
            var ret = new PuzzleRankingInfo()
            {
                UserId = puzzleUd.UserId,
                NickName = serverUd.NickName,
                FrameId = puzzleUd.SelectFrame,
                ThumbId = puzzleUd.SelectThumbnail,
                TitleIndex = puzzleUd.SelectTitle,
                Score = score,
                ClearTime = clearTime,
                MoveCount = moveCount,
                UpdateTime = DateTime.UtcNow
            };
            return ret;
        }

        public static int RankingSubTime(DateTime dt)
        {
            // Seconds from dt up to C.Time.EndTime. The result is negative when dt is later than
            // that end time.
            var ts = C.Time.EndTime - dt;
            var tss = ts.TotalSeconds;
            // DB는 INT형식으로 간다.
            double remain = (tss % 1e9);
            return (int)remain;
        }

        public static void AddOrUpdateDataCash(RankingType rankingType, UserDetail detail)
        {
        }

        public static void AddOrUpdatePuzzleDataCache(RankingPuzzle detail)
        {
        }

        /// <summary>
        /// Copies a detail into the record subclass for its ranking type. Raid types need time to
        /// choose a season class. Puzzle and any other type return null.
        /// </summary>
        public static UserDetail MakeDbSetInstance(DateTime time, UserDetail detail)
        {
            UserDetail ret = null;
            if (detail.RankingType == RankingType.Stage)
            {
                ret = new RankingStageClear();
                ret.Assign(detail, AssignPolicy.Full);
            }
            else if (detail.RankingType == RankingType.MissionPoint)
            {
                ret = new RankingMissionPoint();
                ret.Assign(detail, AssignPolicy.Full);
            }
            else if (detail.RankingType == RankingType.Raid || detail.RankingType == RankingType.ServantRaid)
            {
                // Raid and ServantRaid share one record class for each season. The class name is
                // built from the season number, so season 7 looks up T.Ranking.RankingRaidSeason7.
                // If no such type exists, Type.GetType gives null and CreateInstance throws.
                var it = GetRaidSeasonType(time);
                var seasonType = RaidSeasonTypeToRaidSeason(it);
                var type = Type.GetType("T.Ranking.RankingRaidSeason" + seasonType);
                ret = Activator.CreateInstance(type) as UserDetail;
                ret.Assign(detail, AssignPolicy.Full);
            }
            else if (detail.RankingType == RankingType.NewRaid)
            {
                var it = GetRaidSeasonType(time);
                var seasonType = RaidSeasonTypeToRaidSeason(it);
                // NewRaid uses a separate family of season classes, named with the
                // NewRankingRaidSeason prefix and the same season number.
                var type = Type.GetType("T.Ranking.NewRankingRaidSeason" + seasonType);
                ret = Activator.CreateInstance(type) as UserDetail;
                ret.Assign(detail, AssignPolicy.Full);
            }
            return ret;
        }

        /// <summary>
        /// Puzzle records have a single class with no season, so a full copy into a new instance is
        /// all that is needed.
        /// </summary>
        public static RankingPuzzle MakeDbSetInstance(RankingPuzzle detail)
        {
            var ret = new RankingPuzzle();
            ret.Assign(detail, AssignPolicy.Full);
            return ret;
        }

        public static bool ChangeMainUnit(T.DbContext.BsContext context, RankingType type, string userId, int unitId, T.Guardian.Grade unitGrade, int unitRebirthLevel, int mainEquipCostume)
        {
            return true;
        }

        public static bool ChangePuzzleInfo(T.DbContext.BsContext context, string userId, int selectThumb, int selectFrame, int selectTitle)
        {
            return true;
        }

        public static bool ChangeNickname(T.DbContext.BsContext context, RankingType type, string userId, string nickname)
        {
            return true;
        }

        public static bool ChangeCountry(T.DbContext.BsContext context, RankingType type, string userId, T.Option.Country country)
        {
            return true;
        }

        public static void UpdateUserDetail(T.DbContext.BsContext context , RankingType rankingType, UserDetail detail)
        {
        }

        public static void UpdatePuzzleRankingInfo(T.DbContext.BsContext context ,RankingPuzzle detail)
        {
            return;
        }

        /// <summary>
        /// Finds the regular-season interval [RaidRegularTimes[i], RaidRegularTimes[i+1]) that
        /// contains t, with i starting at 1. If no interval matches, idx stays 0. The loop stops at
        /// Length - 2, so the last start time never gets an interval of its own.
        /// </summary>
        public static T.Ranking.RaidSeasonType GetRaidSeasonType(DateTime t)
        {
            int idx = 0;
            for (var i = 1; i < C.Rank.RaidRegularTimes.Length - 1; i++)
            {
                var first = C.Rank.RaidRegularTimes[i];
                var second = C.Rank.RaidRegularTimes[i + 1];
                if (t.Ticks >= first.Ticks && t.Ticks < second.Ticks)
                {
                    idx = i;
                    break;
                }
            }
            if (idx == C.Rank.RaidRegularTimes.Length - 1 && t.Ticks <= C.Rank.RaidRegularTimes[1].Ticks)
                idx = 1;
            // Within season idx, any time before RaidFreeTimes[idx] counts as the regular part and
            // gets the code 100 + idx. Later times count as the free part and get 10000 + idx. For
            // example, idx 3 gives 103 or 10003. RaidFreeTimes must have an entry for every idx
            // this method can produce.
            if (t.Ticks < C.Rank.RaidFreeTimes[idx].Ticks)
            {
                var regNmu = 100 + idx;
                return (RaidSeasonType)regNmu;
            }
            else
            {
                var freeNmu = 10000 + idx;
                return (RaidSeasonType)freeNmu;
            }
        }

        public static bool IsRaidFreeSeason(T.Ranking.RaidSeasonType type)
        {
            // Free-season codes are 10001 through 10060. The bounds are exclusive, so 10000, which
            // comes from idx 0, is not counted.
            if ((int)type > 10000 && (int)type < 10061)   // freeRaid는 만약 30개의 정규시즌이 나온다면 변경이 필요하다.
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Removes the offset from a season code: 103 becomes 3 and 10003 becomes 3. Codes outside
        /// both ranges, such as 100 and 10000 from idx 0, give 0. That selects a season-0 class
        /// name in MakeDbSetInstance.
        /// </summary>
        public static int RaidSeasonTypeToRaidSeason(T.Ranking.RaidSeasonType type)
        {
            if (IsRaidRegularSeason(type))
                return (int)type - 100;
            else if (IsRaidFreeSeason(type))
                return (int)type - 10000;
            return 0;
        }

        /// <summary>
        /// Regular-season codes are 101 through 160. The bounds are exclusive, which shuts out 100
        /// from idx 0.
        /// </summary>
        public static bool IsRaidRegularSeason(T.Ranking.RaidSeasonType type)
        {
            if ((int)type > 100 && (int)type < 161)     // regularRaid는 만약 30개의 정규시즌이 나온다면 변경이 필요하다.
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the entries around the player on the current half. It returns null when
        /// FindRankingDetail finds no record or when the player's id is not in the list. The list
        /// is searched linearly by user id, so the cost grows with the list length.
        /// </summary>
        public static List<RankingDataCommon> RankFromMe(T.DbContext.BsContext context, RankingType rankSort, string userId)
        {
            var detail = FindRankingDetail(context, rankSort, userId, FindUserDetailOption.Common);
            if (detail == null)
            {
                return null;
            }
            var time = CurrentSelectTime();
            var sort = ToRankSortFull(rankSort, time);
            var rankings = GetRankingDatas(sort);
            
            var idx = -1;
            for (int i = 0; i < rankings.Count; i++)
            {
                var it = rankings[i];
                if (it.UserId == userId)
                {
                    idx = i;
                    break;
                }
            }
            if (idx == -1)
            {
                return null;
            }
            else
            {
                // 범위 만큼의 유저 카드를 뽑아준다.
                var range = C.Rank.MaxStoreRanks[(int)rankSort];
                var myRank = idx + 1;
                // Builds a window of up to ten places on each side of the player, clipped at the
                // top and at the stored limit. For example, index 4 gives myRank 5, min 0 and max
                // 15. With range 12 the max becomes 11.
                var min = Math.Max(0, myRank - 10);
                var max = Math.Min(range - 1, myRank + 10);

                var rankDatas = new List<RankingDataCommon>();
                MakeTopRanks(ref rankDatas, rankings, rankSort, min, max, context);
                return rankDatas;
            }
        }

        /// <summary>
        /// Puzzle version of RankFromMe. It uses the puzzle half for the current phase and store
        /// limit index 5, and it also returns null when the player has no record or is missing from
        /// the list.
        /// </summary>
        public static List<PuzzleRankingInfo> RankFromMe(T.DbContext.BsContext context, string userId)
        {
            var detail = FindPuzzleRanking(context, userId, FindUserDetailOption.Common);
            if (detail == null)
            {
                return null;
            }
            var time = CurrentSelectTime();
            var sort = ToRankSortFull(time);
            var rankings = GetPuzzleRankingDatas(sort);

            var idx = -1;
            for (int i = 0; i < rankings.Count; i++)
            {
                var it = rankings[i];
                if (it.UserId == userId)
                {
                    idx = i;
                    break;
                }
            }
            if (idx == -1)
            {
                return null;
            }
            else
            {
                // 범위 만큼의 유저 카드를 뽑아준다.
                var range = C.Rank.MaxStoreRanks[5];
                var myRank = idx + 1;
                var min = Math.Max(0, myRank - 10);
                var max = Math.Min(range - 1, myRank + 10);

                var rankDatas = new List<PuzzleRankingInfo>();
                MakePuzzleTopRanks(ref rankDatas, rankings, min, max, context);
                return rankDatas;
            }
        }

        public static void DeleteRanking(string userId, string nickName)
        {
        }

        public static void DeletePuzzleRanking(string userId, string nickName)
        {
        }

        public static void SetRankingCount(int session)
        {
        }

        /// <summary>
        /// Reverses the odd/even split by mapping both halves of a type to that type. It returns
        /// End for End or any value with no ranking type.
        /// </summary>
        public static RankingType ToRankingType(RankSortFull sortFull)
        {
            if (sortFull == RankSortFull.OddStage || sortFull == RankSortFull.EvenStage)
                return RankingType.Stage;
            else if (sortFull == RankSortFull.OddRaid || sortFull == RankSortFull.EvenRaid)
                return RankingType.Raid;
            else if (sortFull == RankSortFull.OddNewRaid || sortFull == RankSortFull.EvenNewRaid)
                return RankingType.NewRaid;
            else if (sortFull == RankSortFull.OddServantRaid || sortFull == RankSortFull.EvenServantRaid)
                return RankingType.ServantRaid;
            else if (sortFull == RankSortFull.OddMissionPoint || sortFull == RankSortFull.EvenMissionPoint)
                return RankingType.MissionPoint;
            return RankingType.End;
        }

        #region RemakeRanking

        public static void RemakeRanking()
        {
        }

        /// <summary>
        /// Keeps one entry per user in a pending list. A repeat user's entry is replaced only when
        /// the new point is equal or higher, so ties take the newer item and a lower score is
        /// dropped. The search is linear, so each call costs the length of the list.
        /// </summary>
        private static void AddOrDropOrUpdateNewRanking(ref List<Ty.RankingData> newRanking, Ty.RankingData item)
        {
            bool isNewData = true;
            for (int i = 0; i < newRanking.Count; ++i)
            {
                // 과거 정보가 있다.
                if (item.UserId == newRanking[i].UserId)
                {
                    // 점수가 작으면 버린다.
                    if (item.RankPoint >= newRanking[i].RankPoint)
                    {
                        // 새로운 값으로 업그레이드
                        newRanking[i] = item;
                    }
                    isNewData = false;
                    break;
                }
            }
            // Insert해준다.
            if (isNewData)
            {
                newRanking.Add(item);
            }
        }

        private static void GetAndClearNewRanking(ref List<Ty.RankingData> newStageRanking, ref List<Ty.RankingData> newRaidRanking, ref List<Ty.RankingData> newNewRaidRanking,
            ref List<Ty.RankingData> newNewServantRaidRanking, ref List<Ty.RankingData> puzzleRanking, ref List<Ty.RankingData> newMissionRanking, SelectTime[] selectTimes)
        {
        }

        /// <summary>
        /// Rebuilds the half named by rt; Odd refreshes the Odd lists. Callers must not read that
        /// half during the rebuild, which RankingMakeStates marks by moving from Making to
        /// Complete. Any other rt value returns before touching any state.
        /// </summary>
        public static void RemakeRanking(RankTimming rt, bool isforceRamakeRanking, T.DbContext.BsContext context)
        {
            /*
             * new rankTime
             * 1. odd time 일때...
             * rankSort - stage, raid ... Odd계열
             * RankTopN - stage, raid ,,,  Odd계열
             * stageStack, raidStack ... 정상
             * even time 일 때...
             * rankSort - stage, raid , ,  Even계열
             * RankTopN - stage, raid ... Even계열
             * stageStack, raidStack ... 리셋 및 UPdate
             * 
            */
            SelectTime[] selecTime = null;
            RankSortFull[] rankTime = null;
            RankSortFull[] rankNextTime = null;
            PuzzleRankSortFull puzzleTime = PuzzleRankSortFull.End;
            PuzzleRankSortFull puzzleNextTime = PuzzleRankSortFull.End;
            if (rt == RankTimming.Odd)
            {
                // The phase pair passed to GetAndClearNewRanking. For an Odd rebuild it is
                // EvenTime together with OddBufferTime. The order of the five entries in rankTime
                // and rankNextTime must match the order of the RankingType values, because the
                // loop below casts its index to a type.
                selecTime = new SelectTime[2] { SelectTime.EvenTime, SelectTime.OddBufferTime };
                rankTime = new RankSortFull[5] { RankSortFull.OddStage, RankSortFull.OddRaid, RankSortFull.OddNewRaid, RankSortFull.OddServantRaid, RankSortFull.OddMissionPoint};
                rankNextTime = new RankSortFull[5] { RankSortFull.EvenStage, RankSortFull.EvenRaid, RankSortFull.EvenNewRaid, RankSortFull.EvenServantRaid, RankSortFull.EvenMissionPoint };
                puzzleTime = PuzzleRankSortFull.OddPuzzle;
                puzzleNextTime = PuzzleRankSortFull.EvenPuzzle;
            }
            else if (rt == RankTimming.Even)
            {
                selecTime = new SelectTime[2] { SelectTime.OddTime, SelectTime.EvenBufferTime };
                rankTime = new RankSortFull[5] { RankSortFull.EvenStage, RankSortFull.EvenRaid, RankSortFull.EvenNewRaid, RankSortFull.EvenServantRaid, RankSortFull.EvenMissionPoint };
                rankNextTime = new RankSortFull[5] { RankSortFull.OddStage, RankSortFull.OddRaid, RankSortFull.OddNewRaid, RankSortFull.OddServantRaid, RankSortFull.OddMissionPoint };
                puzzleTime = PuzzleRankSortFull.EvenPuzzle;
                puzzleNextTime = PuzzleRankSortFull.OddPuzzle;
            }
            else
            {
                return;
            }

            for (var s = 0; s < RankingMakeStates.Length; ++s)
                RankingMakeStates[s] = RankingMakeState.Making;
            List<Ty.RankingData>[] newRanking = { new List<Ty.RankingData>(),
                                            new List<Ty.RankingData>(),
                                            new List<Ty.RankingData>(),
                                            new List<Ty.RankingData>(),
            new List<Ty.RankingData>(),
                                            new List<Ty.RankingData>() };

            // Pending lists are handed over so that slots 0 to 4 line up with rankTime: stage,
            // raid, new raid, servant raid and mission point. Mission goes into slot 4 and puzzle
            // into slot 5, even though the parameter order lists puzzle first.
            GetAndClearNewRanking(ref newRanking[0], ref newRanking[1], ref newRanking[2], ref newRanking[3], ref newRanking[5], ref newRanking[4], selecTime);

            for (var i = 0; i < rankTime.Length; i++)
            {
                // The cast assumes that RankingType values 0 through 4 are Stage, Raid, NewRaid,
                // ServantRaid and MissionPoint, in the same order as rankTime. The same index i
                // also selects MaxDisplayRanks.
                var rt2 = (RankingType)i;
                var rankSort = rankTime[i];
                var rankNext = rankNextTime[i];
                var rankings = F.GetRankingDatas(rankSort);
                var rankingsNext = F.GetRankingDatas(rankNext);

                // 다음 랭킹을 미리 로딩시켜 놓는다.
                var min = Math.Min(rankings.Count, rankingsNext.Count);
                for (var j = 0; j < min; ++j)
                {
                    // Overwrites this half, from the front, with the other half's entries, so the
                    // rebuild starts from the newer leaderboard. When the other half is longer,
                    // only as many entries are copied as this half already holds, so the list
                    // never grows at this step.
                    Ty.RankingData.Copy(rankings[j], rankingsNext[j].UserId, rt2, rankingsNext[j].RankPoint, rankingsNext[j].Ranking);
                }

                // Merges the pending scores into the refreshed half and renumbers it. MakeTopRanks
                // then fills the display cache for ranks 0 up to MaxDisplayRanks[i] from the
                // result.
                MakeRankingData(ref RankingDatas[(int)rankSort], rt2, newRanking[i], isforceRamakeRanking);

                // 3. 캐쉬 Ui를 Update
                MakeTopRanks(ref RankTopN[(int)rankSort], F.GetRankingDatas(rankSort), rt2, 0, C.Rank.MaxDisplayRanks[i], context);
            }

            // The puzzle half goes through the same three steps: copy from the other half, merge
            // with pending slot 5, and fill the cache up to MaxDisplayRanks[5].
            var pd = F.GetPuzzleRankingDatas(puzzleTime);
            var pdn = F.GetPuzzleRankingDatas(puzzleNextTime);
            var minPuzzle = Math.Min(pd.Count, pdn.Count);
            for (var j = 0; j < minPuzzle; ++j)
            {
                Ty.RankingData.Copy(pd[j], pdn[j].UserId, RankingType.Puzzle, pdn[j].RankPoint, pdn[j].Ranking);
            }

            MakeRankingData(ref PuzzleRankingDatas[(int)puzzleTime], RankingType.Puzzle, newRanking[5], isforceRamakeRanking);
            MakePuzzleTopRanks(ref PuzzleRankTopN[(int)puzzleTime], F.GetPuzzleRankingDatas(puzzleTime), 0, C.Rank.MaxDisplayRanks[5], context);

            // Marks the half ready only after every type and the puzzle list have been rebuilt. If
            // something throws before this point, the state stays at Making.
            for (var s = 0; s < RankingMakeStates.Length; ++s)
                RankingMakeStates[s] = RankingMakeState.Complete;
        }

        /// <summary>
        /// Merges pending scores into a leaderboard, then sorts it by points and gives it 1-based
        /// ranks. The list is sorted by user id first, because BinarySearch needs the same ordering
        /// as the comparer it is given. Any exception is caught and ignored, and the list is left
        /// in whatever state it had reached.
        /// </summary>
        private static void MakeRankingData(ref List<Ty.RankingData> ranking ,RankingType rankingType, List<Ty.RankingData> newRanking, bool forceRecomputeRank)
        {
            bool isUpdate = false;
            try
            {
                int beforeCount = ranking.Count;
                if (newRanking.Count > 0)
                {
                    isUpdate = true;
                    // Update를 삽입하면서 해준다.
                    ranking.Sort(gUserIdCompare);

                    foreach (var item in newRanking)
                    {
                        // 기존 정보가 새로들어온 정보보다 작을때.. 
                        var oldIndex = ranking.BinarySearch(item, gUserIdCompare);
                        // A score of zero or more updates or adds the user's entry. A negative
                        // score is a removal request: it resets an existing entry to its default
                        // and does nothing for an unknown user.
                        if (item.RankPoint >= 0)
                        {
                            if (oldIndex >= 0)
                            {
                                // Updates the existing entry in place instead of replacing it, so
                                // the list keeps the same object at that position.
                                Ty.RankingData.Copy(ranking[oldIndex], item.UserId, rankingType, item.RankPoint, item.Ranking);
                            }
                            else
                            {
                                ranking.Insert(~oldIndex, item);
                            }
                        }
                        else
                        {
                            // 삭제 필요..
                            if (oldIndex >= 0)
                            {
                                Ty.RankingData.MakeDefault(ranking[oldIndex], rankingType);
                            }
                        }
                    }
                    // After the merge the list is ordered highest RankPoint first, which is the
                    // order ComputeUserRank and MakeTopRanks expect.
                    ranking.Sort(gRankPointCompare);
                }
                if (isUpdate || forceRecomputeRank)
                {
                    // 석차 구한다...
                    for (int i = 0; i < ranking.Count; ++i)
                    {
                        // Ranks follow list position, so equal points get different consecutive
                        // ranks here, unlike the tie rule in ComputeUserRank.
                        ranking[i].SetRanking(i + 1);
                    }
                    // Cuts the list back to its length before the merge, so it never grows. For
                    // example, 100 entries plus 3 new users gives 103, and the 3 lowest-scoring
                    // entries are removed after ranking. A list that starts empty therefore stays
                    // empty after the merge.
                    var removeLength = ranking.Count - beforeCount;
                    if (removeLength > 0)
                    {
                        ranking.RemoveRange(beforeCount, removeLength);
                    }

                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        public static UserDetail FindRankingDetail(T.DbContext.BsContext c ,RankingType sort, string userId, FindUserDetailOption option)
        {
            return null;
        }

        public static RankingPuzzle FindPuzzleRanking(T.DbContext.BsContext c, string userId, FindUserDetailOption option)
        {
            return null;
        }

        private static void MakeTopRanks(ref List<RankingDataCommon> rankDatas, List<Ty.RankingData> sortedRankData, RankingType rankType, int min, int max, T.DbContext.BsContext context)
        {
        }

        private static void MakePuzzleTopRanks(ref List<PuzzleRankingInfo> rankDatas, List<Ty.RankingData> sortedRankData, int min, int max, T.DbContext.BsContext context)
        {
        }

        /// <summary>
        /// Takes UTC seconds since DateTime's zero point modulo the table length. One day holds a
        /// whole number of 600-second cycles, so the phases line up with the clock. In every ten
        /// minutes, minutes 0 to 2 are OddTime, 3 to 4 OddBufferTime, 5 to 7 EvenTime and 8 to 9
        /// EvenBufferTime. For example, 12:34:10 is second 250 of its cycle, which is
        /// OddBufferTime.
        /// </summary>
        public static SelectTime CurrentSelectTime()
        {
            var tick = DateTime.UtcNow.Ticks;
            var ts = TimeSpan.FromTicks(tick);
            long remaind = (long)(ts.TotalSeconds % SelectTimes.Count);
            var remainInt = (int)remaind;
            var ret = SelectTimes[remainInt];

            return ret;

        }

        public static void AddRankingAtThreadLocal(string userId, RankingType rankingType, long rankPoint)
        {
        }
    }
}
