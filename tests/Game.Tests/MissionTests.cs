/*
 * Tests for missions, achievements, stories and the album that drive the running game through its
 * buttons and posted requests. They wait on StartedGame.Until and then compare the client's data
 * (UserData, S.Achievement) with the per-user JObjects the fixture's server keeps. Every test in
 * the "game" collection shares one StartedGame, so each test reads its baselines (step, rubies,
 * kills) at its start rather than assuming fresh data. The windows it opens are closed top first
 * before it ends, leaving the main screen for the next test.
 */
using System.Linq;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>Missions and achievements, story, album.</summary>
    [Collection("game")]
    public class MissionTests
    {
        readonly StartedGame _game;

        public MissionTests(StartedGame game) { _game = game; }

        /// <summary>
        /// Gives the server's stored JObject for one part of this user ("Achievements", "Server",
        /// "Master"); the asserts read it to confirm the server kept what the client shows.
        /// </summary>
        JObject Record(string part) { return _game.Server.Record(global::G.UserId, part); }

        /// <summary>Presses a button of the main screen's UIVVMgr and waits for the window it opens.</summary>
        static GameObject Open(TORTEVIO.UI.UIVVMgr.ButtonType button, string window)
        {
            // GameObject.Find only returns active objects, so a non-null result means the window
            // is showing; the ten frames after it let the popup finish opening before a test
            // presses its buttons.
            Object.FindObjectOfType<TORTEVIO.UI.UIVVMgr>().ButtonEvent(button);
            GameObject shown = null;
            Assert.True(StartedGame.Until(() => (shown = GameObject.Find(window)) != null), window + " did not open");
            Frames(10);
            return shown;
        }

        /// <summary>Runs frames: the scene opens a popup only 0.1 s after the last one, and a window starts a frame later.</summary>
        static void Frames(int count)
        {
            // Until calls the condition until it returns true, and each call lowers count: with 10
            // the eleventh call takes it to -1 and ends the wait.
            StartedGame.Until(() => --count < 0);
        }

        /// <summary>A row's kind, which only the row holds.</summary>
        static object Field(object row, string name)
        {
            // Reads a non-public instance field by reflection; if no field has that name, GetField
            // gives null and the GetValue call throws.
            return row.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(row);
        }

        /// <summary>Closes the window once it shows (a window under a closed one shows again).</summary>
        static void Close(GameObject window)
        {
            // The close request names no window, so it is posted only once this window shows and
            // has settled; the last wait asserts that it is this window that went away.
            Assert.True(StartedGame.Until(() => window.activeSelf), window.name + " does not show");
            Frames(10);
            StartedGame.Post(E.PopupUIRequest.GetFromPool(E.PopupUIRequest.CloseType.PressUI));
            Assert.True(StartedGame.Until(() => !window.activeSelf));
        }

        [Fact]
        public void AnAchievementClaimedOnTheMissionsWindowPaysItsRubiesAndTakesItsStep()
        {
            var type = T.Achievement.AchievementType.일반_몬스터_처치;
            var achievement = S.Achievement.Instance.GetAchievement(type);
            // The step is taken before the claim, because the later checks expect step + 1 and the
            // reward of this step, RewardAmount[step].
            int step = achievement.Step;
            // Setup: the kills of the step's goal.
            achievement.Count = achievement.Db.Value[step];
            // Baseline balance: the claim must add exactly RewardAmount[step], so with 100 rubies
            // and a reward of 20 the balance must become 120.
            long ruby = UserData.Instance.StorageValue.GetAllRuby();
            var window = Open(TORTEVIO.UI.UIVVMgr.ButtonType.MissionButton, "MissionsWindow");
            window.GetComponent<LanveVio.MissionsWindow>().MenuBtnClick((int)LanveVio.MissionTypes.Achievement);
            LanveVio.AchievementItem row = null;
            // The row must match both the achievement tab and its private achievement type, and
            // the wait also covers the rows being built after the tab switch.
            Assert.True(StartedGame.Until(() => (row = window.GetComponentsInChildren<LanveVio.AchievementItem>()
                .FirstOrDefault(i => i._type == LanveVio.MissionTypes.Achievement && Field(i, "_achievementType").Equals(type))) != null));
            row.ButtonClick();
            // The step moving on is the sign that the server's answer has arrived; the ruby and
            // record checks only hold after it.
            Assert.True(StartedGame.Until(() => achievement.Step == step + 1));
            Assert.Equal(ruby + achievement.Db.RewardAmount[step], UserData.Instance.StorageValue.GetAllRuby());
            // The server keeps each step under "AchievementStep" followed by the type's number.
            Assert.Equal(step + 1, (int)Record("Achievements")["AchievementStep" + (int)type]);
            // The window's ruby counter shows the new balance.
            var counter = window.GetComponent<LanveVio.MissionsWindow>()._rubyText.GetComponent<UnityEngine.UI.Text>();
            // "n0" formats with group separators and no decimals, so 12345 shows as "12,345" under
            // an English culture; the wait covers the counter being refreshed after the balance.
            Assert.True(StartedGame.Until(() => counter.text == UserData.Instance.StorageValue.GetAllRuby().ToString("n0")), counter.text);
            Close(window);
        }

        [Fact]
        public void AnAchievementStepAskedTwiceIsPaidOnceAndTheSecondRefused()
        {
            var type = T.Achievement.AchievementType.보스_몬스터_처치;
            var achievement = S.Achievement.Instance.GetAchievement(type);
            int step = achievement.Step;
            achievement.Count = achievement.Db.Value[step];
            long ruby = UserData.Instance.StorageValue.GetAllRuby();
            // Both asks leave before the first answer arrives, with the same count.
            StartedGame.Post(E.RewardAchievementRequest.GetFromPool(type));
            // Both requests are posted without waiting in between, so the second carries the count
            // that the first already spent.
            StartedGame.Post(E.RewardAchievementRequest.GetFromPool(type));
            GameObject notice = null;
            Assert.True(StartedGame.Until(() => (notice = GameObject.Find("ConfirmWindow")) != null));
            // The refusal shows as a confirm popup of type InvalidReq, while the step and rubies
            // below show that only the first claim was paid.
            Assert.Equal(E.ConfirmPopupType.InvalidReq, LanveVio.PopupUIConfirmCancel.PopupType);
            Assert.Equal(step + 1, achievement.Step);
            Assert.Equal(ruby + achievement.Db.RewardAmount[step], UserData.Instance.StorageValue.GetAllRuby());
            Close(notice);
        }

        [Fact]
        public void AMonsterKilledByTapsReportsItsChallengeWhoseStepAndMissionPointsTheServerKeeps()
        {
            var type = T.Achievement.ChallengeMissionType.일반_몬스터_처치;
            var challenge = S.Achievement.Instance.GetChallengeMission(type);
            long kills = S.Achievement.Instance.GetAchievement(T.Achievement.AchievementType.일반_몬스터_처치).Count;
            // Taps on the battle field until a monster dies.
            Assert.True(StartedGame.Until(() =>
            {
                // A tap is posted on each check until the normal-monster kill count rises above
                // the baseline taken before.
                StartedGame.Post(E.TouchEnemyPanelArea.GetFromPool(Vector2.zero));
                return S.Achievement.Instance.GetAchievement(T.Achievement.AchievementType.일반_몬스터_처치).Count > kills;
            }));
            Assert.True(challenge.Count >= challenge.Db.Value);
            // The cast to int? yields null while the record has no such key yet, so the wait keeps
            // polling instead of throwing.
            Assert.True(StartedGame.Until(() => (int?)Record("Achievements")["ChallengeMissionStep" + (int)type] == 1));
            // The user's mission points as the server's answers leave them (another step may be on its way).
            Assert.True(StartedGame.Until(() => UserData.Instance.ServerValue.MissionPoint >= challenge.Db.MissionPoint
                && UserData.Instance.ServerValue.MissionPoint == (int)Record("Server")["MissionPoint"]));
        }

        [Fact]
        public void AMainStoryReadFromTheStoryListIsMarkedReadAndItsRewardPaidOnce()
        {
            var master = UserData.Instance.MasterValue;
            var contents = Open(TORTEVIO.UI.UIVVMgr.ButtonType.ContentsButton, "SubContentsWindow");
            contents.GetComponent<LanveVio.SubContentsWindow>().StoryBtn();
            GameObject list = null;
            Assert.True(StartedGame.Until(() => (list = GameObject.Find("MainStoryWindow")) != null));
            LanveVio.StoryMenuItem first = null;
            Assert.True(StartedGame.Until(() => (first = list.GetComponentsInChildren<LanveVio.StoryMenuItem>().FirstOrDefault()) != null));
            Frames(10);
            first.ButtonClick();
            GameObject scenario = null;
            Assert.True(StartedGame.Until(() => (scenario = GameObject.Find("ScenarioWindow")) != null));
            // The read flag of main story 0 is expected as soon as the scenario window opens,
            // before it is closed.
            Assert.True(StartedGame.Until(() => Melvania.Ask.Master.GetIsReadStory(master, T.Story.Type.Main, 0)));
            Assert.Equal(R.Lang.Text(T.SubId.LangStory.MainScript, 0), scenario.GetComponent<LanveVio.ScenarioWindow>()._text.text);
            Close(scenario);

            long ruby = UserData.Instance.StorageValue.GetAllRuby();
            // The reward is claimed from the same list row after the story was read; the check
            // that follows expects exactly 50 rubies more.
            first.RewardClick();
            Assert.True(StartedGame.Until(() => Melvania.Ask.Master.IsRewardStory(master, 0)));
            Assert.Equal(ruby + 50, UserData.Instance.StorageValue.GetAllRuby());
            // The & 1 keeps only the lowest bit of HaveCostume2 in the server's Master record; the
            // test expects that bit set after the claim.
            Assert.Equal(1, (int)Record("Master")["HaveCostume2"] & 1);
            // The list is closed before the contents window because it lies on top of it.
            Close(list);
            Close(contents);
        }

        [Fact]
        public void ASubStoryReadToItsLastLineIsMarkedRead()
        {
            var master = UserData.Instance.MasterValue;
            var contents = Open(TORTEVIO.UI.UIVVMgr.ButtonType.ContentsButton, "SubContentsWindow");
            contents.GetComponent<LanveVio.SubContentsWindow>().ComicStoryBtn();
            GameObject list = null;
            Assert.True(StartedGame.Until(() => (list = GameObject.Find("SubStoryWindow")) != null));
            LanveVio.StoryMenuItem first = null;
            Assert.True(StartedGame.Until(() => (first = list.GetComponentsInChildren<LanveVio.StoryMenuItem>().FirstOrDefault()) != null));
            Frames(10);
            first.ButtonClick();
            GameObject story = null;
            Assert.True(StartedGame.Until(() => (story = GameObject.Find("StoryWindow")) != null));
            // The line types itself out, then the arrow asks for a tap; a tap after the last line closes the story.
            var window = story.GetComponent<LanveVio.StoryWindow>();
            // Both conditions are needed: the full text only shows the typing has ended, and the
            // arrow shows the window takes the tap that closes it.
            Assert.True(StartedGame.Until(() => window._script.text == R.Lang.Text(T.SubId.LangStory.SubScript, 0) && window._arrow.enabled));
            window.PanelClick();
            Assert.True(StartedGame.Until(() => !story.activeSelf));
            Assert.True(Melvania.Ask.Master.GetIsReadStory(master, T.Story.Type.Sub, 0));
            Close(list);
            Close(contents);
        }

        [Fact]
        public void AGuardiansAlbumIconOpensItsDetailWithItsNameAndTexts()
        {
            // Setup: the guardian hired, for gold.
            var guardian = Api.Query.Guardian.GetGameData(T.Guardian.GuardianType.시그룬);
            // Math.Max keeps a larger balance and otherwise raises gold to 20000 for the hire.
            UserData.Instance.StorageValue.Gold = System.Math.Max(UserData.Instance.StorageValue.Gold, 20000);
            // The request is posted only when the guardian is not yet open, but the wait runs
            // either way.
            if (!guardian.IsOpen)
                StartedGame.Post(E.OpenGuardianRequest.GetFromPool(guardian.Type));
            Assert.True(StartedGame.Until(() => guardian.IsOpen));
            var library = Open(TORTEVIO.UI.UIVVMgr.ButtonType.GuideButton, "LibraryWindow");
            // The count of the guardians owned.
            int owned = Enumerable.Range(1, 40).Count(t => Api.Query.Guardian.GetGameData((T.Guardian.GuardianType)t).IsOpen);
            Assert.StartsWith(owned + " ", library.GetComponent<LanveVio.LibraryWindow>()._counts[2].text);
            library.GetComponent<LanveVio.LibraryWindow>().AlbumBtn((int)UI.AlbumType.Guardian);
            GameObject album = null;
            Assert.True(StartedGame.Until(() => (album = GameObject.Find("AlbumWindow")) != null));
            Frames(10);
            // The icon index passed is the guardian type's number.
            album.GetComponent<LanveVio.AlbumWindow>().IconClick((int)T.Guardian.GuardianType.시그룬);
            GameObject detail = null;
            Assert.True(StartedGame.Until(() => (detail = GameObject.Find("AlbumDetailWindow")) != null));
            Frames(10);
            // The guardian's first costume: its title, explanation and story, none the language file's out-of-range text.
            Assert.Equal(R.Lang.Text(T.SubId.LangGuardianCostume.Title, (int)T.Guardian.GuardianType.시그룬, 0), detail.GetComponent<LanveVio.AlbumDetailWindow>()._nameText.text);
            Assert.DoesNotContain(detail.GetComponentsInChildren<UnityEngine.UI.Text>(), t => t.text.StartsWith("Lang"));
            // Closed top first: the detail, then the album, then the library.
            Close(detail);
            Close(album);
            Close(library);
        }
    }
}
