/*
 * Confirms a relic enchant by showing the relic's current max level, its full max level, a fixed
 * ruby price and the rebirth bonus, then sends a rebirth request when allowed. The upgrade button
 * only looks disabled: Upgrade checks the stored state to choose between sending the request and,
 * for a relic that lacks only rubies, opening the not-enough-ruby window.
 */
using Melvania.Game;
using Telranor.Relic;
using Telranor.Storage;
using P;
using System;
using UI;
using UnityEngine.UI;
using Utl;

namespace LanveVio
{
    public class RelicEnchantWindow : PopupWindow
    {
        #region Field
        public Text _beforeMaxLevel = null;
        public Text _afterMaxLevel = null;
        public Text _upgradePrice = null;
        public Text _rebirthBonus = null;
        public Button _upgradeBtn = null;

        private bool _interactable = false;
        private SpriteState _enableState;
        private SpriteState _disableState;
        private Relic _data = null;

        /// <summary>
        /// Rich-text format that puts a smaller, coloured "LV" after the level number.
        /// </summary>
        private const string LevelFormat = "{0} <color=#E0DD00FF><size=\"20\">LV</size></color>";
        #endregion Field

        #region Unity Event
        private void Awake()
        {
            _interactable = false;
        }
        #endregion Unity Event

        #region Open/Close
        protected override void OpenWinodw()
        {
            base.OpenWinodw();

            Telranor.Storage.Storage gData = Api.Query.Storage.GetGameData();
            _data = Api.Query.Relic.GetRelic(G.FocusRelicType);
            _beforeMaxLevel.text = Common.StringFormat(LevelFormat, _data.Db.NonRebirthMaxLevel);
            // The last index of the value table is the top level, so 51 values give level 50.
            _afterMaxLevel.text = Common.StringFormat(LevelFormat, _data.Db.Values.Count - 1);
            _upgradePrice.text = Common.StringFormat("{0:n0}", 2000);
            _rebirthBonus.text = Common.StringFormat(R.Lang.Text(T.Lang.UI.Common.인챈트_보너스), Melvania.Ask.Relic.RelicRebirthDPS((int)_data.Type));

            if (_data.Type == T.Relic.RelicType.MasterRelic)
            {
                SetButtonState(false);
            }
            else
            {
                // Enabled only for a relic that is not yet reborn and a player with at least 2000
                // rubies; the master relic is always off.
                SetButtonState(!_data.IsRebirth && !(gData.Ud.GetAllRuby() < 2000));
            }
        }
        #endregion Open/Close

        #region Button Image
        private void SetButtonState(bool enable)
        {
            _interactable = enable;
            if (_interactable)
            {
                _upgradeBtn.image.sprite = _enableState.highlightedSprite;
                _upgradeBtn.spriteState = _enableState;
            }
            else
            {
                _upgradeBtn.image.sprite = _disableState.highlightedSprite;
                _upgradeBtn.spriteState = _disableState;
            }
        }

        protected override void SetButtonImage()
        {
            Resource.SetStateButton((T.SubId.GetSpriteAtMainUI.UIStateButton__ButtonUse), ref _disableState, ref _enableState);

            _upgradeBtn.image.sprite = _disableState.highlightedSprite;
            _upgradeBtn.spriteState = _disableState;
        }
        #endregion Button Image

        #region Button Event
        public void Upgrade()
        {
            if (_interactable)
            {
                Api.Events.AddEvent(E.RelicUpgradeRequest.GetFromPool(G.FocusRelicType, P.UpdateRelic.UpdateKind.Rebirth));
                // Closes right after queuing the request, without waiting for the reply.
                CloseBtn();
            }
            else
            {
                Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                if (_data.Type != T.Relic.RelicType.MasterRelic && !_data.IsRebirth)
                    Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.NotEnoughRubyWindow, E.PopupUIRequest.OpenType.StandAlone));
            }
        }
        #endregion Button Event
    }
}
