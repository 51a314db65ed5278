using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>Jobs 15 to 19 and 22: the hero's boosts, blessings, magic stick, relics, rebirth and storage, paid for on the server.</summary>
    [Collection("game")]
    public class HeroTests
    {
        readonly StartedGame _game;

        public HeroTests(StartedGame game) { _game = game; }

        static T.Ud.Storage Storage { get { return UserData.Instance.StorageValue; } }

        /// <summary>Gives rubies and venus as the game holds them and backs them up to the server's record.</summary>
        static void Own(int ruby, int venus)
        {
            Storage.Ruby = ruby;
            Storage.PayedRuby = 0;
            Storage.Venus = venus;
            StartedGame.BackUp();
        }

        /// <summary>Opens a window by E.PopupUIRequest, as its menu does, and gives its script.</summary>
        static W Open<W>(E.WindowType type) where W : Component
        {
            Frames(10);
            StartedGame.Post(E.PopupUIRequest.GetFromPool(type));
            GameObject window = null;
            Assert.True(StartedGame.Until(() => (window = GameObject.Find(type.ToString())) != null), type + " not shown; open: " + string.Join(",", System.Linq.Enumerable.Select(System.Linq.Enumerable.Where(Object.FindObjectOfType<LanveVio.LanveVioScene>()._popupWindows, w => w.activeSelf), w => w.name)));
            Frames(10);
            return window.GetComponent<W>();
        }

        /// <summary>Waits for the named prompt or window and closes it with its OK button.</summary>
        static void Shown(string name)
        {
            GameObject prompt = null;
            Assert.True(StartedGame.Until(() => (prompt = GameObject.Find(name)) != null), name + " not shown; open: " + string.Join(",", System.Linq.Enumerable.Select(System.Linq.Enumerable.Where(Object.FindObjectOfType<LanveVio.LanveVioScene>()._popupWindows, w => w.activeSelf), w => w.name)) + " " + LanveVio.PopupUIConfirmCancel.PopupType);
            var window = prompt.GetComponent<LanveVio.PopupWindow>();
            window.OKBtn();
            StartedGame.Until(() => !prompt.activeSelf);
            if (prompt.activeSelf)
                StartedGame.Post(E.PopupUIRequest.GetFromPool(E.PopupUIRequest.CloseType.PressUI));
            Assert.True(StartedGame.Until(() => !prompt.activeSelf));
        }

        /// <summary>Runs a second of frames for a refused request's answer and closes the notice the scene shows for it, if any.</summary>
        static void Refused(string notice)
        {
            var clock = System.Diagnostics.Stopwatch.StartNew();
            StartedGame.Until(() => GameObject.Find(notice) != null || clock.Elapsed.TotalSeconds > 1);
            if (GameObject.Find(notice) != null)
                Shown(notice);
        }

        /// <summary>Presses OK on a confirmation prompt of the given kind.</summary>
        static void Confirm(E.ConfirmPopupType type)
        {
            StartedGame.Post(E.ConfirmPopupRequest.GetFromPool(type));
            GameObject prompt = null;
            Assert.True(StartedGame.Until(() => (prompt = GameObject.Find("YesNoWindow")) != null));
            Frames(10);
            prompt.GetComponent<LanveVio.YesNoWindow>().OKBtn();
        }

        /// <summary>Runs frames: the scene opens a popup only 0.1 s after the last one, and a window takes its open request a frame later.</summary>
        static void Frames(int count)
        {
            StartedGame.Until(() => --count < 0);
        }

        [Fact]
        public void TheHeroRowsFiftyTimesButtonLevelsTheHeroUpFiftyForGold()
        {
            var menu = Object.FindObjectOfType<MainUI.MenuWindow>();
            int index = System.Array.FindIndex(menu._menuObjects, o => o.GetComponent<MainUI.MenuPanel>()._type == MainUI.MenuType.Master);
            var canvas = menu._menuObjects[index].GetComponentInParent<Canvas>();
            menu.MenuButtonClick(index);
            Assert.True(StartedGame.Until(() => canvas.enabled));
            var row = Object.FindObjectOfType<MainUI.MasterMenuItem>();
            var master = UserData.Instance.MasterValue;
            int level = master.Level;
            Storage.Gold = DataBase.Master.Damage.Price(level, 50, 0) + 10;
            Frames(10);
            row.MulButtonClick(1);
            Assert.True(StartedGame.Until(() => master.Level == level + 50));
            Assert.Equal(10, Storage.Gold);
            menu.MenuButtonClick(index);
            Assert.True(StartedGame.Until(() => !canvas.enabled));
        }

        [Fact]
        public void TheBlessingWindowUpgradesABlessingForVenus()
        {
            var master = UserData.Instance.MasterValue;
            var kind = T.Master.BlessingKind.TotalDpsIncrease;
            int level = master.GetBlessingLevel(kind), price = Melvania.Ask.Blessing.UpgradePrice(master, kind);
            Own(0, price + 5);
            UI.G.FocusUpgradeType = UI.UpgradeType.Blessing;
            UI.G.FocusBlessing = kind;
            Open<LanveVio.RelicUpgradeWindow>(E.WindowType.RelicUpgradeWindow).OKBtn();
            Assert.True(StartedGame.Until(() => master.GetBlessingLevel(kind) == level + 1));
            Assert.Equal(5, Storage.Venus);
        }

        [Fact]
        public void TheServerRefusesABlessingOnVenusShortOfThePrice()
        {
            var master = UserData.Instance.MasterValue;
            var kind = T.Master.BlessingKind.TapCriticalDamageUp;
            int level = master.GetBlessingLevel(kind), price = Melvania.Ask.Blessing.UpgradePrice(master, kind);
            Own(0, price - 1);
            Storage.Venus = price; // the client thinks it can pay; the server's record says otherwise
            UI.G.FocusUpgradeType = UI.UpgradeType.Blessing;
            UI.G.FocusBlessing = kind;
            Open<LanveVio.RelicUpgradeWindow>(E.WindowType.RelicUpgradeWindow).OKBtn();
            Refused("ConfirmWindow");
            Assert.Equal(level, master.GetBlessingLevel(kind));
        }

        [Fact]
        public void TheBuffWindowBuysANewcomersBuffForRubiesAndRefusesItOnTooFew()
        {
            var server = UserData.Instance.ServerValue;
            Own(9, 0);
            UI.G.FocusBuff = T.Master.BuffKind.NewbiTAPplus;
            Open<LanveVio.ActiveBuffWindow>(E.WindowType.ActiveBuffWindow).OKBtn();
            Refused("NotEnoughRubyWindow");
            Assert.False(Melvania.Ask.Buff.IsBuffActive(server, T.Master.BuffKind.NewbiTAPplus));

            Own(15, 0);
            Open<LanveVio.ActiveBuffWindow>(E.WindowType.ActiveBuffWindow).OKBtn();
            Assert.True(StartedGame.Until(() => Melvania.Ask.Buff.IsBuffActive(server, T.Master.BuffKind.NewbiTAPplus)));
            Assert.Equal(5, Storage.GetAllRuby());
            Refused("ConfirmWindow"); // the purchase notice, when the scene shows it
        }

        [Fact]
        public void TheMagicStickLevelsUpForStarDustAndNotOnTooLittle()
        {
            var master = UserData.Instance.MasterValue;
            var server = UserData.Instance.ServerValue;
            int level = Melvania.Ask.MagicStick.GetMagicStickLevel(master);
            int price = Melvania.Ask.MagicStick.GetLevelUpPrice(master);
            _game.Server.Record(server.UserId, "Server")["StarDust"] = price - 1;
            server.StarDust = price;
            Confirm(E.ConfirmPopupType.MagicStickLevelUp);
            Refused("ConfirmWindow");
            Assert.Equal(level, Melvania.Ask.MagicStick.GetMagicStickLevel(master));

            _game.Server.Record(server.UserId, "Server")["StarDust"] = price + 3;
            Confirm(E.ConfirmPopupType.MagicStickLevelUp);
            Assert.True(StartedGame.Until(() => Melvania.Ask.MagicStick.GetMagicStickLevel(master) == level + 1));
            Assert.Equal(3, server.StarDust);
        }

        [Fact]
        public void SummoningARelicOpensOneForVenus()
        {
            var relics = UserData.Instance.RelicsValue;
            int open = Melvania.Ask.Relic.HasCount(relics);
            int price = DataBase.Relic.SummonPrice(open + 1);
            Own(0, price);
            Confirm(E.ConfirmPopupType.SummonRelic);
            Assert.True(StartedGame.Until(() => Melvania.Ask.Relic.HasCount(relics) == open + 1));
            Assert.Equal(0, Storage.Venus);
            var shown = GameObject.Find("RelicWindow");
            Assert.True(StartedGame.Until(() => (shown = GameObject.Find("RelicWindow")) != null));
            StartedGame.Post(E.PopupUIRequest.GetFromPool(E.PopupUIRequest.CloseType.PressUI));
            Assert.True(StartedGame.Until(() => !shown.activeSelf));
        }

        [Fact]
        public void TheInventoryWindowAddsFiveSlotsForRubiesAndRefusesTooFew()
        {
            int slots = Melvania.Ask.Storage.GetCurrentInventorySize(Storage);
            Own(0, 0);
            Open<LanveVio.InventoryUpgradeWindow>(E.WindowType.InventoryUpgradeWindow).Upgrade();
            Shown("NotEnoughRubyWindow");
            StartedGame.Post(E.PopupUIRequest.GetFromPool(E.PopupUIRequest.CloseType.PressUI));

            Own(1000, 0);
            Open<LanveVio.InventoryUpgradeWindow>(E.WindowType.InventoryUpgradeWindow).Upgrade();
            Assert.True(StartedGame.Until(() => Melvania.Ask.Storage.GetCurrentInventorySize(Storage) == slots + 5));
            Assert.True(Storage.GetAllRuby() < 1000);
        }
    }
}
