/*
 * Menu row for levelling the magic staff with star dust. SetMagicStickMenu reads the staff level
 * from the master data, caches the level-up price or shows the max-level text, and writes the
 * detail line. SetLevelText and SetImage update the level label and the icon. SetButtonEnable
 * allows the button only when star dust covers the cached price and the staff is not at max level.
 * Event handlers re-run only the parts that a packet reply or a master cash change can affect, and
 * a click just queues a MagicStickLevelUp confirmation popup.
 */
using UnityEngine;
using UnityEngine.UI;

using Melvania;


namespace MainUI
{
    public class MagicStickLevelItem : MenuWindowItem
    {
        /// <summary>
        /// Level used for the last detail text; starting at -1 means the first comparison finds a
        /// difference for any non-negative level.
        /// </summary>
        private double _value = -1;


        #region Method

        protected override void SetEventRegiste()
        {
            _gameObjectEvents
                .Registe<E.PopupConfirm>(e =>
                {
                    var type = e.ConfirmPopupType;
                    switch (type)
                    {
                        case E.ConfirmPopupType.SuccessFulConvertStarPiece:
                            // Only the Confirm state of a SuccessFulConvertStarPiece popup
                            // rechecks the button; other popups and states are ignored.
                            if (e.State == E.PopupConfirmState.Confirm)
                            {
                                SetButtonEnable();
                            }
                            break;
                    }
                })
                .Registe<E.EndSendPacket>(e =>
                {
                    var step = Starter.GetStartStep();
                    if (StartStep.Step10_WaitLoadingPanelToInGame > step)
                    {
                        return;
                    }

                    var res = e.Res;
                    // A reply with no Res refreshes the price, the level and the button together.
                    if (res == null)
                    {
                        SetMagicStickMenu();
                        SetLevelText();
                        SetButtonEnable();

                        return;
                    }

                    var packet = res.Packet;
                    switch (packet)
                    {
                        // These replies only recheck the button, which reads the current star
                        // dust.
                        case P.Packet.UseMsg_v2:
                        case P.Packet.SpecialPacket_v2:
                            SetButtonEnable();
                            break;
                        case P.Packet.UpgradeMagicStick:
                            SetMagicStickMenu();
                            SetLevelText();
                            SetButtonEnable();
                            break;
                    }
                })
                .Registe<E.UpdateCash>(e =>
                {
                    var category = e.Category;
                    if (category != T.Cash.Category.Master)
                    {
                        return;
                    }

                    var type = e.Type;
                    switch (type)
                    {
                        default:
                            {
                                // Master_Init rebuilds the whole row; master cash types not listed
                                // below are ignored.
                                if (type == T.Cash.Type.Master_Init)
                                {
                                    SetMagicStickMenu();
                                    EndSetting();
                                    SetButtonEnable();
                                }
                            }
                            break;
                        case T.Cash.Type.Master_MagicStickLevelUp:
                            {
                                SetMagicStickMenu();
                                SetLevelText();
                                SetButtonEnable();
                            }
                            break;
                        // A skill or selection change only swaps the icon, because the icon
                        // follows the selected staff.
                        case T.Cash.Type.Master_MagicStickSkillUp:
                        case T.Cash.Type.Master_MagicStickSelect:
                            {
                                SetImage();
                            }
                            break;
                    }
                });

            base.SetEventRegiste();
        }

        public override void SetLangaugeText()
        {
            _maxLevel = R.Lang.Text(T.Lang.UI.Common.최고_레벨);

            // Resetting the cache makes the next SetMagicStickMenu call rewrite the detail text in
            // the new language.
            _value = -1;

            SetNameText();

            SetMagicStickMenu();

            _langSetting = true;
        }

        public override void SetNameText()
        {
            var idName = T.SubId.LangMaster.MagicStickName;
            var text = R.Lang.Text(idName, 0);
            SetNameStr(text);
        }

        public override void ButtonClick()
        {
            var bcType = !_interactable ? ButtonClickType.DisableButton : ButtonClickType.EnableButton;
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(bcType));
            
            if (false == _interactable)
            {
                return;
            }
            
            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(
                E.ConfirmPopupType.MagicStickLevelUp));
        }


        public override void SetImage()
        {
            var master = UserData.Instance.MasterValue;
            var index = Ask.MagicStick.GetMagicStickSelect(master);

            int spriteId;
            // An index above 0 picks that staff's icon; 0 or below falls back to the StrikeAttack
            // skill icon.
            if (index > 0)
            {
                spriteId = Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanelList__Iconlutie, index);
            }
            else
            {
                spriteId = Utl.Resource.Icon.Master.GetSkillId(T.Master.SkillKind.StrikeAttack);
            }

            SetSpriteId(spriteId);
            
            base.SetImage();
        }


        protected override void SetMenu()
        {
            SetImage();

            SetNameText();

            // 레벨 텍스트
            SetLevelText();
        }

        protected override void SetLevelText()
        {
            _isDiff = false;
            var master = UserData.Instance.MasterValue;
            var level = Ask.MagicStick.GetMagicStickLevel(master);
            Utl.Common.IsDifference(_level, level, ref _isDiff);

            if (_isDiff)
            {
                SetLevelStr(level.ToString());
                _level = level;
            }
        }


        protected override void SetButtonImage()
        {
            var ut = T.SubId.GetSpriteAtMainUI.UIStateButton__ButtonLevel;
            Utl.Resource.SetStateButton(ut, ref _disableState, ref _enableState);

            // The button starts on the disabled sprites; later SetButtonEnable calls pass the real
            // state.
            _button.spriteState = _disableState;
            _button.image.sprite = _disableState.highlightedSprite;
        }

        protected override void SetButtonEnable()
        {
            T.Ud.Server server = UserData.Instance.ServerValue;

            // Example: with _price at 1,200 and 1,000 star dust, the button stays off. At max
            // level it is off no matter how much star dust there is.
            SetButtonState(server.StarDust >= _price && false == _isMax);
        }

        public void SetMagicStickMenu()
        {
            var master = UserData.Instance.MasterValue;
            var level = Ask.MagicStick.GetMagicStickLevel(master);
            _isMax = Ask.MagicStick.IsMaxLevel(level);

            if (_isMax)
            {
                // At max level the price label shows the max-level text, and _price keeps its last
                // value.
                SetPriceStr(_maxLevel);
            }
            else
            {
                var levelUpPrice = Ask.MagicStick.GetLevelUpPrice(master);
                _isDiff = false;
                // The price text and the cache only change when the level-up price differs from
                // _price.
                Utl.Common.IsDifference(_price, levelUpPrice, ref _isDiff);

                if (_isDiff)
                {
                    SetPriceStr(levelUpPrice.ToString("n0"));
                    _price = levelUpPrice;
                }
            }

            _isDiff = false;
            Utl.Common.IsDifference(_value, (double)level, ref _isDiff);

            if (_isDiff)
            {
                var idDetail = T.SubId.LangMaster.MagicStickDetail;
                var value = R.Lang.Text(idDetail, 0);
                // The localized detail template is filled in with the staff level.
                var textInfo = Utl.Common.StringFormat(value, level);
                SetInfoStr(textInfo);
                _value = level;
            }
        }

        #endregion
    }
}
