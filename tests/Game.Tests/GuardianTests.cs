/*
 * Drives guardian growth through the game's own windows and checks both the client's UserData and
 * the server's record of the same user: rebirth fruit, transcendence, magic and sealed stones,
 * menu levels, party and crew slots, gauges and costumes. Record fetches one part of that record
 * as a JObject, and tests write keys into it so the server holds less than the client. A test then
 * presses the window's button, lets Refused wait for the answer and close its prompt, and checks
 * nothing changed; a second round with matching values checks the paid result on both sides.
 * Helpers find windows by GameObject name and wait a few frames before using them.
 */
using System.Linq;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Xunit;
using GuardianType = T.Guardian.GuardianType;

namespace Game.Tests
{
    /// <summary>Hiring and levelling guardians, a guardian's rebirth level and transcendence,
    /// awakening, magic stones, costumes, the party and servants, through their windows, against the server stand-in's
    /// record.</summary>
    [Collection("game")]
    public class GuardianTests
    {
        /// <summary>
        /// Kept for its Server, whose Requests count and Record are all the tests use from it.
        /// </summary>
        readonly StartedGame _game;

        public GuardianTests(StartedGame game) { _game = game; }

        static T.Ud.Storage Storage { get { return UserData.Instance.StorageValue; } }

        /// <summary>
        /// Keys in a part are a field name plus a number, such as "IsOpen" plus the type or
        /// "Inventory" plus a slot; slot numbers there start at 1, so client slot 0 is
        /// "Inventory1".
        /// </summary>
        JObject Record(string part) { return _game.Server.Record(global::G.UserId, part); }

        /// <summary>An open guardian, in the client and in the server's record.</summary>
        Telranor.Guardian.Guardian Open(GuardianType type)
        {
            UserData.Instance.GuardiansValue.SetIsOpen(type, true);
            // Sets the same flag in the record so the server's record agrees with the client.
            Record("Guardians")["IsOpen" + (int)type] = true;
            return S.GameSystem.Guardian.Instance.GetGameData(type);
        }

        /// <summary>Opens a window through E.PopupUIRequest and waits for it.</summary>
        static T Window<T>(E.WindowType type) where T : Component
        {
            StartedGame.Post(E.PopupUIRequest.GetFromPool(type, E.PopupUIRequest.OpenType.AddPopup));
            GameObject window = null;
            // Windows are found by a GameObject named after the WindowType value; the assignment
            // inside the lambda keeps the found object.
            Assert.True(StartedGame.Until(() => (window = GameObject.Find(type.ToString())) != null), type + " opens");
            int frames = 3;
            // The countdown turns true on its fourth evaluation, giving the window three more
            // polls before its component is taken.
            StartedGame.Until(() => --frames < 0);
            return window.GetComponent<T>();
        }

        /// <summary>Waits for the server's answer to the packet after the given count and its frames, and closes the
        /// prompt that a refusal raises (the closing window's end may take it away first).</summary>
        void Refused(int requests)
        {
            // Requests counts packets the server has received; once it passes the count taken
            // before the button press the request has arrived, and the 20 polls after leave time
            // for the answer to be handled.
            Assert.True(StartedGame.Until(() => _game.Server.Requests > requests));
            int frames = 20;
            StartedGame.Until(() => --frames < 0);
            // A refusal may raise either prompt, and both carry a YesNoWindow component; when
            // neither is found there is nothing to close.
            var prompt = GameObject.Find("ConfirmWindow") ?? GameObject.Find("YesNoWindow");
            if (prompt != null)
            {
                prompt.GetComponent<LanveVio.YesNoWindow>().OKBtn();
                // Waits on the found prompt's own name, so the same check covers either window.
                Assert.True(StartedGame.Until(() => GameObject.Find(prompt.name) == null));
            }
        }

        LanveVio.RebirthPotionWindow FruitWindow(Telranor.Guardian.Guardian guardian, int fruit, int recorded)
        {
            // Client and recorded fruit are set apart so a test can make the client believe it
            // holds more than the server.
            Storage.Fruit = fruit;
            Record("Storage")["Fruit"] = recorded;
            UI.G.FocusUnitId = guardian.UnitId();
            UI.G.FocusConvertType = E.ConvertType.Yggdrasil;
            return Window<LanveVio.RebirthPotionWindow>(E.WindowType.RebirthPotionWindow);
        }

        [Fact]
        public void FruitRaisesTheRebirthLevelThroughThePotionWindow()
        {
            var guardian = Open(GuardianType.셀리온);
            int level = guardian.RebirthLevel;
            var window = FruitWindow(guardian, 5, 5);
            // Spends 2 of the 5 fruit, so the client must fall to 3 and the record's Fruit must
            // read 3 too.
            window._gage.value = 2;
            window.OKBtn();
            Assert.True(StartedGame.Until(() => Storage.Fruit == 3), "fruit " + Storage.Fruit);
            Assert.True(guardian.RebirthLevel > level, "rebirth level " + level + " -> " + guardian.RebirthLevel);
            Assert.Equal(guardian.RebirthLevel, (int)Record("Guardians")["RebirthLevel" + (int)guardian.Type]);
            Assert.Equal(3, (int)Record("Storage")["Fruit"]);
        }

        [Fact]
        public void TheServerRefusesMoreFruitThanItsRecordHolds()
        {
            var guardian = Open(GuardianType.엘라임);
            int level = guardian.RebirthLevel;
            // The client holds 3 fruit but the record only 1, so spending all 3 asks for more than
            // the server has.
            var window = FruitWindow(guardian, 3, 1);
            window._gage.value = 3;
            int requests = _game.Server.Requests;
            window.OKBtn();
            Refused(requests);
            Assert.Equal(level, guardian.RebirthLevel);
            // After the refusal each side keeps its own count, 3 in the client and 1 in the
            // record, and the rebirth level is unchanged.
            Assert.Equal(3, Storage.Fruit);
            Assert.Equal(1, (int)Record("Storage")["Fruit"]);
        }

        [Fact]
        public void TranscendenceIsRefusedShortOfStonesAndRaisesTheCapWhenPaid()
        {
            var guardian = Open(GuardianType.아르);
            var type = (int)guardian.Type;
            // A Gold guardian at rebirth level 1000 is set up in client and record alike, with
            // 10000 stones in the client only; each round below sets the record's stones.
            guardian.Rank = T.Guardian.Grade.Gold;
            UserData.Instance.GuardiansValue.SetRebirthLevel(guardian.Type, 1000);
            var guardians = Record("Guardians");
            guardians["Rank" + type] = (int)T.Guardian.Grade.Gold;
            guardians["RebirthLevel" + type] = 1000;
            UserData.Instance.ServerValue.TranscendenceStone = 10000;
            // Five other guardians are Platinum already: the price follows their count.
            var others = Enumerable.Range(31, 5).ToArray();
            var ranks = others.Select(t => UserData.Instance.GuardiansValue.GetRank(t)).ToArray();
            foreach (var t in others)
            {
                UserData.Instance.GuardiansValue.SetRank(t, T.Guardian.Grade.Platinum);
                guardians["Rank" + t] = (int)T.Guardian.Grade.Platinum;
            }
            UI.G.FocusUnitId = guardian.UnitId();
            UI.G.FocusUnitUpgradeType = UI.UnitUpgradeType.GuardianTrans;

            // With one stone in the record the server refuses, and TranscendenceGrade must stay 0.
            Record("Server")["TranscendenceStone"] = 1;
            var window = Window<LanveVio.TranscendenceWindow>(E.WindowType.TranscendenceWindow);
            int requests = _game.Server.Requests;
            window.OKBtn();
            Refused(requests);
            Assert.Equal(0, guardian.TranscendenceGrade);

            Record("Server")["TranscendenceStone"] = 10000;
            var paid = Window<LanveVio.TranscendenceWindow>(E.WindowType.TranscendenceWindow);
            paid.OKBtn();
            Assert.True(StartedGame.Until(() => guardian.TranscendenceGrade == 1));
            Assert.Equal(T.Guardian.Grade.Platinum, guardian.Rank);
            Assert.True(UserData.Instance.ServerValue.TranscendenceStone < 10000);
            // The window's price label must equal the stones actually spent, formatted by "n0"
            // with group separators: spending 2500 shows "2,500" in an English culture.
            Assert.Equal((10000 - UserData.Instance.ServerValue.TranscendenceStone).ToString("n0"), paid._price.text);
            CloseAnimation(); // a Gold guardian turns Platinum with the awakening's animation
            // Puts the five other guardians' ranks back in client and record for the tests that
            // follow.
            for (int i = 0; i < others.Length; i++)
            {
                UserData.Instance.GuardiansValue.SetRank(others[i], ranks[i]);
                guardians["Rank" + others[i]] = (int)ranks[i];
            }
        }

        /// <summary>Closes the awakening's animation window that a grade change opens.</summary>
        static void CloseAnimation()
        {
            GameObject anim = null;
            Assert.True(StartedGame.Until(() => (anim = GameObject.Find("RelicAnimWindow")) != null));
            int frames = 5;
            StartedGame.Until(() => --frames < 0);
            anim.GetComponent<LanveVio.RelicAnimWindow>().CloseBtn();
            Assert.True(StartedGame.Until(() => GameObject.Find("RelicAnimWindow") == null));
        }

        [Fact]
        public void ABaldrPotionTranscendsAGoldServantThroughTheTranscendenceWindow()
        {
            const int servant = 7;
            var guardians = UserData.Instance.GuardiansValue;
            guardians.SetServantGrade(servant, T.Guardian.Grade.Gold);
            // The servant's grade is mirrored in the record under "HaveCostume" plus the servant
            // and "_2", so both sides start from Gold.
            Record("Guardians")["HaveCostume" + servant + "_2"] = (int)T.Guardian.Grade.Gold;
            Melvania.Ask.User.SetBaldrPotion(UserData.Instance.ServerValue, 1);
            // AncientRune is copied into the record after the potion is set in the client, so both
            // sides hold the same value before the request.
            Record("Server")["AncientRune"] = UserData.Instance.ServerValue.AncientRune;
            UI.G.FocusUnitId = servant;
            UI.G.FocusUnitUpgradeType = UI.UnitUpgradeType.ServantTrans;
            Window<LanveVio.TranscendenceWindow>(E.WindowType.TranscendenceWindow).OKBtn();
            Assert.True(StartedGame.Until(() => guardians.GetServantGrade(servant) == T.Guardian.Grade.Platinum));
            Assert.True(StartedGame.Until(() => Melvania.Ask.User.GetBaldrPotion(UserData.Instance.ServerValue) == 0));
            CloseAnimation();
        }

        [Fact]
        public void AServantsExpOfAWholeLevelDoesNotSpillIntoItsLevel()
        {
            const int servant = 9;
            var guardians = UserData.Instance.GuardiansValue;
            // The value GetHaveCostume_2 reads is saved here and written back after the read
            // below, so the level and exp set in between do not stay for later tests.
            var kept = guardians.GetHaveCostume_2(servant);
            guardians.SetServantLevel(servant, 2);
            // An exp of 100000 is set after level 2; the level read back must still be the 2 just
            // set, not one raised by that exp.
            guardians.SetServantExp(servant, 100000);
            var level = guardians.GetServantLevel(servant);
            guardians.SetHaveCostume_2(servant, kept);
            Assert.Equal(2, level);
        }

        [Fact]
        public void TheMimicsMagicStoneGoesToAnEmptySlotAndSellsForGoldThroughItsPrompt()
        {
            var storage = UserData.Instance.StorageValue;
            const int none = 10000000; // C.Storage.gNotHasEquipment
            // The first empty slot is found before the mimic's stone arrives, so the new stone is
            // expected to land there.
            int slot = FirstEmpty(storage);
            StartedGame.Post(E.AddInventoryItem.GetFromPool(T.Storage.AddInventoryItemKind.GetMagicStoneByMimic));
            Assert.True(StartedGame.Until(() => storage.GetInventory(slot) != none));
            int id = storage.GetInventory(slot);
            Assert.Equal(id, (int)Record("Storage")["Inventory" + (slot + 1)]);
            GameObject shown = null;
            // The item window may not show; the wait is bounded by the 45 passed to Until, and
            // when it does show it is closed before the info window opens.
            if (StartedGame.Until(() => (shown = GameObject.Find("GetItemWindow")) != null, 45))
            {
                int wait = 5;
                StartedGame.Until(() => --wait < 0);
                shown.GetComponent<LanveVio.PopupWindow>().CloseBtn();
                Assert.True(StartedGame.Until(() => GameObject.Find("GetItemWindow") == null));
            }

            long gold = storage.Gold;
            var info = Stones(Open(GuardianType.도로시), 1);
            // Pressing the slot's row raises a sell prompt, answered by PressYes; the slot must
            // then empty on both sides and gold must rise.
            Row(info, 1, slot).ButtonClick();
            PressYes();
            Assert.True(StartedGame.Until(() => storage.GetInventory(slot) == none));
            Assert.Equal(none, (int)Record("Storage")["Inventory" + (slot + 1)]);
            Assert.True(storage.Gold > gold, "gold " + gold + " -> " + storage.Gold);
            Close(info);
        }

        /// <summary>The guardian's info window, open on its panel of magic (1) or sealed (2) stones.</summary>
        static LanveVio.GuardianInfoWindow Stones(Telranor.Guardian.Guardian guardian, int panel)
        {
            UI.G.FocusUnitId = guardian.UnitId();
            var info = Window<LanveVio.GuardianInfoWindow>(E.WindowType.GuardianInfoWindow);
            // _loadComplete is a private field read by reflection; the panel is switched only
            // after the window reports it has loaded.
            Assert.True(StartedGame.Until(() => (bool)Field(info, "_loadComplete")));
            info.MenuBtnClick(panel);
            return info;
        }

        /// <summary>The panel's shown row of the inventory slot.</summary>
        static LanveVio.InventoryMenuItem Row(LanveVio.GuardianInfoWindow info, int panel, int slot)
        {
            LanveVio.InventoryMenuItem row = null;
            // Rows are matched by their private _inventoryIndex, the client's zero-based slot; the
            // search repeats until that row has been built.
            Assert.True(StartedGame.Until(() => (row = System.Array.Find(info._panels[panel].GetComponentsInChildren<LanveVio.InventoryMenuItem>(), r => (int)Field(r, "_inventoryIndex") == slot)) != null));
            Frames(5);
            return row;
        }

        static void Close(LanveVio.GuardianInfoWindow info)
        {
            info.CloseBtn();
            Assert.True(StartedGame.Until(() => GameObject.Find("GuardianInfoWindow") == null));
        }

        /// <summary>Waits for the window of that name and its frames.</summary>
        static T Shown<T>(string name) where T : Component
        {
            GameObject shown = null;
            Assert.True(StartedGame.Until(() => (shown = GameObject.Find(name)) != null), name + " shows");
            Frames(5);
            return shown.GetComponent<T>();
        }

        /// <summary>A guardian of the info window holding the stone, in the client and the record (a sealed one when no
        /// choice is given), and its row's upgrade button; for a magic stone, then the choice of SelectUpgradeWindow.</summary>
        LanveVio.GuardianInfoWindow Upgrade(Telranor.Guardian.Guardian guardian, int stone, string choice = null)
        {
            if (choice == null)
                guardian.SealedStoneId = stone;
            else
                guardian.MagicStoneId = stone;
            // The record keeps a sealed stone under "SubStoryRead" and a magic stone under
            // "MagicStoneId", each followed by the guardian's type number.
            Record("Guardians")[(choice == null ? "SubStoryRead" : "MagicStoneId") + (int)guardian.Type] = stone;
            int panel = choice == null ? 2 : 1;
            var info = Stones(guardian, panel);
            LanveVio.GuardianEquipItem row = null;
            // Takes the panel's first GuardianEquipItem; its upgrade button opens
            // SelectUpgradeWindow for a magic stone, or for a sealed stone the animation window
            // that the tests press next.
            Assert.True(StartedGame.Until(() => (row = info._panels[panel].GetComponentInChildren<LanveVio.GuardianEquipItem>()) != null));
            Frames(5);
            row.UpgradeMagicStone();
            if (choice != null)
                Shown<LanveVio.SelectUpgradeWindow>("SelectUpgradeWindow").SelectUpgradeBtn(choice);
            return info;
        }

        [Fact]
        public void TheEquippedMagicStoneIsReinforcedForCrystalsAndRefusedShortOfThemInTheRecord()
        {
            var guardian = Open(GuardianType.스텔라);
            const int stone = 10100010; // 일반마석, level 10
            var server = UserData.Instance.ServerValue;
            server.Reinforcement = 5;
            Record("Server")["Reinforcement"] = 2; // the client thinks it holds 5
            var info = Upgrade(guardian, stone, "Reinforce");
            var window = Shown<LanveVio.RebirthPotionWindow>("RebirthPotionWindow");
            // Asks for 3 levels: the record's 2 crystals fall short, so the id stays; with 5 in
            // the record the id rises by 3 and the client's crystals fall from 5 to 2.
            window._gage.value = 3;
            int requests = _game.Server.Requests;
            window.OKBtn();
            Refused(requests);
            Assert.Equal(stone, guardian.MagicStoneId);
            Close(info);

            Record("Server")["Reinforcement"] = 5;
            info = Upgrade(guardian, stone, "Reinforce");
            window = Shown<LanveVio.RebirthPotionWindow>("RebirthPotionWindow");
            window._gage.value = 3;
            window.OKBtn();
            Assert.True(StartedGame.Until(() => guardian.MagicStoneId == stone + 3));
            Assert.True(StartedGame.Until(() => server.Reinforcement == 2));
            Assert.Equal(stone + 3, (int)Record("Guardians")["MagicStoneId" + (int)guardian.Type]);
            Close(info);
        }

        [Fact]
        public void AnEngravingCostsARuneAndIsRefusedWithoutOneInTheRecord()
        {
            var guardian = Open(GuardianType.에단);
            const int stone = 10200010; // 고급마석, level 10, not engraved
            var server = UserData.Instance.ServerValue;
            server.Rune = 1;
            Record("Server")["Rune"] = 0; // the client thinks it holds one
            var info = Upgrade(guardian, stone, "Engrave");
            int requests = _game.Server.Requests;
            // Engraving starts from the animation window that the Engrave choice opens; after the
            // refusal that window is still shown, so CloseAnimation closes it.
            Shown<LanveVio.RelicAnimWindow>("RelicAnimWindow").EngraveBtn();
            Refused(requests);
            Assert.Equal(stone, guardian.MagicStoneId);
            CloseAnimation();
            Close(info);

            Record("Server")["Rune"] = 1;
            info = Upgrade(guardian, stone, "Engrave");
            Shown<LanveVio.RelicAnimWindow>("RelicAnimWindow").EngraveBtn();
            // EquipIdToEngrave above 0 for the new id shows it now carries an engraving, and the
            // rune count must fall from 1 to 0.
            Assert.True(StartedGame.Until(() => Api.Id.EquipIdToEngrave(guardian.MagicStoneId) > 0));
            Assert.True(StartedGame.Until(() => server.Rune == 0));
            Assert.Equal(guardian.MagicStoneId, (int)Record("Guardians")["MagicStoneId" + (int)guardian.Type]);
            CloseAnimation();
            Close(info);
        }

        [Fact]
        public void SellingAllMagicStonesKeepsTheLockedAndLegendaryOnesAndPaysForTheRest()
        {
            const int none = 10000000, sold = 10100007, locked = 11100005, legend = 10300009;
            int slot = FirstEmpty(Storage);
            var stones = new[] { sold, locked, legend };
            for (int i = 0; i < 3; i++)
            {
                // The three stones fill consecutive slots from the first empty one, in client and
                // record alike, with the record's keys one-based.
                Storage.SetInventory(slot + i, stones[i]);
                Record("Storage")["Inventory" + (slot + i + 1)] = stones[i];
            }
            long gold = Storage.Gold;
            var info = Stones(Open(GuardianType.도로시), 1);
            Frames(10);
            // All-sell raises one prompt; after yes only the stone named sold leaves its slot,
            // while the locked and legendary ones stay.
            info.AllSellBtn();
            PressYes();
            Assert.True(StartedGame.Until(() => Storage.GetInventory(slot) == none));
            Assert.Equal(locked, Storage.GetInventory(slot + 1));
            Assert.Equal(legend, Storage.GetInventory(slot + 2));
            // With one-based record keys, slot + 3 is the legendary stone's slot and slot + 1 the
            // sold stone's.
            Assert.Equal(legend, (int)Record("Storage")["Inventory" + (slot + 3)]);
            Assert.Equal(none, (int)Record("Storage")["Inventory" + (slot + 1)]);
            Assert.True(Storage.Gold >= gold + 7, "gold " + gold + " -> " + Storage.Gold);
            Close(info);
        }

        [Fact]
        public void ASealedStoneSellsForSealedCrystalsThroughItsRowsPrompt()
        {
            const int none = 10000000, stone = 50100003; // a level 3 sealed stone
            int slot = Sealed(stone);
            var server = UserData.Instance.ServerValue;
            int crystals = server.SealedCrystal;
            // The record's SealedCrystal is set to the client's count so both sides start from the
            // same number before the sale.
            Record("Server")["SealedCrystal"] = crystals;
            var info = Stones(Open(GuardianType.도로시), 2);
            Row(info, 2, slot).ButtonClick();
            PressYes();
            Assert.True(StartedGame.Until(() => Storage.GetSealedInventory(slot) == none));
            Assert.True(StartedGame.Until(() => server.SealedCrystal == crystals + 300));
            Assert.Equal(none, (int)Record("Storage")["SealedInventory" + (slot + 1)]);
            Close(info);
        }

        /// <summary>Puts the sealed stone into the first empty sealed slot, in the client and the record.</summary>
        int Sealed(int stone)
        {
            int slot = 0;
            // Scans from slot 0 to the first one holding 10000000, the value the tests use as
            // none.
            while (Storage.GetSealedInventory(slot) != 10000000)
                slot++;
            Storage.SetSealedInventory(slot, stone);
            Record("Storage")["SealedInventory" + (slot + 1)] = stone;
            return slot;
        }

        [Fact]
        public void ASealedStonesRowEquipsItOnTheHiredGuardian()
        {
            var guardian = S.GameSystem.Guardian.Instance.GetGameData(GuardianType.루시퍼);
            // OpenGuardianRequest hires the guardian, which Level above 0 confirms.
            StartedGame.Post(E.OpenGuardianRequest.GetFromPool(guardian.Type)); // hired, as the party test hires it
            Assert.True(StartedGame.Until(() => guardian.Level > 0));
            // a sealed stone of a skill that the guardian's own skills leave free
            int stone = Enumerable.Range(1, 5).Select(t => 50000002 + t * 100000).First(id => Melvania.Ask.Guardian.CanEquipSealedStone(DataBase.Instance.GuardiansValue, guardian.Type, id));
            // held is read before equipping so the swap into the slot can be checked afterwards.
            int held = guardian.SealedStoneId, slot = Sealed(stone);
            var info = Stones(guardian, 2);
            Row(info, 2, slot).EquipBtnClick();
            Assert.True(StartedGame.Until(() => guardian.SealedStoneId == stone));
            Assert.Equal(held, Storage.GetSealedInventory(slot)); // the slot takes the stone it held, or none
            Assert.Equal(stone, (int)Record("Guardians")["SubStoryRead" + (int)guardian.Type]);
            Assert.Equal(held, (int)Record("Storage")["SealedInventory" + (slot + 1)]);
            Close(info);
        }

        [Fact]
        public void TheEquippedSealedStoneUpgradesForSealedCrystalsAndIsRefusedShortOfThemInTheRecord()
        {
            var guardian = Open(GuardianType.에밀리);
            const int stone = 50100002; // level 2: the next level costs 30
            var server = UserData.Instance.ServerValue;
            server.SealedCrystal = 100;
            Record("Server")["SealedCrystal"] = 20; // the client thinks it holds 100
            var info = Upgrade(guardian, stone);
            int requests = _game.Server.Requests;
            // The sealed upgrade starts from the animation window that the row's button opens; the
            // record's 20 crystals fall short of the 30 needed, so the id stays.
            Shown<LanveVio.RelicAnimWindow>("RelicAnimWindow").SealedUpgradeBtn();
            Refused(requests);
            Assert.Equal(stone, guardian.SealedStoneId);
            CloseAnimation();
            Close(info);

            Record("Server")["SealedCrystal"] = 100;
            info = Upgrade(guardian, stone);
            Shown<LanveVio.RelicAnimWindow>("RelicAnimWindow").SealedUpgradeBtn();
            Assert.True(StartedGame.Until(() => guardian.SealedStoneId == stone + 1));
            // 100 crystals less the 30 for the next level leave 70 in the client, while the id
            // rises by one.
            Assert.True(StartedGame.Until(() => server.SealedCrystal == 70));
            Assert.Equal(stone + 1, (int)Record("Guardians")["SubStoryRead" + (int)guardian.Type]);
            CloseAnimation();
            Close(info);
        }

        static int FirstEmpty(T.Ud.Storage storage)
        {
            int i = 0;
            while (storage.GetInventory(i) != 10000000)
                i++;
            return i;
        }

        static object Field(object target, string name)
        {
            // Reads a non-public instance field of the object's runtime type; GetField returns
            // null for a name it does not find, and GetValue then throws NullReferenceException.
            return target.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(target);
        }

        static void Frames(int count)
        {
            // The lambda decrements the captured count on each evaluation, so Until returns after
            // count + 1 evaluations, six for Frames(5).
            StartedGame.Until(() => --count < 0);
        }

        [Fact]
        public void TheGuardianRowLevelsUpAndItsFiftyTimesButtonLevelsUpToTheSkillLimitForGold()
        {
            var guardian = S.GameSystem.Guardian.Instance.GetGameData(GuardianType.라이언);
            // The request opens and hires the guardian, so its row shows in the guardian menu at
            // level 1.
            StartedGame.Post(E.OpenGuardianRequest.GetFromPool(guardian.Type)); // as its guardian boss opens it, hired
            var menu = Object.FindObjectOfType<MainUI.MenuWindow>();
            // Finds the menu entry whose panel is of the Guardian type; clicking the same entry
            // again at the end hides its canvas.
            int index = System.Array.FindIndex(menu._menuObjects, o => o.GetComponent<MainUI.MenuPanel>()._type == MainUI.MenuType.Guardian);
            var canvas = menu._menuObjects[index].GetComponentInParent<Canvas>();
            menu.MenuButtonClick(index);
            Assert.True(StartedGame.Until(() => canvas.enabled));
            MainUI.GuardianMenuItem row = null;
            // _data is compared by reference, so only the row bound to this same guardian object
            // matches.
            Assert.True(StartedGame.Until(() => (row = System.Array.Find(menu._menuObjects[index].GetComponentsInChildren<MainUI.GuardianMenuItem>(), r => Field(r, "_data") == guardian)) != null));
            Assert.Equal(1, guardian.Level);
            Storage.Gold = System.Math.Max(Storage.Gold, 1000000);
            Frames(10);
            row.ButtonClick();
            Assert.True(StartedGame.Until(() => guardian.Level == 2));

            int count = guardian.GetAddLevelToLimitSkillLevel(2, 50);
            // Gold is the exact price of those levels plus 10: with a price of 5000, gold is 5010
            // and 10 must remain once the button has bought count levels.
            Storage.Gold = guardian.Price(2, count) + 10;
            Frames(10);
            // Pressed as the fifty-times button; the level must rise by count, which stops at the
            // next skill level and may be under 50.
            row.MulButtonClick(1);
            Assert.True(StartedGame.Until(() => guardian.Level == 2 + count));
            Assert.Equal(10, Storage.Gold);
            menu.MenuButtonClick(index);
            Assert.True(StartedGame.Until(() => !canvas.enabled));
        }

        [Fact]
        public void AGuardianPickedInThePartyListJoinsThePartySlot()
        {
            var guardian = S.GameSystem.Guardian.Instance.GetGameData(GuardianType.루시퍼);
            StartedGame.Post(E.OpenGuardianRequest.GetFromPool(guardian.Type));
            Assert.True(StartedGame.Until(() => guardian.IsOpen));
            // Slot 4 is zero-based in the client and read back from the record as "PartyMember5".
            const int slot = 4;
            var party = Object.FindObjectOfType<MainUI.PartySetPanel>();
            // The first call opens the slots to the party list; the call at the end closes them
            // again.
            party.SettingViewClick(); // opens the slots to the party list
            party._members[slot].ButtonClick();
            var menu = Object.FindObjectOfType<MainUI.MenuWindow>();
            int index = System.Array.FindIndex(menu._menuObjects, o => o.GetComponent<MainUI.MenuPanel>()._type == MainUI.MenuType.SelectParty);
            var canvas = menu._menuObjects[index].GetComponentInParent<Canvas>();
            Assert.True(StartedGame.Until(() => canvas.enabled));
            MainUI.SelectPartyItem row = null;
            Assert.True(StartedGame.Until(() => (row = System.Array.Find(menu._menuObjects[index].GetComponentsInChildren<MainUI.SelectPartyItem>(), r => Field(r, "_data") == guardian)) != null));
            row.ButtonClick();
            Assert.True(StartedGame.Until(() => UserData.Instance.SkillStorageValue.GetPartyMember(slot) == guardian.Type));
            Assert.True(guardian.IsPartyMember);
            Assert.Equal((int)guardian.Type, (int)Record("SkillStorage")["PartyMember" + (slot + 1)]);
            menu.MenuButtonClick(index);
            Assert.True(StartedGame.Until(() => !canvas.enabled));
            party.SettingViewClick();
        }

        [Fact]
        public void TheAwakenGaugeAwakensTheGuardianBossAndIsRefusedShortInTheRecord()
        {
            // the guardian boss, open (not hired: its damage would change the boss fight that other tests count on)
            var guardian = Open(UserData.Instance.MapValue.GuardianBoss);
            var rank = guardian.Rank;
            var server = UserData.Instance.ServerValue;
            server.AwakenGage = 50000;
            Record("Server")["AwakenGage"] = 100; // the client thinks it is full; the record says otherwise
            // the gauge is not used in a boss fight: one under way ends first (its 30 s run out, or the boss killed)
            for (int i = 0; i < 8 && !Api.Query.Stage.CanOtherContents; i++)
                StartedGame.Until(() => Api.Query.Stage.CanOtherContents);
            Assert.True(StartedGame.Until(() => Api.Query.Stage.CanOtherContents && !Api.Query.Map.IsStageOrAreaMoving()));
            var window = Window<LanveVio.SubContentsWindow>(E.WindowType.SubContentsWindow);
            Frames(10);
            int requests = _game.Server.Requests;
            window.UseGageBtn();
            // The awaken gauge's prompt stays open after OK, so Close(prompt) closes it once the
            // answer is counted and the rank found unchanged.
            var prompt = PressYes();
            Assert.True(StartedGame.Until(() => _game.Server.Requests > requests));
            Frames(10);
            Assert.Equal(rank, guardian.Rank);
            Close(prompt);

            // With the record full too, the same button awakens the boss: its rank rises by one
            // and the client's gauge empties.
            Record("Server")["AwakenGage"] = 50000;
            Frames(10);
            window.UseGageBtn();
            prompt = PressYes();
            Assert.True(StartedGame.Until(() => guardian.Rank == rank + 1));
            Assert.True(StartedGame.Until(() => server.AwakenGage == 0));
            CloseAnimation();
            Close(prompt);
            Close(window.gameObject);
        }

        [Fact]
        public void TheSummonGaugeAwakensTheSpecialGuardianInViewThroughSubContentsWindow()
        {
            var guardian = Open(GuardianType.티타니아); // the first special guardian, open and under Gold: the one in view
            var rank = guardian.Rank;
            UserData.Instance.ServerValue.SummonGage = 50000;
            Record("Server")["SummonGage"] = 50000;
            var window = Window<LanveVio.SubContentsWindow>(E.WindowType.SubContentsWindow);
            // Opening SubContentsWindow focuses the special guardian it shows, which must be the
            // one opened above.
            Assert.Equal(guardian.Type, UI.G.FocusSummonGuardian);
            Frames(10);
            window.SpecialAwakenBtn();
            var prompt = PressYes();
            Assert.True(StartedGame.Until(() => guardian.Rank == rank + 1));
            Assert.True(StartedGame.Until(() => UserData.Instance.ServerValue.SummonGage == 0));
            Assert.Equal((int)rank + 1, (int)Record("Guardians")["Rank" + (int)guardian.Type]);
            CloseAnimation();
            // Unlike the awaken gauge's prompt, this one hides itself after the answer, so the
            // test only waits for it.
            Assert.True(StartedGame.Until(() => !prompt.activeSelf));
            Close(window.gameObject);
        }

        /// <summary>Presses OK on the prompt; the awaken gauge's OK leaves it open (only the boss stage's answer closes it).</summary>
        static GameObject PressYes()
        {
            GameObject prompt = null;
            Assert.True(StartedGame.Until(() => (prompt = GameObject.Find("YesNoWindow")) != null));
            Frames(5);
            prompt.GetComponent<LanveVio.YesNoWindow>().OKBtn();
            return prompt;
        }

        static void Close(GameObject window)
        {
            // Closes the top popup with the PressUI request and waits for the given window to go
            // inactive, which covers a window hidden rather than destroyed.
            StartedGame.Post(E.PopupUIRequest.GetFromPool(E.PopupUIRequest.CloseType.PressUI));
            Assert.True(StartedGame.Until(() => !window.activeSelf));
        }

        /// <summary>A guardian who owns its special costume 2 (리리엘's, in the costume table), in the client and the record.</summary>
        Telranor.Guardian.Guardian Costumed()
        {
            var guardian = Open(GuardianType.리리엘);
            // Asks the game to grant costume 2, then copies the client's HaveCostume value into
            // the record's "_1" key so both sides own it.
            StartedGame.Post(E.RequestGuardianCostume.GetFromPool(E.RequestGuardianCostume.RequestKind.Get, guardian.Type, 2));
            Assert.True(StartedGame.Until(() => guardian.HasCostume(2)));
            Record("Guardians")["HaveCostume" + (int)guardian.Type + "_1"] = UserData.Instance.GuardiansValue.GetHaveCostume(guardian.Type);
            UI.G.FocusUnitId = guardian.UnitId();
            return guardian;
        }

        [Fact]
        public void TheCostumeWindowEquipsAnOwnedCostume()
        {
            var guardian = Costumed();
            var info = Window<LanveVio.GuardianInfoWindow>(E.WindowType.GuardianInfoWindow);
            Assert.True(StartedGame.Until(() => (bool)Field(info, "_loadComplete")));
            Frames(10); // the scene opens a popup only 0.1 s after the last one
            info.CostumeBtn();
            GameObject shown = null;
            Assert.True(StartedGame.Until(() => (shown = GameObject.Find("CostumeWindow")) != null));
            var window = shown.GetComponent<LanveVio.CostumeWindow>();
            // Steps right one costume at a time, waiting for the window to finish loading before
            // each press, until the shown index is 2.
            while ((int)Field(window, "_costumeIndex") != 2)
            {
                Assert.True(StartedGame.Until(() => (bool)Field(window, "_loadComplete")));
                window.RightBtn();
            }
            window.CheckBtn();
            Assert.True(StartedGame.Until(() => guardian.EquipCostume() == 2));
            Assert.True(StartedGame.Until(() => GameObject.Find("CostumeWindow") == null));
            info.CloseBtn();
            Assert.True(StartedGame.Until(() => GameObject.Find("GuardianInfoWindow") == null));
        }

        /// <summary>Opens the costume list of the guardian's info window and presses costume 2's row, which opens SelectUpgradeWindow.</summary>
        static LanveVio.SelectUpgradeWindow UpgradeRow(LanveVio.GuardianInfoWindow info)
        {
            // Panel 3 holds the costume list; GetComponentsInChildren(true) also finds rows on
            // inactive objects.
            var panel = info._panels[3];
            Assert.True(StartedGame.Until(() => (bool)Field(info, "_loadComplete")));
            info.MenuBtnClick(3);
            LanveVio.CostumeListItem row = null;
            Assert.True(StartedGame.Until(() => (row = System.Array.Find(panel.gameObject.GetComponentsInChildren<LanveVio.CostumeListItem>(true), r => (int)Field(r, "_costumeIndex") == 2)) != null));
            row.ButtonClick();
            GameObject shown = null;
            Assert.True(StartedGame.Until(() => (shown = GameObject.Find("SelectUpgradeWindow")) != null));
            Frames(5);
            return shown.GetComponent<LanveVio.SelectUpgradeWindow>();
        }

        [Fact]
        public void ACostumeUpgradesForARuneAndRubiesAndIsRefusedShortOfRubies()
        {
            var guardian = Costumed();
            var costumes = UserData.Instance.CostumeStateValue;
            // The costume's level and both ruby counts are saved; the rubies are put back at the
            // end.
            int level = costumes.GetCostumeInfo(guardian.Type, 2), ruby = Storage.Ruby, paid = Storage.PayedRuby;
            // With 150 rubies and 2 runes the first upgrade must leave 50 rubies and 1 rune, so
            // one upgrade costs 100 rubies and a rune here.
            Storage.Ruby = 150;
            Storage.PayedRuby = 0;
            UserData.Instance.ServerValue.Rune = 2;
            Record("Server")["Rune"] = 2;
            StartedGame.BackUp();
            var info = Window<LanveVio.GuardianInfoWindow>(E.WindowType.GuardianInfoWindow);
            UpgradeRow(info).SelectUpgradeBtn(0);
            Assert.True(StartedGame.Until(() => costumes.GetCostumeInfo(guardian.Type, 2) == level + 1));
            Assert.Equal(50, Storage.Ruby);
            Assert.True(StartedGame.Until(() => UserData.Instance.ServerValue.Rune == 1));
            // The record's value is taken modulo 100, so only its last two decimal digits are
            // compared with the new level.
            Assert.Equal(level + 1, (long)Record("CostumeState")["CostumeInfo" + (int)guardian.Type + "_1"] % 100);

            Storage.Ruby = 100; // the client thinks it can pay; the server's record holds 50
            int requests = _game.Server.Requests;
            UpgradeRow(info).SelectUpgradeBtn(0);
            Assert.True(StartedGame.Until(() => _game.Server.Requests > requests));
            GameObject notice = null;
            // The refusal shows NotEnoughRubyWindow, closed before checking that the level and the
            // rune count did not change.
            Assert.True(StartedGame.Until(() => (notice = GameObject.Find("NotEnoughRubyWindow")) != null));
            Frames(5);
            notice.GetComponent<LanveVio.PopupWindow>().CloseBtn();
            Assert.True(StartedGame.Until(() => GameObject.Find("NotEnoughRubyWindow") == null));
            Assert.Equal(level + 1, costumes.GetCostumeInfo(guardian.Type, 2));
            Assert.Equal(1, UserData.Instance.ServerValue.Rune);
            info.CloseBtn();
            Assert.True(StartedGame.Until(() => GameObject.Find("GuardianInfoWindow") == null));
            Storage.Ruby = ruby; Storage.PayedRuby = paid; // the rubies that other tests count on
            StartedGame.BackUp();
        }

        [Fact]
        public void ACrewSlotsRowOpensTheGuardianListWhoseRowTakesTheSlot()
        {
            var guardian = S.GameSystem.Guardian.Instance.GetGameData(GuardianType.로이드);
            StartedGame.Post(E.OpenGuardianRequest.GetFromPool(guardian.Type)); // hired, as the party test hires it
            Assert.True(StartedGame.Until(() => guardian.Level > 0));
            var master = UserData.Instance.MasterValue;
            // Picks the first of the three crew slots holding 선택안함; FindIndex gives -1 when none
            // does.
            int slot = System.Array.FindIndex(new[] { 0, 1, 2 }, n => master.GetGuardianCrew(n) == GuardianType.선택안함);
            var window = Window<LanveVio.MyInfoWindow>(E.WindowType.MyInfoWindow);
            var crew = window.gameObject.GetComponentsInChildren<LanveVio.GuardianCrewItem>(true);
            Assert.True(StartedGame.Until(() => crew[slot].Interactable));
            crew[slot].ButtonClick(slot);
            LanveVio.SelectCrewItem row = null;
            // Waits for the guardian's row and for its grandparent to sit at x 0, so the list is
            // in place before the press.
            Assert.True(StartedGame.Until(() => (row = window.GetComponentsInChildren<LanveVio.SelectCrewItem>().FirstOrDefault(r => Field(r, "_data") == guardian)) != null && row.transform.parent.parent.localPosition.x == 0));
            row.ButtonClick();
            Assert.True(StartedGame.Until(() => master.GetGuardianCrew(slot) == guardian.Type));
            // After the pick the slot's parent must be back at x 0 and the slot no longer
            // interactable.
            Assert.True(StartedGame.Until(() => crew[slot].transform.parent.localPosition.x == 0 && !crew[slot].Interactable));
            window.CloseBtn();
            Assert.True(StartedGame.Until(() => GameObject.Find("MyInfoWindow") == null));
        }
    }
}
