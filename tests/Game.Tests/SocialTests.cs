/*
 * Drives the running game through popup requests and window handlers, then checks what the screen
 * shows and what reached the server. The tests cover rankings, another player's detail window,
 * sharing a ranking screenshot to Facebook, the profile's comment, country and record view, and
 * buying a lobby background. Each test posts a window request and waits with StartedGame.Until
 * until the named GameObject is active. It then calls the window's own methods and closes the
 * window with a PressUI close request. The constructor hooks the server log so that Sent can tell
 * which request names went out. All tests share one started game, so several restore rubies or
 * close a tutorial page that a first look may bring up.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>Rankings and other players' details, profile, lobby background.</summary>
    [Collection("game")]
    public class SocialTests
    {
        readonly StartedGame _game;
        /// <summary>
        /// Holds the first space-separated word of every server log line, which Sent compares
        /// against request names such as GetRanking. The callback may run off the test thread,
        /// hence the lock.
        /// </summary>
        readonly List<string> _sent = new List<string>();

        public SocialTests(StartedGame game)
        {
            _game = game;
            // Replaces any earlier log callback, so the list only sees lines logged after this
            // instance is built. xUnit builds one instance per test.
            game.Server.Log = line => { lock (_sent) _sent.Add(line.Split(' ')[0]); };
        }

        /// <summary>
        /// List.Contains matches whole first words, so asking for GetRanking does not match a
        /// longer name that starts the same way.
        /// </summary>
        bool Sent(string packet) { lock (_sent) return _sent.Contains(packet); }

        static T GetWindow<T>(string name) where T : Component
        {
            GameObject window = null;
            // Until polls the condition. The assignment inside it keeps the last object found, so
            // it can be used after the wait.
            Assert.True(StartedGame.Until(() => (window = GameObject.Find(name)) != null && window.activeSelf));
            // Five more frames give the window time to finish its setup before its component is
            // handed back.
            EngineLoop.Frames(5);
            return window.GetComponent<T>();
        }

        static void Close(string name)
        {
            // Closes whatever popup is on top. The wait then accepts a window that is either
            // destroyed or only deactivated.
            StartedGame.Post(E.PopupUIRequest.GetFromPool(E.PopupUIRequest.CloseType.PressUI));
            Assert.True(StartedGame.Until(() => GameObject.Find(name) == null || !GameObject.Find(name).activeSelf));
        }

        /// <summary>Another user of the server stand-in, new at the given stage: its nickname.</summary>
        string OtherUser(string id, int stage)
        {
            // Logs in a second user by posting JSON straight to the server's Login endpoint, not
            // through the client, so the rankings have a rival. Each .Result blocks the test
            // thread until the reply arrives.
            using (var http = new HttpClient())
            {
                var req = new JObject { ["UserId"] = id, ["CurrentStage"] = stage, ["CurrentArea"] = 1, ["CurrentRebirthCount"] = 0, ["IsNeedAllUserData"] = false, ["IdToken"] = "social", ["Now"] = System.DateTime.UtcNow };
                var text = http.PostAsync(_game.Server.Url + "Login", new StringContent(req.ToString(), Encoding.UTF8, "application/json")).Result.Content.ReadAsStringAsync().Result;
                // The nickname comes back under ServerUd, and it is what the ranking rows display.
                return (string)JObject.Parse(text)["ServerUd"]["NickName"];
            }
        }

        [Fact]
        public void TheStageRankingPutsTheHigherStageFirstAndARowShowsThatPlayer()
        {
            int mine = UserData.Instance.MapValue.CurrentStage;
            // The rival starts 100 stages above the player, so it must head the stage ranking,
            // with the player in the second row.
            string rival = OtherUser("social-rival", mine + 100);
            UI.G.StageClear[0] = true; // a stage cleared since the last look: the ranking is fetched again
            StartedGame.Post(E.PopupUIRequest.GetFromPool(E.WindowType.RankingWindow));
            var window = GetWindow<LanveVio.RankingWindow>("RankingWindow");
            // Clicks tab 1 and waits until a GetRanking request is logged, then returns to tab 0
            // to read the rows.
            window.TypeMenuButtonClick(1);
            Assert.True(StartedGame.Until(() => Sent("GetRanking")));
            EngineLoop.Frames(10);
            window.TypeMenuButtonClick(0);
            // Inactive rows are included so the indexes stay fixed while the list fills. rows[0]
            // and rows[1] are read again on every poll.
            var rows = window.gameObject.GetComponentsInChildren<LanveVio.RankingListItem>(true);
            Assert.True(StartedGame.Until(() => rows[0]._nameText.text == rival && rows[1]._nameText.text == UserData.Instance.ServerValue.NickName));

            // Clicking the rival's row fills UI.G.UserDetail. Its HighestStage must equal the
            // stage the rival logged in with, mine + 100.
            rows[0].ItemClick();
            GetWindow<LanveVio.UserDetailWindow>("UserDetailWindow");
            Assert.True(StartedGame.Until(() => UI.G.UserDetail.Nickname == rival));
            Assert.Equal(mine + 100, UI.G.UserDetail.HighestStage);
            Close("UserDetailWindow");
            Close("RankingWindow");
            // The first look at the rankings leads to their tutorial page (RaidRanking, once a player).
            EngineLoop.Frames(10);
            if (GameObject.Find("TutorialWindow") != null)
                Close("TutorialWindow");
        }

        [Fact]
        public void APlayersRelicPastItsValueTableKeepsItsLevelWhenItsTextsAreRedrawn()
        {
            // A detail record for the player's own id, whose relic levels the test then sets
            // directly.
            UI.G.UserDetail = new T.Ranking.UserDetail { UserId = G.UserId };
            StartedGame.Post(E.PopupUIRequest.GetFromPool(E.WindowType.UserDetailWindow));
            var panel = GetWindow<LanveVio.UserDetailWindow>("UserDetailWindow").gameObject.GetComponentsInChildren<LanveVio.UserDetailRelicPanel>(true)[0];
            Assert.True(StartedGame.Until(() => panel.Setting));
            var type = C.Relic.AlignRelics[0];
            // Five more than the number of entries in the relic's value table, so the level lies
            // beyond every row of that table. The label must still show the plain number.
            int level = Api.Query.Relic.GetRelic(type).Db.Values.Count + 5;
            UI.G.UserDetail.SetRelicLevel(type, level);
            // Clearing Setting and IsInit and then sending the signal makes the panel build itself
            // again from the altered details. Setting turning true marks that rebuild as done.
            panel.Setting = false;
            panel.IsInit = false;
            Api.Process.SendSignal("LoadUserDetailFromServer"); // the details again, as the window hands them on
            Assert.True(StartedGame.Until(() => panel.Setting));
            var item = panel.gameObject.GetComponentsInChildren<LanveVio.UserDetailRelicItem>(true)[0];
            // Checked twice: once after the rebuild and once after the language redraw, which
            // rewrites the texts.
            Assert.Equal(level.ToString(), item._levelText.text);
            panel._langSetting = false; // as a change of language marks it
            EngineLoop.Frames(5);
            Assert.Equal(level.ToString(), item._levelText.text);
            Close("UserDetailWindow");
        }

        [Fact]
        public void TheRankingsBannerOpensTheRaidWindow()
        {
            StartedGame.Post(E.PopupUIRequest.GetFromPool(E.WindowType.RankingWindow));
            // The banner hands over to the raid window. After the raid window closes, the ranking
            // window must not come back.
            GetWindow<LanveVio.RankingWindow>("RankingWindow").BannerClick();
            GetWindow<LanveVio.PopupWindow>("RaidWindow");
            Close("RaidWindow");
            Assert.True(GameObject.Find("RankingWindow") == null || !GameObject.Find("RankingWindow").activeSelf);
            EngineLoop.Frames(10); // a first look at the rankings leads to their tutorial page
            if (GameObject.Find("TutorialWindow") != null)
                Close("TutorialWindow");
        }

        [Fact]
        public void ARankingScreenshotSharedTwiceReachesFacebookEachTime()
        {
            Facebook.Unity.FB.LogOut(); // the first share logs in
            // Uploads are counted from the number already in FB.Photos. Share i must land at index
            // shared + i - 1 and match the PNG of UI.G.FocusScreenshot.
            int shared = Facebook.Unity.FB.Photos.Count;
            // Opened through the main UI's ranking button rather than through a posted window
            // request.
            Object.FindObjectOfType<TORTEVIO.UI.UIVVMgr>().ButtonEvent(TORTEVIO.UI.UIVVMgr.ButtonType.RankingButton);
            var ranking = GetWindow<LanveVio.RankingWindow>("RankingWindow");
            EngineLoop.Frames(5); // the scene holds back a window asked for just after another opened
            ranking.ShareFacebook();
            var window = GetWindow<LanveVio.FacebookWindow>("FacebookWindow");
            var screenshot = UI.G.FocusScreenshot.EncodeToPNG();
            // Two rounds. The second share must upload again and show the UploadComplete
            // confirmation again, and each confirmation is dismissed with OK before the next
            // round.
            for (int i = 1; i <= 2; i++)
            {
                window.ShareBtn();
                Assert.True(StartedGame.Until(() => Facebook.Unity.FB.Photos.Count == shared + i));
                Assert.Equal(screenshot, Facebook.Unity.FB.Photos[shared + i - 1]);
                Assert.True(StartedGame.Until(() => LanveVio.PopupUIConfirmCancel.PopupType == E.ConfirmPopupType.UploadComplete));
                GetWindow<LanveVio.PopupWindow>("ConfirmWindow").OKBtn();
                Assert.True(StartedGame.Until(() => GameObject.Find("ConfirmWindow") == null || !GameObject.Find("ConfirmWindow").activeSelf));
            }
            Close("FacebookWindow");
            Close("RankingWindow");
            EngineLoop.Frames(10); // a first look at the rankings leads to their tutorial page
            if (GameObject.Find("TutorialWindow") != null)
                Close("TutorialWindow");
        }

        [Fact]
        public void ACommentWrittenInMyInfoIsTheServersComment()
        {
            StartedGame.Post(E.PopupUIRequest.GetFromPool(E.WindowType.MyInfoWindow));
            var window = GetWindow<LanveVio.MyInfoWindow>("MyInfoWindow");
            // 51 characters are typed. Only the first 40 are kept, ending in characte, and both
            // the local ServerValue and the server's stored record must hold exactly that.
            window._comment.text = "A comment longer than the forty characters it keeps";
            window.WriteBtnClick();
            Assert.True(StartedGame.Until(() => UserData.Instance.ServerValue.Comment == "A comment longer than the forty characte"));
            // Record reads the user's stored Server document from the server itself, so this
            // checks what was saved rather than the client's copy.
            Assert.Equal("A comment longer than the forty characte", (string)_game.Server.Record(G.UserId, "Server")["Comment"]);
            GetWindow<LanveVio.PopupWindow>("ConfirmWindow").OKBtn();
            Assert.True(StartedGame.Until(() => GameObject.Find("ConfirmWindow") == null || !GameObject.Find("ConfirmWindow").activeSelf));
            Close("MyInfoWindow");
        }

        [Fact]
        public void ACountryChosenInItsWindowIsTheServersCountry()
        {
            // Picks whichever of AUS and ARG differs from the current country, so the click always
            // changes the stored value.
            var country = UserData.Instance.ServerValue.Country == T.Option.Country.AUS ? T.Option.Country.ARG : T.Option.Country.AUS;
            StartedGame.Post(E.PopupUIRequest.GetFromPool(E.WindowType.MyInfoWindow));
            GetWindow<LanveVio.MyInfoWindow>("MyInfoWindow").OpenSelectcountry();
            // The index passed is the enum's integer value.
            GetWindow<LanveVio.SelectCountryWindow>("SelectCountryWindow").CountryClick((int)country);
            Assert.True(StartedGame.Until(() => UserData.Instance.ServerValue.Country == country));
            Close("MyInfoWindow");
        }

        [Fact]
        public void TheProfilesRecordViewShowsItsRows()
        {
            var thrown = new List<string>();
            // Collects exceptions the engine logs while the record view loads, so they appear in
            // the failure message instead of passing unseen.
            System.Action<LogType, string> log = (type, text) => { if (type == LogType.Exception) thrown.Add(text); };
            StartedGame.Post(E.PopupUIRequest.GetFromPool(E.WindowType.MyInfoWindow));
            var window = GetWindow<LanveVio.MyInfoWindow>("MyInfoWindow");
            // The panel at index 2 is cast to RankingPanel, and MyInfoClick(true) is expected to
            // fill it.
            var panel = (LanveVio.RankingPanel)window._panels[2];
            EngineLoop.LogMessage += log;
            try
            {
                window.MyInfoClick(true);
                Assert.True(StartedGame.Until(() => Sent("GetRanking")));
                EngineLoop.Frames(10);
            }
            finally { EngineLoop.LogMessage -= log; }
            Assert.True(thrown.Count == 0, string.Join("\n", thrown));
            Assert.True(panel.Setting);
            // At least one row must show its banner object.
            Assert.Contains(panel.GetComponentsInChildren<LanveVio.RankingListItem>(), row => row._banner.activeSelf);
            window.MyInfoClick(false);
            Close("MyInfoWindow");
        }

        [Fact]
        public void ABackgroundBoughtFromThePickerIsListedThereAtOnce()
        {
            var storage = UserData.Instance.StorageValue;
            var state = UserData.Instance.CostumeStateValue;
            storage.Ruby = 1000; storage.PayedRuby = 0; // setup: the rubies of a background, backed up to the record
            StartedGame.BackUp();
            Object.FindObjectOfType<MainUI.MainUIScene>().ShowGameLobby();
            Assert.True(StartedGame.Until(() => G.IsLobbyOpen));
            try
            {
                // The lobby picker panel is the one whose _selectType is Lobby.
                var panel = System.Array.Find(Object.FindObjectOfType<GameLobby.LobbyBgSelectWindow>()._panels, p => p._selectType == GameLobby.BgSelectType.Lobby);
                var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                // _bgIds and _count are private, so reflection reads them. ids is the panel's live
                // list, and owned reads _count again on every call.
                var ids = (List<int>)typeof(GameLobby.LobbyBgSelectPanel).GetField("_bgIds", flags).GetValue(panel);
                System.Func<int> owned = () => (int)typeof(GameLobby.LobbyBgSelectPanel).GetField("_count", flags).GetValue(panel);
                Object.FindObjectOfType<GameLobby.GameLobbyScene>().ShowBgChangeWindow(true);
                // The slot is the first listed background the player does not own, so the list
                // needs at least one unowned background. count is the owned number before the
                // purchase.
                int slot = ids.FindIndex(id => !Melvania.Game.F.GetHaveCostumeBg(state, id)), bgId = ids[slot], count = owned();
                panel.SelectLobbyBg(slot);
                GetWindow<LanveVio.UnEquipWindow>("UnEquipWindow").BuyBtn();
                Assert.True(StartedGame.Until(() => Melvania.Game.F.GetHaveCostumeBg(state, bgId)));
                // The picker lists it at once among the owned backgrounds that head its list.
                Assert.True(StartedGame.Until(() => owned() == count + 1));
                // Index 0 is excluded, and the bought id must sit within the first count + 1
                // entries, the owned block after the purchase.
                Assert.InRange(ids.IndexOf(bgId), 1, count);
            }
            finally
            {
                // Leaves the lobby even when an assert has failed, so later tests start outside
                // it.
                Object.FindObjectOfType<GameLobby.GameLobbyScene>().ExitLobby();
                Assert.True(StartedGame.Until(() => !G.IsLobbyOpen));
            }
        }

        [Fact]
        public void ABackgroundBoughtWithoutEnoughRubiesIsRefused()
        {
            var storage = UserData.Instance.StorageValue;
            var state = UserData.Instance.CostumeStateValue;
            // Saves the rubies and the ownership count, so the refusal can be checked against them
            // and the rubies restored at the end.
            int ruby = storage.Ruby, paid = storage.PayedRuby, owned = state.GetCostumeBg((int)T.Guardian.GuardianType.루시드);
            UI.G.SelectedLobbyBgId = Api.Id.AlbumGuardianBgResourceId(T.Guardian.GuardianType.루시드, 3, true);
            storage.Ruby = 100; storage.PayedRuby = 0; // less than the 300 of a costume's background
            StartedGame.Post(E.PopupUIRequest.GetFromPool(E.WindowType.UnEquipWindow));
            GetWindow<LanveVio.UnEquipWindow>("UnEquipWindow").BuyBtn();
            GetWindow<LanveVio.PopupWindow>("NotEnoughRubyWindow");
            // Nothing may reach the server: no ChangeLobbyBg request is logged, ownership is
            // unchanged and the rubies stay at 100.
            Assert.False(Sent("ChangeLobbyBg"));
            Assert.Equal(owned, state.GetCostumeBg((int)T.Guardian.GuardianType.루시드));
            Assert.Equal(100, storage.Ruby);
            Close("NotEnoughRubyWindow");
            // After the notice closes, the window under it may come back, so it is closed if
            // active.
            EngineLoop.Frames(10); // the window under the notice comes back first
            if (GameObject.Find("UnEquipWindow") != null && GameObject.Find("UnEquipWindow").activeSelf)
                Close("UnEquipWindow");
            storage.Ruby = ruby; storage.PayedRuby = paid;
        }
    }
}
