using UnityEngine;
using UnityEngine.UI;

namespace MainUI
{
    public class ServantMenuItem : MenuWindowItem
    {
        public Image _frame;
        public Text _transcendencePrice;
        public Button _transcendenceBtn;

        private const string stringp = "1";
        private string _transcendencePriceStr;
        private int _potionAmount = int.MinValue;
        private bool _isUpdate;
        private bool _transActive;
        private bool _tInteractable;
        private int _data;
        private long _damage = -1;

        protected SpriteState _tEnableState;
        protected SpriteState _tDisableState;

        public ServantMenuItem() : base()
        {
        }

        protected override void SetEventRegiste()
        {
            _gameObjectEvents
                .Registe<E.ReadyToPlay>(e =>
                    {
                        _potionAmount = UserData.Instance.ServerValue.ServantPotion;
                    }
                )
                .Registe<E.BeginSendPacket>(e =>
                {
                    if (e.Req != null && e.Req.Packet == P.Packet.ServantGetOrUpgrade)
                    {
                        var r = e.Req as P.ServantGetOrUpgrade.Req;
                        switch (r.Kind)
                        {
                            case P.ServantGetOrUpgradeKind.Awaken:
                            case P.ServantGetOrUpgradeKind.Upgrade:
                            case P.ServantGetOrUpgradeKind.Transcendence:
                                _isUpdate = true;
                                break;
                        }
                    }
                })
                .Registe<E.EndSendPacket>(e =>
                {
                    if (Melvania.Starter.GetStartStep() < Melvania.StartStep.Step10_WaitLoadingPanelToInGame)
                        return;

                    var server = UserData.Instance.ServerValue;
                    _isDiff = false;
                    Utl.Common.IsDifference(_potionAmount, server.ServantPotion, ref _isDiff);
                    if (_isDiff)
                    {
                        _potionAmount = server.ServantPotion;
                        SetButtonEnable();
                    }
                })
                .Registe<E.UpdateCash>(e =>
                {
                    if (e.Category == T.Cash.Category.Master && e.Type == T.Cash.Type.Master_BlessingUp && e.BlessingKind == T.Master.BlessingKind.ServantATKUp)
                        SetServantMenu();
                })
                .Registe<E.UpdateServerConnectUI>(e =>
                {
                    if (e.PacketType == P.Packet.ServantGetOrUpgrade && _isUpdate)
                    {
                        SetServantMenu();
                        SetButtonEnable();
                        _isUpdate = false;
                    }
                })
                ;
            base.SetEventRegiste();
            _gameObjectEvents.EndRegiste();
        }

        public override void SetTextRefresh()
        {
            base.SetTextRefresh();
            if (_transcendencePrice != null)
            {
                _transcendencePrice.text = _transcendencePriceStr;
            }
        }

        public override void SetTextRemove()
        {
            base.SetTextRemove();
            if (_transcendencePrice != null)
            {
                _transcendencePrice.text = string.Empty;
            }
        }

        private void SetTranscendencePriceStr(string s)
        {
            _transcendencePriceStr = s;
            _transcendencePrice.text = _textView ? _transcendencePriceStr : string.Empty;
        }

        public override void SetLangaugeText()
        {
            SetNameText();
            _maxLevel = R.Lang.Text(T.Lang.UI.Common.최고_레벨);
#if !UNITY_EDITOR
            _langSetting = true;
#endif
        }

        public override void SetNameText()
        {
            SetNameStr(R.Lang.Text(T.SubId.LangMBoss.Name, _data));
        }

        public void BannerClick()
        {
            if (_data == 0) return;
            UI.G.FocusUnitId = _data;
            UI.G.FocusInfoType = UI.InformationType.ServantInfo;
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.InfomationWindow, E.PopupUIRequest.OpenType.AddPopup));
        }

        public override void ButtonClick()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(_interactable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));
            if (_interactable)
            {
                UI.G.FocusUnitId = _data;
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.ServantAwake));
            }
        }

        public void TranscendenceBtnClick()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(_tInteractable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));
            if (_tInteractable)
            {
                UI.G.FocusUnitId = _data;
                UI.G.FocusUnitUpgradeType = UI.UnitUpgradeType.ServantTrans;
                Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.TranscendenceWindow, E.PopupUIRequest.OpenType.AddPopup));
            }
        }

        protected override void SetMenu()
        {
            SetNameText();
            SetLevelText();
        }

        protected override void SetLevelText()
        {
        }

        protected override void SetButtonEnable()
        {
            var grade = UserData.Instance.GuardiansValue.GetServantGrade(_data);
            var server = UserData.Instance.ServerValue;
            SetButtonState(grade < T.Guardian.Grade.Gold && server.ServantPotion > 0);
            SetTranscendenceBtnState(grade == T.Guardian.Grade.Gold && Melvania.Ask.User.GetBaldrPotion(server) > 0);
        }

        private void SetTranscendenceBtnState(bool enable)
        {
            _tInteractable = enable;
            if (enable)
            {
                _transcendenceBtn.spriteState = _tEnableState;
                _transcendenceBtn.image.sprite = _tEnableState.highlightedSprite;
            }
            else
            {
                _transcendenceBtn.spriteState = _tDisableState;
                _transcendenceBtn.image.sprite = _tDisableState.highlightedSprite;
            }
        }

        protected override void SetButtonImage()
        {
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__ButtonAwake, ref _disableState, ref _enableState);
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__ButtonBeyond, ref _tDisableState, ref _tEnableState);
            _button.spriteState = _enableState;
            _button.image.sprite = _enableState.highlightedSprite;
            _transcendenceBtn.spriteState = _tEnableState;
            _transcendenceBtn.image.sprite = _tEnableState.highlightedSprite;
        }

        public void SetServantMenu()
        {
            var guardians = UserData.Instance.GuardiansValue;
            var guardian = DataBase.Instance.GuardiansValue;
            var master = UserData.Instance.MasterValue;
            var grade = guardians.GetServantGrade(_data);
            var level = guardians.GetServantLevel(_data);
            var type = grade == T.Guardian.Grade.Normal ? T.Unit.Type.중간_보스 : T.Unit.Type.중간_보스_하이;
            var j = _data;
            var race = T.Unit.Race.None;
            var isNot = grade != T.Guardian.Grade.Normal;
            Melvania.Game.F.SetAlbumIcons(type, j, race, isNot ? 1 : 0, true, _image, _frame);

            _isDiff = false;
            Utl.Common.IsDifference(_level, level, ref _isDiff);
            if (_isDiff)
            {
                SetLevelStr(level.ToString());
                _level = level;
            }

            var damage = Melvania.Ask.Servant.Damage(guardian, master, level, grade);
            _isDiff = false;
            Utl.Common.IsDifference(_damage, damage, ref _isDiff);
            if (_isDiff)
            {
                var lv = Melvania.Ask.Blessing.GetLevel(UserData.Instance.MasterValue, T.Master.BlessingKind.ServantATKUp);
                _infoText.color = lv > 0 ? C.Ui.Green : C.Ui.White;
                SetInfoStr(damage.ToString("n0"));
                _damage = damage;
            }

            _isDiff = false;
            var isMax = grade >= T.Guardian.Grade.Gold && grade >= T.Guardian.Grade.Platinum;
            var transActive = grade >= T.Guardian.Grade.Gold;
            if (_price == -1)
            {
                _isMax = !isMax;
                _transActive = !transActive;
                _price = 0;
            }
            Utl.Common.IsDifference(_isMax, isMax, ref _isDiff);
            if (_isDiff)
            {
                SetPriceStr(isMax ? _maxLevel : stringp);
                SetTranscendencePriceStr(isMax ? _maxLevel : stringp);
                _isMax = isMax;
            }
            Utl.Common.IsDifference(_transActive, transActive, ref _isDiff);
            if (_isDiff)
            {
                _transcendenceBtn.gameObject.SetActive(transActive);
                _transActive = transActive;
            }
        }

        public void SetData(int data)
        {
            _data = data;
        }
    }
}
