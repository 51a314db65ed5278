/*
 * Shows the focused relic's icon, frame, name, description and the gem price to retire it, and
 * decides whether the retire button can be used. OpenWinodw runs GetData on every open to refresh
 * these. GetData ends by choosing the button state from the relic and the player's gems.
 * SetButtonState stores that choice in _interactable. ButtonClick reads it to request retire
 * confirmation, show the lock notice, or do nothing.
 */
using UnityEngine;
using UnityEngine.UI;
using T;
using Melvania;
using Api;
using Guardian = T.Guardian;
using Relic = T.Relic;

namespace LanveVio
{
    using Id = Api.Id;
    using Game = Melvania.Game;
    public class RelicWindow : PopupWindow
    {
        public Image          _frame;
        public Image          _icon;
        public Image          _bg;
        public Text           _name;
        public Text           _price;

        public Text           _info;
        public Button         _retireButton;

        /// <summary>
        /// The relic chosen by UI.G.FocusRelicType at the last open; ButtonClick reads its lock
        /// flag.
        /// </summary>
        private Telranor.Relic.Relic _data;
        private SpriteState _enableState;
        private SpriteState _disableState;
        private bool _interactable;
        /// <summary>
        /// Loads the sell-button sprite states once so SetButtonState can copy them onto the
        /// button; the button counts as disabled until GetData decides otherwise.
        /// </summary>
        private void Awake()
        {
            _interactable  = false;

            SetButtonImage();     
        }
        private void GetData()
        {
            _data = Query.Relic.GetRelic(UI.G.FocusRelicType);

            _icon.sprite = R.UI.Sprite(Utl.Resource.Icon.Relic.Get(_data.Type));

            var bgSpriteId = Id.ToId(SubId.GetSpriteAtLanveVio.UIPanelList__IconBase, _data.IsRebirth == false ? 5 : 7);
            _bg.sprite     = R.UI.Sprite(bgSpriteId);

            // Frame grade: a non-rebirth relic gets 타락, and a rebirth relic gets 인챈트 while its
            // level is at most Db.NonRebirthMaxLevel, else 힌챈트. For example, a rebirth relic at
            // level 10 with a cap of 10 still gets 인챈트.
            var grade = _data.IsRebirth == false ? Guardian.Grade.타락 : _data.Level <= _data.Db.NonRebirthMaxLevel ? Guardian.Grade.인챈트 : Guardian.Grade.힌챈트;
            Utl.Resource.Icon.SetFrame(grade, _frame);

            var nameColor = Color.white;
            if (_data.IsRebirth == true)
            {
                nameColor       = C.Ui.Orange;
                _info.text = Utl.Common.StringFormat(R.Lang.Text(Lang.UI.Common.인챈트_보너스), Ask.Relic.RelicRebirthDPS((int)_data.Type));
            }
            else
            {
                nameColor       = C.Ui.Green;  
                var explain     = Game.F.GetRelicText(SubId.LangRelic.Explain, _data.Type);
                var explainNum  = Utl.Common.StringFormat(explain, (int)_data.Value);
                _info.text      = Utl.Common.StringFormat("[ {0} ]", explainNum);          
            }
            _name.text = Game.F.GetRelicText(SubId.LangRelic.Name, _data.Type);
            _name.color = nameColor;

            // The price comes from a count over the user's relics taken with HasCount(..., false),
            // so it is recomputed on every open.
            var rebirthCount = Ask.Relic.HasCount(UserData.Instance.RelicsValue, false);  
            var price        = DataBase.Relic.ResetPrice(rebirthCount);

            _price.text = price.ToString("n0");

            if (_data.Type == Relic.RelicType.MasterRelic)
            {
                SetButtonState(false);
            }
            else
            {
                // Enabled only when rubies can take the negated price and the relic is neither
                // locked nor already rebirth; MasterRelic is kept disabled by the branch above.
                SetButtonState(S.Storage.Instance.GameData.CanChangeRuby(-price) && !_data.IsLock && !_data.IsRebirth);
            }
        }
        protected override void OpenWinodw()
        {
            base.OpenWinodw();
            GetData();
        }
        protected override void SetButtonImage()
        {
            Utl.Resource.SetStateButton(SubId.GetSpriteAtLanveVio.UIStateButton__ButtonSell, ref _disableState, ref _enableState);
        }
        private void SetButtonState(bool enable)
        {
            _interactable = enable;

            if (_interactable == true)
            {
                _retireButton.image.sprite = _enableState.highlightedSprite;
                _retireButton.spriteState  = _enableState;
            } 
            else
            {
                _retireButton.image.sprite = _disableState.highlightedSprite;
                _retireButton.spriteState  = _disableState;
            }
        }
        /// <summary>
        /// Always posts a click event typed by the current state. A disabled button shows the lock
        /// popup only for a locked relic, so cost, rebirth and MasterRelic cases give no message.
        /// An enabled button only requests the RetireRelic confirmation.
        /// </summary>
        public void ButtonClick()
        {
            Events.AddEvent(E.ButtonClick.GetFromPool(_interactable == false ? ButtonClickType.DisableButton : ButtonClickType.EnableButton));

            if (_interactable == false)
            {
                if (_data.IsLock == true) Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.RelicIsLock));
                return;
            }

            Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.RetireRelic));
        }
    }
}
