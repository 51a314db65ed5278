/*
 * The raid window of the raid that SubContentsWindow focused (UI.G.FocusRaidType). Its panels (the
 * raid's info and reward rows, its stores) fill themselves; its start button asks the RaidAccept
 * prompt, whose confirm checks the day's entries and the ruby price and starts the raid.
 */
namespace LanveVio
{
    public class RaidWindow : PopupWindow
    {
        public void RaidJoin()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.RaidAccept));
        }
    }
}
