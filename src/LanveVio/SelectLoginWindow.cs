/*
 * Login choice popup. A button passes a login type name, which is stored in UI.G.LoginType; then
 * the window closes and the SelectLogin signal is sent.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using T;

namespace LanveVio
{
    public class SelectLoginWindow : PopupWindow
    {
        public GameObject _faceBookBtn;
        public GameObject _guestBtn;

        protected override void OpenWinodw()
        {
            _faceBookBtn.SetActive( true );
            base.OpenWinodw();
        }
        public void SelectLoginBtn( string type )
        {
            Api.Events.AddEvent( E.ButtonClick.GetFromPool( ButtonClickType.EnableButton ) );
            // Enum.Parse is case-sensitive here and throws for a name that is not a LogInType
            // member, before the window closes.
            UI.G.LoginType = (Api.Game.LogInType)Enum.Parse( typeof( Api.Game.LogInType ), type );
            CloseBtn();
            Api.Process.SendSignal( "SelectLogin" );
        }
    }
}
