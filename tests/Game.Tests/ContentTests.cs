/*
 * Drives the started game the way its screens do: each test posts a request with StartedGame.Post,
 * polls with StartedGame.Until until user data, the disk or a list shows the result, and asserts
 * that the wait succeeded. All tests share UserData.Instance, so Afford and Hire first provide
 * gold and open guardians, and later tests see whatever earlier ones changed.
 */
using System.Linq;
using Xunit;

namespace Game.Tests
{
    [Collection("game")]
    public class ContentTests
    {
        /// <summary>
        /// Asking for the fixture makes xUnit supply the shared started game. The instance isn't
        /// kept, because the tests use StartedGame's static members.
        /// </summary>
        public ContentTests(StartedGame game) { }

        [Fact]
        public void AFinishedMineGameIsReportedAndItsPendingCountCleared()
        {
            // The mine game window (not in the scene) marks its count pending when a game starts.
            Api.Disk.SetBool("IsIncMiniGameCount", true);
            // Aiming 17 above the current score lets the wait tell the new report from the old
            // one, so a score of 40 becomes 57.
            int score = UI.G.MiniGameScore + 17;
            StartedGame.Post(E.EndMiniGame.GetFromPool(T.Server.MiniGame.Mine, score, 2));
            Assert.True(StartedGame.Until(() => UI.G.MiniGameScore == score));
            Assert.Equal(T.Server.MiniGame.Mine, UI.G.MiniGameType);
            // The default of true means an absent key fails as well, so only a flag written back
            // as false passes.
            Assert.False(Api.Disk.GetBool("IsIncMiniGameCount", true));
        }

        [Fact]
        public void ClaimingADailyMissionCompletesIt()
        {
            var achievements = UserData.Instance.AchievementsValue;
            var mission = new[] { T.Achievement.MissionType.일반_몬스터_처치, T.Achievement.MissionType.탭_공격_횟수 }
                .First(m => !achievements.GetMissionComplete(m));
            // A new day's login (another test's) sets the day's counts back: the kills and taps that reach the goal.
            var gd = Api.Query.Achievement.GetMission(mission);
            gd.Count = gd.Db.Value;
            StartedGame.Post(E.RewardMissionRequest.GetFromPool(mission));
            Assert.True(StartedGame.Until(() => achievements.GetMissionComplete(mission)));
        }

        [Fact]
        public void TheProfileMainUnitChangesToAnotherUnit()
        {
            var master = UserData.Instance.MasterValue;
            Hire(T.Guardian.GuardianType.시그룬);
            // Walks every unit index of the two types and keeps the master and each guardian whose
            // data is open, where missing data counts as closed. It then takes the first id other
            // than the current main unit, such as the guardian hired just above.
            int other = Enumerable.Range(0, Api.Unit.End(T.Unit.Type.마스터, T.Unit.Type.가디언))
                .Select(i => Api.Unit.GetByIndex(i, T.Unit.Type.마스터, T.Unit.Type.가디언))
                .Where(u => u.UnitType() == T.Unit.Type.마스터 || Api.Query.Guardian.GetGameData((T.Guardian.GuardianType)u.UnitIndex())?.IsOpen == true)
                .Select(u => u.UnitId()).First(id => id != master.MainUnit);
            StartedGame.Post(E.ChangeMainUnit.GetFromPool(other));
            Assert.True(StartedGame.Until(() => master.MainUnit == other));
            Assert.Equal(other, Api.Disk.GetInt("Representation", -1));
        }

        [Fact]
        public void ClosingTheLobbyBackgroundWindowKeepsTheChosenBackground()
        {
            var master = UserData.Instance.MasterValue;
            var storage = UserData.Instance.StorageValue;
            // the default background, else a guardian's, which the server sells for rubies where not owned yet
            int chosen = master.LobbyBg == 0 ? Api.Id.AlbumGuardianBgResourceId(T.Guardian.GuardianType.루시드, 0) : 0;
            storage.Ruby = System.Math.Max(storage.Ruby, 200);
            StartedGame.BackUp();
            UI.G.LobbyBgId = chosen;
            StartedGame.Post(E.ChangeLobbyBg.GetFromPool(true, UI.G.LobbyBgId));
            Assert.True(StartedGame.Until(() => master.LobbyBg == chosen));
        }

        [Fact]
        public void AnOptionToggleIsKeptOnTheDevice()
        {
            bool vibrate = Api.Query.OptionValue(T.Option.OptionType.Vibrate);
            StartedGame.Post(E.SetOption.GetFromPool(T.Option.OptionType.Vibrate, !vibrate));
            Assert.True(StartedGame.Until(() => Api.Query.OptionValue(T.Option.OptionType.Vibrate) == !vibrate));
            // Parses the JSON saved under the disk key of S.LocalDisk, so the check covers the
            // stored text and not only the value held in memory.
            var saved = Melvania.Json.ToObject<T.Ld.Option>(Api.Disk.GetString(Casting.TypeToDiskKey(typeof(S.LocalDisk)), ""));
            Assert.Equal(!vibrate, saved.IsVibrate);
            // Setting the option back and waiting on GameManager.Vibrate leaves the device as the
            // test found it.
            StartedGame.Post(E.SetOption.GetFromPool(T.Option.OptionType.Vibrate, vibrate));
            Assert.True(StartedGame.Until(() => GameManager.Vibrate == vibrate));
        }

        [Fact]
        public void ABackUpReachesTheServerAndResetsTheChangeSnapshots()
        {
            var ud = UserData.Instance;
            Afford();
            int level = ud.MasterValue.Level;
            StartedGame.Post(E.MasterLevelUpRequest.GetFromPool(1));
            Assert.True(StartedGame.Until(() => ud.MasterValue.Level > level));
            Assert.NotNull(ud.MasterValue.GetChangeDatas(ud.OldMasterValue)["Level"]);

            // Stays null until the callback runs, so the wait ends on any answer and the next
            // assert checks which answer it was.
            bool? saved = null;
            Melvania.Game.F.GameDataBackUp(Melvania.Game.F.SendStrategy.PullBackUp_CallBack, 0, ok => saved = ok);
            Assert.True(StartedGame.Until(() => saved != null));
            Assert.True(saved);
            // After a successful backup the Level entry is gone, so the old snapshot has caught up
            // with the current values.
            Assert.Null(ud.MasterValue.GetChangeDatas(ud.OldMasterValue)["Level"]);
        }

        [Fact]
        public void SortingGuardiansByLevelPutsOpenGuardiansFirstAndTheFlagTurnsTheOrder()
        {
            var first = Hire(T.Guardian.GuardianType.시그룬);
            var second = Hire(T.Guardian.GuardianType.시그룬 + 1);
            // Upgrades by the gap plus one: with the first guardian at 5 and the second at 3, it
            // asks for 3 levels and the second ends at 6.
            if (second.Level <= first.Level)
                StartedGame.Post(E.GuardianUpgradeRequest.GetFromPool(second.Type, first.Level - second.Level + 1));
            Assert.True(StartedGame.Until(() => second.Level > first.Level));

            var list = S.GameSystem.Guardian.SortList;
            foreach (bool asc in new[] { false, true })
            {
                // The game's level sort puts the higher level first when asc is set. A guardian that
                // another test's leftover event opens after the sort makes the player sort again.
                Assert.True(StartedGame.Until(() =>
                {
                    // TakeWhile stops at the first guardian with no data or one still closed,
                    // leaving the levels of the leading run of open guardians.
                    var open = list.Select(t => Api.Query.Guardian.GetGameData(t)).TakeWhile(g => g != null && g.IsOpen).Select(g => g.Level).ToList();
                    // The second guardian, the higher one, must come first exactly when asc is
                    // set, every open guardian must sit in the leading run, and that run's levels
                    // must fall under asc and rise otherwise. With asc set, levels 6, 5, 1 pass.
                    bool sorted = list.IndexOf(second.Type) < list.IndexOf(first.Type) == asc
                        && open.Count == list.Count(t => Api.Query.Guardian.GetGameData(t)?.IsOpen == true)
                        && open.SequenceEqual(asc ? open.OrderByDescending(l => l) : open.OrderBy(l => l));
                    // Each failed poll posts the sort again, so the wait keeps asking until the
                    // order holds.
                    if (!sorted)
                        StartedGame.Post(E.SortGuardiansRequest.GetFromPool(T.Guardian.GuardianSortType.GuardianLevel, asc));
                    return sorted;
                }));
            }
        }

        /// <summary>
        /// Opens the guardian only if it is closed, then returns the same game data object, whose
        /// Level and IsOpen the callers keep reading as they change.
        /// </summary>
        static Telranor.Guardian.Guardian Hire(T.Guardian.GuardianType type)
        {
            var guardian = Api.Query.Guardian.GetGameData(type);
            Afford();
            if (!guardian.IsOpen)
                StartedGame.Post(E.OpenGuardianRequest.GetFromPool(type));
            Assert.True(StartedGame.Until(() => guardian.IsOpen));
            return guardian;
        }

        /// <summary>Setup: gold for a hire or a level-up; the tests share one purse, and taps would take minutes.</summary>
        static void Afford()
        {
            var storage = UserData.Instance.StorageValue;
            storage.Gold = System.Math.Max(storage.Gold, 20000);
        }
    }
}
