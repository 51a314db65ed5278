/*
 * Shows the rebirth confirmation popup, labelled normal or premium from UI.G.FocusRebirthType,
 * with an icon, frame and grade for each crew slot. OK and Cancel each post one PopupConfirm event
 * tagged SelectedRebirth for other windows to act on.
 */
namespace LanveVio
{
    using UnityEngine;
    using UnityEngine.UI;

    using U = UserData;
    using DB = DataBase;

    public class RebirthAskWindow : PopupWindow
    {
        public Text _message;
        public Image[] _images;
        public Image[] _frames;
        public Image[] _grades;

        private const string Format = "<color=#FFB3BDFF>{0}</color> {1}";
        /// <summary>
        /// Lets each opening post at most one confirm or cancel event. OpenWinodw sets it, and the
        /// first OK or Cancel clears it, so repeated taps do nothing.
        /// </summary>
        bool _inited = true;

        public RebirthAskWindow()
        {
        }

        protected override void OpenWinodw()
        {
            base.OpenWinodw();

            var type = "";
            // RebirthWindow sets this value just before it asks for this popup. Any value other
            // than Normal gets the premium label.
            if (UI.G.FocusRebirthType == T.Bs.RebirthType.Normal)
            {
                type = Utl.Common.StringFormat(Format, R.Lang.Text(T.Lang.UI.Common.일반), R.Lang.Text(T.Lang.UI.Common.환생));
            }
            else
            {
                type = Utl.Common.StringFormat(Format, R.Lang.Text(T.Lang.UI.Common.초월), R.Lang.Text(T.Lang.UI.Common.환생));
            }
            _message.text = Utl.Common.StringFormat(R.Lang.Text(T.Lang.UI.AlertMessage.환생하시겠습니까), type);

            // Slot i of _images, _frames and _grades is filled from crew index i, so _frames and
            // _grades must be at least as long as _images.
            for (int i = 0; i < _images.Length; i++)
            {
                var tp = Api.Query.Master.GuardianCrews(i);
                var gd = Api.Query.Guardian.GetGameData(tp);
                Utl.Resource.Icon.Guardian.Set(gd, _images[i], _frames[i], _grades[i]);
            }

            _inited = true;
        }

        public override void CloseThisWindow()
        {
            base.CloseThisWindow();
        }

        public override void CloseBtn()
        {
            if (!_inited) return;

            _inited = false;
            // RebirthWindow handles this Cancel by clearing its click lock, so the player can pick
            // a rebirth type again.
            Api.Events.AddEvent(E.PopupConfirm.GetFromPool(E.PopupConfirmState.Cancel, E.ConfirmPopupType.SelectedRebirth));
        }

        public override void OKBtn()
        {
            if (!_inited) return;

            _inited = false;
            Api.Events.AddEvent(E.PopupConfirm.GetFromPool(E.PopupConfirmState.Confirm, E.ConfirmPopupType.SelectedRebirth));
        }
    }
}
