/*
 * One row per staff step, identified by _index. It shows whether that step's skill is learned, its
 * price and its value, and lets the player learn the step or switch the selected staff. SetData
 * sets the index and must run before the row is used, because the type, price and button sprite
 * tables are all read by that index. Button sprites come in two sets, skill and unlock.
 * _stateIndex picks the set depending on whether the staff level has reached _index times 10, and
 * UpdateMenu applies the set when it has changed. Event handlers refresh the price, the button and
 * the selection mark after upgrade replies, master cash changes and ruby changes.
 */
using UnityEngine;
using UnityEngine.UI;

using Melvania;

namespace MainUI
{
    public class MagicStickSkillItem : MenuWindowItem
    {
        public Image _select;

        private int _index = 0;
        private T.Master.MagicStickKind _data;

        private UnityEngine.UI.SpriteState[] _enableStates;
        private UnityEngine.UI.SpriteState[] _disableStates;

        private enum ButtonState
        {
            ButtonSkill = 0,
            ButtonUnlock = 1,
        }

        /// <summary>
        /// Unlock-button sprite for each step index. _index must stay below the array length;
        /// indices 0 and 1 share a sprite.
        /// </summary>
        private static readonly T.SubId.GetSpriteAtMainUI[] _subTypes = new T.SubId.GetSpriteAtMainUI[]
        {
            T.SubId.GetSpriteAtMainUI.UIButton__ButtonUnlock10,
            T.SubId.GetSpriteAtMainUI.UIButton__ButtonUnlock10,
            T.SubId.GetSpriteAtMainUI.UIButton__ButtonUnlock20,
            T.SubId.GetSpriteAtMainUI.UIButton__ButtonUnlock30,
            T.SubId.GetSpriteAtMainUI.UIButton__ButtonUnlock40,
            T.SubId.GetSpriteAtMainUI.UIButton__ButtonUnlock50,
            T.SubId.GetSpriteAtMainUI.UIButton__ButtonUnlock60,
            T.SubId.GetSpriteAtMainUI.UIButton__ButtonUnlock70,
            T.SubId.GetSpriteAtMainUI.UIButton__ButtonUnlock80,
            T.SubId.GetSpriteAtMainUI.UIButton__ButtonUnlock90,
            T.SubId.GetSpriteAtMainUI.UIButton__ButtonUnlock100,
            T.SubId.GetSpriteAtMainUI.UIButton__ButtonUnlock110,
            T.SubId.GetSpriteAtMainUI.UIButton__ButtonUnlock120,
            T.SubId.GetSpriteAtMainUI.UIButton__ButtonUnlock130,
            T.SubId.GetSpriteAtMainUI.UIButton__ButtonUnlock140,
            T.SubId.GetSpriteAtMainUI.UIButton__ButtonUnlock150,
        };

        /// <summary>
        /// Skill value used for the last detail text; starting at -1 means the first write happens
        /// for any non-negative value.
        /// </summary>
        private double _value = -1;

        // 스테이트 버튼 교체에 의해 추가
        private int _preIndex;
        private int _stateIndex;

        #region Method

        protected override void Awake()
        {
            base.Awake();

            _preIndex = -1;
            // _preIndex at -1 never equals _stateIndex, so the first UpdateMenu applies a sprite
            // set. The row starts on the unlock set (1).
            _stateIndex = 1;
        }

        protected override void UpdateMenu()
        {
            SetStateButton(); // 스테이트 버튼 교체에 의해 추가

            base.UpdateMenu();
        }

        protected override void SetEventRegiste()
        {
            _gameObjectEvents
                .Registe<E.EndSendPacket>(e =>
                {
                    var step = Starter.GetStartStep();
                    if (StartStep.Step10_WaitLoadingPanelToInGame > step)
                    {
                        return;
                    }

                    var res = e.Res;
                    if (res == null)
                    {
                        SetMagicStickMenu();
                        SetLevelText();
                        SetButtonEnable();
                    }
                    else
                    {
                        var packet = res.Packet;
                        if (packet == P.Packet.UpgradeMagicStick)
                        {
                            SetMagicStickMenu();
                            SetLevelText();
                            SetButtonEnable();
                        }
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
                                if (type == T.Cash.Type.Master_Init)
                                {
                                    SetMagicStickMenu();
                                    SetMenu();
                                }
                            }
                            break;
                        case T.Cash.Type.Master_MagicStickLevelUp:
                            {
                                // A staff level-up can cross an unlock threshold, so the button
                                // state and its sprite set are recomputed.
                                SetButtonEnable();
                            }
                            break;
                        case T.Cash.Type.Master_MagicStickSkillUp:
                            {
                                SetMagicStickMenu();
                                SetLevelText();
                                SetButtonEnable();
                            }
                            break;
                        case T.Cash.Type.Master_MagicStickSelect:
                            {
                                // When another staff is selected, only the selection mark changes.
                                SetSelectIcon();
                            }
                            break;
                    }
                })
                .Registe<E.UpdateStorageStatus>(e =>
                {
                    var kind = e.Kind;
                    // A ruby change can affect whether the step can be learned, because
                    // CanLearnMagicStickStep reads the storage data.
                    if (kind == T.Storage.UpdateStorageKind.ChangeRuby)
                    {
                        SetButtonEnable();
                    }
                });

            _gameObjectEvents.EndRegiste();
        }

        public void SetData(int index)
        {
            _index = index;
            // The index must be valid here, and the same index is later used to read _subTypes and
            // StepUpPrices.
            _data = C.MagicStick.MagicStickTypes[index];
            // SetButtonEnable runs before SetButtonImage, so _stateIndex is already decided when
            // the sprite set is picked.
            SetButtonEnable();
            SetButtonImage();
            SetSelectIcon();
        }

        public override void SetLangaugeText()
        {
            _maxLevel = R.Lang.Text(T.Lang.UI.Common.최고_레벨);

            _value = -1;

            SetNameText();

            SetMagicStickMenu();

            _langSetting = true;
        }

        public override void SetNameText()
        {
            // The localized name template is formatted with the step index.
            SetNameStr(string.Format(R.Lang.Text(T.SubId.LangMaster.MagicStickName, 1), _index));
        }

        public override void ButtonClick()
        {
            var bcType = !_interactable ? ButtonClickType.DisableButton : ButtonClickType.EnableButton;
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(bcType));

            if (false == _interactable)
            {
                return;
            }

            // The popup request carries only the popup type, so the step index is stored in
            // UI.G.RewardRune first.
            UI.G.RewardRune = _index;
            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(
                E.ConfirmPopupType.MagicStickStepUp));
        }

        public override void SetImage()
        {
            SetSpriteId(Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanelList__IconMagic, _index));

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
            // A step is all or nothing: level 1 when its skill is learned, 0 otherwise.
            var level = Ask.MagicStick.IsLearnedSkill(master, _index) ? 1 : 0;
            Utl.Common.IsDifference(_level, level, ref _isDiff);

            if (_isDiff)
            {
                SetLevelStr(level.ToString());
                _level = level;
            }
        }


        protected override void SetButtonImage()
        {
            int maxLength = Utl.Common.EnumRange<ButtonState>().End;

            // Both arrays are sized from the ButtonState range and filled from the skill button
            // sheet. Slot 1 (ButtonUnlock) is then overwritten with this step's unlock sprite.
            _disableStates = new UnityEngine.UI.SpriteState[maxLength];
            _enableStates = new UnityEngine.UI.SpriteState[maxLength];

            Utl.Resource.SetStateButton(
                T.SubId.GetSpriteAtLanveVio.UIStateButton__ButtonSkill,
                0,
                _disableStates, _enableStates);

            Utl.Resource.SetButton(_subTypes[_index], ref _disableStates[1]);
            Utl.Resource.SetButton(_subTypes[_index], ref _enableStates[1]);

            _enableState = _enableStates[_stateIndex]; // 스테이트 버튼 교체에 초점을 맞춘 코드
            _disableState = _disableStates[_stateIndex]; // 스테이트 버튼 교체에 초점을 맞춘 코드

            _button.spriteState = _disableState;
            _button.image.sprite = _disableState.highlightedSprite;
        }

        protected override void SetButtonEnable()
        {
            var master = UserData.Instance.MasterValue;
            var storage = UserData.Instance.StorageValue;
            bool can = Ask.MagicStick.CanLearnMagicStickStep(master, storage, _index);

            // Clickable only while the step is not learned yet and CanLearnMagicStickStep allows
            // it.
            SetButtonState(can && false == _isMax);
        }

        protected override void SetButtonState(bool enable)
        {
            var master = UserData.Instance.MasterValue;
            int level = Ask.MagicStick.GetMagicStickLevel(master);

            // Example: step 3 unlocks at staff level 30. At level 25 the row uses the unlock set
            // (1); at level 30 it uses the skill set (0).
            bool unlock = level >= (_index * 10);
            if (false == unlock)
            {
                _stateIndex = 1;
                base.SetButtonState(enable);
            }
            else
            {
                _stateIndex = 0;
                base.SetButtonState(enable);
            }
        }

        public void SetMagicStickMenu()
        {
            if (_data == T.Master.MagicStickKind.None)
            {
                return;
            }

            var master = UserData.Instance.MasterValue;
            // For this row, max means the step's skill has been learned.
            _isMax = Ask.MagicStick.IsLearnedSkill(master, _index);
            int level = _isMax ? 1 : 0;
            int price;
            if (_isMax)
            {
                SetPriceStr(_maxLevel);
            }
            else
            {
                // An unlearned step shows its price from StepUpPrices at this index.
                price = C.MagicStick.StepUpPrices[_index];
                _isDiff = false;
                Utl.Common.IsDifference(_price, price, ref _isDiff);

                if (_isDiff)
                {
                    SetPriceStr(price.ToString("n0"));
                    _price = price;
                }
            }

            // The value is 0 until the skill is learned, then the step's value. The detail
            // template is chosen by the staff kind.
            int value = level == 0 ? 0 : Ask.MagicStick.GetMagicStickValue(_index);
            _isDiff = false;
            Utl.Common.IsDifference(_value, (double)value, ref _isDiff);

            if (_isDiff)
            {
                var idDetail = T.SubId.LangMaster.MagicStickDetail;
                var text = R.Lang.Text(idDetail, (int)_data);
                var textInfo = Utl.Common.StringFormat(text, value);
                SetInfoStr(textInfo);
                _value = value;
            }
        }

        public void SelectMagicStick()
        {
            var master = UserData.Instance.MasterValue;
            // Example: at step 3, rows 0 to 3 can be selected, and row 4 gets the
            // CantChangeMagicStick popup.
            bool interactable = _index <= Ask.MagicStick.GetMagicStickStep(master);

            var bcType = !interactable ? ButtonClickType.DisableButton : ButtonClickType.EnableButton;
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(bcType));

            if (interactable)
            {
                Api.Events.AddEvent(E.UpgradeMagicStickRequest.GetFromPool(
                    E.UpgradeMagicStickRequest.UpgradeType.Change, _index));
            }
            else
            {
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(
                    E.ConfirmPopupType.CantChangeMagicStick));
            }
        }

        // 스테이트 버튼 교체에 의해 추가
        private void SetStateButton()
        {
            // Applies the set chosen by SetButtonState only when it has changed since the last
            // apply, matching both the sprite and the sprite state to the current interactable
            // flag.
            if (_preIndex != _stateIndex)
            {
                _preIndex = _stateIndex;
                _enableState = _enableStates[_preIndex];
                _disableState = _disableStates[_preIndex];

                _button.image.sprite = false == _interactable ? _disableState.highlightedSprite : _enableState.highlightedSprite;
                _button.spriteState = false == _interactable ? _disableState : _enableState;
            }
        }

        private void SetSelectIcon()
        {
            var master = UserData.Instance.MasterValue;
            var magicStickIndex = Ask.MagicStick.GetMagicStickSelect(master);
            // Only the row whose index matches the selected staff shows the mark.
            _select.enabled = magicStickIndex == _index ? true : false;
        }


        #endregion
    }
}
