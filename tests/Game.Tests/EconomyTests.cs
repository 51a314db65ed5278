/*
 * Checks the economy by working the game's own buttons, windows and requests, then comparing gold,
 * rubies, counters and which packets reached the server. The constructor points the server's log
 * at this instance's list, so Sent can tell whether a packet went out during the test.
 * ConfirmPrompt and Prompted wait for a prompt of the given kind and press its OK button. Several
 * tests put back the gold, rubies or server record fields their setup changed.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    [Collection("game")]
    public class EconomyTests
    {
        /// <summary>
        /// The server's log callback writes to this list and Sent reads it, and both hold a lock on
        /// it.
        /// </summary>
        readonly List<string> _sent = new List<string>();
        readonly StartedGame _game;

        public EconomyTests(StartedGame game)
        {
            _game = game;
            // xUnit creates a new instance for each test, so this hook sends each test's packets
            // to its own list. Only the first space-separated word is kept, so a line starting
            // with Purchase_v2 stores Purchase_v2.
            game.Server.Log = line => { lock (_sent) _sent.Add(line.Split(' ')[0]); };
        }

        static T.Ud.Storage Storage { get { return UserData.Instance.StorageValue; } }

        bool Sent(string packet) { lock (_sent) return _sent.Contains(packet); }

        /// <summary>Opens the confirmation prompt of the given kind, by the screen's press or asked for, and presses its OK button, as the player does.</summary>
        static void ConfirmPrompt(E.ConfirmPopupType type, System.Action press = null)
        {
            StartedGame.Post(E.ClosePopup.GetFromPool()); // from a screen without popups
            Frames(3);
            if (press != null)
                press();
            else
                StartedGame.Post(E.ConfirmPopupRequest.GetFromPool(type));
            Assert.True(Prompted(type));
        }

        /// <summary>Presses OK on the prompt of the given kind once it has opened (it takes its kind as it opens), and waits for it to close.</summary>
        static bool Prompted(E.ConfirmPopupType type)
        {
            GameObject prompt = null;
            // The condition both checks the kind and stores the first window found, YesNoWindow
            // before ConfirmWindow. If that kind never shows, the method returns false and nothing
            // is pressed.
            if (!StartedGame.Until(() => LanveVio.PopupUIConfirmCancel.PopupType == type && (prompt = GameObject.Find("YesNoWindow") ?? GameObject.Find("ConfirmWindow")) != null))
                return false;
            Frames(10);
            // Both window names are expected to carry a YesNoWindow component, and its OKBtn is
            // called directly.
            prompt.GetComponent<LanveVio.YesNoWindow>().OKBtn();
            return StartedGame.Until(() => !prompt.activeInHierarchy);
        }

        /// <summary>Runs frames for the game to answer a request that shows no sign when refused.</summary>
        static void Frames(int count)
        {
            // The predicate counts down on each check, so Frames(3) reports false at 2, 1 and 0
            // and true at -1, which stops Until on its fourth check.
            StartedGame.Until(() => --count < 0);
        }

        static TORTEVIO.UI.UIVVMgr MainUI { get { return Object.FindObjectOfType<TORTEVIO.UI.UIVVMgr>(); } }

        [Fact]
        public void IdleGoldRewardIsAddedToGold()
        {
            var storage = S.Storage.Instance.GameData;
            long room = storage.MaxGold(Storage.GoldStorageLevel) - Storage.Gold;
            // Capping the reward at the room left keeps it from being refused: 995 gold out of
            // 1000 gives 5, and a full storage gives 0.
            G.RewardGold = System.Math.Min(room, 10); // set as the Login reply would: the server stand-in sends none
            long reward = G.RewardGold, gold = Storage.Gold;
            Assert.True(MainUI.RewardButton(TORTEVIO.UI.UIVVMgr.RewardType.Gold));
            Assert.Equal(gold + reward, Storage.Gold);
            Assert.Equal(0, G.RewardGold);
        }

        [Fact]
        public void IdleGoldIsRefusedAndKeptWhenGoldStorageIsFull()
        {
            var storage = S.Storage.Instance.GameData;
            long gold = Storage.Gold;
            Storage.Gold = storage.MaxGold(Storage.GoldStorageLevel); // setup: a full storage
            G.RewardGold = 10;
            // With no room, RewardButton reports false, and both the gold and the pending 10 stay
            // as they were.
            Assert.False(MainUI.RewardButton(TORTEVIO.UI.UIVVMgr.RewardType.Gold));
            Assert.Equal(storage.MaxGold(Storage.GoldStorageLevel), Storage.Gold);
            Assert.Equal(10, G.RewardGold);
            Assert.True(Prompted(E.ConfirmPopupType.NotEnoughGoldStorage));
            Storage.Gold = gold;
            G.RewardGold = 0;
        }

        [Fact]
        public void MonthlyRubyWithoutAPassGrantsNoRuby()
        {
            int ruby = Storage.Ruby, paid = Storage.PayedRuby;
            Assert.True(MainUI.RewardButton(TORTEVIO.UI.UIVVMgr.RewardType.Ruby));
            // The packet going out shows the claim reached the server. The prompt then reports the
            // missing pass, and neither kind of ruby changes.
            Assert.True(StartedGame.Until(() => Sent("SpecialPacket_v2")));
            Assert.True(Prompted(E.ConfirmPopupType.NotPurchageMonthly));
            Assert.Equal(ruby, Storage.Ruby);
            Assert.Equal(paid, Storage.PayedRuby);
        }

        [Fact]
        public void GoldStorageUpgradeRaisesItsLevel()
        {
            int level = Storage.GoldStorageLevel;
            StartedGame.Post(E.UpgradeGoldStorage.GetFromPool());
            Assert.True(StartedGame.Until(() => Storage.GoldStorageLevel == level + 1));
        }

        [Fact]
        public void AGoldRefillCountsItsGoldAsGoldAndNotAsRubiesSpent()
        {
            var storage = S.Storage.Instance.GameData;
            var records = UserDataRecords.gUserRecord;
            int price = storage.GetStoreItem(T.Storage.StoreItemType.골드_충전).Price;
            long gold = Storage.Gold, refill = storage.MaxStorageGold(Storage.GoldStorageLevel);
            Storage.Gold = 0; // setup: room for the whole refill, and its rubies on both sides
            Storage.Ruby += price;
            var record = _game.Server.Record(global::G.UserId, "Storage");
            // The server's record gets the same price, and a missing Ruby field is taken as 0
            // through the int? cast.
            record["Ruby"] = ((int?)record["Ruby"] ?? 0) + price;
            int acquired = records.AcquireGold_GoldCharge, spent = records.UseRuby_GoldCharge;
            Object.FindObjectOfType<MainUI.MainUIScene>().GoldChargeWindow();
            GameObject window = null;
            Assert.True(StartedGame.Until(() => (window = GameObject.Find("ChargeGoldWindow")) != null && window.activeSelf));
            Frames(10);
            window.GetComponent<LanveVio.ChargeGoldWindow>().BuyBtn();
            // The wait needs the gold to reach the full refill and the gold-charge counter to grow
            // by the same amount, so a 5000 refill raises a counter of 0 to 5000.
            Assert.True(StartedGame.Until(() => Storage.Gold == refill && records.AcquireGold_GoldCharge == acquired + refill));
            Frames(5);
            // After five more frames, the ruby counter may stay the same or grow by at most the
            // price, which is the range this assert allows.
            Assert.InRange(records.UseRuby_GoldCharge, spent, spent + price);
            Storage.Gold = gold;
        }

        [Fact]
        public void AnAdThatIsNotWatchedGivesNoReward()
        {
            int count = UserData.Instance.ServerValue.FreeAdsCount, ruby = Storage.Ruby;
            var ads = S.UnityAdsManager.GetAdsKindShowAds(S.UnityAdsManager.AdsKind.AdColony);
            ads.WatchedToEnd = false; // the player skips the ad
            ConfirmPrompt(E.ConfirmPopupType.ViewUnityAds, Object.FindObjectOfType<MainUI.AdsRewardBtn>().ButtonClick);
            Frames(20);
            // The flag is set back before the asserts, so a failing check doesn't leave skipped
            // ads for later tests.
            ads.WatchedToEnd = true;
            Assert.False(Sent("RewardAds_v2"));
            Assert.Equal(count, UserData.Instance.ServerValue.FreeAdsCount);
            Assert.Equal(ruby, Storage.Ruby);
        }

        [Fact]
        public void AnUnpaidInAppPurchaseGrantsNothingAndFreesTheShop()
        {
            // Purchase is set first, and the failed payment must clear it, as the assert below
            // checks.
            UI.G.Purchase = true;
            StartedGame.Post(E.PaymentItem.GetFromPool(T.Storage.WeekGoods.Goods1));
            Assert.True(Prompted(E.ConfirmPopupType.PurchaseFailed));
            Assert.False(UI.G.Purchase);
            Assert.False(Sent("Purchase_v2"));
            Assert.False(Melvania.Ask.User.IsBuyWeekGoods(UserData.Instance.ServerValue, T.Storage.WeekGoods.Goods1));
        }

        [Fact]
        public void RubyShopPurchaseRefusedByTheServerKeepsTheRubies()
        {
            var record = _game.Server.Record(global::G.UserId, "Storage");
            // A deep copy keeps the original ruby fields so they can be written back at the end.
            var kept = (Newtonsoft.Json.Linq.JObject)record.DeepClone();
            record["Ruby"] = record["PayedRuby"] = 0; // setup: the server's record holds no rubies, the client many
            Storage.Ruby += 100000;
            int ruby = Storage.Ruby;
            UI.G.FocusStoreItemType = T.Storage.StoreItemType.자동_사냥;
            ConfirmPrompt(E.ConfirmPopupType.BuyStoreItem);
            // The packet goes out because the client sees enough rubies. The server's empty record
            // leads to the UnknownErr prompt, and the client keeps its rubies.
            Assert.True(Prompted(E.ConfirmPopupType.UnknownErr));
            Assert.True(Sent("Purchase_v2"));
            Assert.Equal(ruby, Storage.Ruby);
            Storage.Ruby -= 100000;
            record["Ruby"] = kept["Ruby"];
            record["PayedRuby"] = kept["PayedRuby"];
        }

        [Fact]
        public void RubyShopRefusesAPurchaseWithoutEnoughRubies()
        {
            int ruby = Storage.Ruby, paid = Storage.PayedRuby;
            Storage.Ruby = 0; // setup: a player without rubies
            Storage.PayedRuby = 0;
            UI.G.FocusStoreItemType = T.Storage.StoreItemType.자동_사냥;
            ConfirmPrompt(E.ConfirmPopupType.BuyStoreItem);
            GameObject window = null;
            // The not-enough-rubies window opens while no packet goes out, so the refusal happens
            // before any request is sent.
            Assert.True(StartedGame.Until(() => (window = GameObject.Find("NotEnoughRubyWindow")) != null));
            Assert.False(Sent("Purchase_v2"));
            Frames(10);
            // Closes the window as a press on the popup would, then waits until it is inactive.
            StartedGame.Post(E.PopupUIRequest.GetFromPool(E.PopupUIRequest.CloseType.PressUI));
            Assert.True(StartedGame.Until(() => !window.activeInHierarchy));
            Storage.Ruby = ruby;
            Storage.PayedRuby = paid;
        }

        [Fact]
        public void CostumesAreEquippedOnTheHeroAndGuardians()
        {
            var master = UserData.Instance.MasterValue;
            var guardians = UserData.Instance.GuardiansValue;
            const T.Guardian.GuardianType guardian = T.Guardian.GuardianType.시그룬;
            int heroCostume = master.EquipCostume, guardianCostume = guardians.GetEquipCostume((int)guardian);
            // Each costume is got before it is equipped, with the four requests posted in that
            // order.
            StartedGame.Post(E.RequestMasterCostume.GetFromPool(E.RequestMasterCostume.RequestKind.Get, 2));
            StartedGame.Post(E.RequestMasterCostume.GetFromPool(E.RequestMasterCostume.RequestKind.Equip, 2));
            StartedGame.Post(E.RequestGuardianCostume.GetFromPool(E.RequestGuardianCostume.RequestKind.Get, guardian, 2));
            StartedGame.Post(E.RequestGuardianCostume.GetFromPool(E.RequestGuardianCostume.RequestKind.Equip, guardian, 2));
            Assert.True(StartedGame.Until(() => master.EquipCostume == 2 && guardians.GetEquipCostume((int)guardian) == 2));
            // Equipping the old costumes puts both back, but the wait covers only the hero.
            StartedGame.Post(E.RequestMasterCostume.GetFromPool(E.RequestMasterCostume.RequestKind.Equip, heroCostume));
            StartedGame.Post(E.RequestGuardianCostume.GetFromPool(E.RequestGuardianCostume.RequestKind.Equip, guardian, guardianCostume));
            Assert.True(StartedGame.Until(() => master.EquipCostume == heroCostume));
        }
    }
}
