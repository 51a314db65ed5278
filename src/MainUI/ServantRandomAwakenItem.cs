using UnityEngine;
using UnityEngine.UI;

namespace MainUI
{
    public class ServantRandomAwakenItem : MenuWindowItem
    {
        public Image _priceIcon;

        private const string percent50 = "50%";

        private int _gageAmount = int.MinValue;
        private bool _isUpdate;
        private long _damage = -1L;
        private bool _isInit;

        protected override void Awake()
        {
            base.Awake();
            _langSetting = false;
        }

        protected override void Start()
        {
            base.Start();
            EndSetting();
        }

        protected override void SetEventRegiste()
        {
            _gameObjectEvents
                .Registe<E.BeginSendPacket>(e =>
                {
                    if (e.Req != null)
                    {
                        if (e.Req.Packet == P.Packet.ServantGetOrUpgrade || e.Req.Packet == P.Packet.Advanture)
                        {
                            _isUpdate = true;
                        }
                    }
                })
                .Registe<E.EndSendPacket>(e =>
                {
                    if (Melvania.Starter.GetStartStep() < Melvania.StartStep.Step10_WaitLoadingPanelToInGame)
                        return;

                    var server = UserData.Instance.ServerValue;
                    _isDiff = false;
                    Utl.Common.IsDifference(_gageAmount, server.AwakenGage, ref _isDiff);
                    if (_isDiff)
                    {
                        _gageAmount = server.AwakenGage;
                        SetButtonEnable();
                    }
                })
                .Registe<E.UpdateServerConnectUI>(e =>
                {
                    if (e.PacketType == P.Packet.ServantGetOrUpgrade || e.PacketType == P.Packet.Advanture)
                    {
                        if (_isUpdate)
                        {
                            SetMenu();
                            SetButtonEnable();
                            _isUpdate = false;
                        }
                    }
                })
                .Registe<E.ReadyToPlay>(e =>
                {
                    _gageAmount = UserData.Instance.ServerValue.AwakenGage;
                    _priceIcon.sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtExtend.UIPanelList__IconAwake, 1));
                    SetMenu();
                    SetButtonEnable();
                })
                .Registe<E.UpdateCash>(e =>
                {
                    if (_setting)
                    {
                        switch (e.Category)
                        {
                            case T.Cash.Category.Map:
                            {
                                if (e.Type == T.Cash.Type.Map_UpdateArea)
                                {
                                    SetButtonEnable();
                                }
                            }
                            break;

                            case T.Cash.Category.Guardian:
                            {
                                if (e.Type == T.Cash.Type.Guardian_Init)
                                {
                                    _isInit = true;
                                    SetMenu();
                                }
                            }
                            break;

                            case T.Cash.Category.Master:
                            {
                                if (e.Type == T.Cash.Type.Master_BlessingUp && e.BlessingKind == T.Master.BlessingKind.ServantATKUp)
                                {
                                    SetMenu();
                                }
                            }
                            break;
                        }
                    }
                })
                ;
            _gameObjectEvents.EndRegiste();
        }

        public override void SetNameText()
        {
            var str = R.Lang.Text(T.Lang.UI.Common.서번트);
            if (_isInit)
            {
                var guardians = UserData.Instance.GuardiansValue;
                var have = Melvania.Ask.Servant.HaveCount(guardians);
                str += Utl.Common.StringFormat(" [<color=#E0DD00FF>{0:D2}</color>/<color=#E0DD00FF>{1:D2}</color>]", have, 30);
            }
            SetNameStr(str);
        }

        public override void SetLangaugeText()
        {
            SetNameText();
            SetInfoText();
            _maxLevel = R.Lang.Text(T.Lang.UI.Common.최고_레벨);
#if !UNITY_EDITOR
            _langSetting = true;
#endif
        }

        public override void ButtonClick()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(_interactable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));
            if (_interactable)
            {
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.RandomAwakenServant));
            }
            else
            {
                var have = Melvania.Ask.Servant.HaveCount(UserData.Instance.GuardiansValue);
                if (have < 30)
                {
                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughCollectingServant));
                }
                else if (UserData.Instance.ServerValue.AwakenGage < 25000 || UserData.Instance.MapValue.IsAwakenGuardianBossStage)
                {
                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughAwakenGage));
                }
                else
                {
                    Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.AllServantAwaken));
                }
            }
        }

        protected override void SetMenu()
        {
            SetNameText();
            SetLevelText();
            SetInfoText();
            SetPriceText();
        }

        protected override void SetLevelText()
        {
            if (_isInit)
            {
                _isDiff = false;
                var lv = Melvania.Ask.Servant.AllLevel(UserData.Instance.GuardiansValue);
                Utl.Common.IsDifference(_level, lv, ref _isDiff);
                if (_isDiff)
                {
                    SetLevelStr(lv.ToString());
                    _level = lv;
                }
            }
        }

        protected override void SetInfoText()
        {
            if (_isInit)
            {
                _isDiff = false;
                var damage = Melvania.Ask.Servant.AllDamage(UserData.Instance.GuardiansValue, UserData.Instance.MasterValue, DataBase.Instance.GuardiansValue);
                Utl.Common.IsDifference(_damage, damage, ref _isDiff);
                if (_isDiff)
                {
                    var lv = Melvania.Ask.Blessing.GetLevel(UserData.Instance.MasterValue, T.Master.BlessingKind.ServantATKUp);
                    _infoText.color = lv > 0 ? C.Ui.Green : C.Ui.White;
                    SetInfoStr(damage.ToString("n0"));
                    _damage = damage;
                }
            }
        }

        protected override void SetPriceText()
        {
            if (_isInit)
            {
                _isDiff = false;
                var isMax = Melvania.Ask.Servant.HaveEqualGradeCount(UserData.Instance.GuardiansValue, T.Guardian.Grade.Gold) >= 30;
                if (_price == -1)
                {
                    _isMax = !isMax;
                    _price = 0;
                }
                Utl.Common.IsDifference(_isMax, isMax, ref _isDiff);
                if (_isDiff)
                {
                    SetPriceStr(isMax ? _maxLevel : percent50);
                    _isMax = isMax;
                }
            }
        }

        protected override void SetButtonImage()
        {
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__ButtonAwake, ref _disableState, ref _enableState);
            Utl.Resource.SetButton(T.SubId.GetSpriteAtMainUI.UIButton__ButtonAwakeR, ref _enableState);
            _button.spriteState = _disableState;
            _button.image.sprite = _disableState.highlightedSprite;
        }

        protected override void SetButtonEnable()
        {
            SetButtonState(CanRandomAwken());
        }

        private bool CanRandomAwken()
        {
            return Melvania.Ask.Servant.CanUpgradeAnyServant(UserData.Instance.ServerValue, UserData.Instance.GuardiansValue) && !UserData.Instance.MapValue.IsAwakenGuardianBossStage;
        }
    }
}
