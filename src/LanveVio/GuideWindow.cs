/*
 * A guide window that localizes its menu labels and resets the list scroll on each open.
 * OpenTutorial turns a button index into a tutorial request.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using static C;
using E;
using Telranor;
using P;
using R;
using static Api.Id;
using T;
using static T.Lang.UI;


namespace LanveVio
{
    public class GuideWindow : PopupWindow
    {
        public Text[] _menuTexts;

        public RectTransform _content;

        protected override void OpenWinodw()
        {
            // Label i gets the Guide text whose enum value is i, so _menuTexts must follow that
            // enum's order.
            for (int i = 0; i < _menuTexts.Length; ++i)
                _menuTexts[i].text = R.Lang.Text((T.Lang.UI.Guide)i);

            _content.anchoredPosition = Vector2.zero;

            base.OpenWinodw();
        }
        
        public void OpenTutorial(int index)
        {
            // The index is cast straight to TutorialType; None posts nothing, not even a click
            // event.
            var type = (E.TutorialType)index;
            if (type == E.TutorialType.None)
                return;

            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            Api.Events.AddEvent(E.ShowTutorial.GetFromPool(type, E.ShowTutorial.ShowType.fromUI));
        }
    }
}
