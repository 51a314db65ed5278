using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>The boss challenge, raids, the returning dungeon, mini-games and exploration.</summary>
    [Collection("game")]
    public class ModeTests
    {
        readonly List<string> _answers = new List<string>();
        readonly StartedGame _game;

        public ModeTests(StartedGame game)
        {
            _game = game;
            game.Server.Log = line => { lock (_answers) _answers.Add(line); };
        }

        /// <summary>Sets a field of the user's data in the client and in the server's record alike.</summary>
        void Give(string part, string field, object value)
        {
            _game.Server.Record(global::G.UserId, part)[field] = Newtonsoft.Json.Linq.JToken.FromObject(value);
            object ud = part == "Server" ? UserData.Instance.ServerValue : UserData.Instance.StorageValue;
            ud.GetType().GetProperty(field).SetValue(ud, value);
        }

        /// <summary>The day's entries so far (RaidAccept, packed as Melvania.Ask.User reads it) and the rubies the user holds.</summary>
        void Entries(int raidAccept, int ruby)
        {
            Give("Server", "RaidAccept", raidAccept);
            Give("Storage", "Ruby", ruby);
            Give("Storage", "PayedRuby", 0);
        }

        /// <summary>The server's answer to a packet: its result code and the reason of a refusal.</summary>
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
        static void Confirm()
        {
            Window<LanveVio.YesNoWindow>("YesNoWindow").OKBtn();
        }

        static void Close()
        {
            StartedGame.Post(E.PopupUIRequest.GetFromPool(E.PopupUIRequest.CloseType.PressUI));
            EngineLoop.Frames(5);
        }

        /// <summary>Closes every window still open, as the player's back presses do.</summary>
        static void CloseAll()
        {
            var windows = Object.FindObjectOfType<LanveVio.LanveVioScene>()._popupWindows;
            for (int i = 0; i < 5 && windows.Any(w => w.activeSelf); i++)
                Close();
        }

        static LanveVio.SubContentsWindow SubContents()
        {
            StartedGame.Post(E.PopupUIRequest.GetFromPool(E.WindowType.SubContentsWindow));
            return Window<LanveVio.SubContentsWindow>("SubContentsWindow");
        }

        /// <summary>Starts the season raid from its window, after the day's entries given and with the rubies given, and enters the raid stage.</summary>
        void EnterRaid(int entries = 0, int ruby = 0)
        {
            Entries(entries, ruby);
            System.Func<bool> settled = () => !Api.Query.Map.IsStageOrAreaMoving() && Melvania.Timer.GetState() == T.Timer.State.Default;
            Assert.True(StartedGame.Until(settled) || StartedGame.Until(settled), "the stage is moving");
            // The raid's season comes from the server (RaidInfo), kept a minute.
            SubContents().RaidBtn((int)T.Server.RaidType.SeasonRaid);
            Window<LanveVio.RaidWindow>("RaidWindow").RaidJoin();
            Confirm();
            Assert.Equal(((int)T.Server.Err.Success).ToString(), Answer("StartRaid_v2"));
            Assert.True(StartedGame.Until(() => Api.Query.Stage.IsRaidStage), "no raid stage");
        }

        /// <summary>Leaves a special stage with the challenge button, as the player does.</summary>
        static void Quit()
        {
            MainUI.ChallengeBtn button = null;
            // In a raid the button shows with the boss, after a pause, its warning and cut-in: some eight seconds of game time.
            System.Func<bool> shown = () => (button = Object.FindObjectOfType<MainUI.ChallengeBtn>()) != null;
            Assert.True(Enumerable.Range(0, 4).Any(_ => StartedGame.Until(shown)), "no give-up button");
            button.ButtonClick();
            Confirm();
        }

        [Fact]
        public void ARaidStartedFromItsWindowEndsWithItsResult()
        {
            EnterRaid();
            Quit();
            Assert.Equal(((int)T.Server.Err.Success).ToString(), Answer("ResultRaid"));
            Assert.True(StartedGame.Until(() => UI.G.RaidResult[0]));
            Window<LanveVio.RaidResultWindow>("RaidResultWindow");
            CloseAll();
            Assert.False(Api.Query.Stage.IsRaidStage);
        }

        [Fact]
        public void TheDailyRaidRewardIsClaimedAfterTheDaysFirstEntry()
        {
            Give("Server", "RaidDailyReset", false);
            EnterRaid(); // the day's first entry is free
            Assert.Equal(1, UserData.Server.RaidAccept);
            Quit();
            Assert.Equal(((int)T.Server.Err.Success).ToString(), Answer("ResultRaid"));
            // The raid window comes back with the result: its daily row is done.
            var daily = Window<LanveVio.RaidWindow>("RaidWindow").GetComponentsInChildren<RaidRewardItem>().Single(r => r._type == T.Map.RaidRewardType.Daily);
            Assert.Equal("1", daily._current.text);
            daily.ButtonClick();
            Assert.Equal(((int)T.Server.Err.Success).ToString(), Answer("RewardRaid"));
            Assert.True(StartedGame.Until(() => UserData.Instance.ServerValue.RaidDailyReset));
            CloseAll();
        }

        [Fact]
        public void ASecondRaidOfTheDayCostsItsRubies()
        {
            int price = C.Raid.SessionJoinRuby[1] * global::G.RaidPrice;
            EnterRaid(1, price);
            Assert.Equal(2, UserData.Server.RaidAccept);
            Assert.Equal(0, UserData.Instance.StorageValue.GetAllRuby());
            Quit();
            Assert.Equal(((int)T.Server.Err.Success).ToString(), Answer("ResultRaid"));
            CloseAll();
        }

        [Fact]
        public void ARaidEntryTheRecordsRubiesCannotPayIsRefused()
        {
            Entries(1, 0);
            UserData.Instance.StorageValue.Ruby = C.Raid.SessionJoinRuby[1] * global::G.RaidPrice; // setup: the client holds the price, the record none
            SubContents().RaidBtn((int)T.Server.RaidType.SeasonRaid);
            Window<LanveVio.RaidWindow>("RaidWindow").RaidJoin();
            Confirm();
            Assert.Equal((int)T.Server.Err.NotEnoughRuby + " NotEnoughRuby", Answer("StartRaid_v2"));
            Assert.Equal(1, UserData.Server.RaidAccept);
            Assert.False(Api.Query.Stage.IsRaidStage);
            CloseAll();
        }

        [Fact]
        public void ARaidResultWithAKeyThatDoesNotMatchIsRefused()
        {
            EnterRaid();
            S.Master.RaidKey++;
            Quit();
            Assert.Equal((int)T.Server.Err.InValidRaidkey + " InValidRaidkey", Answer("ResultRaid"));
            Window<LanveVio.YesNoWindow>("ConfirmWindow");
            CloseAll();
            Assert.False(Api.Query.Stage.IsRaidStage);
        }

        /// <summary>Enters the returning dungeon's first season from its list and window, after the day's entries given and with the rubies given.</summary>
        void EnterReprint(int entries = 0, int ruby = 0)
        {
            Entries(entries * 10000, ruby);
            // A boss fight under way is given up first, with the challenge button.
            MainUI.ChallengeBtn button = null;
            if (Api.Query.Stage.IsBossRegion() && StartedGame.Until(() => (button = Object.FindObjectOfType<MainUI.ChallengeBtn>()) != null))
                button.ButtonClick();
            Assert.True(StartedGame.Until(() => Api.Query.Stage.CanOtherContents && !Api.Query.Map.IsStageOrAreaMoving()), "a boss fight under way");
            SubContents().ReprintBtn();
            Window<LanveVio.ReprintListWindow>("ReprintListWindow")._reprintBanner.ButtonClick();
            Window<LanveVio.ReprintWindow>("ReprintWindow").ReprintJoin();
            Confirm();
            Assert.Equal(((int)T.Server.Err.Success).ToString(), Answer("StartReprint"));
            Assert.True(StartedGame.Until(() => Api.Query.Stage.IsReprintStage), "no reprint stage");
        }

        [Fact]
        public void TheReprintQuitPromptLeavesTheReturningDungeonForItsWindow()
        {
            EnterReprint();
            Quit();
            Assert.True(StartedGame.Until(() => !Api.Query.Stage.IsReprintStage));
            Window<LanveVio.ReprintWindow>("ReprintWindow");
            CloseAll();
        }

        [Fact]
        public void ASecondReturningDungeonEntryOfTheDayCostsItsRubies()
        {
            int price = C.ReprintDungeon.SessionJoinRuby[1] * global::G.ReturnPrice;
            EnterReprint(1, price);
            Assert.Equal(2, UserData.Server.ReprintAccept);
            // The clear's answer brings the rubies left after the entry.
            StartedGame.Post(E.ReprintAcceptRequest.GetFromPool(E.ReprintAcceptRequest.RequestKind.ClearReprint));
            Assert.Equal(((int)T.Server.Err.Success).ToString(), Answer("ResultReprint"));
            Assert.True(StartedGame.Until(() => UserData.Instance.StorageValue.GetAllRuby() == 0));
            Window<LanveVio.ReprintWindow>("ReprintWindow");
            CloseAll();
        }

        [Fact]
        public void AClearedReturningDungeonLevelGivesItsMissionRewardOnce()
        {
            var reprint = UserData.Instance.ReprintValue;
            EnterReprint();
            // The kill of the boss on its last area asks for the clear (S/Map.cs).
            StartedGame.Post(E.ReprintAcceptRequest.GetFromPool(E.ReprintAcceptRequest.RequestKind.ClearReprint));
            Assert.Equal(((int)T.Server.Err.Success).ToString(), Answer("ResultReprint"));
            var window = Window<LanveVio.ReprintWindow>("ReprintWindow");
            int level = Melvania.Ask.ReprintDungeon.GetFirstClearLevel(reprint, 1);
            Assert.True(level > 0);
            // The level's row shows its mission done.
            window.GetComponentsInChildren<LanveVio.ReprintMissionItem>().First(r => r._goal.text == "1" && r._current.text == "1").ButtonClick();
            Assert.Equal(((int)T.Server.Err.Success).ToString(), Answer("RewardReprintLevel"));
            Assert.True(StartedGame.Until(() => Melvania.Ask.ReprintDungeon.GetRewardLevel(reprint, 1, level)));

            // The row, its reward taken, sends no more: its request again is refused.
            lock (_answers) _answers.Clear();
            StartedGame.Post(E.RewardReprintMission.GetFromPool(1, level));
            Assert.Equal((int)T.Server.Err.InvalidReqValue + " InvalidReqValue", Answer("RewardReprintLevel"));
            Window<LanveVio.YesNoWindow>("ConfirmWindow");
            CloseAll();
        }

        [Fact]
        public void ARunnerGameEndsWithItsScoreInCoins()
        {
            int coins = UserData.Instance.ServerValue.MiniGameMoney;
            StartedGame.Post(E.PopupUIRequest.GetFromPool(E.WindowType.RunnerGameWindow));
            var game = Window<LanveVio.RunnerGameWindow>("RunnerGameWindow");
            game.JumpBtn();
            Assert.True(StartedGame.Until(() => game._info.text == "1"), "the obstacle was not jumped");
            game.CloseBtn();
            Confirm();
            Assert.Equal(((int)T.Server.Err.Success).ToString(), Answer("ResultMiniGame"));
            Window<LanveVio.MiniGameResultWindow>("MiniGameResultWindow");
            Assert.Equal(T.Server.MiniGame.Runner, UI.G.MiniGameType);
            Assert.Equal(coins + 1, UserData.Instance.ServerValue.MiniGameMoney);
            CloseAll();
        }

        [Fact]
        public void AReprintStorePurchaseShortOfDungeonMoneyIsRefused()
        {
            int money = UserData.Instance.ReprintValue.ReprintMoney;
            UI.G.FocusSubStoreItemInfo = new T.Bs.GameStoreInfo { MsgType = T.Server.Msg.루비, Count = 1, Price = 1000000 };
            StartedGame.Post(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.BuyReprintStoreItem));
            Confirm();
            Assert.Equal((int)T.Server.Err.NotEnoughMinigameMoney + " NotEnoughMinigameMoney", Answer("BuyReprintItem"));
            Assert.Equal(money, UserData.Instance.ReprintValue.ReprintMoney);
        }

        [Fact]
        public void AMiniGameStorePurchaseShortOfCoinsIsRefused()
        {
            int coins = UserData.Instance.ServerValue.MiniGameMoney;
            UI.G.FocusSubStoreItemInfo = new T.Bs.GameStoreInfo { MsgType = T.Server.Msg.이그드라실열매, Count = 1, Price = 1000000 };
            StartedGame.Post(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.BuyMiniGameStoreItem));
            Confirm();
            Assert.Equal((int)T.Server.Err.NotEnoughMinigameMoney + " NotEnoughMinigameMoney", Answer("BuyMiniGameItem"));
            Assert.Equal(coins, UserData.Instance.ServerValue.MiniGameMoney);
        }

        static LanveVio.ExplorationWindow OpenExploration()
        {
            StartedGame.Post(E.PopupUIRequest.GetFromPool(E.WindowType.AdventureWindow));
            Window<LanveVio.AdventureWindow>("AdventureWindow").AdventureBtn((int)T.Server.AdventureKind.Level1);
            return Window<LanveVio.ExplorationWindow>("ExplorationWindow");
        }

        [Fact]
        public void AnExplorationCollectedBeforeItsTimeIsRefused()
        {
            var server = UserData.Instance.ServerValue;
            var guardians = UserData.Instance.GuardiansValue;
            // The list shows the servants owned: the user has two at least.
            foreach (var servant in new[] { 1, 2 })
                if (!guardians.GetServantOpen(servant))
                    guardians.SetServantGrade(servant, T.Guardian.Grade.Normal);
            var window = OpenExploration();
            var slots = window._panels[0].GetComponentsInChildren<LanveVio.ExplorationSlotItem>();
            for (int slot = 0; slot < 2; slot++)
            {
                slots[slot].ButtonClick(); // opens the list for this slot
                Assert.True(StartedGame.Until(() => window._panels[1].transform.localPosition.x == 0), "the list did not open");
                EngineLoop.Frames(10); // the list sorts out the servants already picked
                window._panels[1].GetComponentInChildren<LanveVio.SelectServantItem>().ButtonClick();
                Assert.True(StartedGame.Until(() => LanveVio.ExplorationWindow.ExplorationArray[slot] != 0), "no servant picked");
            }
            window.StartExploration(); // with fewer than five servants it asks first
            Confirm();
            Assert.Equal(((int)T.Server.Err.Success).ToString(), Answer("Advanture"));
            Assert.True(StartedGame.Until(() => Melvania.Ask.Adventure.MakeAdventureInfoFromServerUd(T.Server.AdventureKind.Level1, server).Count == 2), "both servants did not go");

            window = OpenExploration(); // the start closed it
            window.GetRewardExploration(); // the window knows it is early
            Window<LanveVio.YesNoWindow>("ConfirmWindow").OKBtn();
            lock (_answers) _answers.Clear();
            StartedGame.Post(E.PopupConfirm.GetFromPool(E.PopupConfirmState.Confirm, E.ConfirmPopupType.ExplorationComplete));
            Assert.Equal((int)T.Server.Err.FailAdvanture + " FailAdvanture", Answer("Advanture"));
            Assert.NotEqual(0, server.GetAdventureServantInfo((int)T.Server.AdventureKind.Level1));
            CloseAll();
        }
    }
}
