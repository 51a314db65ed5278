/*
 * The weekly goods page that LanveVioScene.ShowStartPopup opens for the EventPopup3 and SpecialEvent steps, the
 * step being in UI.G.StartPopupType; closing it moves the start chain on (LanveVioScene). Its opener calls
 * nothing of its own.
 */
namespace LanveVio
{
    public class WeekGoodsWindow : PopupWindow
    {
    }
}
