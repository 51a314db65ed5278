/*
 * Asks the player to confirm a rebirth. On opening it builds the prompt text, whose highlighted
 * kind name depends on whether FocusRebirthType is Rebirth, and fills an icon, frame and grade
 * image for each guardian crew slot. OK and Close each post a PopupConfirm for SelectedRebirth,
 * with Confirm or Cancel. _inited lets only the first of the two presses through per opening.
 */
using S = Singletons;
using T = Types;
using UI = Foremost.Global;
using R = Foremost.Resource;
using C = Foremost.Constant.Value;

using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Api = Foremost.Api;
using Wait = Foremost.Wait;
using E = Foremost.EventArgs;
using Bs = Foremost.Basis;
using Utl = Foremost.Utility;
using Object = Foremost.Object;
using Query = Foremost.Query;
using LanveVio;

using Gd = ForemostGameData;
using Gdt = ForemostGameData.Shop;

namespace LanveVio
{
    public class RebirthAskWindow : PopupWindow
    {
        public Text _message;
        public Image[] _images;
        public Image[] _frames;
        public Image[] _grades;

        E.ConfirmPopupType _popupType;
        /// <summary>
        /// Acts as a one-shot guard: the first OK or Close press clears it, and each opening sets
        /// it again.
        /// </summary>
        bool _inited = true;

        protected override void OpenWinodw()
        {
            base.OpenWinodw();

            string kindName = string.Empty;
            if (UI.G.FocusRebirthType == Foremost.RebirthType.Rebirth)
            {
                kindName = string.Format("<color=#FFB3BDFF>{0}</color> {1}", R.Lang.Text(T.Lang.UI.Common.일반), R.Lang.Text(T.Lang.UI.Common.환생));
            }
            else
            {
                kindName = string.Format("<color=#FFB3BDFF>{0}</color> {1}", R.Lang.Text(T.Lang.UI.Common.초월), R.Lang.Text(T.Lang.UI.Common.환생));
            }
            
            _message.text = string.Format(R.Lang.Text(T.Lang.UI.AlertMessage.환생하시겠습니까), kindName);

            // One guardian per image slot, looked up by crew index i. _frames and _grades are
            // indexed the same way, so each needs at least as many entries as _images.
            for (int i = 0; i < _images.Length; i++)
            {
                T.Guardian.GuardianType t = Api.Query.Master.GuardianCrews(i);

                Gd.Guardian.Guardian data = Api.Query.Guardian.GetGuardianGameData(t);

                Utl.Resource.Icon.Guardian.Set(data, _images[i], _frames[i], _grades[i]);
            }

            _inited = true;
        }

        public override void CloseThisWindow()
        {
            base.CloseThisWindow();
        }

        public override void CloseBtn()
        {
            if (!_inited)
            {
                return;
            }

            _inited = false;

            Api.Events.AddEvent(E.PopupConfirm.GetFromPool(E.PopupConfirmState.Cancel, E.ConfirmPopupType.SelectedRebirth));
        }

        public override void OKBtn()
        {
            if (!_inited)
            {
                return;
            }

            _inited = false;

            Api.Events.AddEvent(E.PopupConfirm.GetFromPool(E.PopupConfirmState.Confirm, E.ConfirmPopupType.SelectedRebirth));
        }
    }
}
