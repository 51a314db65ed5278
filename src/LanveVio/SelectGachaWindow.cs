/*
 * Popup that draws from the gacha focused in UI.G (the gacha button, the lobby banner and the shop's
 * gacha rows set UI.G.FocusGachaType before opening it): a press draws the given count, closes the
 * window and leaves the rest to S.Storage, which sends the draw and opens the result window.
 */
namespace LanveVio
{
    public class SelectGachaWindow : PopupWindow
    {
        private T.Server.GachaType _gachaType;

        protected override void OpenWinodw()
        {
            base.OpenWinodw();
            _gachaType = UI.G.FocusGachaType;
        }

        public void GachaClick(int count)
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.PopupUIRequest.CloseType.PressUI));
            Api.Events.AddEvent(E.OpenGacha.GetFromPool(_gachaType, count));
        }
    }
}
