/*
 * Checks tutorial and guide flows in the running game, the cafe and Google buttons, and the
 * speed-hack handler, using the same shared started game as the other tests. Opened first closes
 * any popup and then adds the requested window. Shown waits until the named GameObject is active,
 * plus eight frames, before returning its component. Results are read back from the player's
 * ServerValue, from the calls recorded on GLinkUnity and Social, or from the server's stored
 * record.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;
using Step = TORTEVIO.Tutorial.Tutorial;

namespace Game.Tests
{
    /// <summary>Tutorials and guides, community links, anti-cheat.</summary>
    [Collection("game")]
    public class TutorialTests
    {
        readonly StartedGame _game;

        public TutorialTests(StartedGame game) { _game = game; }

        /// <summary>
        /// Read on each access, so it always reflects the latest ServerValue.
        /// </summary>
        static T.Ud.Server Server { get { return UserData.Instance.ServerValue; } }

        static W Shown<W>(string name) where W : Component
        {
            GameObject window = null;
            Assert.True(StartedGame.Until(() => (window = GameObject.Find(name)) != null && window.activeSelf), name + " did not show");
            EngineLoop.Frames(8); // past the scene's popup throttle
            return window.GetComponent<W>();
        }

        static void Close(string name)
        {
            StartedGame.Post(E.PopupUIRequest.GetFromPool(E.PopupUIRequest.CloseType.PressUI));
            Assert.True(StartedGame.Until(() => GameObject.Find(name) == null || !GameObject.Find(name).activeSelf));
        }

        static GameObject Opened(E.WindowType type)
        {
            StartedGame.Post(E.ClosePopup.GetFromPool()); // from a screen without popups
            // The three frames let the close take effect before the new window is asked for.
            EngineLoop.Frames(3);
            StartedGame.Post(E.PopupUIRequest.GetFromPool(type, E.PopupUIRequest.OpenType.AddPopup));
            // The window's GameObject is named after its WindowType.
            return Shown<Component>(type.ToString()).gameObject;
        }

        [Fact]
        public void AScriptedTutorialShownInTheLobbyIsKeptAsDone()
        {
            Object.FindObjectOfType<MainUI.MainUIScene>().ShowGameLobby();
            Assert.True(StartedGame.Until(() => G.IsLobbyOpen));
            try
            {
                // The step must not be done beforehand, or the later wait would pass at once.
                Assert.False(Melvania.Ask.Server.GetIsDoneTutorial(Server, (int)Step.Step_19_나자르));
                StartedGame.Post(E.ShowTutorial.GetFromPool(Step.Step_19_나자르)); // as a nazar's appearance posts it
                Assert.True(StartedGame.Until(() => TORTEVIO.UI.UIVVMgr.IsProgressTutorial));
                Assert.True(StartedGame.Until(() => Melvania.Ask.Server.GetIsDoneTutorial(Server, (int)Step.Step_19_나자르)));
                // Only the step that was shown is marked done, and a different step stays undone.
                Assert.False(Melvania.Ask.Server.GetIsDoneTutorial(Server, (int)Step.Step_8_성물_뽑기));
                Assert.True(StartedGame.Until(() => !TORTEVIO.UI.UIVVMgr.IsProgressTutorial)); // its lines are blank: it reads to its end
            }
            finally
            {
                Object.FindObjectOfType<GameLobby.GameLobbyScene>().ExitLobby();
                Assert.True(StartedGame.Until(() => !G.IsLobbyOpen));
            }
        }

        [Fact]
        public void AGuidesPageOpensTheTutorialWindowAtItsType()
        {
            Opened(E.WindowType.LibraryWindow).GetComponent<LanveVio.LibraryWindow>().GuideBtn();
            Shown<LanveVio.GuideWindow>("GuideWindow").OpenTutorial((int)E.TutorialType.Guardian);
            var page = Shown<LanveVio.TutorialWindow>("TutorialWindow");
            Assert.Equal(E.TutorialType.Guardian, TutorialManager.TutorialType);
            // The window shows the panel indexed by the type's integer value. Closing it sets
            // TutorialManager.TutorialType back to None.
            Assert.True(page._tutorialPanels[(int)E.TutorialType.Guardian].activeSelf);
            Close("TutorialWindow");
            Assert.Equal(E.TutorialType.None, TutorialManager.TutorialType);
            Close("GuideWindow");
        }

        [Fact]
        public void AGuideReadIsRewardedInRubiesOnceAndAskedAgainIsRefused()
        {
            Opened(E.WindowType.LibraryWindow).GetComponent<LanveVio.LibraryWindow>().GuideBtn();
            var rows = Shown<LanveVio.GuideWindow>("GuideWindow").GetComponentsInChildren<LanveVio.GuideMenuItem>();
            // 41 rows are expected. index is the first unread guide from 1 to 41, and First throws
            // if every guide has been read.
            Assert.Equal(41, rows.Length);
            int index = Enumerable.Range(1, 41).First(i => !Melvania.Ask.User.GetGuideRead(Server, i));
            var row = rows[index - 1]; // the rows show guides 1 to 41
            int ruby = UserData.Instance.StorageValue.Ruby;
            row.RewardClick(); // not read yet: nothing is asked
            row.ButtonClick();
            Assert.True(StartedGame.Until(() => Melvania.Ask.User.GetGuideRead(Server, index)));
            EngineLoop.Frames(3); // the rows take the change with the next frame's events
            row.RewardClick();
            Assert.True(StartedGame.Until(() => Melvania.Ask.User.GetGuideReward(Server, index)));
            // The claimed reward adds exactly 20 rubies, so 500 before becomes 520.
            Assert.Equal(ruby + 20, UserData.Instance.StorageValue.Ruby);
            EngineLoop.Frames(3);
            row.RewardClick(); // the row shows it taken: nothing is asked

            // Asked again as the row would ask it: the server refuses.
            StartedGame.Post(E.GuideUpdate.GetFromPool(P.GuideUpdate.UpdateType.Reward, index));
            // The refusal arrives as an InvalidReq confirm popup, which is found under either of
            // two window names.
            GameObject prompt = null;
            Assert.True(StartedGame.Until(() => LanveVio.PopupUIConfirmCancel.PopupType == E.ConfirmPopupType.InvalidReq
                && (prompt = GameObject.Find("ConfirmWindow") ?? GameObject.Find("YesNoWindow")) != null));
            // OK is pressed on every poll until the popup deactivates. Afterwards the rubies must
            // still be ruby + 20.
            Assert.True(StartedGame.Until(() => { prompt.GetComponent<LanveVio.YesNoWindow>().OKBtn(); return !prompt.activeSelf; }));
            Assert.Equal(ruby + 20, UserData.Instance.StorageValue.Ruby);
            Close("GuideWindow");
        }

        [Fact]
        public void TheCafeAndGoogleButtonsAskTheirServices()
        {
            // Both recorders are cleared so that only this test's calls are compared.
            GLinkUnity.Asked.Clear();
            Social.Shown.Clear();
            var cafe = Object.FindObjectOfType<MainUI.CafeBtn>();
            cafe.BtnClick();
            cafe.OnClickScreenShotButton();
            Assert.True(StartedGame.Until(() => GLinkUnity.Asked.Count > 1));
            Assert.Equal("executeHome", GLinkUnity.Asked[0]);
            // The screenshot is written to this file under persistentDataPath, and the post
            // request carries its path.
            string path = Application.persistentDataPath + "/GLShareImage.png";
            Assert.Equal("executeArticlePostWithImage " + path, GLinkUnity.Asked[1]);
            Assert.True(File.Exists(path));

            var google = Object.FindObjectOfType<MainUI.GoogleBtn>();
            google.ShowGoogleAchievement();
            google.ShowGoogleLeaderBoard();
            Assert.Equal(new[] { "Achievements", "Leaderboard" }, Social.Shown);
        }

        [Fact]
        public void ADetectedSpeedHackIsKeptForTheNextLogin()
        {
            var record = _game.Server.Record(G.UserId, "Server");
            var state = record["UserState"];
            try
            {
                // The handler is private, so it is invoked by reflection with no arguments.
                typeof(GameManager).GetMethod("OnSpeedHackDetected", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(Object.FindObjectOfType<GameManager>(), null);
                // The server's record must end with UserState NotRegisteRanking. The finally puts
                // the old value back so other tests keep their state.
                Assert.True(StartedGame.Until(() => (int?)record["UserState"] == (int)T.Server.UserState.NotRegisteRanking));
            }
            finally { record["UserState"] = state; }
        }
    }
}
