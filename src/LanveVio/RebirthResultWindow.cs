/*
 * On each opening, fills the rebirth result popup with a fixed item name and a count from
 * UI.G.RebirthVenusAmount, formatted through the language table's count text.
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
    public class RebirthResultWindow : PopupWindow
    {
        public Text _name;
        public Text _resultMessage;

        protected override void OpenWinodw()
        {
            base.OpenWinodw();

            _name.text = R.Lang.Text(T.Lang.UI.Common.샛별_조각);
            _resultMessage.text = string.Format(R.Lang.Text(T.Lang.UI.Common.개수), UI.G.RebirthVenusAmount);
        }
    }
}
