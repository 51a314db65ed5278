/*
 * One buff row of the Buff panel. SetData picks the kind, SetBuffMenu fills the effect and the
 * time left from the server user data. A click focuses the kind and opens the buy dialog, which
 * sends the ActiveBuff request.
 */
using Melvania;
using SubId = T.SubId;

namespace MainUI
{
    public class BuffMenuItem : MenuWindowItem
    {
        private T.Master.BuffKind _data = T.Master.BuffKind.None;
        private int _leftTime = -2;

        public void SetData(T.Master.BuffKind kind)
        {
            _data = kind;
            _leftTime = -2;
        }

        public override void SetNameText()
        {
            SetNameStr(R.Lang.Text(SubId.LangMaster.BuffName, (int)_data));
        }

        public override void SetLangaugeText()
        {
            SetNameText();
            SetInfoStr(Utl.Common.StringFormat(R.Lang.Text(SubId.LangMaster.BuffDetail, (int)_data), Ask.Buff.GetValue(_data)));
            _leftTime = -2;
            SetBuffMenu();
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
            SetBuffMenu();
        }

        /// <summary>
        /// The level text shows the time left while the buff is active: -1 is an endless buff and
        /// shows the active label, 0 shows nothing.
        /// </summary>
        public void SetBuffMenu()
        {
            if (_data == T.Master.BuffKind.None) return;

            var server = UserData.Instance.ServerValue;
            var leftTime = Ask.Buff.IsBuffActive(server, _data) ? Ask.Buff.GetLeftActiveTime(server, _data) : 0;

            _isDiff = false;
            Utl.Common.IsDifference(_leftTime, leftTime, ref _isDiff);
            if (_isDiff == false) return;

            _leftTime = leftTime;
            if (leftTime < 0)
                SetLevelStr(R.Lang.Text(SubId.LangMaster.BuffActive, (int)_data));
            else if (leftTime == 0)
                SetLevelStr(string.Empty);
            else
                SetLevelStr(System.TimeSpan.FromSeconds(leftTime).ToString());
            SetButtonEnable();
        }

        protected override void SetButtonEnable()
        {
            SetButtonState(_leftTime >= 0);
        }

        public override void ButtonClick()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(_interactable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));
            if (_interactable == false) return;

            UI.G.FocusBuff = _data;
            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.ActiveBuffWindow, E.PopupUIRequest.OpenType.AddPopup));
        }
    }
}
