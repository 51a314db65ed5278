/*
 * Drives a door Animator through its IsOpenDoor bool in response to stage events, and watches the
 * animator states to announce door movement. Closing the door sets the timer state to
 * PlayingStageDoorAnim and starts per-frame polling in Update. Entering DoorCloseWait raises
 * DoorClose and unloads asset bundles, and leaving it raises DoorMove. Re-entering DoorOpenWait
 * raises DoorOpen, restores the default timer state and stops the polling. A tutorial flag set by
 * a storage event is consumed the next time the door leaves DoorCloseWait.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using T;
using E;
using Map = T.Map;
using Storage = T.Storage;

namespace LanveVio
{
    public class StageDoor : MonoBehaviour
    {
        public Image _clearImage;
        

       
        private GameObjectEvents                _gameObjectEvents;

        private Animator                        _animator;                          // _animator 객체
        private AnimatorStateInfo               _aniStateInfo;                      // animator 현재 상태 정보 객체

        private readonly string                 _valueName = "IsOpenDoor";      // bool 값 이름
        /// <summary>
        /// Index 0 marks the door as settled open, and index 1 as settled closed;
        /// CheckAnimationState reads both.
        /// </summary>
        private readonly string[]               _stateNames = { "DoorOpenWait", "DoorCloseWait" };
        private bool                            _isPlaying;                         // 현재 실행 상태
        private bool                            _isDiff;
        private bool                            _isState;
        /// <summary>
        /// Armed by a storage event and consumed once, when the door next leaves DoorCloseWait.
        /// </summary>
        private bool                            _tutoEvent;
        private bool                            _isOpenDoor;
        private bool                            _check;
        private bool                            _playCloseSound;


        private void Awake()
        {
            _animator = GetComponent<Animator>();
            _isDiff = false;
            _isPlaying = false;
            // The door starts open, so a first event whose IsFinish is true causes no transition.
            _isOpenDoor = true;
            _check = false;
            _playCloseSound = false;
        }

        private IEnumerator Start()
        {
            // Events are subscribed only after the starter has reached the scene-load step.
            while (Melvania.Starter.GetStartStep() < Melvania.StartStep.Step3_LoadScene)
                yield return null;

            _gameObjectEvents = new GameObjectEvents(this)
                .Registe<UpdateStorageStatus>(e =>
                {
                    // Only this storage change arms the tutorial step that is queued when the door
                    // reopens.
                    if(e.Kind == Storage.UpdateStorageKind.ChangeVenus &&   // 뽑기
                        e.ChangeKind == 4)
                    {
                        _tutoEvent = true;
                    }
                })
                .Registe<UpdateStageStatus>(e =>
                {
                    switch (e.RemakeStageKind)
                    {
                        case Map.Stage.RemakeStageKind.Clear:
                            // Clear moves the door only when the stage just cleared (CurrentStage
                            // - 1) is the end stage of a theme.
                            if(Melvania.Ask.Map.IsThemeEndStage(Api.Query.Stage.CurrentStage-1))
                                SetIsOpenDoor(e.IsFinish);
                            break;
                        case Map.Stage.RemakeStageKind.Rebirth:
                        case Map.Stage.RemakeStageKind.AcceptRaid:
                        case Map.Stage.RemakeStageKind.GiveUpRaid:
                        case Map.Stage.RemakeStageKind.EndRaid:
                        case Map.Stage.RemakeStageKind.ClearRaid:
                        case Map.Stage.RemakeStageKind.Warp:
                        case Map.Stage.RemakeStageKind.GiveUpWarp:
                        case Map.Stage.RemakeStageKind.FailedWarp:
                        case Map.Stage.RemakeStageKind.AcceptServantRaid:
                        case Map.Stage.RemakeStageKind.GiveUpServantRaid:
                        case Map.Stage.RemakeStageKind.EndServantRaid:
                        case Map.Stage.RemakeStageKind.ClearServantRaid:
                        case Map.Stage.RemakeStageKind.AcceptReprint:
                        case Map.Stage.RemakeStageKind.GiveUpReprint:
                        case Map.Stage.RemakeStageKind.EndReprint:
                        case Map.Stage.RemakeStageKind.ClearReprint:
                        case Map.Stage.RemakeStageKind.ForceDevMove:
                            SetIsOpenDoor(e.IsFinish);
                            break;
                    }
                })
                ;
            yield return Wait.Seconds(3.0f);
            _gameObjectEvents.EndRegiste();
        }

        private void Update()
        {
            if(_check)
                CheckAnimationState();
        }

        /// <summary>
        /// Repeated values are ignored, and only a real change reaches the animator. Opening just
        /// flips the parameter, while closing also starts polling, switches the timer state and
        /// raises DoorMove.
        /// </summary>
        private void SetIsOpenDoor(bool b)
        {
            _isDiff = false;
            Utl.Common.IsDifference(_isOpenDoor, b, ref _isDiff);

            if(_isDiff)
            {
                _isOpenDoor = b;
                _animator.SetBool(_valueName, _isOpenDoor);

                if (!_isOpenDoor)
                {
                    _check = true;
                    // Preset to true so that being in DoorOpenWait on the first polled frame is
                    // not reported as an arrival. DoorOpen fires only after that state has been
                    // left and entered again.
                    _isPlaying = true;
                    _playCloseSound = false;
                    Melvania.Timer.SetState(Timer.State.PlayingStageDoorAnim);
                    Api.Events.AddEvent(E.ProduceAnimState.GetFromPool(E.ProduceAnimState.Type.DoorMove));
                }
            }
        }

        /// <summary>
        /// Runs two independent edge detectors on animator layer 0, each reacting only when its
        /// comparison flips. The first compares _isPlaying with being in DoorOpenWait; the second
        /// compares _playCloseSound with being in DoorCloseWait.
        /// </summary>
        private void CheckAnimationState()
        {
            _isDiff = false;
            _aniStateInfo = _animator.GetCurrentAnimatorStateInfo(0);
            _isState = _aniStateInfo.IsName(_stateNames[0]);
            Utl.Common.IsDifference(_isPlaying, _isState, ref _isDiff);

            if(_isDiff)
            {
                _isPlaying = _isState;
                if (_isPlaying)
                {
                    Api.Events.AddEvent(E.ProduceAnimState.GetFromPool(E.ProduceAnimState.Type.DoorOpen));
                    Melvania.Timer.SetState(Timer.State.Default);
                    _check = false;
                }
            }

            _isDiff = false;
            _isState = _aniStateInfo.IsName(_stateNames[1]);
            Utl.Common.IsDifference(_playCloseSound, _isState, ref _isDiff);

            if(_isDiff)
            {
                _playCloseSound = _isState;

                if(_playCloseSound)
                {
                    Api.Events.AddEvent(E.ProduceAnimState.GetFromPool(E.ProduceAnimState.Type.DoorClose));

                    // Asset bundles are unloaded at the moment the door reaches its closed wait
                    // state.
                    AssetBundleManager.UnloadAssets(UnloadType.All);
                }
                else
                {
                    // The tutorial is queued before DoorMove, when the door starts opening after a
                    // ChangeVenus event armed it.
                    if(_tutoEvent)
                    {
                        Api.Events.AddEvent(ShowTutorial.GetFromPool(TORTEVIO.Tutorial.Tutorial.Step_8_성물_뽑기));
                        _tutoEvent = false;
                    }
                    Api.Events.AddEvent(E.ProduceAnimState.GetFromPool(E.ProduceAnimState.Type.DoorMove));
                }
            }
        }
    }
}
