/*
 * Plays the animator's "Complete" trigger for a stage-up success and "TimeOut" for any other play
 * result, and switches the timer into its animation state. Update then polls layer 0 until the
 * animator leaves the matching state. At that point it restores the default timer state and sends
 * the state name as a process signal.
 */
using System;
using System.Collections;
using Melvania;
using Rt = Resource;
using T = Utl.Type;
using E = Game.Event;

namespace MainUI
{
    public class ImageTexts : UnityEngine.MonoBehaviour
    {
        T.GameObjectEvents _gameObjectEvents;
        UnityEngine.Animator _animator;
        UnityEngine.AnimatorStateInfo _aniStateInfo;
        bool _isPlaying;
        bool _isDiff;
        /// <summary>
        /// _check turns on polling in Update; it is set by the PlayResult handler and cleared once
        /// the signal is sent.
        /// </summary>
        bool _isState;
        bool _check;

        E.PlayResult.Type _playType;

        readonly string _completeName = "Complete";
        readonly string _timeOutName = "TimeOut";

        void Awake()
        {
            _animator = GetComponent<UnityEngine.Animator>();
            _isDiff = false;
            _isPlaying = false;
            _check = false;
        }

        /// <summary>
        /// Runs as a coroutine, so EndRegiste is called only after the 3-second wait.
        /// </summary>
        IEnumerator Start()
        {
            _gameObjectEvents = new T.GameObjectEvents(this)
            .Registe<E.PlayResult>(e =>
            {
                _playType = e.PlayType;
                if (_playType == E.PlayResult.Type.UpStageSuccess)
                {
                    _animator.SetTrigger(_completeName);
                }
                else
                {
                    _animator.SetTrigger(_timeOutName);
                }
                _check = true;

                Melvania.Timer.SetState(T.Timer.State.PlayingCompleteOrTimeoutAnim);
            });
            yield return Wait.Seconds(3);

            _gameObjectEvents.EndRegiste();
            // 모든 등록이 완료 되엇으므로 게임 오브젝트 이벤트를 정지 시킨다
        }

        void Update()
        {
            if (_check == true)
                CheckAnimationState();
        }

        /// <summary>
        /// _isPlaying tracks whether the animator is in the key state. A change from false to true
        /// only records the entry; a change from true to false finishes the sequence. If the state
        /// is never entered, both stay false and no change is seen.
        /// </summary>
        void CheckAnimationState()
        {
            _isDiff = false;
            _aniStateInfo = _animator.GetCurrentAnimatorStateInfo(0);
            string key;
            if (_playType == E.PlayResult.Type.UpStageSuccess)
            {
                key = _completeName;
            }
            else
            {
                key = _timeOutName;
            }
            _isState = _aniStateInfo.IsName(key);
            Utl.Common.IsDifference(_isPlaying, _isState, ref _isDiff);
            if (_isDiff == true)
            {
                _isPlaying = _isState;
                if (_isPlaying == false)
                {
                    Melvania.Timer.SetState(T.Timer.State.Default);
                    Api.Process.SendSignal(key);
                    _check = false;
                }
            }
        }
    }
}
