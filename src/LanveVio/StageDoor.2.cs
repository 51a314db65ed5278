/*
 * Plays the stage door animation when stage status updates arrive and reports each phase through
 * ProduceAnimState events. A close request starts polling animator layer 0 every frame in Update.
 * Polling follows the door into its closed waiting state and back to the open waiting state, then
 * stops. While the door moves, the Melvania timer is in PlayingStageDoorAnim; it is set back to
 * Default when the open state is reached.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using R = Resource;
using E = Event;
using Utl = Utility;
using T;

namespace LanveVio
{
    public class StageDoor : MonoBehaviour
    {
        public Image _clearImage;
        GameObjectEvents _gameObjectEvents;


        #region Animation
        Animator _animator;
        AnimatorStateInfo _aniStateInfo;
        readonly string _valueName = "IsOpenDoor";
        readonly string[] _stateNames = new string[] { "DoorOpenWait", "DoorCloseWait" };
        bool _isPlaying;
        bool _isDiff;
        bool _isState;
        bool _isOpenDoor;
        bool _check;
        bool _playCloseSound;
        #endregion

        void Awake()
        {
            _animator = GetComponent<Animator>();
            _isDiff = false;
            _isPlaying = false;
            _isOpenDoor = true;
            _check = false;
            _playCloseSound = false;
            
        }
        IEnumerator Start()
        {
            _gameObjectEvents = new GameObjectEvents( this )
                .Registe<E.UpdateStageStatus>( e =>
                {
                    //이벤트 처리
                    switch( e.RemakeStageKind )
                    {
                        case Map.Stage.RemakeStageKind.Clear :
                            // A stage clear moves the door only when CurrentStage - 1 is a theme
                            // end stage. The other listed kinds always follow IsFinish, and
                            // unlisted kinds are ignored.
                            if( Melvania.Ask.Map.IsThemeEndStage( Api.Query.Stage.CurrentStage - 1 ) )
                            {
                                this.SetIsOpenDoor( e.IsFinish);
                            }
                            break;
                        case Map.Stage.RemakeStageKind.ForceDevMove:
                        case Map.Stage.RemakeStageKind.Rebirth:
                            this.SetIsOpenDoor(e.IsFinish);
                            break;
                        case Map.Stage.RemakeStageKind.AcceptRaid:
                            this.SetIsOpenDoor(e.IsFinish);
                            break;
                        case Map.Stage.RemakeStageKind.GiveUpRaid:
                        case Map.Stage.RemakeStageKind.EndRaid:
                        case Map.Stage.RemakeStageKind.ClearRaid:
                            this.SetIsOpenDoor(e.IsFinish);
                            break;
                    }
                });
            yield return Wait.Seconds( 3 );
            _gameObjectEvents.EndRegiste();
        }
        void Update()
        {
            if(_check)
                CheckAnimationState();
        }
        void SetIsOpenDoor(bool b)
        {
            // _isDiff is cleared so only this comparison decides, and nothing happens when b
            // equals the door's current flag. Opening only sets the animator bool; closing also
            // arms the polling.
            _isDiff = false;
            Utl.Common.IsDifference( _isOpenDoor, b, ref _isDiff );
            if( _isDiff)
            { 
                _isOpenDoor = b; 
                _animator.SetBool( _valueName, _isOpenDoor );
                if(!_isOpenDoor)
                { 
                    _check = true;
                    // _isPlaying starts true, so a door still in DoorOpenWait when closing begins
                    // is not reported as opened. The open branch runs only after that state is
                    // left and entered again. _playCloseSound starts false, so reaching
                    // DoorCloseWait counts as a change.
                    _isPlaying = true;
                    _playCloseSound = false;
                    Melvania.Timer.SetState(Timer.State.PlayingStageDoorAnim );
                    Api.Events.AddEvent( E.ProduceAnimState.GetFromPool( E.ProduceAnimState.Type.DoorMove ) );
                }
                
            }
        }
        void CheckAnimationState()
        {
            _isDiff = false;
            // State info is read once per frame and serves both checks below.
            _aniStateInfo = _animator.GetCurrentAnimatorStateInfo( 0 );
            _isState = _aniStateInfo.IsName( _stateNames[ 0 ] );//문 열린 ani상태
            Utl.Common.IsDifference( _isPlaying, _isState, ref _isDiff );
            if( _isDiff)
            {
                _isPlaying = _isState;
                
                if( _isPlaying)
                {
                    Api.Events.AddEvent( E.ProduceAnimState.GetFromPool( E.ProduceAnimState.Type.DoorOpen ) );
                    Melvania.Timer.SetState(Timer.State.Default );
                    // This is the only place polling stops, so Update keeps checking through the
                    // whole close and reopen.
                    _check = false;
                }
            }
            
            _isDiff = false;
            _isState = _aniStateInfo.IsName( _stateNames[ 1 ] );//문 닫힌 ani상태
            
            // Entering DoorCloseWait sends DoorClose and unloads unused assets while the door is
            // shut. Leaving it sends DoorMove for the reopening.
            Utl.Common.IsDifference( _playCloseSound, _isState, ref _isDiff );
            if( _isDiff)
            {
                _playCloseSound = _isState;
                
                if( _playCloseSound)
                {
                    Api.Events.AddEvent( E.ProduceAnimState.GetFromPool( E.ProduceAnimState.Type.DoorClose ) );
                    Resources.UnloadUnusedAssets();
                }
                else
                {
                    Api.Events.AddEvent( E.ProduceAnimState.GetFromPool( E.ProduceAnimState.Type.DoorMove ) );
                }
            }

        }
    }
}
