using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>The day's mini-game plays and their price, the coin store, the exploration window's first opening.</summary>
    [Collection("game")]
    public class MiniGameTests
    {
        readonly StartedGame _game;
        readonly List<string> _answers = new List<string>();

        public MiniGameTests(StartedGame game)
        {
            _game = game;
            game.Server.Log = line => { lock (_answers) _answers.Add(line); };
        }

        static T.Ud.Server Server { get { return UserData.Instance.ServerValue; } }

        JObject Record(string part) { return _game.Server.Record(global::G.UserId, part); }

        /// <summary>The server's last answer to a packet: its result code and the reason of a refusal.</summary>
        string Answer(string packet)
        {
            string answer = null;
            StartedGame.Until(() => { lock (_answers) answer = _answers.LastOrDefault(a => a.StartsWith(packet + " ")); return answer != null; });
            return answer == null ? null : answer.Substring(answer.IndexOf("-> ") + 3);
        }

        static T Window<T>(string name) where T : Component
        {
            GameObject window = null;
            Assert.True(StartedGame.Until(() => (window = GameObject.Find(name)) != null && window.activeSelf), name + " did not open");
            EngineLoop.Frames(5);
            return window.GetComponent<T>();
        }

        /// <summary>Presses OK on the prompt the game shows, as the player does.</summary>
        static void Ok()
        {
            GameObject prompt = null;
            Assert.True(StartedGame.Until(() => (prompt = new[] { "YesNoWindow", "ConfirmWindow" }.Select(GameObject.Find).FirstOrDefault(p => p != null && p.activeSelf)) != null), "no prompt");
            EngineLoop.Frames(5);
            prompt.GetComponent<LanveVio.YesNoWindow>().OKBtn();
        }

        static void CloseAll()
        {
            var windows = UnityEngine.Object.FindObjectOfType<LanveVio.LanveVioScene>()._popupWindows;
            for (int i = 0; i < 5 && windows.Any(w => w.activeSelf); i++)
            {
                StartedGame.Post(E.PopupUIRequest.GetFromPool(E.PopupUIRequest.CloseType.PressUI));
                EngineLoop.Frames(5);
            }
        }

        static LanveVio.SubContentsWindow SubContents()
        {
            StartedGame.Post(E.PopupUIRequest.GetFromPool(E.WindowType.SubContentsWindow));
            return Window<LanveVio.SubContentsWindow>("SubContentsWindow");
        }

        /// <summary>The day's plays of the mine game, the rubies and the coins, as the server and the client both hold them.</summary>
        void Give(int plays, int rubies, int coins)
        {
            Melvania.Ask.User.SetMiniGameCount(Server, T.Server.MiniGame.Mine, plays);
            Record("Server")["TinkerBellAdsCount"] = Server.TinkerBellAdsCount;
            Record("Server")["MiniGameMoney"] = Server.MiniGameMoney = coins;
            Record("Storage")["Ruby"] = UserData.Instance.StorageValue.Ruby = rubies;
            Record("Storage")["PayedRuby"] = UserData.Instance.StorageValue.PayedRuby = 0;
        }

        /// <summary>
        /// Plays the mine game from its button in the mini-game window, as the player does: OK on the entry prompt, then
        /// the quit button and OK. A boss fight under way is given up first (the buttons wait for it, and no boss comes
        /// again in the stage); one that comes while the windows open sends the player round again.
        /// </summary>
        string PlayMine()
        {
            var mine = UnityEngine.Object.FindObjectOfType<LanveVio.LanveVioScene>()._popupWindows.First(w => w.name == "MineGameWindow");
            Assert.True(Enumerable.Range(0, 3).Any(_ =>
            {
                CloseAll();
                MainUI.ChallengeBtn button = null;
                if (Api.Query.Stage.IsBossRegion() && StartedGame.Until(() => (button = UnityEngine.Object.FindObjectOfType<MainUI.ChallengeBtn>()) != null))
                    button.ButtonClick();
                StartedGame.Until(() => Api.Query.Stage.CanOtherContents && !Api.Query.Map.IsStageOrAreaMoving() && Melvania.Timer.GetState() == T.Timer.State.Default);
                SubContents().MineGameBtn();
                Window<LanveVio.MiniGameWindow>("MiniGameWindow").MineGameBtn(0);
                Ok();
                return StartedGame.Until(() => mine.activeSelf);
            }), "the mine game did not start");
            EngineLoop.Frames(5);
            lock (_answers) _answers.Clear();
            mine.GetComponent<LanveVio.MineGameWindow>().CloseBtn();
            Ok();
            return Answer("ResultMiniGame");
        }

        [Fact]
        public void TheFourthMiniGamePlayOfTheDayCostsItsRubies()
        {
            Give(0, 50, 0);
            for (int play = 1; play <= 4; play++)
            {
                Assert.Equal(((int)T.Server.Err.Success).ToString(), PlayMine());
                Window<LanveVio.MiniGameResultWindow>("MiniGameResultWindow");
                Assert.Equal(play, Melvania.Ask.User.GetMiniGameCount(Server, T.Server.MiniGame.Mine));
                Assert.Equal(play < 4 ? 50 : 0, UserData.Instance.StorageValue.Ruby);
            }
            Assert.Equal(0, (int)Record("Storage")["Ruby"]);
            CloseAll();
        }

        [Fact]
        public void APlayPastTheDaysLimitIsRefused()
        {
            CloseAll();
            Give(5, 50, 0);
            // The window's button offers no sixth play (AcceptOver); a game window opened without it reports one.
            StartedGame.Post(E.PopupUIRequest.GetFromPool(E.WindowType.MineGameWindow));
            Window<LanveVio.MineGameWindow>("MineGameWindow").CloseBtn();
            Ok();
            Assert.Equal((int)T.Server.Err.InvalidReqValue + " InvalidReqValue", Answer("ResultMiniGame"));
            Window<LanveVio.YesNoWindow>("ConfirmWindow");
            Assert.Equal(5, Melvania.Ask.User.GetMiniGameCount(Server, T.Server.MiniGame.Mine));
            Assert.Equal(50, UserData.Instance.StorageValue.Ruby);
            CloseAll();
        }

        [Fact]
        public void ACoinStoreItemIsBoughtForCoinsThroughItsRow()
        {
            CloseAll();
            Give(0, UserData.Instance.StorageValue.Ruby, 1000);
            int mail = Melvania.Ask.Msg.Count(UserData.Instance.PostValue);
            SubContents().MineGameBtn();
            var store = Window<LanveVio.MiniGameWindow>("MiniGameWindow")._panels[0];
            Assert.True(StartedGame.Until(() => store.Setting), "the store did not show");
            // The magic crystals' row, the one priced 100 coins, opens the quantity window at one.
            store.GetComponentsInChildren<LanveVio.MiniGameStoreItem>().First(r => r._priceText.text == "100").ButtonClick();
            Window<LanveVio.BuyMultipleWindow>("BuyMultipleWindow").OKBtn();
            Assert.Equal(T.Server.Msg.마력_결정, UI.G.FocusSubStoreItemInfo.MsgType);
            Assert.Equal(((int)T.Server.Err.Success).ToString(), Answer("BuyMiniGameItem"));
            Assert.True(StartedGame.Until(() => Server.MiniGameMoney == 900), "the coins were not taken");
            Assert.Equal(900, (int)Record("Server")["MiniGameMoney"]);
            Assert.Equal(mail + 1, Melvania.Ask.Msg.Count(UserData.Instance.PostValue));
            CloseAll();
        }

        [Fact]
        public void TheExplorationWindowOpensAtOnceTheFirstTime()
        {
            CloseAll();
            // As at the first opening, whichever test opens the window first: no slots read yet.
            LanveVio.ExplorationWindow.ExplorationArray = null;
            var thrown = new List<string>();
            Action<LogType, string> log = (type, text) => { if (type == LogType.Exception || text.StartsWith("COROUTINE ABORTED")) thrown.Add(text); };
            EngineLoop.LogMessage += log;
            try
            {
                SubContents().ExplorationBtn();
                Window<LanveVio.AdventureWindow>("AdventureWindow").AdventureBtn((int)T.Server.AdventureKind.Level1);
                var window = Window<LanveVio.ExplorationWindow>("ExplorationWindow");
                Assert.True(StartedGame.Until(() => window._panels.All(p => p.Setting)), "the window did not show");
            }
            finally { EngineLoop.LogMessage -= log; }
            Assert.Empty(thrown);
            CloseAll();
        }
    }
}
