/*
 * Click handler that queues an enabled-button click event, then a standalone popup request for the
 * gold storage upgrade window.
 */
using UnityEngine;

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
