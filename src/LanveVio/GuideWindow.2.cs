/*
 * Fills the guide menu labels from language text and starts a tutorial when a menu entry is
 * pressed.
 */
using UnityEngine;
using UnityEngine.UI;

namespace LanveVio
{
    public class GuideWindow : PopupWindow
    {
        public Text[] _menuTexts;

        protected override void OpenWinodw()
        {
            for (int i = 0; i < _menuTexts.Length; i++)
            {
                // Each label's index is cast to T.Lang.UI.Guide, so the order of _menuTexts must
                // follow that enum's values.
                _menuTexts[i].text = R.Lang.Text((T.Lang.UI.Guide)i);
            }
            base.OpenWinodw();
        }

        public void OpenTutorial(int index)
        {
            var type = (E.TutorialType)index;
            // An index that maps to TutorialType.higher is ignored and raises no events.
            if (type == E.TutorialType.higher)
            {
                return;
            }
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            Api.Events.AddEvent(E.ShowTutorial.GetFromPool(type, E.ShowTutorial.ShowType.fromUI));
        }
    }
}
