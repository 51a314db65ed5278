/*
 * Drives the main-screen button that either starts a boss challenge or gives one up, and in
 * special stages asks to quit them instead. Start lazily sets up the button sprites and the two
 * localized captions. SetButton(bool) picks the mode and caption, and setting the public
 * _langSetting to false makes Update reload the captions on the next frame. ButtonClick turns the
 * current stage and mode into an event request.
 */
using UnityEngine;
using UnityEngine.UI;

namespace MainUI
{
    public class ChallengeBtn : MonoBehaviour
    {
        #region Public Variables

        public bool _langSetting = false;                 // 언어 설정 값
        public Text _btnText = null;                        // 텍스트

        #endregion Public Variables

        #region Private Variables

        private Button _button = null;                      // 버튼
        /// <summary>
        /// True shows _texts[0] (도전) and sends a challenge request; false shows _texts[1] (포기) and
        /// sends a give-up request.
        /// </summary>
        private bool _challengeBoss = false;                 // 보스 도전 모드 여부
        private string[] _texts = null;                     // 텍스트들

        #endregion Private Variables

        #region Unity Functions

        private void Start()
        {
            SetButton();
            _langSetting = true;
        }

        private void Update()
        {
            if (_langSetting == false)
            {
                SetLanguage();
                SetTexts();
                _langSetting = true;
            }
        }

        #endregion Unity Functions

        #region Private Functions

        // 버튼 설정
        private void SetButton()
        {
            // The null check makes setup run once; SetTexts calls this first, so SetButton(bool)
            // works even if it arrives before Start.
            if (_texts == null)
            {
                _button = GetComponent<Button>();
                _texts = new string[2];
                SetButtonState();
                SetLanguage();
            }
        }

        #endregion Private Functions

        #region Public Functions

        // 버튼 설정
        public void SetButton(bool value)
        {
            _challengeBoss = value;
            SetTexts();
        }

        // 버튼 상태 설정
        private void SetButtonState()
        {
            SpriteState ss = new SpriteState();
            SpriteState ss2 = new SpriteState();

            // SetStateButton fills both sprite states by ref; only ss is applied, and its
            // highlighted sprite is also used as the idle image.
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtLanveVio.UIStateButton__ButtonBase, ref ss2, ref ss);

            _button.image.sprite = ss.highlightedSprite;
            _button.spriteState = ss;
        }

        // 언어 설정
        private void SetLanguage()
        {
            _texts[0] = R.Lang.Text(T.Lang.UI.Common.도전);
            _texts[1] = R.Lang.Text(T.Lang.UI.Common.포기);
        }

        // 텍스트 설정
        private void SetTexts()
        {
            SetButton();

            if (_challengeBoss == true)
            {
                _btnText.text = _texts[0];
            }
            else
            {
                _btnText.text = _texts[1];
            }
        }

        // 버튼 클릭
        public void ButtonClick()
        {
            // Raid, warp and reprint stages are checked in this order, and each asks for a quit
            // confirmation regardless of the challenge mode.
            if (Api.Query.Stage.IsRaidStage || Api.Query.Stage.IsServantRaidStage == true)
            {
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.RaidQuit));
            }
            else if (Api.Query.Stage.IsWarpStage == true)
            {
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.WarpQuit));
            }
            else if (Api.Query.Stage.IsReprintStage == true)
            {
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.ReprintQuit));
            }
            else
            {
                if (_challengeBoss == true)
                {
                    // 보스 챌린지 요청
                    Api.Events.AddEvent(E.ForceAreaMoveRequest.GetFromPool(E.ForceAreaMoveRequest.RequestKind.ChallengeBoss, true));
                }
                else
                {
                    // 보스 포기 요청
                    if (Api.Query.Map.IsStageOrAreaMoving())
                    {
                        // While the stage or area is moving, a give-up click stops here without
                        // posting any event, including the button click below.
                        return;
                    }
                    Api.Events.AddEvent(E.ForceAreaMoveRequest.GetFromPool(E.ForceAreaMoveRequest.RequestKind.GiveUpBossClear, false));
                }
            }
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
        }

        #endregion Public Functions
    }
}
