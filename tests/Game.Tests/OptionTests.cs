using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>Options and language, saving to the server and the resume check, the dev panel's server address.</summary>
    [Collection("game")]
    public class OptionTests
    {
        readonly StartedGame _game;

        public OptionTests(StartedGame game)
        {
            _game = game;
            // Each test starts on the bare game screen.
            StartedGame.Post(E.ClosePopup.GetFromPool());
            // The wait's result is not asserted, so the test still runs if a popup stays open
            // after MaxFrames.
            StartedGame.Until(() => Array.TrueForAll(Scene()._popupWindows, w => !w.activeSelf));
            // Extra frames so the close has finished before the test posts its own requests.
            EngineLoop.Frames(8);
        }

        /// <summary>
        /// Searches the scene on every call; nothing is cached between tests.
        /// </summary>
        static LanveVio.LanveVioScene Scene() { return UnityEngine.Object.FindObjectOfType<LanveVio.LanveVioScene>(); }

        /// <summary>
        /// Array.Find returns null when no window has the type's name, and Shown's wait then throws
        /// NullReferenceException.
        /// </summary>
        static GameObject Window(E.WindowType type) { return Array.Find(Scene()._popupWindows, w => w.name == type.ToString()); }

        /// <summary>Open and in view: PopupWindow.ShowWindow moves a window 1000 left of its place in the scene.</summary>
        static W Shown<W>(E.WindowType type) where W : Component
        {
            // Both conditions are read again on every frame until they hold or MaxFrames runs out.
            Assert.True(StartedGame.Until(() => Window(type).activeSelf && Window(type).transform.localPosition.x < 0), type + " did not open");
            EngineLoop.Frames(8); // the player's press comes a moment later
            // GetComponent returns null if the window has no W component.
            return Window(type).GetComponent<W>();
        }

        /// <summary>The option button of the game screen.</summary>
        static LanveVio.OptionWindow Options()
        {
            // Goes through the screen's button handler rather than posting the open request, so
            // the button's own path is exercised.
            UnityEngine.Object.FindObjectOfType<TORTEVIO.UI.UIVVMgr>().ButtonEvent(TORTEVIO.UI.UIVVMgr.ButtonType.OptionButton);
            return Shown<LanveVio.OptionWindow>(E.WindowType.OptionWindow);
        }

        static T.Ld.Option Saved()
        {
            // Reads the whole option record from device storage under the key Casting derives from
            // S.LocalDisk, so each call sees the latest save, not the in-memory OptionValue.
            return Melvania.Json.ToObject<T.Ld.Option>(Api.Disk.GetString(Casting.TypeToDiskKey(typeof(S.LocalDisk)), ""));
        }

        [Fact]
        public void TheOptionButtonOpensTheOptionsWhereAnotherLanguageLoadsItsTexts()
        {
            var options = Options();
            // The starting language, restored in the finally block.
            var language = S.LocalDisk.Instance.OptionValue.SupportLanguge;
            // Kept by reference: after the switch LangUI must be a different object, which shows a
            // new text table was loaded.
            var texts = R.Lang.gData.LangUI;
            try
            {
                options.LanguageSelect((int)T.Option.SupportLanguge.JP);
                Assert.Equal(T.Option.SupportLanguge.JP, R.Lang._supportLanguge);
                Assert.NotSame(texts, R.Lang.gData.LangUI);
                // The sound-effect label must already show the new language's text, so the window
                // refreshes its labels on the switch.
                Assert.Equal(R.Lang.Text(T.Lang.UI.Common.효과음), options._soundEffect.text);
                Assert.Equal(T.Option.SupportLanguge.JP, Saved().SupportLanguge);
            }
            finally
            {
                // Runs even when an assertion above fails, so later tests keep the original
                // language.
                options.LanguageSelect((int)language);
            }
            // The restored language must be saved to the device too, not only set in memory.
            Assert.Equal(language, Saved().SupportLanguge);
        }

        [Fact]
        public void AMusicSwitchOfTheOptionsIsKeptOnTheDevice()
        {
            var music = Options().transform.Find("BGM").GetComponent<OptionOnOffBtn>();
            // The state before the click, so the check holds whichever way the switch starts.
            bool on = Api.Query.OptionValue(T.Option.OptionType.BGM);
            music.ButtonClick();
            // Saved()?. turns a missing record into null, which never equals a bool, so the wait
            // keeps going until a record is written.
            Assert.True(StartedGame.Until(() => Saved()?.IsBgmOn == !on));
            music.ButtonClick();
            Assert.True(StartedGame.Until(() => Saved()?.IsBgmOn == on));
        }

        [Fact]
        public void TheMusicSwitchSilencesTheMusicAndBringsItBackAtTheSlidersVolume()
        {
            var options = Options();
            var music = options.transform.Find("BGM").GetComponent<OptionOnOffBtn>();
            // One AudioSource per BGMType, looked up by the object name "bgm_" plus the type's
            // name; types with no such object give null and are dropped on the next line.
            var tracks = Array.ConvertAll(Enum.GetNames(typeof(BGMType)), name => GameObject.Find("bgm_" + name)?.GetComponent<AudioSource>());
            tracks = Array.FindAll(tracks, t => t != null);
            // Uses == on floats, so it holds only when a playing, unmuted track's volume equals
            // exactly 0.15f * 0.6f (about 0.09).
            Func<bool> heard = () => Array.Exists(tracks, t => t.isPlaying && !t.mute && t.volume == 0.15f * 0.6f);
            if (!Api.Query.OptionValue(T.Option.OptionType.BGM))
                music.ButtonClick(); // the switch starts on
            // Opens the sound menu so the slider is the one in use when its value is set.
            options.OpenSetSoundMenu(true);
            options._bgmBar.value = 0.6f;
            // Setting the slider's value alone is not waited on; SetBGMVolume applies it.
            options.SetBGMVolume();
            Assert.True(StartedGame.Until(heard));
            music.ButtonClick();
            Assert.True(StartedGame.Until(() => Array.TrueForAll(tracks, t => t.mute)));
            // The stored volume stays 0.6 while muted, which is what lets the second click bring
            // the music back at that level.
            Assert.Equal(0.6f, S.SoundManager.BGMVolume());
            music.ButtonClick();
            Assert.True(StartedGame.Until(heard));
        }

        [Fact]
        public void TheOptionsLinksAndTheRatingOpenOnTheDevice()
        {
            var opened = new List<string>();
            // Keeps the text after the 21-character prefix "Application.OpenURL: ", which is the
            // URL itself.
            Action<LogType, string> log = (type, text) => { if (text.StartsWith("Application.OpenURL: ")) opened.Add(text.Substring(21)); };
            EngineLoop.LogMessage += log;
            try
            {
                var options = Options();
                options.SendEmail();
                options.OpenPrivacyURL(1);
                options.OpenPrivacyURL(0); // the empty slot opens nothing
                // AddPopup stacks the rating window over the open options.
                StartedGame.Post(E.PopupUIRequest.GetFromPool(E.WindowType.EvaluationWindow, E.PopupUIRequest.OpenType.AddPopup));
                var rating = Shown<LanveVio.EvaluationWindow>(E.WindowType.EvaluationWindow);
                rating.Appraial(5);
                rating.OKBtn();
                Assert.True(StartedGame.Until(() => !Window(E.WindowType.EvaluationWindow).activeSelf));
            }
            finally { EngineLoop.LogMessage -= log; }
            // Exactly three: the mail, privacy slot 1 and the store page; slot 0 must add nothing.
            Assert.Equal(3, opened.Count);
            Assert.StartsWith("mailto:", opened[0]);
            Assert.Contains(UserData.Instance.ServerValue.UserId, opened[0]);
            Assert.StartsWith("https://", opened[1]);
            Assert.StartsWith("market://", opened[2]);
        }

        [Fact]
        public void ARatingWindowOpenedAgainTakesARatingAgain()
        {
            // Two rounds: the second shows the window takes a rating again after it was closed
            // once.
            for (int i = 0; i < 2; i++)
            {
                StartedGame.Post(E.PopupUIRequest.GetFromPool(E.WindowType.EvaluationWindow, E.PopupUIRequest.OpenType.AddPopup));
                var rating = Shown<LanveVio.EvaluationWindow>(E.WindowType.EvaluationWindow);
                rating.Appraial(2);
                // StartsWith, since the message may carry more text after the thanks line.
                Assert.StartsWith(R.Lang.Text(T.Lang.UI.Common.평가해주셔서_감사합니다), rating._message.text);
                rating.OKBtn();
                Assert.True(StartedGame.Until(() => !Window(E.WindowType.EvaluationWindow).activeSelf));
            }
        }

        [Fact]
        public void EscapeClosesTheTopWindow()
        {
            var window = Options().gameObject;
            // The key press goes through the engine loop; the options must then be closed as the
            // top window.
            EngineLoop.PressKey(KeyCode.Escape);
            Assert.True(StartedGame.Until(() => !window.activeSelf));
        }

        [Fact]
        public void SavingFromTheOptionsBacksTheDataUpToTheServer()
        {
            var master = UserData.Instance.MasterValue;
            master.Level++; // a change that only a backup tells the server
            Api.Disk.SetString("SaveTime", C.Time.BeginTime.ToString()); // the last save is long past
            Options().SaveData();
            // Waits for both the prompt kind and the ConfirmWindow object, since either can appear
            // before the other.
            Assert.True(StartedGame.Until(() => LanveVio.PopupUIConfirmCancel.PopupType == E.ConfirmPopupType.SavedSuccessFully && GameObject.Find("ConfirmWindow") != null));
            // OK closes the prompt, so later tests start without it.
            GameObject.Find("ConfirmWindow").GetComponent<LanveVio.YesNoWindow>().OKBtn();
            Assert.Equal(master.Level, (int)_game.Server.Record(G.UserId, "Master")["Level"]);
        }

        [Fact]
        public void ASaveThatNeverReachesTheServerSaysSoAndCanBeTriedAgain()
        {
            // The old SaveTime and the real address, both needed after the failed save.
            string before = C.Time.BeginTime.ToString(), address = C.BSServer.Url;
            Api.Disk.SetString("SaveTime", before); // the last save is long past
            var options = Options();
            C.BSServer.Url = "http://127.0.0.1:1/"; // the backup alone is sent while the network is down
            try { options.SaveData(); }
            finally { C.BSServer.Url = address; }
            // The failure shows as an UnknownErr prompt.
            Assert.True(StartedGame.Until(() => LanveVio.PopupUIConfirmCancel.PopupType == E.ConfirmPopupType.UnknownErr && GameObject.Find("ConfirmWindow") != null));
            GameObject.Find("ConfirmWindow").GetComponent<LanveVio.YesNoWindow>().OKBtn();
            // A failed save leaves SaveTime at the value written before it.
            Assert.Equal(before, Api.Disk.GetString("SaveTime", ""));
        }

        [Fact]
        public void ANewInstallOnTheSameAccountGetsItsBackUpAtLogin()
        {
            var ud = UserData.Instance;
            ud.MasterValue.Level += 7;
            int level = ud.MasterValue.Level;
            bool? saved = null;
            // Uploads the raised level as the backup; the callback's flag must become true before
            // the local data is blanked.
            Melvania.Game.F.GameDataBackUp(Melvania.Game.F.SendStrategy.PullBackUp_CallBack, 0, ok => saved = ok);
            Assert.True(StartedGame.Until(() => saved == true));
            // The new install's blank user data, signed in to the same account; the game signs in again.
            ud.ServerValue.UserId = string.Empty;
            ud.MasterValue.Level = 1;
            // A reconnect makes the game go through its start chain again.
            StartedGame.Post(E.Reconnect.GetFromPool());
            // The step must first leave Step11_CompleteAll; otherwise the next wait could pass
            // before the restart has begun.
            Assert.True(StartedGame.Until(() => Melvania.Starter.GetStartStep() != Melvania.StartStep.Step11_CompleteAll));
            Func<bool> playing = () =>
            {
                // At step 10 the loading panel is shown again on every check, doing the player's
                // part so the start can move on to step 11.
                if (Melvania.Starter.GetStartStep() == Melvania.StartStep.Step10_WaitLoadingPanelToInGame)
                    LanveVio.LoadingPanel.Instance.DisplayLoading();
                return Melvania.Starter.GetStartStep() == Melvania.StartStep.Step11_CompleteAll;
            };
            // Allows up to two MaxFrames waits; the second runs only if the first one timed out.
            Assert.True(StartedGame.Until(playing) || StartedGame.Until(playing));
            // The level pulled from the backup matches the raised level, not the blank 1.
            Assert.Equal(level, UserData.Instance.MasterValue.Level);
        }

        [Fact]
        public void APauseBacksUpAndAResumeWithTheDeviceClockOffIsRefused()
        {
            var master = UserData.Instance.MasterValue;
            master.Level++;
            _game.Server.ClockOffset = TimeSpan.FromHours(1);
            try
            {
                // The backup happens during the pause, so the record is checked straight after
                // BackUp returns, with no wait.
                StartedGame.BackUp();
                Assert.Equal(master.Level, (int)_game.Server.Record(G.UserId, "Master")["Level"]);
                // The resume then shows the time-setting error prompt.
                Assert.True(StartedGame.Until(() => LanveVio.PopupUIConfirmCancel.PopupType == E.ConfirmPopupType.TimeSetErr));
            }
            finally
            {
                // Closed as the scene closes a prompt; its OK would sign in again.
                _game.Server.ClockOffset = TimeSpan.Zero;
                // Clearing the kind stops later waits on PopupUIConfirmCancel.PopupType from
                // matching this prompt.
                LanveVio.PopupUIConfirmCancel.PopupType = E.ConfirmPopupType.None;
                StartedGame.Post(E.ClosePopup.GetFromPool());
                EngineLoop.Frames(8);
            }
        }

        [Fact]
        public void TheDevPanelsAddressFieldSetsTheServerAddress()
        {
            // The dev panel, which MainScene loads in dev mode.
            var load = Wait.LoadSceneAdditive("Dev");
            // keepWaiting turns false once the Dev scene has loaded.
            Assert.True(StartedGame.Until(() => !load.keepWaiting));
            var panel = GameObject.Find("InputIPField").GetComponent<InputIPField>();
            // The text field sits inside the panel's object.
            var field = panel.GetComponentInChildren<UnityEngine.UI.InputField>();
            string address = C.BSServer.Url;
            field.text = "http://127.0.0.1:1/";
            // Excute copies the field's text into C.BSServer.Url.
            panel.Excute();
            Assert.Equal("http://127.0.0.1:1/", C.BSServer.Url);
            // Writing the original address back through the same field restores the real server
            // for later tests.
            field.text = address;
            panel.Excute();
            Assert.Equal(address, C.BSServer.Url);
        }
    }
}
