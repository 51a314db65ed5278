/*
 * Drives the running game's menus and popups the way a player would, then checks that each
 * purchase or upgrade changes the hero's data only when the server's record can pay for it. Each
 * test first sets the balances it needs through Own or Give, which write both the client's values
 * and the server's record. It then opens a window with Open, Alchemy, RelicRow or Confirm, presses
 * its button, and waits with StartedGame.Until for the game's data to change. Helpers such as
 * Shown, Refused and CloseAll close whatever popups the step left open, because every test in the
 * class runs in the same started game.
 */
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>The hero's boosts, blessings, magic stick, relics, rebirth, alchemy and storage, paid for on the server.</summary>
    [Collection("game")]
    public class HeroTests
    {
        /// <summary>
        /// The game the whole "game" collection shares; tests only read its fake server's records
        /// through it, since everything else is reached through static singletons.
        /// </summary>
        readonly StartedGame _game;

        public HeroTests(StartedGame game) { _game = game; }

        /// <summary>
        /// Read again from UserData.Instance on every use, so the helpers always see the storage
        /// the game holds at that moment.
        /// </summary>
        static T.Ud.Storage Storage { get { return UserData.Instance.StorageValue; } }

        /// <summary>Gives rubies and venus as the game holds them and backs them up to the server's record.</summary>
        static void Own(int ruby, int venus)
        {
            Storage.Ruby = ruby;
            // Zeroing PayedRuby leaves every ruby in Ruby, so a test's expected balance is just
            // the ruby argument minus the price.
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
            // The window is looked up by a GameObject named exactly as the enum value. On timeout,
            // the message names every popup that is still active, which shows what blocked the
            // request.
            Assert.True(StartedGame.Until(() => (window = GameObject.Find(type.ToString())) != null), type + " not shown; open: " + string.Join(",", System.Linq.Enumerable.Select(System.Linq.Enumerable.Where(Object.FindObjectOfType<LanveVio.LanveVioScene>()._popupWindows, w => w.activeSelf), w => w.name)));
            // Gives the window the frame it needs to take the open request before the caller
            // presses its buttons.
            Frames(10);
            return window.GetComponent<W>();
        }

        /// <summary>Waits for the named prompt or window and closes it with its OK button, or with the close that the player
        /// presses where its OK leaves it open a second after.</summary>
        static void Shown(string name)
        {
            GameObject prompt = null;
            Assert.True(StartedGame.Until(() => (prompt = GameObject.Find(name)) != null), name + " not shown; open: " + string.Join(",", System.Linq.Enumerable.Select(System.Linq.Enumerable.Where(Object.FindObjectOfType<LanveVio.LanveVioScene>()._popupWindows, w => w.activeSelf), w => w.name)) + " " + LanveVio.PopupUIConfirmCancel.PopupType);
            prompt.GetComponent<LanveVio.PopupWindow>().OKBtn();
            // The 45 bounds the wait, the span Refused's summary calls a second, so a prompt that
            // ignores OK falls through to the close below instead of failing.
            StartedGame.Until(() => !prompt.activeSelf, 45);
            if (prompt.activeSelf)
                StartedGame.Post(E.PopupUIRequest.GetFromPool(E.PopupUIRequest.CloseType.PressUI));
            // This unbounded wait is the real check: the prompt must be gone by either route.
            Assert.True(StartedGame.Until(() => !prompt.activeSelf));
        }

        /// <summary>Runs a second of frames for a refused request's answer and closes the notice the scene shows for it, if any.</summary>
        static void Refused(string notice)
        {
            // No assert here: a refusal may come back without any notice, and the test then checks
            // the unchanged data itself.
            StartedGame.Until(() => GameObject.Find(notice) != null, 45);
            if (GameObject.Find(notice) != null)
                Shown(notice);
        }

        /// <summary>Presses OK on a confirmation prompt of the given kind.</summary>
        static void Confirm(E.ConfirmPopupType type)
        {
            StartedGame.Post(E.ConfirmPopupRequest.GetFromPool(type));
            GameObject prompt = null;
            // Every confirmation kind opens the same YesNoWindow object, so only the posted type
            // decides what OK confirms.
            Assert.True(StartedGame.Until(() => (prompt = GameObject.Find("YesNoWindow")) != null));
            Frames(10);
            prompt.GetComponent<LanveVio.YesNoWindow>().OKBtn();
        }

        /// <summary>Runs frames: the scene opens a popup only 0.1 s after the last one, and a window takes its open request a frame later.</summary>
        static void Frames(int count)
        {
            // The count drops once per evaluation of the condition, so Frames(10) evaluates it
            // eleven times before returning.
            StartedGame.Until(() => --count < 0);
        }

        [Fact]
        public void TheHeroRowsFiftyTimesButtonLevelsTheHeroUpFiftyForGold()
        {
            var menu = Object.FindObjectOfType<MainUI.MenuWindow>();
            // The bottom menu's buttons are found by the panel type on each entry, not by a fixed
            // position.
            int index = System.Array.FindIndex(menu._menuObjects, o => o.GetComponent<MainUI.MenuPanel>()._type == MainUI.MenuType.Master);
            var canvas = menu._menuObjects[index].GetComponentInParent<Canvas>();
            // MenuButtonClick toggles the panel: the same call at the end of the test closes it
            // again.
            menu.MenuButtonClick(index);
            Assert.True(StartedGame.Until(() => canvas.enabled));
            var row = Object.FindObjectOfType<MainUI.MasterMenuItem>();
            var master = UserData.Instance.MasterValue;
            int level = master.Level;
            // Gold is the price of fifty levels from the current level plus 10. An exact charge
            // therefore leaves exactly 10, which the later assert checks.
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
            // The price is read before the upgrade, so it is the cost of going from level to level
            // + 1.
            int level = master.GetBlessingLevel(kind), price = Melvania.Ask.Blessing.UpgradePrice(master, kind);
            Own(0, price + 5);
            // The blessing is chosen through these focus fields before the window opens; the level
            // assert on this kind depends on the window upgrading the focused blessing.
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
            // Own backs up price - 1 to the server, and the next line only raises the client's
            // copy.
            Own(0, price - 1);
            Storage.Venus = price; // the client thinks it can pay; the server's record says otherwise
            UI.G.FocusUpgradeType = UI.UpgradeType.Blessing;
            UI.G.FocusBlessing = kind;
            Open<LanveVio.RelicUpgradeWindow>(E.WindowType.RelicUpgradeWindow).OKBtn();
            // After the refusal the level must be unchanged, so the client must not apply the
            // upgrade on its own.
            Refused("ConfirmWindow");
            Assert.Equal(level, master.GetBlessingLevel(kind));
        }

        [Fact]
        public void TheBuffWindowBuysANewcomersBuffForRubiesAndRefusesItOnTooFew()
        {
            var server = UserData.Instance.ServerValue;
            // Together with the second round, the asserts put the buff's price at 10 rubies: 9 is
            // refused, and 15 leaves 5.
            Own(9, 0);
            UI.G.FocusBuff = T.Master.BuffKind.NewbiTAPplus;
            Open<LanveVio.ActiveBuffWindow>(E.WindowType.ActiveBuffWindow).OKBtn();
            Refused("NotEnoughRubyWindow");
            Assert.False(Melvania.Ask.Buff.IsBuffActive(server, T.Master.BuffKind.NewbiTAPplus));

            Own(15, 0);
            Open<LanveVio.ActiveBuffWindow>(E.WindowType.ActiveBuffWindow).OKBtn();
            Assert.True(StartedGame.Until(() => Melvania.Ask.Buff.IsBuffActive(server, T.Master.BuffKind.NewbiTAPplus)));
            // GetAllRuby is compared rather than Ruby, so the check holds whichever ruby field the
            // purchase draws from.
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
            // The server's record is written directly because StarDust belongs to the server data,
            // which no backup sends.
            _game.Server.Record(server.UserId, "Server")["StarDust"] = price - 1;
            server.StarDust = price;
            Confirm(E.ConfirmPopupType.MagicStickLevelUp);
            Refused("ConfirmWindow");
            Assert.Equal(level, Melvania.Ask.MagicStick.GetMagicStickLevel(master));

            // Only the record is raised; the client still holds price. The assert of 3 (price + 3
            // - price) rather than 0 (price - price) therefore shows the client takes the server's
            // answer.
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
            // HasCount is the number of opened relics, so the price asked is that of the next one.
            // Own gives exactly that much, and 0 venus must remain.
            int price = DataBase.Relic.SummonPrice(open + 1);
            Own(0, price);
            Confirm(E.ConfirmPopupType.SummonRelic);
            Assert.True(StartedGame.Until(() => Melvania.Ask.Relic.HasCount(relics) == open + 1));
            Assert.Equal(0, Storage.Venus);
            GameObject shown = null;
            Assert.True(StartedGame.Until(() => (shown = GameObject.Find("RelicWindow")) != null));
            // The relic window is closed as a player would close it, not with OK.
            StartedGame.Post(E.PopupUIRequest.GetFromPool(E.PopupUIRequest.CloseType.PressUI));
            Assert.True(StartedGame.Until(() => !shown.activeSelf));
        }

        [Fact]
        public void TheInventoryWindowAddsFiveSlotsForRubiesAndRefusesTooFew()
        {
            int slots = Melvania.Ask.Storage.GetCurrentInventorySize(Storage);
            Own(0, 0);
            Open<LanveVio.InventoryUpgradeWindow>(E.WindowType.InventoryUpgradeWindow).Upgrade();
            // Shown closes the shortage notice with its OK; the post after it then closes the
            // upgrade window below it.
            Shown("NotEnoughRubyWindow");
            StartedGame.Post(E.PopupUIRequest.GetFromPool(E.PopupUIRequest.CloseType.PressUI));

            Own(1000, 0);
            Open<LanveVio.InventoryUpgradeWindow>(E.WindowType.InventoryUpgradeWindow).Upgrade();
            Assert.True(StartedGame.Until(() => Melvania.Ask.Storage.GetCurrentInventorySize(Storage) == slots + 5));
            // Only a drop is checked, so the slot price itself is not pinned to a number.
            Assert.True(Storage.GetAllRuby() < 1000);
        }

        /// <summary>Opens the alchemy window from the sub-contents window's button, as the player does.</summary>
        static LanveVio.AlchemyWindow Alchemy()
        {
            Open<LanveVio.SubContentsWindow>(E.WindowType.SubContentsWindow).AlchemyBtn();
            GameObject window = null;
            Assert.True(StartedGame.Until(() => (window = GameObject.Find("AlchemyWindow")) != null));
            // Lets the alchemy window finish opening before its buttons are pressed.
            Frames(10);
            return window.GetComponent<LanveVio.AlchemyWindow>();
        }

        /// <summary>
        /// Unlike Shown(string), this overload leaves the window open and gives its component, so
        /// the caller presses the button it wants.
        /// </summary>
        static T Shown<T>(string name) where T : Component
        {
            GameObject window = null;
            Assert.True(StartedGame.Until(() => (window = GameObject.Find(name)) != null), name + " not shown");
            Frames(10);
            return window.GetComponent<T>();
        }

        static void CloseAll()
        {
            var windows = Object.FindObjectOfType<LanveVio.LanveVioScene>()._popupWindows;
            // Stops after five close requests even if popups remain, so a stuck window cannot hang
            // the test. Each close is followed by ten frames because the scene spaces popup
            // changes.
            for (int i = 0; i < 5 && System.Linq.Enumerable.Any(windows, w => w.activeSelf); i++)
            {
                StartedGame.Post(E.PopupUIRequest.GetFromPool(E.PopupUIRequest.CloseType.PressUI));
                Frames(10);
            }
        }

        /// <summary>Gives a value of the user's server data (T.Ud.Server), which the server keeps and no backup sends, to the client and the server's record.</summary>
        void Give(string name, int value)
        {
            var server = UserData.Instance.ServerValue;
            // The property is found by name through reflection. A misspelt name makes GetProperty
            // return null and this line throw, and the value must suit an int property.
            server.GetType().GetProperty(name).SetValue(server, value);
            // Writing the server's record as well keeps both sides equal. Tests that want them to
            // differ overwrite the client's value afterwards.
            _game.Server.Record(server.UserId, "Server")[name] = value;
        }

        static int SealedStones()
        {
            // Counts the filled slots among the first 50 of the sealed inventory, judged by
            // IsValidEquipId.
            return System.Linq.Enumerable.Count(System.Linq.Enumerable.Range(0, 50), i => Melvania.Ask.Equip.IsValidEquipId(Storage.GetSealedInventory(i)));
        }

        [Fact]
        public void TheAlchemyWindowMakesASealedStoneForRunesSoulsAndRubiesAndNotOnTooFewRubies()
        {
            var server = UserData.Instance.ServerValue;
            int stones = SealedStones();
            // With 15 runes and 12 souls, the later asserts of 5 and 2 put the sealed stone at 10
            // of each, and 105 rubies leaving 5 puts it at 100 rubies.
            Give("Rune", 15);
            Give("GuardianSoul", 12);
            Own(99, 0);
            Storage.Ruby = 100; // the client thinks it can pay; the server's record says otherwise
            Alchemy().NormalBtn();
            Shown<LanveVio.MakeAlchemyWindow>("MakeAlchemyWindow").OKBtn();
            Refused("ConfirmWindow");
            // The refused round must leave the sealed inventory, and so the stone count,
            // unchanged.
            Assert.Equal(stones, SealedStones());
            CloseAll();

            Own(105, 0);
            Alchemy().NormalBtn();
            Shown<LanveVio.MakeAlchemyWindow>("MakeAlchemyWindow").OKBtn();
            Assert.True(StartedGame.Until(() => SealedStones() == stones + 1));
            Assert.Equal(5, Storage.GetAllRuby());
            Assert.Equal(5, server.Rune);
            Assert.Equal(2, server.GuardianSoul);
            CloseAll();
        }

        [Fact]
        public void TheAlchemyWindowsSkillStoneRowMakesASkillStoneForMagicCrystalsSoulsAndRubies()
        {
            var server = UserData.Instance.ServerValue;
            var skills = UserData.Instance.SkillStorageValue;
            // Skill stones are counted over the first 100 slots of the skill storage, read afresh
            // on each call.
            System.Func<int> stones = () => System.Linq.Enumerable.Count(System.Linq.Enumerable.Range(0, 100), i => Melvania.Ask.Equip.IsValidEquipId(skills.GetInventory(i)));
            int count = stones();
            Give("Reinforcement", 25);
            Give("GuardianSoul", 20);
            Own(200, 0);
            var alchemy = Alchemy();
            // Sorting with 2 is what brings the skill stone rows into the window.
            // GetComponentsInChildren(true) also finds rows on inactive objects, and the first row
            // is taken.
            alchemy.SortButtonClick(2);
            alchemy.gameObject.GetComponentsInChildren<LanveVio.MakeSkillStoneItem>(true)[0].ButtonClick();
            Shown<LanveVio.MakeAlchemyWindow>("MakeAlchemyWindow").OKBtn();
            Assert.True(StartedGame.Until(() => stones() == count + 1));
            // The asserts put this stone at 200 rubies, 20 magic crystals (25 to 5) and 20 souls
            // (20 to 0).
            Assert.Equal(0, Storage.GetAllRuby());
            Assert.Equal(5, server.Reinforcement);
            Assert.Equal(0, server.GuardianSoul);
            CloseAll();
        }

        [Fact]
        public void TheConversionWindowTurnsHalfTheAwakenGaugeIntoFruitAndNotOnLess()
        {
            var server = UserData.Instance.ServerValue;
            int fruit = Storage.Fruit;
            // 24999 on the server against 25000 on the client. The second round, 25005 leaving 5
            // and giving 100 fruit, puts the conversion at 25000 gauge for 100 fruit.
            Give("AwakenGage", 24999);
            server.AwakenGage = 25000; // the client thinks it is enough; the server's record says otherwise
            Alchemy().ConversionGageBtn();
            Shown<LanveVio.ConversionGageWindow>("ConversionGageWindow").OKBtn();
            Refused("ConfirmWindow");
            Assert.Equal(fruit, Storage.Fruit);
            CloseAll();

            Give("AwakenGage", 25005);
            Alchemy().ConversionGageBtn();
            Shown<LanveVio.ConversionGageWindow>("ConversionGageWindow").OKBtn();
            Assert.True(StartedGame.Until(() => Storage.Fruit == fruit + 100));
            Assert.Equal(5, server.AwakenGage);
            // Closes the success notice when the scene shows one.
            Refused("ConfirmWindow");
            CloseAll();
        }

        [Fact]
        public void TheConversionWindowAsksForAndTradesTenSummonPotionsForAHighOne()
        {
            var game = S.Storage.Instance.GameData;
            var low = T.Storage.StoreItemType.소환_물약_1_퍼센트;
            var high = T.Storage.StoreItemType.소환_물약_10_퍼센트;
            // The difference from the current count is passed, which brings the low potions to 12
            // if the call adds its amount. The asserts then expect 10 of them (12 to 2) for one
            // high potion.
            game.ChangeStoreHaveItem(low, 12 - game.GetStoreItem(low).HaveCount);
            // Store items are part of the backed-up data, so BackUp is enough here, unlike the
            // server values set through Give.
            StartedGame.BackUp();
            int highs = game.GetStoreItem(high).HaveCount;
            UI.G.FocusConvertType = E.ConvertType.SummonPotion;
            var window = Open<LanveVio.ConversionGageWindow>(E.WindowType.ConversionGageWindow);
            // Checks that the focused convert type switched the shared window to the potion trade
            // text, in the current language.
            Assert.Equal(R.Lang.Text(T.Lang.UI.Common.소환_포션을_고급_소환_포션으로_교환하시겠습니까), window._message.text);
            window.OKBtn();
            Assert.True(StartedGame.Until(() => game.GetStoreItem(high).HaveCount == highs + 1));
            Assert.Equal(2, game.GetStoreItem(low).HaveCount);
            Refused("ConfirmWindow");
            CloseAll();
        }

        [Fact]
        public void TheQuantityWindowExtractsAMagicCrystalFromEachHundredYimirPotions()
        {
            var server = UserData.Instance.ServerValue;
            Give("TranscendenceStone", 250);
            Give("Reinforcement", 0);
            // The asserts expect two presses of plus to trade 200 stones (250 to 50) for 2
            // crystals, 100 stones each; Reinforcement starts at 0 so the count is exact.
            Alchemy().ConvertYimir();
            var window = Shown<LanveVio.BuyMultipleWindow>("BuyMultipleWindow");
            window.PlusBtn();
            window.PlusBtn();
            window.OKBtn();
            Assert.True(StartedGame.Until(() => server.Reinforcement == 2));
            Assert.Equal(50, server.TranscendenceStone);
            Refused("ConfirmWindow");
            CloseAll();
        }

        [Fact]
        public void TheRebirthRowStartsTheHeroOverForVenusAndShowsTheCount()
        {
            var master = UserData.Instance.MasterValue;
            var server = UserData.Instance.ServerValue;
            int count = server.RebirthCount, venus = Storage.Venus;
            // The level is raised and backed up so the hero is far enough along for a rebirth, and
            // the drop below 200 can be checked afterwards.
            master.Level = 200;
            StartedGame.BackUp();
            var menu = Object.FindObjectOfType<MainUI.MenuWindow>();
            int index = System.Array.FindIndex(menu._menuObjects, o => o.GetComponent<MainUI.MenuPanel>()._type == MainUI.MenuType.Master);
            menu.MenuButtonClick(index);
            var row = Object.FindObjectOfType<MainUI.RebirthMenuItem>();
            var canvas = row.gameObject.GetComponentInParent<Canvas>();
            Assert.True(StartedGame.Until(() => canvas.enabled));
            // No rebirth while a boss is fought: the player gives the boss up first.
            if (Api.Query.Stage.IsBossRegion())
            {
                row.ButtonClick();
                Shown("ConfirmWindow");
                Assert.Null(GameObject.Find("RebirthWindow"));
                Assert.True(StartedGame.Until(() => !Api.Query.Map.IsStageOrAreaMoving()));
                // This button gives the boss up. The wait before it lets any stage move finish,
                // and the wait after it makes sure the hero has left the boss region before the
                // rebirth is asked again.
                Object.FindObjectOfType<MainUI.MainUIScene>()._cBtn.ButtonClick();
                Assert.True(StartedGame.Until(() => !Api.Query.Stage.IsBossRegion() && !Api.Query.Map.IsStageOrAreaMoving()));
            }
            row.ButtonClick();
            Shown<LanveVio.RebirthWindow>("RebirthWindow").Rebirth();
            Shown<LanveVio.RebirthAskWindow>("RebirthAskWindow").OKBtn();
            // Waiting for the result window ensures the rebirth has been applied before the counts
            // are compared.
            Shown<LanveVio.RebirthResultWindow>("RebirthResultWindow");
            Assert.Equal(count + 1, server.RebirthCount);
            Assert.True(master.Level < 200);
            Assert.True(UI.G.RebirthVenusAmount > 0);
            // The venus gained must equal the amount the game reports for the rebirth, starting
            // from the balance read before.
            Assert.Equal(venus + UI.G.RebirthVenusAmount, Storage.Venus);
            CloseAll();
            // The first click is expected to show the panel again with the new count, and the
            // second to close it, as the final wait requires.
            menu.MenuButtonClick(index);
            Assert.True(StartedGame.Until(() => row._levelText.text == (count + 1).ToString()), row._levelText.text);
            menu.MenuButtonClick(index);
            Assert.True(StartedGame.Until(() => !canvas.enabled));
        }

        /// <summary>Opens the bottom menu's relic panel and gives the row of the relic.</summary>
        static MainUI.RelicMenuItem RelicRow(T.Relic.RelicType type)
        {
            var menu = Object.FindObjectOfType<MainUI.MenuWindow>();
            int index = System.Array.FindIndex(menu._menuObjects, o => o.GetComponent<MainUI.MenuPanel>()._type == MainUI.MenuType.Relic);
            var canvas = menu._menuObjects[index].GetComponentInParent<Canvas>();
            // Only clicked when closed, because the click toggles and would otherwise hide an open
            // panel.
            if (!canvas.enabled)
                menu.MenuButtonClick(index);
            // The relic a row shows lives in its private _data field, read through reflection to
            // match the wanted type.
            var data = typeof(MainUI.RelicMenuItem).GetField("_data", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            MainUI.RelicMenuItem row = null;
            // Only rows active in the hierarchy count, and rows whose data is null are skipped by
            // the null-conditional.
            Assert.True(StartedGame.Until(() => canvas.enabled && (row = System.Linq.Enumerable.FirstOrDefault(menu._menuObjects[index].GetComponentsInChildren<MainUI.RelicMenuItem>(true),
                r => r.gameObject.activeInHierarchy && ((Telranor.Relic.Relic)data.GetValue(r))?.Type == type)) != null), "no row of " + type);
            Frames(10);
            return row;
        }

        /// <summary>Summons a relic for venus and gives its type.</summary>
        static T.Relic.RelicType Summon()
        {
            var relics = UserData.Instance.RelicsValue;
            int open = Melvania.Ask.Relic.HasCount(relics);
            Own(0, DataBase.Relic.SummonPrice(open + 1));
            Confirm(E.ConfirmPopupType.SummonRelic);
            Assert.True(StartedGame.Until(() => Melvania.Ask.Relic.HasCount(relics) == open + 1));
            Shown<LanveVio.RelicWindow>("RelicWindow");
            CloseAll();
            // Returns whatever UI.G.FocusRelicType holds once the relic window has shown.
            return UI.G.FocusRelicType;
        }

        [Fact]
        public void ALockedRelicIsNotRetiredAndAnUnlockedOneIsForRubiesWithItsVenusBack()
        {
            var type = Summon();
            var relic = Api.Query.Relic.GetRelic(type);
            var row = RelicRow(type);
            row.LockClick();
            Assert.True(StartedGame.Until(() => relic.IsLock));
            row.MenuClick();
            // With the relic locked, pressing retire brings up ConfirmWindow instead of the
            // YesNoWindow that the unlocked round expects.
            Shown<LanveVio.RelicWindow>("RelicWindow").ButtonClick();
            Shown("ConfirmWindow");
            Assert.True(relic.IsOpen);
            CloseAll();

            row.LockClick();
            Assert.True(StartedGame.Until(() => !relic.IsLock));
            // The count is taken while this relic is still open, so the summon price refunded and
            // the reset price charged are those for the current count.
            int count = Melvania.Ask.Relic.HasCount(UserData.Instance.RelicsValue, false);
            int back = DataBase.Relic.SummonPrice(count) + DataBase.Relic.GetRetireReward(type, relic.Level);
            // Rubies exactly equal to the reset price and venus zeroed mean the asserts see the
            // charge as 0 rubies left and the refund as the whole venus balance.
            Own(DataBase.Relic.ResetPrice(count), 0);
            row.MenuClick();
            Shown<LanveVio.RelicWindow>("RelicWindow").ButtonClick();
            Shown<LanveVio.YesNoWindow>("YesNoWindow").OKBtn();
            Assert.True(StartedGame.Until(() => !relic.IsOpen));
            Assert.Equal(0, Storage.GetAllRuby());
            Assert.Equal(back, Storage.Venus);
            CloseAll();
        }

        [Fact]
        public void TheEnchantWindowEnchantsARelicAtItsTopLevelForRubiesAndNotOnTooFew()
        {
            var type = Summon();
            var relic = Api.Query.Relic.GetRelic(type);
            // Setting the relic to its top non-rebirth level is what makes the enchant button
            // usable on its row.
            UserData.Instance.RelicsValue.SetLevel((int)type, relic.Db.NonRebirthMaxLevel);
            // 1999 is refused and 2000 then leaves 0, which puts the enchant at 2000 rubies.
            Own(1999, 0);
            RelicRow(type).RebirthBtnClick();
            Shown<LanveVio.RelicEnchantWindow>("RelicEnchantWindow").Upgrade();
            Shown("NotEnoughRubyWindow");
            Assert.False(relic.IsRebirth);
            CloseAll();

            Own(2000, 0);
            RelicRow(type).RebirthBtnClick();
            Shown<LanveVio.RelicEnchantWindow>("RelicEnchantWindow").Upgrade();
            Assert.True(StartedGame.Until(() => relic.IsRebirth));
            Assert.Equal(0, Storage.GetAllRuby());
            CloseAll();
        }

        [Fact]
        public void TheLastRelicLeftIsSummonedAndNeverTheMasterRelic()
        {
            var relics = UserData.Instance.RelicsValue;
            // Sized 43 so that the relic numbers 1 to 42 index it directly; index 0 is unused.
            var levels = new int[43];
            for (int i = 1; i <= 42; i++)
                levels[i] = relics.GetLevel(i);
            // Every relic level is put back in finally, so a failed assert does not leave later
            // tests with altered relics.
            try
            {
                // Every relic open but the last one and the master relic, which forty enchanted relics open.
                for (int i = 1; i <= 40; i++)
                    relics.SetLevel(i, System.Math.Max(1, levels[i]));
                relics.SetLevel((int)T.Relic.RelicType.MasterRelic, 0);
                relics.SetLevel((int)T.Relic.RelicType.사신TotalDPSUp, 0);
                // With only this relic closed and summonable, the summon has no other choice.
                Assert.Equal(T.Relic.RelicType.사신TotalDPSUp, Summon());
                Assert.Equal(Melvania.Game.F.GetMaxRelicCount(), Melvania.Ask.Relic.HasCount(relics));
            }
            finally
            {
                for (int i = 1; i <= 42; i++)
                    relics.SetLevel(i, levels[i]);
                // Called with Relic_Remove for the summoned relic, after the levels are restored;
                // BackUp then sends the restored data to the server's record.
                Api.Cash.Update(T.Cash.Type.Relic_Remove, T.Relic.RelicType.사신TotalDPSUp);
                StartedGame.BackUp();
            }
        }
    }
}
