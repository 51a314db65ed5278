/*
 * Sends the click event, then opens the gold storage upgrade window as a standalone popup.
 */
using UnityEngine;
using Melvania.Game;

namespace MainUI
{
    public class GoldStorageUpgradeBtn : MonoBehaviour
    {
        public void ButtonClick()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.GoldStorageUpgradeWindow, E.PopupUIRequest.OpenType.StandAlone));
        }
    }
}
