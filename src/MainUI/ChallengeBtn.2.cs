/*
 * Switches one button between challenging the boss and giving up. Start runs the lazy setup in
 * SetButton(), which loads the base sprites and both labels once, guarded by _texts being null.
 * SetButton(bool) picks which label shows, and clearing the public _langSetting makes the next
 * Update reload both labels.
 */
using T;
using UnityEngine;
using UnityEngine.UI;
using R;

namespace MainUI
{
    public class ChallengeBtn : MonoBehaviour
    {
        public bool _langSetting;
        public Text _btnText;

        private Button _button;
        private bool _challengeBoss;
        private string[] _texts;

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
                // SetTexts reapplies the current mode with the freshly loaded labels.
                SetTexts();

                _langSetting = true;
            }
        }

        private void SetButton()
        {
            if (_texts == null)
            {
                _button = GetComponent<Button>();
                _texts = new string[2];
                SetButtonState();
                SetLanguage();
            }
        }

        public void SetButton(bool value)
        {
            _challengeBoss = value;
            SetTexts();
        }

        private void SetButtonState()
        {
            var initState = new UnityEngine.UI.SpriteState();
            Utl.Resource.SetButton(T.SubId.GetSpriteAtMainUI.UIButton__ButtonBase, ref initState);
            // The highlighted sprite also serves as the resting image.
            _button.image.sprite = initState.highlightedSprite;
            _button.spriteState = initState;
        }

        private void SetLanguage()
        {
            _texts[0] = R.Lang.Text(T.Lang.UI.Common.도전);
            _texts[1] = R.Lang.Text(T.Lang.UI.Common.포기);
        }

        private void SetTexts()
        {
            // Runs the lazy setup first, so SetButton(bool) also works before Start.
            SetButton();
            if (_challengeBoss)
            {
                _btnText.text = _texts[0];
            }
            else
            {
                _btnText.text = _texts[1];
            }
        }

        public void ButtonClick()
        {
            // Raid mode overrides the mode: only the quit confirmation is requested.
            if (Api.Query.Raid.IsRaidMode)
            {
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.RaidQuit));
            }
            else if (_challengeBoss)
            {
                Api.Events.AddEvent(E.ForceAreaMoveRequest.GetFromPool(E.ForceAreaMoveRequest.RequestKind.ChallengeBoss));
            }
            else
            {
                // Giving up is ignored while a stage or area move is underway, and this return
                // also skips the button event.
                if (Api.Query.Map.IsStageOrAreaMoving()) return;
                Api.Events.AddEvent(E.ForceAreaMoveRequest.GetFromPool(E.ForceAreaMoveRequest.RequestKind.GiveUpBossClear));
            }
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
        }
    }
}
