/*
 * The start-of-day event page: LanveVioScene.ShowStartPopup opens it for the package and event steps
 * (EventPopup1, EventPopup2, WeekGoods, EventInfoPopup) and LibraryWindow.TutorialBtn for the guide, the step
 * being in UI.G.StartPopupType; closing it moves the start chain on (LanveVioScene). Its openers call nothing
 * of its own.
 */
namespace LanveVio
{
    public class EventWindow : PopupWindow
    {
    }
}
