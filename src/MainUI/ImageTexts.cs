/*
 * Plays the stage-end banner animation and reports when it has finished. A PlayResult event sets
 * the Complete or TimeOut animator trigger, puts Timer into the result-animation state and turns
 * on polling. Update then watches layer 0 each frame until that state has been entered and left.
 * After that, the timer goes back to Default and a signal named after the state is sent.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.UI;

using Melvania;
using Gd = Telranor;
using Md = MainUI;

using MainUI;


namespace MainUI
{
    public class ImageTexts : MonoBehaviour
    {
        #region Member
        private T.GameObjectEvents _gameObjectEvents;

        private Animator _animator;
        private AnimatorStateInfo _aniStateInfo;

        /// <summary>
        /// These strings are used both as animator trigger names and as the layer-0 state names
        /// being checked, so each trigger and its state must share one name.
        /// </summary>
        private readonly string _completeName = "Complete";
        private readonly string _timeOutName = "TimeOut";

        private bool _isPlaying = false;
        private bool _isDiff = false;
        private bool _isState = false;
        /// <summary>
        /// True from a PlayResult event until the watched state has finished; Update only polls
        /// while it is set.
        /// </summary>
        private bool _check = false;

        private E.PlayResult.Type _playType;

        #endregion

        #region Method

        void Awake()
        {
            _animator = GetComponent<Animator>();
            _isDiff = false;
            _isPlaying = false;
            _check = false;
        }

        IEnumerator Start()
        {
            _gameObjectEvents = new T.GameObjectEvents(this)
                .Registe<E.PlayResult>(e =>
                {
                    _playType = e.PlayType;

                    switch (_playType)
                    {
                        case E.PlayResult.Type.Clear:
                            _animator.SetTrigger(_completeName);
                            break;
                        case E.PlayResult.Type.TimeOut:
                            _animator.SetTrigger(_timeOutName);
                            break;
                    }

                    _check = true;
                    Melvania.Timer.SetState(T.Timer.State.PlayingCompleteOrTimeoutAnim);
                });

            // Registration is ended only after three seconds have passed since Start.
            yield return Wait.Seconds(3);

            _gameObjectEvents.EndRegiste();
        }

        void Update()
        {
            if (_check)
                CheckAnimationState();
        }

        #region CheckAnimationState
        void CheckAnimationState()
        {
            _isDiff = false;

            _aniStateInfo = _animator.GetCurrentAnimatorStateInfo(0);

            string stateName;
            if (_playType == E.PlayResult.Type.Clear)
                stateName = _completeName;
            else
                stateName = _timeOutName;
            // Trace: right after the trigger the state is not active yet, so _isState and
            // _isPlaying are both false and nothing happens. On entry, _isPlaying becomes true. On
            // exit, it flips back to false and the finish branch runs once.
            _isState = _aniStateInfo.IsName(stateName);

            Utl.Common.IsDifference(_isPlaying, _isState, ref _isDiff);

            if (_isDiff)
            {
                _isPlaying = _isState;

                if (_isPlaying == false)
                {
                    Melvania.Timer.SetState(T.Timer.State.Default);
                    Api.Process.SendSignal(stateName);
                    _check = false;
                }
            }
        }
        #endregion

        #endregion
    }
}
