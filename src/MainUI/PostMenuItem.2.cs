/*
 * A mail row: _data picks a message in the user's server data, and the row shows that message's
 * name, purpose, icon and the time left before it expires. Once EndSetting has run, UpdateMenu
 * runs every frame but rewrites the countdown only when the shown day, hour or minute changes. At
 * expiry it posts a storage change and deactivates itself. A click posts a request to use the
 * message.
 */
using UnityEngine;
using UnityEngine.UI;

namespace MainUI
{
    public class PostMenuItem : MenuWindowItem
    {
        /// <summary>
        /// Message slot, -1 until SetData is called; UpdateMenu does nothing while it is -1.
        /// </summary>
        int _data = -1;

        /// <summary>
        /// Last shown countdown parts; -1, set again by SetData, forces the first draw for each message.
        /// </summary>
        int _day = -1, _hours = -1, _minute = -1;

        public void SetData(int data)
        {
            _data = data;
            _day = _hours = _minute = -1;
            // A row becomes clickable as soon as it is given data, apart from the base Ruby and
            // Cash rules.
            _interactable = true;
        }

        public override void SetLangaugeText()
        {
            SetNameText();
            SetInfoText();

            _maxLevel = R.Lang.Text(T.Lang.UI.Common.최고_레벨);
            _langSetting = true;
        }

        public override void SetNameText()
        {
            var sd = UserData.Instance.ServerValue;
            var msg = sd.GetMsg(_data);
            int count = sd.GetMsgCount(_data);

            // The three listed message kinds show only the count followed by LV; every other kind
            // puts the localized name and the count into the localized template.
            if (msg == T.Server.Msg.마석_일반 ||
                msg == T.Server.Msg.마석_고급 ||
                msg == T.Server.Msg.마석_전설)
            {
                _nameText.text = string.Format("{0}LV", count);
            }
            else
            {
                _nameText.text = string.Format(R.Lang.Text(T.Lang.UI.Common.우편물_갯수), R.Lang.Text(T.SubId.LangMessage.Name, (int)msg), count);
            }
        }

        protected override void SetInfoText()
        {
            var sd = UserData.Instance.ServerValue;
            _infoText.text = R.Lang.Text(T.SubId.LangMessage.Purpose, (int)sd.GetMsgPurpose(_data));
        }
        protected override void UpdateMenu()
        {
            var sd = UserData.Instance.ServerValue;
            // Slots that are unset or point to a missing message leave the text as it is.
            if (_data == -1 || sd.GetMsgId(_data) == C.Storage.NotExistMsgId)
            {
                return;
            }

            var time = sd.LeftMsgExpireTime(_data);

            // With a day or more left only whole days are shown; for example, 2 days 5 hours shows
            // 2 Day and is redrawn when Days becomes 1.
            if (time.TotalDays >= 1)
            {
                if (time.Days != _day)
                {
                    _day = time.Days;
                    _levelText.text = string.Format("{0} Day", _day);
                }
            }
            else if (time.TotalMinutes <= 0)
            {
                // At expiry the row posts a ChangeMsg storage update and deactivates itself, which
                // also stops its Update.
                Api.Events.AddEvent(E.UpdateStorageStatus.GetFromPool(T.Storage.UpdateStorageKind.ChangeMsg, 0, 0L, T.Storage.StoreItemType.None));
                this.gameObject.SetActive(false);
            }
            else if (time.Hours != _hours || time.Minutes != _minute)
            {
                _hours = time.Hours;
                _minute = time.Minutes;
                // Under a day, hours and minutes index Utl.Number.TimeInts; for example, 5 h 7 min
                // reads entries 5 and 7.
                _levelText.text = string.Format("{0}<color=#E0DD00FF>:</color>{1}", Utl.Number.TimeInts[_hours], Utl.Number.TimeInts[_minute]);
            }
        }

        protected override void SetButtonImage()
        {
            // Only the enabled state is loaded and applied; this override never loads
            // _disableState.
            Utl.Resource.SetButton(T.SubId.GetSpriteAtMainUI.UIButton__ButtonPost, ref _enableState);
            _button.spriteState = _enableState;
            _button.image.sprite = _enableState.highlightedSprite;
        }

        public override void SetImage()
        {
            var sd = UserData.Instance.ServerValue;

            Utl.Resource.Icon.Storage.SetMessageIcon(sd.GetMsg(_data), _image);
        }

        public override void ButtonClick()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(_interactable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));

            if (!_interactable)
            {
                return;
            }

            Api.Events.AddEvent(E.RequestUseMsg.GetFromPool(_data));
        }
    }
}
