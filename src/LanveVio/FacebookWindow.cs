/*
 * Shows the screenshot held in G.FocusScreenshot on the banner when the window opens, and releases
 * that reference on close. The share button raises a click event and starts UploadScreenshot, which
 * posts the screenshot to the player's Facebook photos, logging in first when needed; _isConnecting
 * makes taps do nothing until Facebook answers.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Utl;
using T;
using static C;
using E;
using UnityEngine.UI;
using Facebook.Unity;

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
            if (_banner.sprite != null)
            {
                Destroy(_banner.sprite);
                _banner.sprite = null;
            }
            if (G.FocusScreenshot != null)
                Destroy(G.FocusScreenshot);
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

            // Facebook asks the player to log in and allow posting only where that is not done yet.
            // Its answer to the post frees the button; a photo posted raises the upload-complete prompt.
            FB.LogInWithPublishPermissions(new List<string>() { "publish_actions" }, login =>
            {
                WWWForm form = new WWWForm();
                form.AddBinaryData("image", G.FocusScreenshot.EncodeToPNG(), "Screenshot.png");
                FB.API("me/photos", HttpMethod.POST, result =>
                {
                    _isConnecting = false;
                    if (string.IsNullOrEmpty(result.Error))
                        Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.UploadComplete));
                }, form);
            });
        }
    }
}
