/*
 * One blessing row of the Blessing panel. SetData picks the kind, SetBlessingMenu fills the level,
 * effect and Venus price from the hero's user data and sets the button. A click focuses the kind
 * and opens the upgrade window, which sends the upgrade request.
 */
using Melvania;
using SubId = T.SubId;

namespace MainUI
{
    public class BlessingMenuItem : MenuWindowItem
    {
        private T.Master.BlessingKind _data = T.Master.BlessingKind.None;

        public void SetData(T.Master.BlessingKind kind)
        {
            _data = kind;
            _level = -1;
            _price = -1;
        }

        public override void SetNameText()
        {
            SetNameStr(R.Lang.Text(SubId.LangMaster.BlessingName, (int)_data));
        }

        public override void SetLangaugeText()
        {
            SetNameText();
            SetBlessingMenu();
            _maxLevel = R.Lang.Text(T.Lang.UI.Common.최고_레벨);
            _langSetting = true;
        }

        protected override void SetMenu()
        {
            SetImage();
            SetNameText();
        }

        protected override void UpdateMenu()
        {
            SetBlessingMenu();
        }

        /// <summary>
        /// Redraws only when the level or price changed; at the maximum level the price shows the
        /// max-level label and the button stays disabled.
        /// </summary>
        public void SetBlessingMenu()
        {
            if (_data == T.Master.BlessingKind.None) return;

            var master = UserData.Instance.MasterValue;
            var level = Ask.Blessing.GetLevel(master, _data);
            var price = Ask.Blessing.UpgradePrice(master, _data);

            _isDiff = false;
            Utl.Common.IsDifference(_level, level, ref _isDiff);
            Utl.Common.IsDifference(_price, price, ref _isDiff);
            if (_isDiff == false) return;

            _level = level;
            _price = price;
            _isMax = Ask.Blessing.IsMaxLevel(_data, level);

            SetLevelStr(level.ToString());
            var infoText = R.Lang.Text(SubId.LangMaster.BlessingDetail, (int)_data);
            SetInfoStr(Utl.Common.StringFormat(infoText, Ask.Blessing.GetValue(master, _data), level));
            SetPriceStr(_isMax ? _maxLevel : price.ToString("n0"));
            SetButtonEnable();
        }

        protected override void SetButtonEnable()
        {
            var canPay = S.Storage.Instance.GameData.CanChangeVenus(-_price);
            SetButtonState(canPay && _isMax == false);
        }

        public override void ButtonClick()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(_interactable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));
            if (_interactable == false) return;

            UI.G.FocusUpgradeType = UI.UpgradeType.Blessing;
            UI.G.FocusBlessing = _data;
            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.RelicUpgradeWindow, E.PopupUIRequest.OpenType.StandAlone));
        }
    }
}
