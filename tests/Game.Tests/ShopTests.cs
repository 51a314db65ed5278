using System.Collections.Generic;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>Mail, coupon, ruby shop, in-app purchase, gacha, ad rewards, idle gold and the monthly pass.</summary>
    [Collection("game")]
    public class ShopTests
    {
        readonly List<string> _sent = new List<string>();
        readonly StartedGame _game;

        public ShopTests(StartedGame game)
        {
            _game = game;
            game.Server.Log = line => { lock (_sent) _sent.Add(line); };
        }

        static T.Ud.Storage Storage { get { return UserData.Instance.StorageValue; } }

        bool Sent(string packet) { lock (_sent) return _sent.Exists(l => l.StartsWith(packet + " ")); }

        /// <summary>Opens a window by the code's own path and hands back its script.</summary>
        static W Open<W>(E.WindowType type) where W : Component
        {
            StartedGame.Post(E.ClosePopup.GetFromPool()); // from a screen without popups
            EngineLoop.Frames(3);
            StartedGame.Post(E.PopupUIRequest.GetFromPool(type, E.PopupUIRequest.OpenType.AddPopup));
            GameObject window = null;
            Assert.True(StartedGame.Until(() => (window = GameObject.Find(type.ToString())) != null));
            Frames(10); // a window asked for within 0.1 s of the last one is held back
            return window.GetComponent<W>();
        }

        /// <summary>Opens or shuts the bottom menu's panel of the given kind from its button.</summary>
        static MainUI.MenuPanel Menu(MainUI.MenuType type, bool open)
        {
            var menu = Object.FindObjectOfType<MainUI.MenuWindow>();
            int index = System.Array.FindIndex(menu._menuObjects, o => o.GetComponent<MainUI.MenuPanel>()._type == type);
            var canvas = menu._menuObjects[index].GetComponentInParent<Canvas>();
            menu.MenuButtonClick(index);
            Assert.True(StartedGame.Until(() => canvas.enabled == open));
            Frames(3); // the rows take the storage status that the menu posts as it opens
            return menu._menuObjects[index].GetComponent<MainUI.MenuPanel>();
        }

        static void Close()
        {
            StartedGame.Post(E.PopupUIRequest.GetFromPool(E.PopupUIRequest.CloseType.PressUI));
            EngineLoop.Frames(3);
        }

        /// <summary>Presses OK on the prompt of the given kind once it shows: the window takes its kind as it opens, after it is found.</summary>
        static bool Prompted(E.ConfirmPopupType type)
        {
            GameObject prompt = null;
            if (!StartedGame.Until(() => LanveVio.PopupUIConfirmCancel.PopupType == type && (prompt = GameObject.Find("YesNoWindow") ?? GameObject.Find("ConfirmWindow")) != null))
                return false;
            Frames(10);
            prompt.GetComponent<LanveVio.YesNoWindow>().OKBtn();
            return StartedGame.Until(() => !prompt.activeInHierarchy); // closed before the next window is asked for
        }

        /// <summary>Runs frames in real time: the scene opens a popup only 0.1 s after the last one.</summary>
        static void Frames(int count)
        {
            StartedGame.Until(() => --count < 0);
        }

        static LanveVio.OptionWindow Coupon(string code)
        {
            var option = Open<LanveVio.OptionWindow>(E.WindowType.OptionWindow);
            option._coupon.text = code;
            option.UseCoupon();
            return option;
        }

        [Fact]
        public void ACouponsRubiesArriveByMailAndAreClaimedFromTheirPostRow()
        {
            int ruby = Storage.Ruby, mails = UserData.Server.TotalMessageCount;
            Coupon("WELCOME40");
            Assert.True(StartedGame.Until(() => UserData.Server.TotalMessageCount == mails + 1));
            Assert.True(Prompted(E.ConfirmPopupType.CouponReward));
            Close();
            var rows = Menu(MainUI.MenuType.Post, true).GetComponentsInChildren<MainUI.PostMenuItem>();
            Assert.Equal(mails + 1, rows.Length);
            rows[mails].ButtonClick(); // the newest mail is listed last
            Assert.True(StartedGame.Until(() => Storage.Ruby == ruby + 40));
            Assert.Equal(mails, UserData.Server.TotalMessageCount);
            Menu(MainUI.MenuType.Post, false);
        }

        [Fact]
        public void APostRowGivenTheNextMailShowsThatMailsTimeLeft()
        {
            var post = UserData.Instance.PostValue;
            var mails = new T.Ud.Post(); // three mails, oldest first, with 6 days, 19 hours and 6 days left
            var kinds = new[] { T.Server.MsgExprirationKind.Week1, T.Server.MsgExprirationKind.Day1, T.Server.MsgExprirationKind.Week1 };
            var ages = new[] { 10, 5, 1 };
            for (int i = 0; i < 3; i++)
            {
                Assert.True(Melvania.Ask.Msg.Add(mails, T.Server.Msg.루비, T.Server.MsgPurpose.일간_출석_보상, kinds[i], 100));
                mails.SetMsgTakeTime(i, System.DateTime.UtcNow.AddHours(-ages[i]));
            }
            UserData.Instance.PostValue = mails;
            try
            {
                var panel = Menu(MainUI.MenuType.Post, true);
                StartedGame.Post(E.UpdateStorageStatus.GetFromPool(T.Storage.UpdateStorageKind.ChangeMsg, 0, 0, T.Storage.StoreItemType.None));
                MainUI.PostMenuItem row = null;
                Assert.True(StartedGame.Until(() => (row = panel.GetComponentInChildren<MainUI.PostMenuItem>()) != null));
                Assert.True(StartedGame.Until(() => row._levelText.text == "6 Day"), row._levelText.text);
                mails.SetMsgTakeTime(0, System.DateTime.UtcNow.AddDays(-8)); // the top mail runs out and the row takes the next one
                Assert.True(StartedGame.Until(() => row._levelText.text.StartsWith("18")), row._levelText.text);
                mails.SetMsgTakeTime(1, System.DateTime.UtcNow.AddDays(-2));
                Assert.True(StartedGame.Until(() => row._levelText.text == "6 Day"), row._levelText.text);
            }
            finally
            {
                UserData.Instance.PostValue = post;
                StartedGame.Post(E.UpdateStorageStatus.GetFromPool(T.Storage.UpdateStorageKind.ChangeMsg, 0, 0, T.Storage.StoreItemType.None));
                Menu(MainUI.MenuType.Post, false);
            }
        }

        [Fact]
        public void ASpecialCostumeBoughtForAPieceArrivesByMailAndIsClaimed()
        {
            var server = UserData.Instance.ServerValue;
            var guardians = UserData.Instance.GuardiansValue;
            var db = DataBase.Instance.GuardiansValue;
            System.Func<int> owned = () => System.Array.FindAll(C.Store.SpecialCostumeList, c => Melvania.Ask.Guardian.HasCostume(guardians,
                (T.Guardian.GuardianType)db.GetSpecialCostume(c.Count).UnitIndex, db.GetSpecialCostume(c.Count).CostumeIndex)).Length;
            int costumes = owned(), pieces = server.CostumePiece;
            server.CostumePiece = pieces + 1; // setup: a costume piece, as the record holds it
            _game.Server.Record(global::G.UserId, "Server")["CostumePiece"] = pieces + 1;
            Menu(MainUI.MenuType.SpCostume, true).GetComponentInChildren<MainUI.SpCostumeShopItem>().ButtonClick();
            Assert.True(Prompted(E.ConfirmPopupType.BuySpCostume));
            Assert.True(StartedGame.Until(() => server.CostumePiece == pieces));
            Menu(MainUI.MenuType.SpCostume, false);
            Menu(MainUI.MenuType.Post, true);
            Object.FindObjectOfType<MainUI.MenuWindow>().ReceiveAllMsg();
            Assert.True(StartedGame.Until(() => owned() == costumes + 1));
            Menu(MainUI.MenuType.Post, false);
        }

        [Fact]
        public void AMailThatRanOutBeforeALiveOneLeavesTheLiveOneTheFirstPostRow()
        {
            // The post panel gives its row n the mail of display index n (MenuPanel.RemakePost).
            var post = new T.Ud.Post();
            Assert.True(Melvania.Ask.Msg.Add(post, T.Server.Msg.루비, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 100));
            Assert.True(Melvania.Ask.Msg.Add(post, T.Server.Msg.루비, T.Server.MsgPurpose.일간_출석_보상, T.Server.MsgExprirationKind.Day3, 100));
            post.SetMsgTakeTime(0, System.DateTime.UtcNow.AddDays(-4)); // the first one ran out a day ago
            Melvania.Ask.Msg.RecomputeDisplayIndex(post);
            Assert.Equal(1, Melvania.Ask.Msg.GetMsgDataIndexByDisplayIndex(0));
        }

        [Fact]
        public void WeeklyGoodsBoughtFromTheShopRowStartTheirWeek()
        {
            var server = UserData.Instance.ServerValue;
            int rebirths = server.RebirthCount;
            server.RebirthCount = 1; // the shop stays shut while the tutorial locks it (below stage 11 before any rebirth)
            var data = typeof(MainUI.CashMenuItem).GetField("_data", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            var row = System.Array.Find(Menu(MainUI.MenuType.Shop, true).GetComponentsInChildren<MainUI.CashMenuItem>(),
                r => ((Telranor.Storage.StoreItem)data.GetValue(r)).Type == T.Storage.StoreItemType.EventPackage2);
            Assert.True(StartedGame.Until(() => (System.DateTime.UtcNow - global::G.LastSendUseHaveStoreItemPacket).TotalSeconds > 2));
            Billing.Paid = true; // test only: the billing stand-in answers paid
            try
            {
                row.ButtonClick();
                Assert.True(StartedGame.Until(() => Melvania.Ask.User.IsBuyWeekGoods(server, T.Storage.WeekGoods.Goods2)));
                Assert.True(Prompted(E.ConfirmPopupType.PurchaseComplete));
            }
            finally { Billing.Paid = false; }
            Assert.False(UI.G.Purchase);
            Menu(MainUI.MenuType.Shop, false);
            server.RebirthCount = rebirths;
            // The week is given back: the ad tests count the ads of a player without weekly goods.
            server.DeadlineCashReward_3 = C.Time.BeginTime;
            _game.Server.Record(global::G.UserId, "Server")["DeadlineCashReward_3"] = C.Time.BeginTime;
        }

        [Fact]
        public void AnUnknownCouponIsRefused()
        {
            int mails = UserData.Server.TotalMessageCount;
            var option = Coupon("NOSUCHCOUPON");
            Assert.True(StartedGame.Until(() => Sent("UseCoupon")));
            Assert.True(StartedGame.Until(() => option._alertMessage.text == R.Lang.Text(T.Lang.UI.CheckCoupon.잘못된_쿠폰입니다)));
            Assert.Equal(mails, UserData.Server.TotalMessageCount);
            Close();
        }

        [Fact]
        public void APaidRubyPackIsGrantedAndBuysAGachaDraw()
        {
            int paid = Storage.PayedRuby, pieces = UserData.Instance.ServerValue.CostumePiece;
            Billing.Paid = true; // test only: the billing stand-in answers paid
            try
            {
                UI.G.Purchase = true;
                StartedGame.Post(E.PaymentItem.GetFromPool(T.Storage.StoreItemType.루비_100));
                Assert.True(StartedGame.Until(() => Storage.PayedRuby == paid + 100));
                Assert.True(Prompted(E.ConfirmPopupType.PurchaseComplete));
            }
            finally { Billing.Paid = false; }
            Assert.False(UI.G.Purchase);

            UI.G.FocusGachaType = T.Server.GachaType.SeasonCostume;
            int rubies = Storage.Ruby + Storage.PayedRuby;
            Open<LanveVio.SelectGachaWindow>(E.WindowType.SelectGachaWindow).GachaClick(1);
            Assert.True(StartedGame.Until(() => UserData.Instance.ServerValue.CostumePiece == pieces + 1));
            Assert.True(StartedGame.Until(() => GameObject.Find("GetItemWindow") != null));
            Assert.InRange(Storage.Ruby + Storage.PayedRuby, rubies - 99, rubies - 90);
            Close();
        }

        [Fact]
        public void TheLobbyBannerTurnedToAGachaOpensItsDrawAndADrawLands()
        {
            Storage.Ruby = 1000; Storage.PayedRuby = 0; // setup: the rubies of a draw, backed up to the record
            StartedGame.BackUp();
            int pieces = UserData.Instance.ServerValue.CostumePiece;
            Object.FindObjectOfType<MainUI.MainUIScene>().ShowGameLobby();
            Assert.True(StartedGame.Until(() => global::G.IsLobbyOpen));
            try
            {
                var banner = Object.FindObjectOfType<LobbyBanner>();
                var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                System.Func<string, object> state = name => typeof(LobbyBanner).GetField(name, flags).GetValue(banner);
                int gacha = Api.Id.ToId(T.SubId.GetSpriteAtExtend.UIPanelList__BannerGacha, 41);
                // Its arrows turn the banner the shorter way (left from lobby banners 0 to 2, round to the last gacha
                // banner; right from 3 and 4) until one of the four gacha banners has settled in the centre.
                Assert.True(StartedGame.Until(() =>
                {
                    int index = (int)state("_bannerIndex"), id = C.Lobby.BannerSpriteId[index];
                    if (!(bool)state("_moveBanner") && id >= gacha && id < gacha + 4)
                        return true;
                    banner.EventBanner(index > 2);
                    return false;
                }));
                banner.BannerClick();
                GameObject window = null;
                Assert.True(StartedGame.Until(() => (window = GameObject.Find("SelectGachaWindow")) != null));
                Frames(10);
                window.GetComponent<LanveVio.SelectGachaWindow>().GachaClick(1);
                Assert.True(StartedGame.Until(() => UserData.Instance.ServerValue.CostumePiece == pieces + 1));
                Assert.True(StartedGame.Until(() => GameObject.Find("GetItemWindow") != null));
                Close();
            }
            finally
            {
                Object.FindObjectOfType<GameLobby.GameLobbyScene>().ExitLobby();
                Assert.True(StartedGame.Until(() => !global::G.IsLobbyOpen));
            }
        }

        [Fact]
        public void AnAdWatchedToItsEndIsRewardedAndCounted()
        {
            var server = UserData.Instance.ServerValue;
            int count = Melvania.Ask.User.GetFreeAdsCount(server), ruby = Storage.Ruby;
            Object.FindObjectOfType<MainUI.AdsRewardBtn>().ButtonClick();
            Assert.True(Prompted(E.ConfirmPopupType.ViewUnityAds));
            Assert.True(StartedGame.Until(() => Melvania.Ask.User.GetFreeAdsCount(server) == count + 1));
            Assert.Equal(ruby + 10, Storage.Ruby);
            Assert.True(Prompted(E.ConfirmPopupType.GetUnityAdsReward));
        }

        [Fact]
        public void AnEventShopItemArrivesByMailAndIsClaimedIntoItsStoreSlot()
        {
            var server = UserData.Instance.ServerValue;
            var record = _game.Server.Record(global::G.UserId, "Server");
            record["ForTempEvent"] = server.ForTempEvent = 0; // setup: nothing bought yet and 1000 lower event coins, as the record holds them
            record["ForTempEvent4"] = server.ForTempEvent4 = 1000;
            int potions = S.Storage.Instance.GameData.GetStoreItem(T.Storage.StoreItemType.각성_물약_10_퍼센트).HaveCount, mails = UserData.Server.TotalMessageCount;
            Open<GameEventWindow>(E.WindowType.GameEventWindow).gameObject.GetComponentsInChildren<LanveVio.EventListItem>(true)[1].ButtonClick(); // 각성_포션_10퍼센트
            Assert.True(Prompted(E.ConfirmPopupType.AskSpecialReward));
            Assert.True(Prompted(E.ConfirmPopupType.BuyBuffComplete));
            Assert.Equal(mails + 1, UserData.Server.TotalMessageCount);
            StartedGame.Post(E.ClosePopup.GetFromPool());
            Menu(MainUI.MenuType.Post, true);
            Object.FindObjectOfType<MainUI.MenuWindow>().ReceiveAllMsg(); // the list is rebuilt only on a claim or a coupon (MenuPanel), so the new mail has no row yet
            Assert.True(StartedGame.Until(() => S.Storage.Instance.GameData.GetStoreItem(T.Storage.StoreItemType.각성_물약_10_퍼센트).HaveCount == potions + 1));
            Assert.Equal(0, UserData.Server.TotalMessageCount);
            Assert.Contains(_game.Server.Record(global::G.UserId, "Storage").Properties(), p => p.Name.StartsWith("OwnStoreItem") && (int)p.Value == (int)T.Storage.StoreItemType.각성_물약_10_퍼센트 * 100000 + potions + 1);
            Menu(MainUI.MenuType.Post, false);
        }
    }
}
