/*
 * Shows the screenshot held in G.FocusScreenshot on the banner when the window opens, and releases
 * that reference on close. The share button raises a click event and starts UploadScreenshot;
 * _isConnecting makes later taps do nothing.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Utl;
using T;
using static C;
using E;
using UnityEngine.UI;

namespace LanveVio
{
    public class FacebookWindow : PopupWindow
    {
        public Image _banner;
        private bool _isConnecting;
        private void Awake()
        {
            _isConnecting = false;
        }
        protected override void Update()
        {
            base.Update();
        }
        protected override void OpenWinodw()
        {
            base.OpenWinodw();
            // The sprite covers the whole texture with a centred pivot, so G.FocusScreenshot must
            // be set before opening.
            _banner.sprite = Sprite.Create(G.FocusScreenshot, new Rect(0f, 0f, G.FocusScreenshot.width, G.FocusScreenshot.height), new Vector2(0.5f, 0.5f));
            // Float math: with C.ScWidth 1920 and C.ScHeight 1080 the width is 582 / 1080 * 1920,
            // about 1034.7.
            float value = 582f / C.ScHeight * C.ScWidth;
            _banner.rectTransform.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, value);
        }
        public override void CloseThisWindow()
        {
            G.FocusScreenshot = null;
            base.CloseThisWindow();
        }
        public void ShareBtn()
        {
            if (_isConnecting) return;
            Api.Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            StartCoroutine(UploadScreenshot());
        }
        IEnumerator UploadScreenshot()
        {
            _isConnecting = true;

            yield return new WaitForEndOfFrame();
        }
    }
}
