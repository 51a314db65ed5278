/*
 * Plays the boss warning animation and reports when it ends. A PlayWarning event sets the guardian
 * flag from the enemy's unit type, loading the guardian name and unit image for guardian kinds. It
 * then raises the Active animator bool and sets the PlayingWarningAnim timer state, which starts
 * per-frame checks. CheckAnimationState watches layer 0 and queues the boss theme once the Warning
 * state is left. It clears Active when the playing window (Warning, plus BossCutIn for guardians)
 * is entered. When that window is left, it restores the Default timer state, signals EndWarning
 * and stops checking. The handlers are registered in a coroutine that waits 3 seconds before
 * calling EndRegiste.
 */
using System.Collections;
using B;
using E;
using M;
using T;
using UI;
using UnityEngine;
using UnityEngine.UI;
using Utl;

namespace MainUI
{
    public class Warning : MonoBehaviour
    {
        public Image        _unitImage;
        public Image        _guardianName;

        GameObjectEvents    _gameObjectEvents;

        Animator            _animator;
        AnimatorStateInfo   _aniStateInfo;

        bool                _isPlaying;
        bool                _isDiff;
        bool                _isState;
        bool                _active;
        bool                _guardianBoss;
        bool                _check;
        bool                _playBgm;

        /// <summary>
        /// These names are animator parameters and state names, and must match the controller on
        /// this object.
        /// </summary>
        readonly string     _activeName         = "Active";
        readonly string     _guardianBossName   = "GuardianBoss";
        readonly string     _warningName        = "Warning";
        readonly string     _bossCutInName      = "BossCutIn";
        readonly string     _exceptionName      = "Exception";

        void Awake()
        {
            _animator       = GetComponent<Animator>();
            _isDiff         = false;
            _isPlaying      = false;
            _active         = false;
            _check          = false;
            _guardianBoss   = false;
            _playBgm        = false;
        }

        IEnumerator Start()
        {
            _gameObjectEvents = new GameObjectEvents(this)
                .Registe((UpdateSceneStart e) =>
                {
                    if (e.IsUpdateType && Melvania.Starter.GetStartStep() == Melvania.StartStep.Step11_CompleteAll)
                    {
                        // Moved last among its siblings so it draws over the other UI once startup
                        // completes.
                        transform.SetAsLastSibling();
                    }
                })
                .Registe((UpdateStageStatus e) =>
                {
                    // If a raid is accepted and finishes mid-warning, the guardian flag is cleared
                    // and the Exception trigger cuts the animation short.
                    if (e.RemakeStageKind == Map.Stage.RemakeStageKind.AcceptRaid && e.IsFinish && _isPlaying)
                    {
                        SetGuardianBoss(false);
                        _animator.SetTrigger(_exceptionName);
                    }
                })
                .Registe((E.PlayWarning e) =>
                {
                    Api.Unit.Info unit  = Api.Unit.EnemyDbToUnitInfo(DataBase.Map.Enemy(e.EnemyId));

                    switch (unit.UnitType)
                    {
                        case Unit.Type.가디언:
                        case Unit.Type.각성_가디언:
                            SetGuardianBoss(true);
                            // The name sprite id is built from the guardian name list and the unit
                            // index. The unit image loads in a separate coroutine.
                            _guardianName.sprite    = R.UI.Sprite(Api.Id.ToId(SubId.GetSpriteAtMainUI.UIPanelList__GuardianName, unit.UnitIndex));
                            StartCoroutine(SetUnitSprite(unit));
                            break;
                        default:
                            SetGuardianBoss(false);
                            break;
                    }
    
                    // Reset so that the next entry into the Warning state counts as a change in
                    // CheckAnimationState.
                    _playBgm            = false;

                    SetActive(true);

                });
            
            yield return Wait.Seconds(3f);

            _gameObjectEvents.EndRegiste();
        }

        void Update()
        {
            if (_check == false) return;

            CheckAnimationState();
        }

        IEnumerator SetUnitSprite(Api.Unit.Info unit)
        {
            yield return Resource.UnitLoadResource.Load
                (Resource.UnitLoadResource.LoadType.MapUnit, unit.UnitType, unit.UnitIndex, unit.Costume, _unitImage, (Image)null, (Image)null, (Text)null);
        }

        void SetActive(bool b)
        {
            bool success  = false;
            // The animator is touched only when the value changes, so repeated calls with the same
            // value send nothing.
            Common.IsDifference(_active, b, ref success);

            if (success == true)
            {
                _active = b;
                _animator.SetBool(_activeName, _active);

                if (_active == true)
                {
                    Melvania.Timer.SetState(T.Timer.State.PlayingWarningAnim);
                    // Checking starts only when the warning is activated; CheckAnimationState
                    // clears the flag after the playing window ends.
                    _check = true;
                }
            }
        }

        void SetGuardianBoss(bool b)
        {
            bool success  = false;
            Common.IsDifference(_guardianBoss, b, ref success);

            if (success == true)
            {
                _guardianBoss = b;
                _animator.SetBool(_guardianBossName, _guardianBoss);
            }
        }

        void CheckAnimationState()
        {
            _isDiff = false;

            _aniStateInfo   = _animator.GetCurrentAnimatorStateInfo(0);
            _isState        = _aniStateInfo.IsName(_warningName);

            // _playBgm follows whether the Warning state is current. For states Warning, Warning,
            // then BossCutIn, the third frame flips it to false and queues the theme.
            Common.IsDifference(_playBgm, _isState, ref _isDiff);
            if (_isDiff == true)
            {
                _playBgm = _isState;

                if(_playBgm == false)
                {
                    StartCoroutine(PlayBossThema());
                }
            }

            if (_guardianBoss == true)
            {
                // Guardians count BossCutIn as part of the playing window, so the end signal waits
                // for the cut-in to finish.
                _isState = _aniStateInfo.IsName(_warningName) || _aniStateInfo.IsName(_bossCutInName);
            }
            else 
            {
                _isState = _aniStateInfo.IsName(_warningName);
            }

            Common.IsDifference(_isPlaying, _isState, ref _isDiff);

            if (_isDiff == true)
            {
                _isPlaying  = _isState;

                if (_isPlaying == true)
                {
                    // Active is dropped as soon as the window is entered, so it does not stay
                    // raised after this warning.
                    SetActive(false);
                }
                else
                {
                    // Restoring Default ends the PlayingWarningAnim state, which TinkerBellBtn's
                    // Hide phase waits on.
                    Melvania.Timer.SetState(T.Timer.State.Default);
                    Api.Process.SendSignal("EndWarning");
                    _check      = false;
                }
            }
        }

        IEnumerator PlayBossThema()
        {
            // The boss theme event fires 1.16 seconds after the Warning state is left.
            yield return Wait.Seconds(1.16f);
            Api.Events.AddEvent(E.PlayBossThema.GetFromPool());
        }
    }
}
