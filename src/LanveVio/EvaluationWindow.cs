/*
 * Rating prompt: tapping a score button locks all the buttons, hides the rating menu and shows a
 * thank-you text. Scores above 3 open the store page, while lower scores may add a feedback
 * question, depending on the publisher setting. Opening the window resets the score and texts and
 * shows the menu again. The buttons are enabled in Start and again on each open.
 */
using Melvania.Game;
using MainUI;
using R;
using static T.Lang.UI;
using T.Option;
using UnityEngine;
using UnityEngine.UI;
using TORTEVIO.App;
using K = TORTEVIO.App.K;

namespace LanveVio
{
    public class EvaluationWindow : PopupWindow
    {
        public Button[] _evaluationBtns;
        public Text[] _evaluationBtnTexts;
        public Text _evaluationMessage;
        public Text _message;
        public GameObject _evaluationObject;
        private int _score;
        private bool _interactable;
        private SpriteState _disableState;
        private SpriteState _enableState;

        protected override void Start()
        {
            base.Start();
            SetButtonState(true);
        }

        protected override void OpenWinodw()
        {
            _score = 0;
            _message.text = string.Empty;
            _evaluationMessage.text = Lang.Text(Common.게임을_평가_부탁드립니다);
            ViewEvaluationMenu(true);
            SetButtonState(true);
            base.OpenWinodw();
        }

        protected override void SetButtonImage()
        {
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtLanveVio.UIStateButton__ButtonVote, ref _disableState, ref _enableState);
            // Every button gets the disabled sprites here, and SetButtonState(true) replaces them
            // with the enabled ones.
            for (int i = 0; i < _evaluationBtns.Length; i++)
            {
                _evaluationBtns[i].spriteState = _disableState;
                _evaluationBtns[i].image.sprite = _disableState.highlightedSprite;
            }
        }

        private void ViewEvaluationMenu(bool enabled)
        {
            _evaluationObject.SetActive(enabled);
        }

        public void Appraial(int score)
        {
            // The click sound is queued before the lock check, so taps on locked buttons still
            // play the deny sound.
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(_interactable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));
            if (!_interactable)
            {
                return;
            }

            // Locking first rejects further taps. OpenWinodw calls SetButtonState(true),
            // so the buttons are unlocked again on later opens.
            SetButtonState(false);
            ViewEvaluationMenu(false);
            string message = Lang.Text(Common.평가해주셔서_감사합니다);
            _score = score;
            // Scores of 4 and up open the store page. Scores of 3 or lower stay in the window.
            if (_score > 3)
            {
                Application.OpenURL("market://details?id=com.example.clicker");
            }
            else
            {
                // The feedback question is appended only when Act.Publisher equals the value
                // checked here.
                if(Act.Publisher == K.Publisher.Ludic)
                {
                    message += "\n" + Lang.Text(Common.게임_개선을_위해_피드백을_제공하시겠습니까);
                }
            }
            // The same message fills both labels, so it stays visible after the rating menu is
            // hidden.
            _evaluationMessage.text = message;
            _message.text = message;
        }

        private void SetButtonState(bool enable)
        {
            _interactable = enable;
            if (_interactable)
            {
                for (int i = 0; i < _evaluationBtns.Length; i++)
                {
                    _evaluationBtns[i].spriteState = _enableState;
                    _evaluationBtns[i].image.sprite = _enableState.highlightedSprite;
                    _evaluationBtnTexts[i].color = C.Ui.Brown;
                }
            }
            else
            {
                for (int i = 0; i < _evaluationBtns.Length; i++)
                {
                    _evaluationBtns[i].spriteState = _disableState;
                    _evaluationBtns[i].image.sprite = _disableState.highlightedSprite;
                    _evaluationBtnTexts[i].color = C.Ui.Gray;
                }
            }
        }

        public override void OKBtn()
        {
            CloseBtn();
        }
    }
}
