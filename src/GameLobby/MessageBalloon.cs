/*
 * Shows or hides a speech balloon on BalloonMessage events, filling it with a costume's voice-line
 * text and showing either the mic or the no-mic variant.
 */
using UnityEngine;
using UnityEngine.UI;
using T;

namespace GameLobby
{
    public class MessageBalloon : MonoBehaviour
    {
        #region Variables

        // #0. For. Inspector
        public GameObject _micObj;
        public GameObject _noMicObj;
        public Text[] _messageTexts;

        // #1. Of. Instances
        private T.GameObjectEvents _gameObjectEvents;

        // #2. Of. Values +> vars, enum, lists.
        private Vector3 _switchPos = new Vector3(0, 45, 0);

        #endregion Variables End

        #region Unity Functions in order of execution

        private void Start()
        {
            _gameObjectEvents = new T.GameObjectEvents(this)
                .Registe<E.BalloonMessage>(e =>
                {
                    if (e.View)
                        SetBalloonMessage(e);
                    else
                        SetInvisible();
                });
            _gameObjectEvents.EndRegiste();

            // For every publisher but one, both balloon variants are moved to _switchPos.
            if (TORTEVIO.App.Act.Publisher != TORTEVIO.App.K.Publisher.Shark)
            {
                _micObj.transform.localPosition = _switchPos;
                _noMicObj.transform.localPosition = _switchPos;
            }
        }

        #endregion Unity Functions End

        #region Controller

        private void SetBalloonMessage(E.BalloonMessage e)
        {
            // The same text goes into every entry of _messageTexts; HaveVoice picks the variant,
            // so exactly one of the two is active afterwards.
            string str = R.Lang.CostumeVoiceText(e.UnitType, e.UnitIndex, e.CostumeIndex, e.VoiceIndex);

            for (int i = 0; i < _messageTexts.Length; i++)
                _messageTexts[i].text = str;

            _micObj.SetActive(e.HaveVoice);
            _noMicObj.SetActive(!e.HaveVoice);

        }




        #endregion Controller End

        #region External

        /// <summary>
        /// Hides both variants; events whose View flag is false also end up here.
        /// </summary>
        public void SetInvisible()
        {
            if (_micObj.activeSelf)
                _micObj.SetActive(false);

            if (_noMicObj.activeSelf)
                _noMicObj.SetActive(false);
        }

        #endregion External End
    }
}
