/*
 * Handles two main-UI buttons: one opens the GLinkUnity home screen, and the other captures the
 * screen and posts it through GLinkUnity. At the scene-start update for
 * Step10_WaitLoadingPanelToInGame, the button moves to _hidePos when the view check for its
 * right-button kind leaves tempView false. The screenshot runs in a coroutine that waits for the
 * end of the frame. It then reads the screen into a texture, writes a PNG under persistentDataPath
 * and passes that path to the post call.
 */
using System.Collections;
using UnityEngine;
using static G;

namespace MainUI
{
    public class CafeBtn : MonoBehaviour
    {
        public Transform _hidePos;

        private T.GameObjectEvents _gameObjectEvents;

        private void Start()
        {
            _gameObjectEvents = new T.GameObjectEvents(this)
                .Registe<E.UpdateSceneStart>((e) =>
                {
                    if (e.IsUpdateType && Melvania.Starter.GetStartStep() == Melvania.StartStep.Step10_WaitLoadingPanelToInGame)
                    {
                        // Starting at false means the button is hidden unless the call sets
                        // tempView to true.
                        bool tempView = false;

                        Melvania.Game.F.MainUIRightBtnViewAndPosition(Melvania.Game.F.RightBtnKind.NaverCafe, ref tempView);

                        if (!tempView)
                        {
                            transform.localPosition = _hidePos.localPosition;
                        }
                    }
                });
            _gameObjectEvents.EndRegiste();
        }

        public void BtnClick()
        {
            Resources.UnloadUnusedAssets();
            GLinkUnity.executeHome();

            // The button-click event is sent after the home screen call returns.
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
        }


        public void OnClickScreenShotButton()
        {
            // The capture below runs from the coroutine once the frame has finished rendering.
            StartCoroutine(CoFunction());
        }

        private void CaptureAndShare()
        {

            // 현재화면을 스크린샷으로 읽어옵니다.
            Texture2D screenShotImage = new Texture2D(Screen.width, Screen.height, TextureFormat.RGB24, false);
            // ReadPixels copies from the current render target. Calling it after WaitForEndOfFrame
            // means the finished frame is read.
            screenShotImage.ReadPixels(new Rect(0, 0, Screen.width, Screen.height), 0, 0);
            screenShotImage.Apply();
            Debug.Log(screenShotImage);

            // 이미지 바이트로 변경
            byte[] bytes = screenShotImage.EncodeToPNG();
            // The texture is destroyed once encoded; only the PNG bytes are kept.
            Destroy(screenShotImage);

            // 바이트 배열을 파일로 저장한다.
            string path = Application.persistentDataPath + "/GLShareImage.png";
            // Every capture overwrites the same file path.
            System.IO.File.WriteAllBytes(path, bytes);

            GLinkUnity.executeArticlePostWithImage(10, "스크린샷!!", "제 점수는요~", path);
        }

        private IEnumerator CoFunction()
        {
            // Delays the capture until rendering for this frame has completed.
            yield return new WaitForEndOfFrame();
            CaptureAndShare();
        }


    }
}
