/*
 * Shows a pause popup that freezes game time while open. Opening sets Time.timeScale to 0 and
 * fills _message with the pause text plus a random game tip; closing restores it to 1.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace LanveVio
{
    public class PauseWindow : PopupWindow
    {
        public Text _message;
        private int _count;

        void Awake()
        {
            _message.enabled = false;
            // Holds the number of GameTip values. Integer Random.Range excludes its maximum, so
            // tips 1 to _count-1 can appear and 0 never does; for example, 6 values give tips 1 to
            // 5.
            _count = Enum.GetValues(typeof(T.Lang.UI.GameTip)).Length;
        }

        protected override void OpenWinodw()
        {
            base.OpenWinodw();

            Time.timeScale = 0f;
            SetText();
            _message.enabled = true;
        }

        public override void CloseThisWindow()
        {
            Time.timeScale = 1f;
            _message.enabled = false;
            base.CloseThisWindow();
        }

        private void SetText()
        {
            _message.text = R.Lang.Text(T.Lang.UI.Common.일시정지_문구);
            int start = 1;
            int max = UnityEngine.Random.Range(start, _count);
            _message.text += "\n\n" + R.Lang.Text((T.Lang.UI.GameTip)max);
        }

        public override void CloseBtn()
        {
            base.CloseBtn();
        }
    }
}
