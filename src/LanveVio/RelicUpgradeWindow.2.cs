/*
 * Shows the focused relic's effect text at its current value and at the next level's value. On OK
 * it closes itself and queues an upgrade request if the relic can still be upgraded. GetData and
 * OKBtn both read the relic named by UI.G.FocusRelicType, so that field must be set before the
 * window opens.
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
    public class RelicUpgradeWindow : PopupWindow
    {
        public Image _icon;
        public Text _before;
        public Text _after;
        Telranor.Relic.Relic _data;

        void Awake()
        {
            SetButtonImage();
        }
        void GetData()
        {
            _data = Api.Query.Relic.GetRelic( UI.G.FocusRelicType );
            _icon.sprite = R.UI.Sprite( Utl.Resource.Icon.Relic.Get( _data.Type ) );
            
            string exp = R.Lang.Text( SubId.LangRelic.Explain, (int)_data.Type );
            string before = $"{string.Format( exp, (int)_data.Value )}";
            // The after text reads the Db.Values entry at Level + 1. For a relic at level 3 this
            // is Values[4], which must exist.
            string after = $"{string.Format( exp, (int)_data.Db.Values[ _data.Level + 1 ] )}";
            _before.text = before;
            _after.text = after;
        }
        protected override void OpenWinodw()
        {
            base.OpenWinodw();
            GetData();
        }

        public override void CloseThisWindow()
        {
            base.CloseThisWindow();
        }
        public override void OKBtn()
        {
            // The close request is queued before the checks, so the window closes whether or not
            // the upgrade goes ahead.
            Api.Events.AddEvent( E.PopupUIRequest.GetFromPool( E.PopupUIRequest.CloseType.PressUI ) );
            Telranor.Relic.Relic data = Api.Query.Relic.GetRelic( UI.G.FocusRelicType );
            
            bool isMaxLv = data.IsMaxLevel(data.Level);
            bool canClick = Api.Query.Relic.CanUpgrade( data.Type ) && !isMaxLv;
            Api.Events.AddEvent( E.ButtonClick.GetFromPool( 
                canClick ? ButtonClickType.EnableButton : ButtonClickType.DisableButton ) );
            if( canClick)
            {
            
                Api.Events.AddEvent( E.RelicUpgradeRequest.GetFromPool( UI.G.FocusRelicType ) );
            }
        }
    }
}
