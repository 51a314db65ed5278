/*
 * Keeps in-memory leaderboards for stage, raid and new-raid rankings. Each is held twice, in odd
 * and even slots of the static RankingDatas and RankTopN arrays. StatcInit fills a 600-entry
 * SelectTimes table, and CurrentSelectTime maps the current UTC second onto it to pick the parity
 * that GetRankTop100, ComputeUserRank and RankFromMe read. RemakeRanking seeds the parity being
 * rebuilt from the other one, merges pending entries through MakeRankingData, refreshes the top-N
 * rows and records progress in RankingMakeStates. Other helpers build a UserDetail snapshot and
 * map times to raid seasons and season-specific detail types.
 */
namespace Melvania.Lib.Ranking
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using UnityEngine;
    using Melvania.Lib.Ranking.Ty;
    using T;
    using TR = T.Ranking;
    using T.Bs;
    using T.DbContext;

    public static class F
    {
        /// <summary>
        /// Casts the enum to an array index; a value at or past the six-entry array yields null
        /// instead of throwing.
        /// </summary>
        public static List<RankingData> GetRankingDatas(RankSortFull sort)
        {
            int n = (int)sort;
            if (n >= RankingDatas.Length) { return null; }
            return RankingDatas[n];
        }
        /// <summary>
        /// Same lookup against RankTopN, the display rows that RemakeRanking rebuilds through
        /// MakeTopRanks; out-of-range slots give null.
        /// </summary>
        public static List<TR.RankingDataCommon> GetRankTop100(RankSortFull sort)
        {
            int n = (int)sort;
            if (n >= RankTopN.Length) { return null; }
            return RankTopN[n];
        }
        /// <summary>
        /// OddTime and OddBufferTime read the odd slot, and both even phases read the even slot.
        /// Types other than Stage, Raid and NewRaid give null.
        /// </summary>
        public static List<TR.RankingDataCommon> GetRankTop100(RankingType rankingType)
        {
            var selectTime = CurrentSelectTime();
            if (rankingType == RankingType.Stage)
            {
                if (selectTime == SelectTime.OddTime || selectTime == SelectTime.OddBufferTime) { return GetRankTop100(RankSortFull.OddStage); }
                else { return GetRankTop100(RankSortFull.EvenStage); }
            }
            else if (rankingType == RankingType.Raid)
            {
                if (selectTime == SelectTime.OddTime || selectTime == SelectTime.OddBufferTime) { return GetRankTop100(RankSortFull.OddRaid); }
                else { return GetRankTop100(RankSortFull.EvenRaid); }
            }
            else if (rankingType == RankingType.NewRaid)
            {
                if (selectTime == SelectTime.OddTime || selectTime == SelectTime.OddBufferTime) { return GetRankTop100(RankSortFull.OddNewRaid); }
                else { return GetRankTop100(RankSortFull.EvenNewRaid); }
            }
            return null;
        }

        /// <summary>
        /// Any value past the three entries of RankingMakeStates reports None instead of throwing.
        /// </summary>
        public static RankingMakeState GetRankingMakeState(RankingType sort)
        {
            int n = (int)sort;
            if (n >= RankingMakeStates.Length) { return RankingMakeState.None; }
            return RankingMakeStates[n];
        }

        /// <summary>
        /// Must run before CurrentSelectTime, which takes the current second modulo
        /// SelectTimes.Count. Adds one phase per second of a 600-second cycle: 0–179 OddTime,
        /// 180–299 OddBufferTime, 300–479 EvenTime and 480–599 EvenBufferTime.
        /// </summary>
        public static void StatcInit()
        {
            for (int i = 0; i < PeridoSecondDouble; i++)
            {
                if (i < PeridoSecond)
                {
                    if (i < SwtichSecond) { SelectTimes.Add(SelectTime.OddTime); }
                    else { SelectTimes.Add(SelectTime.OddBufferTime); }
                }
                else
                {
                    // Subtracting PeridoSecond restarts the count at 0 for the even half, so the
                    // same 180/120 split applies; for example, i = 450 gives 150, which is
                    // EvenTime.
                    if ((i - PeridoSecond) < SwtichSecond) { SelectTimes.Add(SelectTime.EvenTime); }
                    else { SelectTimes.Add(SelectTime.EvenBufferTime); }
                }
            }
            RemakeRanking();
        }

        /// <summary>
        /// A buffer phase maps to the same parity as its main phase. Any other type or phase,
        /// including SelectTime.None, gives RankSortFull.End.
        /// </summary>
        private static RankSortFull ToRankSortFull(RankingType sort, SelectTime st)
        {
            if (st == SelectTime.OddTime || st == SelectTime.OddBufferTime)
            {
                if (sort == RankingType.Stage) { return RankSortFull.OddStage; }
                else if (sort == RankingType.Raid) { return RankSortFull.OddRaid; }
                else if (sort == RankingType.NewRaid) { return RankSortFull.OddNewRaid; }
            }
            else if (st == SelectTime.EvenTime || st == SelectTime.EvenBufferTime)
            {
                if (sort == RankingType.Stage) { return RankSortFull.EvenStage; }
                else if (sort == RankingType.Raid) { return RankSortFull.EvenRaid; }
                else if (sort == RankingType.NewRaid) { return RankSortFull.EvenNewRaid; }
            }
            return RankSortFull.End;
        }

        /// <summary>
        ///  랭킹에서 -1은 미등록 상태임.
        /// </summary>
        public static int ComputeUserRank(RankingType sort, long rankPoint)
        {
            // Expects the current slot sorted by RankPoint descending, as MakeRankingData leaves
            // it, and returns the 1-based place rankPoint would take; a tie with an entry takes
            // that entry's place. Any exception, including one from a null list, is caught below
            // and becomes -1.
            try
            {
                var selectTime = CurrentSelectTime();
                List<RankingData> arrrankingData = GetRankingDatas(ToRankSortFull(sort, selectTime));

                // An empty list leaves nothing to search, so the user counts as unranked.
                if (arrrankingData.Count < 1) { return -1; }

                int left = 0;
                int right = arrrankingData.Count - 1;
                int middle = 0;

                // Scores at or above the top entry rank first, and scores below the last entry
                // fall outside the stored range. A one-entry list is decided by these two checks
                // alone, so the loop only runs for two or more entries.
                if (rankPoint >= arrrankingData[left].RankPoint) { return 1; }
                if (rankPoint < arrrankingData[right].RankPoint) { return -1; }


                while (left <= right) // 찾을때까지, 못찾으면 -1 리턴
                {
                    middle = (left + right) / 2;
                    // Looks for the gap where data[middle] is above rankPoint and data[middle+1]
                    // is at or below it, which puts the score at index middle+1 and rank middle+2.
                    // With points 900, 700, 500 and rankPoint 600: middle = 1, 600 < 700 and 600
                    // >= 500, so the result is 3. The middle+1 read only runs when rankPoint <
                    // data[middle], which the early check rules out for the last index.
                    if (rankPoint < arrrankingData[middle].RankPoint && rankPoint >= arrrankingData[middle + 1].RankPoint)
                    {
                        return middle + 2;
                    }
                    else if (rankPoint >= arrrankingData[middle].RankPoint)
                    {
                        // The score is at or above middle, so the gap is at a lower index; for
                        // rankPoint 700 in the example above, right moves to 0, and then middle 0
                        // returns 2.
                        right = middle - 1;
                    }
                    else
                    {
                        left = middle + 1;
                    }
                }
                return -1;
            }
            catch (Exception)
            {
                return -1;
            }
        }
        /// <summary>
        /// Builds a TR.UserDetail snapshot, stamped with the current UTC time, from the server,
        /// master, guardian and relic data plus the combat figures passed in; it does not store or
        /// rank the result.
        /// </summary>
        public static TR.UserDetail MakeUserDetail(T.Ud.Server serverUd, RankingType rankingType, T.Ud.Master masterUd, T.Ud.Guardians guardianUd, T.Ud.Relics relics, int[] crewDamage, long tapDamage, long totalDps, float raidBestClearTime, long raidHighestDamage)
        {
            var unitType = T.Unit.Type.None;
            var unitIndex = 0;
            Api.Id.FromId(masterUd.MainUnit, out unitType, out unitIndex);

            var detail = new TR.UserDetail();
            detail.UserId = serverUd.UserId;
            detail.RankingType = rankingType;
            detail.UpdateTime = DateTime.UtcNow;
            detail.HighestStage = serverUd.HighestClearStage;
            detail.MainUnitId = masterUd.MainUnit;
            // Only a 가디언 main unit whose index lies inside GuardianType takes grade, costume and
            // rebirth level from guardianUd; any other main unit gets Normal grade, the master's
            // costume and rebirth level 0.
            if (unitType == T.Unit.Type.가디언 && unitIndex >= 0 && unitIndex < (int)T.Guardian.GuardianType.End)
            {
                var gt = (T.Guardian.GuardianType)unitIndex;
                detail.MainUnitGrade = guardianUd.GetRank((T.Guardian.GuardianType)unitIndex);
                detail.MainEquipCostume = guardianUd.GetEquipCostume(gt);
                detail.MainRebirthLevel = guardianUd.GetRebirthLevel(gt);
            }
            else
            {
                detail.MainUnitGrade = T.Guardian.Grade.Normal;
                detail.MainEquipCostume = masterUd.EquipCostume;
                detail.MainRebirthLevel = 0;
            }
            detail.Nickname = serverUd.NickName;
            detail.RebirthCount = serverUd.RebirthCount;
            detail.Country = serverUd.Country;
            detail.RaidClearTime = raidBestClearTime;
            detail.RaidDamage = raidHighestDamage;
            detail.TapDamage = tapDamage;
            detail.TotalDPS = totalDps;
            // Copies relic levels for indices 1 through 40; index 0 is not copied.
            for (int i = 1, n = 41; i < n; ++i)
            {
                detail.SetRelicLevel(i, relics.GetLevel(i));
            }
            // Fills the three crew slots from the master's guardian crew. A slot whose guardian
            // type lies outside 전사..End keeps whatever the new UserDetail holds.
            for (var i = 0; i < 3; ++i)
            {
                var guardianType = masterUd.GetGuardianCrew(i);
                if (guardianType >= T.Guardian.GuardianType.전사 && guardianType < T.Guardian.GuardianType.End)
                {
                    if (guardianType == T.Guardian.GuardianType.전사)
                    {
                        detail.SetCrewUnitId(i, Api.Id.ToId(T.Unit.Type.None, 0)); // 전사는 미등록
                    }
                    else
                    {
                        // Looks up the equipment for the guardian's magic stone so that its level
                        // can be reported as the crew weapon level.
                        var equipment = DataBase.Instance.EquipmentsValue.GetEquipment(guardianUd.GetMagicStoneId(guardianType));
                        detail.SetCrewUnitId(i, Api.Id.ToId(T.Unit.Type.가디언, (int)guardianType));
                        detail.SetCrewLevel(i, guardianUd.GetLevel(guardianType));
                        detail.SetCrewRebirthLevel(i, guardianUd.GetRebirthLevel(guardianType));
                        detail.SetCrewWpLevel(i, equipment.Level);
                        detail.SetCrewGrade(i, guardianUd.GetRank(guardianType));
                        detail.SetCrewEquipCostume(i, guardianUd.GetEquipCostume(guardianType));
                        // A missing or too-short crewDamage array gives DPS 0 for that slot
                        // instead of an index error.
                        if (crewDamage == null || i >= crewDamage.Length)
                        {
                            detail.SetCrewDPS(i, 0);
                        }
                        else
                        {
                            detail.SetCrewDPS(i, crewDamage[i]);
                        }
                    }
                }
            }
            return detail;
        }

        /// <summary>
        /// Returns the time left until C.Time.EndTime in units of 10 ms (100,000 ticks of 100 ns
        /// each). For example, one day left is 864,000,000,000 ticks, which gives 8,640,000. The
        /// modulo 1,000,000,000 keeps the value inside int range before the cast, and a dt after
        /// EndTime gives a negative result because % keeps the sign.
        /// </summary>
        public static int RankingSubTime(DateTime dt)
        {
            var timeSpan = C.Time.EndTime - dt;
            long ticks = timeSpan.Ticks / 100000L;
            long ticks1s = ticks % 1000000000L;
            return (int)ticks1s;
        }

        public static void AddOrUpdateDataCash(RankingType rankingType, TR.UserDetail detail) { }


        /// <summary>
        /// Picks the concrete UserDetail subtype for the ranking type and copies detail into it
        /// with Assign. Raid and NewRaid resolve a per-season type by name: a time in regular
        /// season 3 gives RaidSeasonType 103, season number 3 and the type
        /// T.Ranking.RankingRaidSeason3. Any other ranking type returns null.
        /// </summary>
        public static TR.UserDetail MakeDbSetInstance(DateTime time, TR.UserDetail detail)
        {
            TR.UserDetail ud = null;
            if (detail.RankingType == RankingType.Stage)
            {
                ud = new TR.RankingStageClear();
                ud.Assign(detail);
            }
            else if (detail.RankingType == RankingType.Raid)
            {
                var rst = GetRaidSeasonType(time);
                var seasonNumber = RaidSeasonTypeToRaidSeason(rst);
                // The name is not assembly-qualified, so Type.GetType searches only the calling
                // assembly and mscorlib. When no type matches, it returns null and
                // Activator.CreateInstance throws.
                var type = Type.GetType("T.Ranking.RankingRaidSeason" + seasonNumber);
                ud = Activator.CreateInstance(type) as TR.UserDetail;
                ud.Assign(detail);
            }
            else if (detail.RankingType == RankingType.NewRaid)
            {
                var rst = GetRaidSeasonType(time);
                var seasonNumber = RaidSeasonTypeToRaidSeason(rst);
                var type = Type.GetType("T.Ranking.NewRankingRaidSeason" + seasonNumber);
                ud = Activator.CreateInstance(type) as TR.UserDetail;
                ud.Assign(detail);
            }
            return ud;
        }
        
        // 대표유닛 변경
        public static bool ChangeMainUnit(BsContext context, RankingType type, string userId, int unitId, T.Guardian.Grade unitGrade, int unitRebirthLevel, int mainEquipCostume)
        {
            return true;
        }
        public static bool ChangeNickname(BsContext context, RankingType type, string userId, string nickname)
        {
            return true;
        }

        public static void UpdateUserDetail(BsContext context, RankingType rankingType, TR.UserDetail detail) { }


        /// <summary>
        /// RaidRegularTimes holds season start times, and the loop tests the intervals [times[i],
        /// times[i+1]) starting at i = 1. A time before times[1], or at or after the last start,
        /// falls to the last index. A time before RaidFreeTimes[index] is the regular phase, coded
        /// 100 + index; otherwise it is the free phase, coded 10000 + index, so index 4 gives 104
        /// or 10004. RaidFreeTimes needs at least as many entries as RaidRegularTimes.
        /// </summary>
        public static TR.RaidSeasonType GetRaidSeasonType(DateTime t)
        {
            var index = C.Rank.RaidRegularTimes.Length - 1;
            for (int i = 1; i < C.Rank.RaidRegularTimes.Length - 1; ++i)
            {
                var start = C.Rank.RaidRegularTimes[i];
                var end = C.Rank.RaidRegularTimes[i + 1];
                if (t.Ticks >= start.Ticks && t.Ticks < end.Ticks)
                {
                    index = i;
                    break;
                }
            }
            if (t.Ticks < C.Rank.RaidFreeTimes[index].Ticks)
            {
                return (TR.RaidSeasonType)(100 + index);
            }
            else
            {
                return (TR.RaidSeasonType)(10000 + index);
            }
        }
        /// <summary>
        /// Accepts codes 10001 to 10020, the free phase of seasons 1 to 20; index 0 (10000) counts
        /// as neither free nor regular.
        /// </summary>
        public static bool IsRaidFreeSeason(TR.RaidSeasonType type)
        {
            if ((int)type > 10000 && (int)type < 10021) { return true; }
            else { return false; }
        }
        /// <summary>
        /// Strips the 100 or 10000 offset, so 10005 gives 5; codes outside both accepted ranges
        /// give 0.
        /// </summary>
        public static int RaidSeasonTypeToRaidSeason(TR.RaidSeasonType type)
        {
            if (IsRaidRegularSeason(type)) { return (int)type - 100; }
            else if (IsRaidFreeSeason(type)) { return (int)type - 10000; }
            return 0;
        }
        /// <summary>
        /// Accepts codes 101 to 120, the regular phase of seasons 1 to 20.
        /// </summary>
        public static bool IsRaidRegularSeason(TR.RaidSeasonType type)
        {
            if ((int)type > 100 && (int)type < 121) { return true; }
            else { return false; }
        }

        /// <summary>
        /// Returns null when the user has no ranking detail or is not in the current parity's list;
        /// the user is found by a linear scan on UserId. The window runs from rank - 10 to rank +
        /// 10, clamped to 0 and MaxStoreRanks - 1 for the type. For example, index 24 gives rank 25
        /// and bounds 15 to 35, and MakeTopRanks turns that span into display rows.
        /// </summary>
        public static List<TR.RankingDataCommon> RankFromMe(BsContext context, RankingType rankSort, string userId)
        {
            var userDetail = FindRankingDetail(context, rankSort, userId, FindUserDetailOption.Common);
            if (userDetail == null) {  return null; }

            RankSortFull rankSortFull;

            var st = CurrentSelectTime();
            rankSortFull = ToRankSortFull(rankSort, st);
            

            var arrRankData = GetRankingDatas(rankSortFull);
            
            var index = -1;
            for (int i = 0; i < arrRankData.Count; ++i)
            {
                var rankData = arrRankData[i];
                if (rankData.UserId == userId)
                {
                    index = i;
                    break;
                }
            }
            if (index == -1) { return null; }

            var maxStoreRank = C.Rank.MaxStoreRanks[(int)rankSort];

            int rank = index + 1;

            int rankMin = Math.Max(0, rank - 10);
            int rankMax = Math.Min(maxStoreRank - 1, rank + 10);

            var rankDatas = new List<TR.RankingDataCommon>();
            MakeTopRanks(ref rankDatas, arrRankData, rankSort, rankMin, rankMax, context);

            return rankDatas;
        }

        public static void DeleteRanking(string userId, string nickName) { }

        public static void SetRankingCount(int session) { }

        /// <summary>
        /// Drops the parity that ToRankSortFull adds, giving End for any other slot.
        /// </summary>
        public static RankingType ToRankingType(RankSortFull sortFull)
        {
            if (sortFull == RankSortFull.OddStage || sortFull == RankSortFull.EvenStage) { return RankingType.Stage; }
            else if (sortFull == RankSortFull.OddRaid || sortFull == RankSortFull.EvenRaid) { return RankingType.Raid; }
            else if (sortFull == RankSortFull.OddNewRaid || sortFull == RankSortFull.EvenNewRaid) { return RankingType.NewRaid; }
            else { return RankingType.End; }
        }

        public static void RemakeRanking() { }

        /// <summary>
        /// Keeps one entry per user at the highest RankPoint. An existing entry is replaced only by
        /// an equal or higher point and a lower one is dropped, while an unseen user is appended.
        /// The scan is linear in the list size.
        /// </summary>
        private static void AddOrDropOrUpdateNewRanking(ref List<RankingData> newRanking, RankingData item)
        {
            var isAdd = true;
            for (int i = 0; i < newRanking.Count; ++i)
            {
                if (item.UserId == newRanking[i].UserId)
                {
                    if (item.RankPoint >= newRanking[i].RankPoint)
                    {
                        newRanking[i] = item;
                    }
                    isAdd = false;
                    break;
                }
            }

            if (isAdd) { newRanking.Add(item); }
        }

        private static void GetAndClearNewRanking(ref List<RankingData> newStageRanking, ref List<RankingData> newRaidRanking, ref List<RankingData> newNewRaidRanking, SelectTime[] selectTimes) { }

        /// <summary>
        /// Merges pending entries into a ranking list in place. A non-negative RankPoint updates
        /// the user's row in place or inserts a new row. A negative RankPoint resets an existing
        /// row to the empty default, which sorts to the bottom. Exceptions are swallowed, so the
        /// list stays as far as the merge got.
        /// </summary>
        private static void MakeRankingData(ref List<RankingData> ranking, RankingType rankingType, List<RankingData> newRanking, bool forceRecomputeRank)
        {
            var isModify = false;
            try
            {
                var beforeCount = ranking.Count;
                if (newRanking.Count > 0)
                {
                    isModify = true;

                    // BinarySearch below needs the list ordered by the same comparer it is given,
                    // so this sort must come first.
                    ranking.Sort(gUserIdCompare);

                    foreach (var newRankData in newRanking)
                    {
                        int index = ranking.BinarySearch(newRankData, gUserIdCompare);
 
                        if (newRankData.RankPoint >= 0)
                        {
                            if (index >= 0)
                            {
                                RankingData.Copy(ranking[index] , newRankData.UserId, rankingType, newRankData.RankPoint, newRankData.Ranking);
                            }
                            else
                            {
                                // ~index is the insertion point that BinarySearch reports;
                                // inserting there keeps the user-ID order, so later searches in
                                // this loop stay valid.
                                ranking.Insert(~index, newRankData);
                            }
                        }
                        else
                        {
                            if (index >= 0)
                            {
                                RankingData.MakeDefault(ranking[index], rankingType);
                            }
                        }
                    }

                    // Reorders by RankPoint descending so that list position becomes the rank.
                    ranking.Sort(gRankPointCompare);
                }
                // Ranks are renumbered 1..Count whenever anything changed or a rebuild is forced.
                if (isModify || forceRecomputeRank)
                {
                    for (int i = 0; i < ranking.Count; i++)
                    {
                        ranking[i].SetRanking(i + 1);
                    }

                    // Cuts the list back to its length on entry, dropping the lowest-ranked rows
                    // after renumbering; for example, 100 rows plus 3 inserted users make 103, and
                    // then the last 3 are removed.
                    var afterCount = ranking.Count;
                    var removeCount = afterCount - beforeCount;
                    if (removeCount > 0)
                    {
                        ranking.RemoveRange(beforeCount, removeCount);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        public static TR.UserDetail FindRankingDetail(BsContext c, RankingType sort, string userId, FindUserDetailOption option)
        {
            return null;
        }

        private static void MakeTopRanks(ref List<TR.RankingDataCommon> rankDatas, List<RankingData> sortedRankData, RankingType rankType, int min, int max, BsContext context) { }
        /// <summary>
        /// RankTimming.Odd rebuilds the odd slots from the even ones, and Even does the reverse;
        /// any other value returns without changes. newTimes holds the select phases passed to
        /// GetAndClearNewRanking, and the state for this timing reads Making during the rebuild and
        /// Complete after it.
        /// </summary>
        public static void RemakeRanking(RankTimming rt, bool isforceRamakeRanking, BsContext context)
        {
            SelectTime[] newTimes = null;
            RankSortFull[] makeNewSorts = null;
            RankSortFull[] choiceNewSorts = null;
            if (rt == RankTimming.Odd)
            {
                newTimes = new SelectTime[] { SelectTime.EvenTime, SelectTime.OddBufferTime };
                makeNewSorts = new RankSortFull[] { RankSortFull.OddStage, RankSortFull.OddRaid, RankSortFull.OddNewRaid };
                choiceNewSorts = new RankSortFull[] { RankSortFull.EvenStage, RankSortFull.EvenRaid, RankSortFull.EvenNewRaid };
            }
            else if (rt == RankTimming.Even)
            {
                newTimes = new SelectTime[] { SelectTime.OddTime, SelectTime.EvenBufferTime };
                makeNewSorts = new RankSortFull[] { RankSortFull.EvenStage, RankSortFull.EvenRaid, RankSortFull.EvenNewRaid };
                choiceNewSorts = new RankSortFull[] { RankSortFull.OddStage, RankSortFull.OddRaid, RankSortFull.OddNewRaid };
            }
            else { return; }

            RankingMakeStates[(int)rt] = RankingMakeState.Making;

            // Holds one pending list per ranking type, indexed by the RankingType value. The loop
            // casts i to RankingType, so newRanking[i] and makeNewSorts[i] must list Stage, Raid
            // and NewRaid in the same order.
            var newRanking = new List<RankingData>[] { new List<RankingData>(), new List<RankingData>(), new List<RankingData>() };
            GetAndClearNewRanking(ref newRanking[(int)RankingType.Stage], ref newRanking[(int)RankingType.Raid], ref newRanking[(int)RankingType.NewRaid], newTimes);
            
            for (int i = 0; i < makeNewSorts.Length; ++i)
            {
                var regularSort = (RankingType)i;
                var makeNewSort = makeNewSorts[i];
                var choiceNewSort = choiceNewSorts[i];
                
                var newRanks = GetRankingDatas(makeNewSort);
                var choiceRanks = GetRankingDatas(choiceNewSort);
                // Copies row values into the existing rows, so the two slots keep separate
                // RankingData objects.
                var count = Math.Min(newRanks.Count, choiceRanks.Count);
                for (int j = 0; j < count; ++j)
                {
                    RankingData.Copy(newRanks[j], choiceRanks[j].UserId, regularSort, choiceRanks[j].RankPoint, choiceRanks[j].Ranking);
                }

                // Merges pending entries only after the copy above, then rebuilds this slot's
                // display rows from 0 up to MaxDisplayRanks for the type.
                MakeRankingData(ref RankingDatas[(int)makeNewSort], regularSort, newRanking[i], isforceRamakeRanking);
                MakeTopRanks(ref RankTopN[(int)makeNewSort], GetRankingDatas(makeNewSort), regularSort, 0, C.Rank.MaxDisplayRanks[i], context);
            }
            RankingMakeStates[(int)rt] = RankingMakeState.Complete;
        }
        /// <summary>
        /// Orders by UserId descending (y compared to x); MakeRankingData sorts and binary-searches
        /// with this one instance, so both steps agree on order.
        /// </summary>
        public class UserIdCompare : IComparer<RankingData>
        {
            public int Compare(RankingData x, RankingData y)
            {
                return y.UserId.CompareTo(x.UserId);
            }
        }
        /// <summary>
        /// Orders by RankPoint descending, highest first, which is the order ComputeUserRank and
        /// the rank numbering expect.
        /// </summary>
        public class RankPointCompare : IComparer<RankingData>
        {
            public int Compare(RankingData x, RankingData y)
            {
                return y.RankPoint.CompareTo(x.RankPoint);
            }
        }
        /// <summary>
        /// Gives display rows the same descending RankPoint order.
        /// </summary>
        public class RankPointCompareForRankingDataCommon : IComparer<TR.RankingDataCommon>
        {
            public int Compare(TR.RankingDataCommon x, TR.RankingDataCommon y)
            {
                return y.RankPoint.CompareTo(x.RankPoint);
            }
        }
        private class RankingTimer
        {
            public void Update() { }
        }
        public static UserIdCompare gUserIdCompare = new UserIdCompare();
        public static RankPointCompare gRankPointCompare = new RankPointCompare();
        public static RankPointCompareForRankingDataCommon gRankPointCompareForRankingDataCommon = new RankPointCompareForRankingDataCommon();

        /// <summary>
        /// Static initializers run in declaration order, so these four fields must stay in this
        /// order: a 120 s buffer, a 180 s main phase, a 300 s half-cycle and a 600 s full cycle.
        /// </summary>
        private static int SwitchBufferTime = 120;
        private static int SwtichSecond = 300 - SwitchBufferTime;// 300 = 5분 300초
        private static int PeridoSecond = SwitchBufferTime + SwtichSecond;
        private static int PeridoSecondDouble = PeridoSecond * 2;
        /// <summary>
        /// Holds one phase per second of the cycle, filled by StatcInit.
        /// </summary>
        public static List<SelectTime> SelectTimes = new List<SelectTime>();
        public static SelectTime BeforeSelectTime = SelectTime.None;
        
        /// <summary>
        /// Six ranking lists indexed by RankSortFull, one for each parity and ranking type.
        /// </summary>
        public static List<RankingData>[] RankingDatas = { new List<RankingData>(), new List<RankingData>(), new List<RankingData>(), new List<RankingData>(), new List<RankingData>(), new List<RankingData>() };

        public static List<TR.RankingDataCommon>[] RankTopN = { new List<TR.RankingDataCommon>(), new List<TR.RankingDataCommon>(), new List<TR.RankingDataCommon>(), new List<TR.RankingDataCommon>(), new List<TR.RankingDataCommon>(), new List<TR.RankingDataCommon>() };
        /// <summary>
        /// Each of the three entries starts at End until a rebuild sets Making and then Complete.
        /// </summary>
        public static RankingMakeState[] RankingMakeStates = new RankingMakeState[] { RankingMakeState.End, RankingMakeState.End, RankingMakeState.End};

        /// <summary>
        /// Takes whole UTC seconds since DateTime.MinValue modulo the table length, truncated by
        /// the int cast; if that remainder is 250 with 600 entries, the phase is OddBufferTime.
        /// </summary>
        public static SelectTime CurrentSelectTime() 
        {
            var now = (DateTime.UtcNow).Ticks;
            int delta = (int)(TimeSpan.FromTicks(now).TotalSeconds % SelectTimes.Count);
            return SelectTimes[delta];
        }
        public static void AddRankingAtThreadLocal(string userId, RankingType rankingType, long rankPoint) { }
    }
}
