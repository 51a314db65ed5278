/*
 * A rebirth row whose button look unlocks at master level 200. Start runs the base setup and
 * EndSetting at once. Handlers then follow rebirth responses and master or map cash updates to
 * refresh the button state and the rebirth count. ButtonClick does not use the state left by
 * SetButtonState but asks CanRebirth afresh, and it stores the answer in _interactable before
 * deciding.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace MainUI
{
    public class RebirthMenuItem : MenuWindowItem
    {
        T.GameObjectEvents _events;
        protected override void Start()
        {
            base.Start();

            // EndSetting runs before the handlers are registered, so the row is drawn and marked
            // ready from Start onward.
            EndSetting();
            _events = new T.GameObjectEvents(this, 0)

                .Registe<E.Rebirth>(e =>
                {
                    if (e.EventType == E.Rebirth.Type.Response)
                    {
                        // Level 200 is the same number the info text shows; reaching it switches
                        // to the use-button look.
                        SetButtonState(Api.Query.Master.MasterLevel >= 200);
                        SetText();
                    }
                })

                .Registe<E.UpdateCash>(e =>
                {
                    if (_setting)
                    {
                        if (e.Category == T.Cash.Category.Master)
                        {
                            if (e.Type == T.Cash.Type.Master_LevelUp ||
                                e.Type == T.Cash.Type.Master_Init)
                            {
                                SetButtonState(Api.Query.Master.MasterLevel >= 200);

                                // A level-up refreshes only the button, while an init also redraws
                                // the rebirth count.
                                if (e.Type != T.Cash.Type.Master_LevelUp)
                                {
                                    SetText();
                                }
                            }
                        }
                        else if (e.Category == T.Cash.Category.Map && e.Type == T.Cash.Type.Map_Rebirth)
                        {
                            SetButtonState(Api.Query.Master.MasterLevel >= 200);
                            SetText();
                        }
                    }
                });

            _events.EndRegiste();
        }

        public override void SetImage()
        {
            _image.sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanel__IconPotion, 0));
        }

        public override void SetNameText()
        {
            _nameText.text = R.Lang.Text(T.Lang.UI.Common.발할라_포션);
        }

        protected override void SetLevelText()
        {
        }

        protected override void SetInfoText()
        {
            _infoText.text = string.Format(R.Lang.Text(T.Lang.UI.Common.샛별_조각을_받고_새롭게_시작), 200);
            // The price is always shown as 0.
            _priceText.text = "0";
        }

        /// <summary>
        /// Left empty so that the base class's storage-status handling never changes this button.
        /// </summary>
        protected override void SetButtonEnable()
        {
        }

        void SetText()
        {
            _levelText.text = UserData.Instance.ServerValue.RebirthCount.ToString();
        }

        protected override void SetButtonImage()
        {
            // The disabled state gets the unlock-at-200 sprites and the enabled state gets the use
            // sprites.
            Utl.Resource.SetButton(T.SubId.GetSpriteAtMainUI.UIButton__ButtonUnlock200, ref _disableState);
            Utl.Resource.SetButton(T.SubId.GetSpriteAtMainUI.UIButton__ButtonUse, ref _enableState);

            _button.spriteState = _disableState;
            _button.image.sprite = _disableState.highlightedSprite;
        }

        public override void ButtonClick()
        {
            _interactable = Api.Query.Master.CanRebirth();
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(_interactable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));

            if (!_interactable)
            {
                return;
            }

            // In raid mode a confirm popup replaces the rebirth window, after the click event has
            // already been posted as enabled.
            if (Api.Query.Raid.IsRaidMode)
            {
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.CantRebirthInRaid));
                return;
            }

            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.RebirthWindow, E.PopupUIRequest.OpenType.AddPopup));
        }
    }
}
