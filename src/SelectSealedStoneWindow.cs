/*
 * Popup window hosting the sealed stone panel. On every open, and whenever a MakeSealedStone
 * server update arrives, it passes the focused inventory type to the panel and reruns its Init
 * coroutine.
 */
using LanveVio;
using UnityEngine;

public class SelectSealedStoneWindow : PopupWindow
{
    protected override void SetEventRegiste()
    {
        _gameObjectEvents.Registe<E.UpdateServerConnectUI>(
            e =>
            {
                if (e.PacketType == P.Packet.MakeSealedStone)
                    SetPanelInit();
            }
        );

        base.SetEventRegiste();
    }

    void SetPanelInit()
    {
        SelectSealedStonePanel panel = _panels[0] as SelectSealedStonePanel;
        if (panel != null)
            panel.SetInventoryType(UI.G.FocusInventory);

        StartCoroutine(_panels[0].Init());
    }

    protected override void OpenWinodw()
    {
        base.OpenWinodw();
        SetPanelInit();
    }
}
