using System.Collections.Generic;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>Jobs 24 to 30: mail, coupon, ruby shop, in-app purchase, gacha, ad rewards, idle gold and the monthly pass.</summary>
    [Collection("game")]
    public class ShopTests
    {
        readonly List<string> _sent = new List<string>();

        public ShopTests(StartedGame game)
        {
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
            EngineLoop.Frames(3);
            return window.GetComponent<W>();
        }

        static void Close()
        {
            StartedGame.Post(E.PopupUIRequest.GetFromPool(E.PopupUIRequest.CloseType.PressUI));
            EngineLoop.Frames(3);
        }

        /// <summary>Presses OK on the prompt of the given kind once it shows.</summary>
        static bool Prompted(E.ConfirmPopupType type)
        {
            return StartedGame.Until(() => LanveVio.PopupUIConfirmCancel.PopupType == type && (PromptShown("YesNoWindow") || PromptShown("ConfirmWindow")));
        }

        /// <summary>Presses OK on the prompt that is open, if any.</summary>
        static bool PromptShown(string name)
        {
            var prompt = GameObject.Find(name);
            if (prompt == null)
                return false;
            prompt.GetComponent<LanveVio.YesNoWindow>().OKBtn();
            return true;
        }

        static LanveVio.OptionWindow Coupon(string code)
        {
            var option = Open<LanveVio.OptionWindow>(E.WindowType.OptionWindow);
            option._coupon.text = code;
            option.UseCoupon();
            return option;
        }

        [Fact]
        public void ACouponsRubiesArriveByMailAndAreClaimed()
        {
            int ruby = Storage.Ruby;
            Coupon("WELCOME40");
            Assert.True(StartedGame.Until(() => UserData.Server.HaveMessage));
            Assert.True(Prompted(E.ConfirmPopupType.CouponReward));
            Close();
            Object.FindObjectOfType<MainUI.MenuWindow>().ReceiveAllMsg();
            Assert.True(StartedGame.Until(() => Storage.Ruby == ruby + 40));
            Assert.False(UserData.Server.HaveMessage);
        }

        [Fact]
        public void AnUnknownCouponIsRefused()
        {
            var option = Coupon("NOSUCHCOUPON");
            Assert.True(StartedGame.Until(() => Sent("UseCoupon")));
            Assert.True(StartedGame.Until(() => option._alertMessage.text == R.Lang.Text(T.Lang.UI.CheckCoupon.잘못된_쿠폰입니다)));
            Assert.False(UserData.Server.HaveMessage);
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
        public void AnAdWatchedToItsEndIsRewardedAndCounted()
        {
            var server = UserData.Instance.ServerValue;
            int count = Melvania.Ask.User.GetFreeAdsCount(server), ruby = Storage.Ruby;
            UI.G.FocusAdsType = T.Bs.AdsType.FreeAds;
            StartedGame.Post(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.ViewUnityAds));
            Assert.True(StartedGame.Until(() => GameObject.Find("YesNoWindow") != null));
            EngineLoop.Frames(5);
            Assert.True(PromptShown("YesNoWindow"));
            Assert.True(StartedGame.Until(() => Melvania.Ask.User.GetFreeAdsCount(server) == count + 1));
            Assert.Equal(ruby + 10, Storage.Ruby);
            Assert.True(Prompted(E.ConfirmPopupType.GetUnityAdsReward));
        }
    }
}
