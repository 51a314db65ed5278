using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>The version prompt, sign-in, nickname, log out and account link. Each test leaves the game signed in and playing.</summary>
    [Collection("game")]
    public class AccountTests
    {
        readonly StartedGame _game;

        public AccountTests(StartedGame game)
        {
            _game = game;
            // Each test starts on the bare game screen, with what other tests left open closed.
            StartedGame.Post(E.ClosePopup.GetFromPool());
            var scene = UnityEngine.Object.FindObjectOfType<LanveVio.LanveVioScene>();
            StartedGame.Until(() => Array.TrueForAll(scene._popupWindows, w => !w.activeSelf));
            // No prompt is left asking, as when the scene closes one.
            LanveVio.PopupUIConfirmCancel.PopupType = E.ConfirmPopupType.None;
            EngineLoop.Frames(8);
        }

        static GameObject Window(string name)
        {
            var scene = UnityEngine.Object.FindObjectOfType<LanveVio.LanveVioScene>();
            return Array.Find(scene._popupWindows, w => w.name == name);
        }

        /// <summary>Open and in view: PopupWindow.ShowWindow moves a window 1000 left of its place in the scene.</summary>
        static bool Shown(GameObject window) { return window.activeSelf && window.transform.localPosition.x < 0; }

        static T Open<T>(E.WindowType type) where T : Component
        {
            StartedGame.Post(E.PopupUIRequest.GetFromPool(type));
            Assert.True(StartedGame.Until(() => Shown(Window(type.ToString()))), type + " did not open");
            // The player's press comes a moment later: the scene holds back the next window for 0.1 s.
            EngineLoop.Frames(8);
            return Window(type.ToString()).GetComponent<T>();
        }

        /// <summary>Presses OK once on the prompt of the given kind when it shows, as the player would, then waits for the result.</summary>
        static void Confirm(E.ConfirmPopupType type, Func<bool> done)
        {
            Assert.True(StartedGame.Until(() => LanveVio.PopupUIConfirmCancel.PopupType == type && Prompt() != null && Shown(Prompt().gameObject)), type + " was not asked; asking: " + LanveVio.PopupUIConfirmCancel.PopupType);
            // The player reads it first: a prompt window still open shows the new kind only once the scene reopens it.
            EngineLoop.Frames(8);
            Prompt().OKBtn();
            Assert.True(Until(done), "no result after OK on " + type + "; asking: " + LanveVio.PopupUIConfirmCancel.PopupType + ", step " + Melvania.Starter.GetStartStep());
        }

        static LanveVio.YesNoWindow Prompt()
        {
            var prompt = GameObject.Find("YesNoWindow") ?? GameObject.Find("ConfirmWindow");
            return prompt != null ? prompt.GetComponent<LanveVio.YesNoWindow>() : null;
        }

        /// <summary>Picks a sign-in in the sign-in window, then plays on: OK on the guest prompt, a tap on the loading panel.</summary>
        static void SignIn(string type)
        {
            Select(type);
            if (type == "Guest")
                Confirm(E.ConfirmPopupType.GuestLogin, () => Melvania.Starter.GetStartStep() >= Melvania.StartStep.Step10_WaitLoadingPanelToInGame);
            PlayOn(type);
        }

        static void Select(string type)
        {
            var signIn = Window("SelectLoginWindow");
            Assert.True(StartedGame.Until(() => Shown(signIn)), "no sign-in window");
            signIn.GetComponent<LanveVio.SelectLoginWindow>().SelectLoginBtn(type);
        }

        /// <summary>Taps the loading panel, which takes the tap once it has loaded, until the game plays again.</summary>
        static void PlayOn(string after)
        {
            Assert.True(Until(() =>
            {
                if (Melvania.Starter.GetStartStep() == Melvania.StartStep.Step10_WaitLoadingPanelToInGame)
                    LanveVio.LoadingPanel.Instance.DisplayLoading();
                return Melvania.Starter.GetStartStep() == Melvania.StartStep.Step11_CompleteAll;
            }), "not back in play after " + after + ": " + Melvania.Starter.GetStartStep());
            Assert.True(StartedGame.CloseStartPopups(), "start popups left after " + after);
        }

        /// <summary>Logs out through the option window and its prompt, up to the sign-in window.</summary>
        static void LogOut()
        {
            // The log-out backs the progress up first, and sends nothing while the hero and guardians are unchanged.
            UserData.Instance.MasterValue.Level++;
            Open<LanveVio.OptionWindow>(E.WindowType.OptionWindow).LogOut();
            Confirm(E.ConfirmPopupType.Logout, () => Window("SelectLoginWindow").activeSelf);
        }

        /// <summary>Signing in again takes longer than one wait: the e-mail look-up after the login polls for 3.2 s.</summary>
        static bool Until(Func<bool> condition)
        {
            return StartedGame.Until(condition) || StartedGame.Until(condition);
        }

        static void AsGuest()
        {
            if (UserData.Instance.ServerValue.UserState == T.Server.UserState.Guest)
                return;
            LogOut();
            SignIn("Guest");
        }

        [Fact]
        public void AGuestThenAFacebookUserSignsInFromTheSignInWindow()
        {
            AsGuest();
            Assert.StartsWith("GU_", G.UserId);
            Assert.Equal(G.UserId, PlayerPrefs.GetString("GPGSID"));
            Assert.Equal("guest_access_token", PlayerPrefs.GetString("GPGSToken"));

            LogOut();
            SignIn("FaceBook");
            Assert.Equal("FB_" + SystemInfo.deviceUniqueIdentifier, G.UserId);
            Assert.Equal(G.UserId, UserData.Instance.ServerValue.UserId);
            Assert.Equal("fb." + SystemInfo.deviceUniqueIdentifier, PlayerPrefs.GetString("GPGSToken"));
            Assert.Equal(T.Server.UserState.Normal, UserData.Instance.ServerValue.UserState);
        }

        [Fact]
        public void LoggingOutClearsTheSignInAndAnotherGuestPlays()
        {
            string before = G.UserId;
            LogOut();
            Assert.Equal(string.Empty, PlayerPrefs.GetString("GPGSID"));
            Assert.Equal(string.Empty, G.UserId);
            SignIn("Guest");
            Assert.StartsWith("GU_", G.UserId);
            Assert.NotEqual(before, G.UserId);
            Assert.Equal(T.Server.UserState.Guest, UserData.Instance.ServerValue.UserState);
        }

        [Fact]
        public void AGuestLinksTheAccountToGoogleFromTheOptionWindow()
        {
            AsGuest();
            string guest = G.UserId;
            Open<LanveVio.OptionWindow>(E.WindowType.OptionWindow).LinkBtn();
            var signIn = Window("SelectLoginWindow");
            Assert.True(StartedGame.Until(() => Shown(signIn)));
            signIn.GetComponent<LanveVio.SelectLoginWindow>().SelectLoginBtn("Google");
            Confirm(E.ConfirmPopupType.LinkComplete, () => Prompt() == null);
            Assert.Equal(SystemInfo.deviceUniqueIdentifier, G.UserId);
            Assert.Equal(G.UserId, UserData.Instance.ServerValue.UserId);
            Assert.Equal(G.UserId, PlayerPrefs.GetString("GPGSID"));
            Assert.Equal(T.Server.UserState.Normal, UserData.Instance.ServerValue.UserState);
            Assert.Equal(Api.Game.LogInType.Google, UI.G.LoginType);
            Assert.NotEqual(guest, UserData.Instance.MapValue.UserId);
            // Closed here, not left to the next test: a close with no window open asks to exit the game.
            var option = Window("OptionWindow");
            Assert.True(Shown(option));
            option.GetComponent<LanveVio.OptionWindow>().CloseBtn();
            Assert.True(StartedGame.Until(() => !option.activeSelf));
        }

        [Fact]
        public void OKOnALostConnectionSignsTheSameUserInAgain()
        {
            string user = G.UserId;
            Reconnect();
            PlayOn("reconnecting");
            Assert.Equal(user, G.UserId);
            Assert.Equal(user, PlayerPrefs.GetString("GPGSID"));
            Assert.Equal(E.ConfirmPopupType.None, LanveVio.PopupUIConfirmCancel.PopupType);
        }

        /// <summary>Signs in again (login) with the server set to refuse (refuse), up to the given prompt, which is closed,
        /// not pressed; then, with the server set back (restore), signs in again.</summary>
        static void RefusedLogin(E.ConfirmPopupType prompt, Action refuse, Action restore, Action login)
        {
            refuse();
            try
            {
                login();
                Assert.True(Until(() => LanveVio.PopupUIConfirmCancel.PopupType == prompt && Prompt() != null && Shown(Prompt().gameObject)), prompt + " was not asked");
                Assert.False(G.IsLoginSuccess);
            }
            finally { restore(); }
            // OK on it ends the game (the block) or, before the login step, empties the disk and quits: the test closes it.
            StartedGame.Post(E.ClosePopup.GetFromPool());
            Assert.True(StartedGame.Until(() => Prompt() == null));
            LanveVio.PopupUIConfirmCancel.PopupType = E.ConfirmPopupType.None;
            PlayOn("the refused login");
            Reconnect();
            PlayOn("reconnecting");
            Assert.True(G.IsLoginSuccess);
        }

        /// <summary>OK on what the game asks when the server stays out of reach: the same user signs in again.</summary>
        static void Reconnect()
        {
            StartedGame.Post(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.DisconnectServer));
            Confirm(E.ConfirmPopupType.DisconnectServer, () => Melvania.Starter.GetStartStep() != Melvania.StartStep.Step11_CompleteAll);
        }

        [Fact]
        public void ABlockedUserIsToldSoAtTheNextLogin()
        {
            var record = _game.Server.Record(G.UserId, "Server");
            var state = record["UserState"];
            RefusedLogin(E.ConfirmPopupType.UserBlockState, () => record["UserState"] = (int)T.Server.UserState.Block, () => record["UserState"] = state, Reconnect);
        }

        [Fact]
        public void APlatformTokenThatThePlatformNoLongerTakesIsToldSo()
        {
            if (G.UserId != "FB_" + SystemInfo.deviceUniqueIdentifier)
            {
                LogOut();
                SignIn("FaceBook");
            }
            // What the platform takes for the user now: a sign-in on another device.
            var signIn = _game.Server.Record(G.UserId, "SignIn");
            var token = signIn["Token"];
            RefusedLogin(E.ConfirmPopupType.InvalidGoogleToken, () => signIn["Token"] = "another device", () => signIn["Token"] = token, () =>
            {
                LogOut();
                Select("FaceBook");
            });
        }

        [Fact]
        public void ALoginWithTheDeviceClockOffIsToldSo()
        {
            RefusedLogin(E.ConfirmPopupType.TimeSetErr, () => _game.Server.ClockOffset = TimeSpan.FromHours(1), () => _game.Server.ClockOffset = TimeSpan.Zero, Reconnect);
        }

        [Fact]
        public void TheFirstLoginOfADayResetsTheDailyMissions()
        {
            var achievements = UserData.Instance.AchievementsValue;
            int today = Melvania.Ask.Achievement.GetLastMissionUpdateDay(achievements);
            // The last mission update was a day before, and a mission has counted since.
            Melvania.Ask.Achievement.SetLastMissionUpdateDay(achievements, today - 1);
            achievements.SetMissionCount(T.Achievement.MissionType.탭_공격_횟수, 5);
            Reconnect();
            PlayOn("reconnecting");
            Assert.Equal(today, Melvania.Ask.Achievement.GetLastMissionUpdateDay(achievements));
            Assert.Equal(0, achievements.GetMissionCount(T.Achievement.MissionType.탭_공격_횟수));
        }

        [Fact]
        public void TheNickNameWindowChangesTheNickName()
        {
            string name = "Tester" + new System.Random().Next(1000, 9999);
            var window = Open<LanveVio.InputNickNameWindow>(E.WindowType.NickNameWindow);
            window._nickName.text = name;
            window.ButtonClick();
            Assert.True(StartedGame.Until(() => UserData.Instance.ServerValue.NickName == name));
            Confirm(E.ConfirmPopupType.NickNameChangeComplete, () => Prompt() == null && !window.gameObject.activeSelf);
        }

        [Fact]
        public void TheNickNameWindowRefusesANameWithASpace()
        {
            string before = UserData.Instance.ServerValue.NickName;
            var window = Open<LanveVio.InputNickNameWindow>(E.WindowType.NickNameWindow);
            window._nickName.text = "Bad Name";
            window.ButtonClick();
            Assert.True(window._alertMessage.enabled);
            Assert.Equal(R.Lang.Text(T.Lang.UI.CheckNickName.사용할_수_없는_이름입니다), window._alertMessage.text);
            EngineLoop.Frames(3);
            Assert.Equal(before, UserData.Instance.ServerValue.NickName);
            window.CloseBtn();
            Assert.True(StartedGame.Until(() => !window.gameObject.activeSelf));
        }

        [Fact]
        public void TheFirstStartAskedForTheDataDownloadAndKeepsTheBundlesCached()
        {
            // The start went on past the prompt only on its OK, and the size is set only when the prompt is asked.
            Assert.Equal(Melvania.StartStep.Step11_CompleteAll, _game.StepAfterStart);
            Assert.True(UI.G.DownloadSize > 0, "size " + UI.G.DownloadSize);
            var loaded = TORTEVIO.AssetBundleR_AutoGen.AssetBundleDatas.Where(d => d.State == TORTEVIO.K.AssetBundleState.E.LoadComplete).ToList();
            Assert.NotEmpty(loaded);
            Assert.All(loaded, d => Assert.True(TORTEVIO.AssetBundleR.IsCashing(d.Kind), d.Kind + " is not cached"));
        }

        [Fact]
        public void AnOlderClientIsAskedToUpdateAndOKOpensTheStore()
        {
            _game.Server.ApkVersion = "2.040.000";
            P.IRes reply = null;
            try
            {
                global::Server.Instance.AddPacket(P.VersionCheck.Req.GetFromPool("2.039.000", T.Server.LoginPlatform.Android), res => reply = res, 3, 4000);
                Assert.True(StartedGame.Until(() => reply != null));
            }
            finally { _game.Server.ApkVersion = "2.039.000"; }
            Assert.Equal(T.Server.Err.NotMatchAPKVersion, reply.Result);

            // SceneStarter's answer to a mismatch.
            var opened = new List<string>();
            Action<LogType, string> log = (type, text) => { if (text.StartsWith("Application.OpenURL: ")) opened.Add(text); };
            EngineLoop.LogMessage += log;
            try
            {
                StartedGame.Post(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UpdateAPK));
                Confirm(E.ConfirmPopupType.UpdateAPK, () => opened.Count > 0);
            }
            finally { EngineLoop.LogMessage -= log; }
            // The prompt stays, as the game goes no further; the test closes it.
            StartedGame.Post(E.ClosePopup.GetFromPool());
            Assert.True(StartedGame.Until(() => Prompt() == null));
            Assert.Contains("Application.OpenURL: market://details?id=com.norrono.clicker", opened);
        }
    }
}
