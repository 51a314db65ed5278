/*
 * Opens every popup window, every bottom-menu panel and the game lobby through the game's own
 * events and buttons, then closes each one again. Thrown wraps each open or close: it records the
 * exceptions the engine logs while frames run until a condition holds. The window and menu tests
 * gather every failure into one list and assert once at the end, so one broken window does not
 * hide the others. Windows whose openers need a focus value get it first from the Focus table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>Every window and menu opens by the code's own path and closes again, with no exception.</summary>
    [Collection("game")]
    public class NavigationTests
    {
        /// <summary>
        /// The fixture is not kept; the tests reach the running game through StartedGame's static
        /// helpers and the scene objects.
        /// </summary>
        public NavigationTests(StartedGame game) { }

        /// <summary>Runs the action and the frames until the condition holds; the exceptions the engine printed meanwhile.</summary>
        static List<string> Thrown(Action action, Func<bool> condition, out bool reached)
        {
            var thrown = new List<string>();
            // Only LogType.Exception messages are kept; errors and warnings printed meanwhile are
            // ignored.
            Action<LogType, string> log = (type, text) => { if (type == LogType.Exception) thrown.Add(text); };
            // Subscribed before the action runs, so an exception thrown by the action's own first
            // frames is caught as well.
            EngineLoop.LogMessage += log;
            try
            {
                action();
                // reached is false when StartedGame.Until runs out of frames, by default
                // MaxFrames; the exceptions are still returned.
                reached = StartedGame.Until(condition);
                // Three more frames after the condition holds catch exceptions thrown just after
                // the window settles.
                EngineLoop.Frames(3);
            }
            finally { EngineLoop.LogMessage -= log; }
            // Each call returns a new list, so a caller may append to it or merge it with another.
            return thrown;
        }

        /// <summary>What a window's opener sets before it asks for the window: the unit, item or picture it shows.</summary>
        internal static readonly Dictionary<string, Action> Focus = new Dictionary<string, Action>
        {
            ["AlbumDetailWindow"] = () => UI.G.FocusUnitId = DataBase.Map.Enemies().EnemyList[0].GetId(),
            ["AlbumWindow"] = () => UI.G.FocusAlbumType = UI.AlbumType.Guardian,
            ["AttendRewardWindow"] = () => UserData.Instance.ServerValue.AttendPosition = Math.Max(1, UserData.Instance.ServerValue.AttendPosition),
            ["BuyMultipleWindow"] = () => UI.G.FocusSubStoreItemInfo = new T.Bs.GameStoreInfo { MsgType = T.Server.Msg.이미르_포션, Count = 1, Price = 100 },
            ["CostumeWindow"] = () => UI.G.FocusUnitId = Api.Query.Guardian.GetGameData(T.Guardian.GuardianType.시그룬).UnitId(),
            ["FacebookWindow"] = () => UI.G.FocusScreenshot = new Texture2D((int)C.ScWidth, (int)C.ScHeight, TextureFormat.RGB24, false),
            ["GuardianInfoWindow"] = () => UI.G.FocusUnitId = Api.Query.Guardian.GetGameData(T.Guardian.GuardianType.시그룬).UnitId(),
            ["RelicWindow"] = () => UI.G.FocusRelicType = T.Relic.RelicType.MasterPercentDamageUp,
            ["ReprintWindow"] = () => G.ReprintDungeon.Season = 1,
            ["TutorialWindow"] = () => TutorialManager.TutorialType = E.TutorialType.Rebirth,
            ["UserDetailWindow"] = () => UI.G.UserDetail = new T.Ranking.UserDetail { UserId = G.UserId },
        };

        [Fact]
        public void EveryWindowOpensAndClosesThroughTheScene()
        {
            // The scene's _popupWindows array is the list of windows walked below; each window's
            // object name is its window type.
            var scene = UnityEngine.Object.FindObjectOfType<LanveVio.LanveVioScene>();
            // A close is over once no packet has been in flight for some frames: a packet that it sends may open a window.
            var connecting = typeof(LanveVio.LanveVioScene).GetField("_isConnecting", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            // Failure messages, one per window, joined into the single assertion at the end.
            var failed = new List<string>();
            // The two prompt windows are left out of the walk.
            foreach (var window in scene._popupWindows.Where(w => w.name != "YesNoWindow" && w.name != "ConfirmWindow"))
            {
                // The object name must match an E.WindowType member exactly, or Enum.Parse throws
                // and the whole test stops.
                var type = (E.WindowType)Enum.Parse(typeof(E.WindowType), window.name);
                bool opened, closed;
                // Counts consecutive checks in which the window is shut and no packet is in
                // flight; it is reset for each window.
                int quiet = 0;
                // Windows missing from Focus are opened with no setup.
                if (Focus.TryGetValue(window.name, out var focus))
                    focus();
                var thrown = Thrown(() => StartedGame.Post(E.PopupUIRequest.GetFromPool(type)), () => window.activeSelf, out opened);
                // The close waits for six quiet checks in a row: each check where the window is
                // inactive and _isConnecting is false adds one, and any other check resets the
                // count to 0. For example, a packet sent on the third check after the close
                // restarts the count.
                thrown.AddRange(Thrown(() => StartedGame.Post(E.PopupUIRequest.GetFromPool(E.PopupUIRequest.CloseType.PressUI)), () => (quiet = !window.activeSelf && !(bool)connecting.GetValue(scene) ? quiet + 1 : 0) > 5, out closed));
                // A window that the close opens in its place (a mini-game's result) closes the same way.
                foreach (var next in scene._popupWindows.Where(w => w != window && w.activeSelf))
                    thrown.AddRange(Thrown(() => StartedGame.Post(E.PopupUIRequest.GetFromPool(E.PopupUIRequest.CloseType.PressUI)), () => !next.activeSelf, out _));
                // For example "RelicWindow did not close: " followed by the first line of the
                // first exception only.
                if (!opened || !closed || thrown.Count > 0)
                    failed.Add(window.name + (opened ? "" : " did not open") + (closed ? "" : " did not close") + (thrown.Count > 0 ? ": " + thrown[0].Split('\n')[0] : ""));
                // A window that stayed open is switched off by hand so it is not still active when
                // the next window is tried.
                if (!closed)
                    window.SetActive(false);
            }
            // Passes only if the list is empty; otherwise the message lists every failing window,
            // one per line.
            Assert.True(failed.Count == 0, string.Join("\n", failed));
        }

        [Fact]
        public void EveryBottomMenuKindOpensFromItsButtonAndListsItsRows()
        {
            var window = UnityEngine.Object.FindObjectOfType<MainUI.MenuWindow>();
            // Read by reflection because _menuItems is a private instance field of MenuPanel.
            var items = typeof(MainUI.MenuPanel).GetField("_menuItems", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            var failed = new List<string>();
            // The shop stays shut while the tutorial locks it (below stage 11 before any rebirth): as after one rebirth.
            var rebirths = UserData.Instance.ServerValue.RebirthCount;
            UserData.Instance.ServerValue.RebirthCount = 1;
            // The lambdas below capture i, but Thrown runs them before the loop moves on, so each
            // one sees the current index.
            for (int i = 0; i < window._menuObjects.Length; i++)
            {
                var panel = window._menuObjects[i].GetComponent<MainUI.MenuPanel>();
                // Whether a panel is open is read from the Canvas three parents above it.
                var canvas = panel.transform.parent.parent.parent.GetComponent<Canvas>();
                bool opened, closed;
                // The first click on a button opens its panel; the second click below shuts it.
                var thrown = Thrown(() => window.MenuButtonClick(i), () => canvas.enabled, out opened);
                // Every kind but the two empty ones lists rows, past its header where it has one.
                var rows = ((System.Collections.IList)items.GetValue(panel)).Count;
                // These kinds have no header row, so one item is enough; every other kind needs
                // more than one, its header plus a row.
                var headless = new[] { MainUI.MenuType.Shop, MainUI.MenuType.Post, MainUI.MenuType.Costume, MainUI.MenuType.SpCostume, MainUI.MenuType.Buff };
                // Labyrinth and Contact pass with any count. Post with 0 items fails, because 0 >
                // 0 is false.
                var listed = panel._type == MainUI.MenuType.Labyrinth || panel._type == MainUI.MenuType.Contact || rows > (headless.Contains(panel._type) ? 0 : 1);
                thrown.AddRange(Thrown(() => window.MenuButtonClick(i), () => !canvas.enabled, out closed));
                if (!opened || !closed || !listed || thrown.Count > 0)
                    failed.Add(panel._type + (opened ? "" : " did not open") + (closed ? "" : " did not close") + (listed ? "" : " lists " + rows + " rows") + (thrown.Count > 0 ? ": " + thrown[0].Split('\n')[0] : ""));
            }
            // Restored before the assertion, so later tests see the original count even when this
            // one reports failures.
            UserData.Instance.ServerValue.RebirthCount = rebirths;
            Assert.True(failed.Count == 0, string.Join("\n", failed));
        }

        [Fact]
        public void TheLobbyOpensFromTheMainScreenAndCloses()
        {
            bool opened, closed;
            // G.IsLobbyOpen is the flag both waits watch.
            var thrown = Thrown(() => UnityEngine.Object.FindObjectOfType<MainUI.MainUIScene>().ShowGameLobby(), () => G.IsLobbyOpen, out opened);
            // Asserted before the exit, so a lobby that never opened is reported without the exit
            // also being tried.
            Assert.True(opened && thrown.Count == 0, "opened " + opened + " " + string.Join("\n", thrown));
            thrown = Thrown(() => UnityEngine.Object.FindObjectOfType<GameLobby.GameLobbyScene>().ExitLobby(), () => !G.IsLobbyOpen, out closed);
            Assert.True(closed && thrown.Count == 0, "closed " + closed + " " + string.Join("\n", thrown));
        }
    }
}
