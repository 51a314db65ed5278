/*
 * Shows the focused relic's icon, name and effect together with the ruby price of retiring it. The
 * retire button is painted from whether that price is affordable. The price comes from
 * DataBase.Relic.ResetPrice applied to HasCount over the player's relics. A click on an enabled
 * button requests a RetireRelic confirm popup.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using R = Resource;
using E = Event;
using Utl = Utility;
using T;

namespace LanveVio
{
    public class RelicWindow : PopupWindow
    {
        public Image _icon;
        public Text _name;
        public Text _price;
        public Text _info;

        public Button _retireButton;

        Telranor.Relic.Relic _data;

        SpriteState _enableState;
        SpriteState _disableState;
        bool _interactable;

        void Awake()
        {
            // Kept false until GetData has checked the price, so a click before the window first
            // opens only sends the disabled-button event.
            _interactable = false;
            SetButtonImage();
        }
        
        void GetData()
        {
            _data = Api.Query.Relic.GetRelic( UI.G.FocusRelicType );
            _icon.sprite = R.UI.Sprite( Utl.Resource.Icon.Relic.Get( _data.Type ) );

            string exp = R.Lang.Text( SubId.LangRelic.Explain, (int)_data.Type );
            string info = $"{string.Format( exp, (int)_data.Value )}";

            _name.text = R.Lang.Text( SubId.LangRelic.Name, (int)_data.Type );
            _info.text = $"[ {info} ]";

            int count = Melvania.Ask.Relic.HasCount( UserData.Instance.RelicsValue );
            // The price is derived from all of the player's relics, not from the focused relic, so
            // it is the same whichever relic is shown.
            int price = DataBase.Relic.ResetPrice( count );
            _price.text = price.ToString("n0");
            SetButtonState( S.Storage.Instance.GameData.CanChangeRuby(-price) );
        }
        protected override void OpenWinodw()
        {
            base.OpenWinodw();
            GetData();
        }
        protected override void SetButtonImage()
        {
            Utl.Resource.SetStateButton( SubId.GetSpriteAtLanveVio.UIStateButton__ButtonSell, ref _disableState, ref _enableState );
        }
        void SetButtonState(bool enable)
        {
            _interactable = enable;
            if( _interactable)
            {
                _retireButton.image.sprite = _enableState.highlightedSprite;
                _retireButton.spriteState = _enableState;
            }
            else
            {
                _retireButton.image.sprite = _disableState.highlightedSprite;
                _retireButton.spriteState = _disableState;
            }
        }

        public void ButtonClick()
        {
            // The click event is sent before the check, so a disabled button still gets its
            // feedback. Only an enabled button goes on to the confirm popup.
            Api.Events.AddEvent( E.ButtonClick.GetFromPool( _interactable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton ) );
            if( !_interactable)
            {
                return;
            }
            Api.Events.AddEvent( E.ConfirmPopupRequest.GetFromPool( E.ConfirmPopupType.RetireRelic ));

        }        

    }
}
