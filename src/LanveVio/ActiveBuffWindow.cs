/*
 * Confirmation dialog for buying the buff selected in UI.G.FocusBuff. Opening it configures the
 * layout for either a fixed-price newbie buff or a buff bought by hour count on a slider. The
 * slider is capped by the user's source-of-life value, and confirming posts an ActiveBuff event
 * with the chosen amount.
 */
using UnityEngine;
using UnityEngine.UI;

using UI;

using GU = UI.G;
using BK = T.Master.BuffKind;
using L = R.Lang;


namespace LanveVio
{
    public class ActiveBuffWindow : PopupWindow
    {
        public Text _message;
        public Text _addHour;
        public Text _amount;
        public Text _priceText;
        public Image _ruby;
        public Slider _gage;
        public GameObject _additionalUI;

        /// <summary>
        /// Set after the first OK press so that repeated presses do nothing; it is reset each time
        /// the window opens.
        /// </summary>
        private bool _btnClick;
        
        private const string HourFormat = "{0} <color=#E0DD00FF><size=\"20\">HOUR</size></color>";

        private void Awake()
        {
            _btnClick = false;

            // The slider always runs from 1 to 8 hours, and ChangedGageValue can lower the chosen
            // value further.
            _gage.maxValue = 8;
            _gage.minValue = 1;
        }

        protected override void OpenWinodw()
        {
            base.OpenWinodw();

            BK buffKind = GU.FocusBuff;
            
            switch(buffKind)
            {
                // Newbie buffs hide the hour controls, show the ruby icon and always cost 10.
                case BK.NewbiTotalDPSplus:
                case BK.NewbiTAPplus:
                    _additionalUI.SetActive(false);
                    _ruby.enabled = true;
                    _message.rectTransform.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, 207);
                    _message.text = Utl.Common.StringFormat(L.Text(T.Lang.UI.AlertMessage.초보_버프를_구매하시겠습니까),L.Text(T.SubId.LangMaster.BuffName, (int)GU.FocusBuff));
                    _priceText.text = 10.ToString("n0");
                    break;
                default:
                    _gage.value = 1;
                    _additionalUI.SetActive(true);
                    _ruby.enabled = false;

                    // The owned source-of-life amount is shown in the message and also serves as
                    // the cap on the slider.
                    int time = Melvania.Ask.User.GetSourceOfLife(UserData.Instance.ServerValue);
                    
                    _message.rectTransform.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, 77);
                    _message.text = Utl.Common.StringFormat(L.Text(T.Lang.UI.AlertMessage.버프를_구매하시겠습니까), L.Text(T.SubId.LangMaster.BuffName, (int)GU.FocusBuff), time);
                    break;
            }
            
            _btnClick = false;
        }

        public override void OKBtn()
        {
            if(_btnClick)
                return;
            
            _btnClick = true;

            int amount = 0;
            
            switch(GU.FocusBuff)
            {
                // Newbie buffs always send an amount of 0, because the slider does not apply to
                // them.
                case BK.NewbiTotalDPSplus:
                case BK.NewbiTAPplus:
                    break;
                default:
                    amount = (int)_gage.value;
                    break;
            }

            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            Api.Events.AddEvent(E.ActiveBuff.GetFromPool(GU.FocusBuff, amount));

            CloseBtn();
        }

        /// <summary>
        /// Clamps the slider to the owned amount and mirrors the result into the hour, amount and
        /// price texts. Example: with the slider at 5 and 3 owned, the value becomes 3 and all
        /// three texts show 3.
        /// </summary>
        public void ChangedGageValue()
        {
            BK buffKind = GU.FocusBuff;
            
            switch(buffKind)
            {
                case BK.NewbiTotalDPSplus:
                case BK.NewbiTAPplus:
                    break;
                default:
                    int value = (int)_gage.value;
                    int currentValue = Melvania.Ask.User.GetSourceOfLife(UserData.Instance.ServerValue);

                    if(currentValue < value)
                    {
                        value = currentValue;
                    }
                    
                    _gage.value = value;
                    
                    _addHour.text = Utl.Common.StringFormat(HourFormat, value);
                    _amount.text = value.ToString();
                    _priceText.text = value.ToString();
                    break;
            }

            
        }

        public void MinusBtn()
        {
            if(_gage.value > _gage.minValue)
            {
                _gage.value -= 1;
                
                Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            }
        }

        public void PlusBtn()
        {
            if(_gage.value < _gage.maxValue)
            {
                _gage.value += 1;
                
                Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            }
        }
    }
}
