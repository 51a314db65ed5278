/*
 * Exercises the event shop, the bingo board and the attendance board with its mailed rewards. Give
 * writes a value into both the server's record and the client's copy, so the two sides agree
 * before a window opens through its button or a posted request. Confirmed presses OK on a prompt
 * of the given kind. The tests then check coin and count fields on both sides, or use Answered to
 * check the result the server logged for a packet. Most tests call CloseAll first and again at the
 * end, so they start with no popup open.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>The event shop, the bingo board and the day's attendance.</summary>
    [Collection("game")]
    public class EventTests
    {
        readonly StartedGame _game;
        readonly List<string> _sent = new List<string>();

        public EventTests(StartedGame game)
        {
            _game = game;
            // Whole log lines are kept, so Answered can match the result code as well as the
            // packet name.
            game.Server.Log = line => { lock (_sent) _sent.Add(line); };
        }

        static T.Ud.Server Server { get { return UserData.Instance.ServerValue; } }

        JObject Record { get { return _game.Server.Record(global::G.UserId, "Server"); } }

        /// <summary>
        /// Matches a line that starts with the packet name and a space and contains -&gt; followed
        /// by the code. For example, SpecialEvent with result 7 matches a line beginning with
        /// SpecialEvent and holding -&gt; 7.
        /// </summary>
        bool Answered(string packet, int result) { lock (_sent) return _sent.Exists(l => l.StartsWith(packet + " ") && l.Contains("-> " + result)); }

        /// <summary>Event coins, shop counts and bingo numbers as the server and the client both hold them.</summary>
        void Give(string field, int value)
        {
            Record[field] = value;
            // Sets the client property of the same name by reflection. A field with no matching
            // public property makes GetProperty return null, and this line then throws.
            typeof(T.Ud.Server).GetProperty(field).SetValue(Server, value);
        }

        static GameObject Shown(string name)
        {
            GameObject window = null;
            // GameObject.Find sees only active objects, so this waits for the window to be open
            // and then lets the throttle pass.
            Assert.True(StartedGame.Until(() => (window = GameObject.Find(name)) != null));
            Wait();
            return window;
        }

        /// <summary>Presses OK on the prompt of the given kind once it shows.</summary>
        static bool Confirmed(E.ConfirmPopupType type)
        {
            GameObject prompt = null;
            // The condition stores the first window found, YesNoWindow before ConfirmWindow. If
            // that kind never shows, the method returns false before anything is pressed.
            if (!StartedGame.Until(() => LanveVio.PopupUIConfirmCancel.PopupType == type && (prompt = GameObject.Find("YesNoWindow") ?? GameObject.Find("ConfirmWindow")) != null))
                return false;
            Wait();
            prompt.GetComponent<LanveVio.YesNoWindow>().OKBtn();
            return StartedGame.Until(() => !prompt.activeSelf);
        }

        static void CloseAll()
        {
            StartedGame.Post(E.ClosePopup.GetFromPool());
            Wait();
        }

        /// <summary>Runs frames past the scene's throttle on opening windows (a tenth of a second).</summary>
        static void Wait()
        {
            // The condition never holds, so Until runs to its limit of 9, and its false result is
            // ignored.
            StartedGame.Until(() => false, 9);
        }

        [Fact]
        public void TheEventShopSellsGoldForEventCoins()
        {
            CloseAll();
            Give("ForTempEvent4", 1000); // lower coins: the gold costs 100
            Object.FindObjectOfType<EventBtn>().BtnClick();
            // Takes the item at index 12 among every EventListItem under the window, inactive ones
            // included.
            var gold = Shown("GameEventWindow").GetComponentsInChildren<LanveVio.EventListItem>(true)[12];
            long before = UserData.Instance.StorageValue.Gold;
            gold.ButtonClick();
            Assert.True(Confirmed(E.ConfirmPopupType.AskSpecialReward));
            // 1000 coins less the 100 price leaves 900, checked on the client by the wait and on
            // the server's record after it.
            Assert.True(StartedGame.Until(() => Server.ForTempEvent4 == 900));
            Assert.Equal(900, (int)Record["ForTempEvent4"]);
            Assert.True(UserData.Instance.StorageValue.Gold >= before + 100000);
            Assert.True(Confirmed(E.ConfirmPopupType.BuyBuffComplete));
            Assert.Equal(R.Lang.Text(T.Lang.UI.Common.무한), gold._infoText.text);
            CloseAll();
        }

        [Fact]
        public void AnEventRewardAskedTwiceIsRefused()
        {
            CloseAll();
            Give("ForTempEvent", 1); // the costume coupon, bought already
            Give("ForTempEvent4", 1000);
            UI.G.FocusEventType = Melvania.Ask.Server.EventType.코스튬_쿠폰;
            StartedGame.Post(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.AskSpecialReward));
            Assert.True(Confirmed(E.ConfirmPopupType.AskSpecialReward));
            // The server logs its refusal with the AlreadyParticeSpecialEvent code, and the client
            // then shows UnknownErr.
            Assert.True(StartedGame.Until(() => Answered("SpecialEvent", (int)T.Server.Err.AlreadyParticeSpecialEvent)));
            Assert.True(Confirmed(E.ConfirmPopupType.UnknownErr));
            // The refused request leaves the coins at 1000 and the coupon count at 1.
            Assert.Equal(1000, Server.ForTempEvent4);
            Assert.Equal(1, Melvania.Ask.Server.GetEventCount(Server, Melvania.Ask.Server.EventType.코스튬_쿠폰));
            CloseAll();
        }

        [Fact]
        public void TheSoldOutShopIsResetForRubies()
        {
            CloseAll();
            Give("ForTempEvent", 112551); // each item counted in it at its limit
            Give("ForTempEvent3", 10100); // and the event coins and summon potions
            var storage = UserData.Instance.StorageValue;
            storage.Ruby += 500;
            // The server's record takes the client's new ruby totals, so both sides agree there
            // are 500 rubies to spend.
            _game.Server.Record(global::G.UserId, "Storage")["Ruby"] = storage.Ruby;
            _game.Server.Record(global::G.UserId, "Storage")["PayedRuby"] = storage.PayedRuby;
            int ruby = storage.Ruby;
            Object.FindObjectOfType<EventBtn>().BtnClick();
            Shown("GameEventWindow").GetComponent<GameEventWindow>().ResetEventCount();
            Assert.True(Confirmed(E.ConfirmPopupType.AskSpecialReward));
            // The reset empties both counters on the client and costs exactly 500 rubies.
            Assert.True(StartedGame.Until(() => Server.ForTempEvent == 0 && Server.ForTempEvent3 == 0));
            Assert.Equal(ruby - 500, storage.Ruby);
            Assert.True(Confirmed(E.ConfirmPopupType.BuyBuffComplete));
            CloseAll();
        }

        [Fact]
        public void TheBingoBoardIsLaidAndADrawMarksItsNumber()
        {
            CloseAll();
            Give("ForTempEvent", 0);
            Give("ForTempEvent3", 0);
            Give("ForTempEvent4", 20000); // two coupons
            StartedGame.Post(E.PopupUIRequest.GetFromPool(E.WindowType.BingoEventWindow, E.PopupUIRequest.OpenType.AddPopup));
            var bingo = Shown("BingoEventWindow").GetComponent<LanveVio.BingoEventWindow>();
            bingo.ResetBtn();
            Assert.True(Confirmed(E.ConfirmPopupType.ResetBingoBoard));
            // Confirming the reset makes the board-number count 1, and the board then shows the
            // first number of Board1 in its first cell.
            Assert.True(StartedGame.Until(() => Melvania.Ask.GameEvent.GetEventCount(Server, Melvania.Ask.GameEvent.EventType.빙고판_번호) == 1));
            Assert.True(Confirmed(E.ConfirmPopupType.BuyBuffComplete));
            Assert.True(StartedGame.Until(() => bingo._numbers[0].text == C.Events.Bingo.Board1[0][0].ToString()));
            bingo.RandomBtn();
            Assert.True(Confirmed(E.ConfirmPopupType.AskSpecialReward));
            // The drawn number appears as text once the draw is answered, and int.Parse then reads
            // it as digits.
            Assert.True(StartedGame.Until(() => bingo._getNumber.text != string.Empty));
            int number = int.Parse(bingo._getNumber.text);
            // The drawn number must be marked on the client's board, and the event-coin count must
            // read 1.
            Assert.True(Melvania.Ask.GameEvent.GetCheckNumber(Server, number));
            Assert.Equal(1, Melvania.Ask.GameEvent.GetEventCount(Server, Melvania.Ask.GameEvent.EventType.이벤트_코인));
            Assert.True(Confirmed(E.ConfirmPopupType.BuyBuffComplete));
            EngineLoop.Frames(60); // the drawn cell's check animation, which holds the window open
            CloseAll();
        }

        [Fact]
        public void TheDaysFirstLoginAttendsAndTheBoardShowsTheDay()
        {
            // The user's sign-in was the first of the day (a later one the same day attends no more).
            Assert.Equal(1, Server.NewbiAttendPosition);
            Assert.Equal(1, Server.AttendPosition);
            Assert.Equal(1, (int)Record["NewbiAttendPosition"]);
            CloseAll();
            StartedGame.Post(E.PopupUIRequest.GetFromPool(E.WindowType.AttendRewardWindow, E.PopupUIRequest.OpenType.AddPopup));
            var board = Shown("AttendRewardWindow").GetComponent<LanveVio.AttendRewardWindow>();
            // The regular board (the start chain is over): day 1 is today's, none claimed before it.
            Assert.True(board._dayImages[0].enabled && board._blinkImages[0].enabled);
            Assert.False(board._checkedImages[0].enabled);
            board.CloseBtn();
            Wait();
            // The close button hides the window once the throttle has passed, and StartPopupType
            // must be back at None.
            Assert.False(board.gameObject.activeSelf);
            Assert.Equal(T.Bs.StartPopup.None, UI.G.StartPopupType);
            CloseAll();
        }

        [Fact]
        public void TheDaysFirstLoginMailsTheAttendanceRewardsAndTheirPostRowClaimsThem()
        {
            CloseAll();
            // A new user's tracks, last signed in yesterday; the game signs in again.
            Record["NewbiAttendPosition"] = Record["AttendPosition"] = 0;
            Record["LoginTime"] = System.DateTime.UtcNow.AddDays(-1);
            StartedGame.Post(E.Reconnect.GetFromPool());
            // Waiting for the step to leave Step11_CompleteAll shows that the reconnect restarted
            // the sign-in before the test waits for it to end.
            Assert.True(StartedGame.Until(() => Melvania.Starter.GetStartStep() != Melvania.StartStep.Step11_CompleteAll));
            System.Func<bool> playing = () =>
            {
                // Each poll shows the loading panel while the step is Step10, and the poll reports
                // true only at Step11.
                if (Melvania.Starter.GetStartStep() == Melvania.StartStep.Step10_WaitLoadingPanelToInGame)
                    LanveVio.LoadingPanel.Instance.DisplayLoading();
                return Melvania.Starter.GetStartStep() == Melvania.StartStep.Step11_CompleteAll;
            };
            Assert.True(StartedGame.Until(playing) || StartedGame.Until(playing)); // the sign-in's e-mail look-up polls for 3.2 s
            Assert.True(StartedGame.CloseStartPopups());
            Assert.Equal(1, Server.NewbiAttendPosition);
            var post = UserData.Instance.PostValue;
            var menu = Object.FindObjectOfType<MainUI.MenuWindow>();
            // Finds the menu entry whose panel has the Post type. FindIndex gives -1 when none
            // does, and indexing with -1 throws.
            int index = System.Array.FindIndex(menu._menuObjects, o => o.GetComponent<MainUI.MenuPanel>()._type == MainUI.MenuType.Post);
            menu.MenuButtonClick(index);
            Wait();
            // The private _data field of each post row holds its message id, which is read by
            // reflection.
            var data = typeof(MainUI.PostMenuItem).GetField("_data", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            var rows = menu._menuObjects[index].GetComponentsInChildren<MainUI.PostMenuItem>();
            // The newest two, listed last: day 1 of each track, the newbie's 100 rubies and the regular 50.
            var newest = System.Array.ConvertAll(new[] { rows[rows.Length - 2], rows[rows.Length - 1] }, r => (int)data.GetValue(r));
            Assert.All(newest, m => Assert.Equal(T.Server.MsgPurpose.일간_출석_보상, post.GetMsgPurpose(m)));
            Assert.Equal(new[] { 100, 50 }, System.Array.ConvertAll(newest, post.GetMsgCount));
            int ruby = UserData.Instance.StorageValue.Ruby;
            // Claims the second-to-last row and checks that the 100 rubies reach both the client
            // and the server's record.
            rows[rows.Length - 2].ButtonClick();
            Assert.True(StartedGame.Until(() => UserData.Instance.StorageValue.Ruby == ruby + 100));
            Assert.Equal(ruby + 100, (int)_game.Server.Record(global::G.UserId, "Storage")["Ruby"]);
            menu.MenuButtonClick(index);
            Wait();
        }
    }
}
