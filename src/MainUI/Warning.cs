/*
 * Plays the warning cut-in animation when a PlayWarning event arrives and follows the Animator to
 * learn when it ends. The handler picks the warp or normal warning sprite and decides whether the
 * boss gets the guardian cut-in with its name sprite and unit image. It then sets the Active bool,
 * which marks the global timer state as playing the warning and turns on per-frame polling.
 * CheckAnimationState watches layer 0: leaving the Warning state schedules the boss theme,
 * entering the cut-in state plays the voice once, and leaving both restores the timer state and
 * sends the EndWarning signal.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

namespace MainUI
{
    public class Warning : MonoBehaviour
    {
        public Image _unitImage = null;
        public Image _guardianName = null;
        public Image _warningImage = null;

        private T.GameObjectEvents _gameObjectEvents = null;
        private Animator _animator = null;
        private AnimatorStateInfo _aniStateInfo;

        /// <summary>
        /// True while the Animator is in a warning or cut-in state; the raid handler only cancels a
        /// cut-in that is playing.
        /// </summary>
        private bool _isPlaying = false;
        private bool _isDiff = false;
        private bool _isState = false;
        /// <summary>
        /// True means no cut-in voice is due: set up front for servant champions and after
        /// PlayCutInVoice runs.
        /// </summary>
        private bool _voice = false;
        private bool _active = false;
        private bool _guardianBoss = false;
        /// <summary>
        /// Turns on Update's polling; set by SetActive(true) and cleared when the animation ends.
        /// </summary>
        private bool _check = false;
        private bool _isWarp = false;
        /// <summary>
        /// Mirrors whether the Animator was in the Warning state on the last check, so the theme
        /// starts on the frame it leaves.
        /// </summary>
        private bool _playBgm = false;
        private bool _isWarning = false;
        private bool _isBossCutIn = false;

        private int _unitId = -1;

        /// <summary>
        /// These strings must match the Animator's parameter and state names.
        /// </summary>
        private readonly string _activeName = "Active";
        private readonly string _guardianBossName = "GuardianBoss";
        private readonly string _warningName = "Warning";
        private readonly string _bossCutInName = "BossCutIn";
        private readonly string _exceptionName = "Exception";

        private void Awake()
        {
            _animator = base.GetComponent<Animator>();
            _isDiff = false;
            _isPlaying = false;
            _active = false;
            _check = false;
            _voice = false;
            _guardianBoss = false;
            _playBgm = false;
            _isWarp = false;
        }

        private IEnumerator Start()
        {
            _gameObjectEvents = new T.GameObjectEvents(this).Registe((E.UpdateSceneStart e) => {

                if (e.IsUpdateType && Melvania.Starter.GetStartStep() == Melvania.StartStep.Step11_CompleteAll) {
                    // Being last among its siblings makes the warning draw above the rest of the
                    // UI under the same parent.
                    transform.SetAsLastSibling();
                }
            }).Registe((E.UpdateStageStatus e) => {

                // A raid, servant raid or reprint acceptance that finishes during the cut-in drops
                // the guardian path and fires the Exception trigger.
                if (_isPlaying && (e.RemakeStageKind == T.Map.Stage.RemakeStageKind.AcceptRaid || e.RemakeStageKind == T.Map.Stage.RemakeStageKind.AcceptServantRaid || e.RemakeStageKind == T.Map.Stage.RemakeStageKind.AcceptReprint) && e.IsFinish) {
                    SetGuardianBoss(false);
                    _animator.SetTrigger(_exceptionName);
                }
            }).Registe((E.PlayWarning e) => {
                SetWarningImage(e.IsWarp);
                Api.Unit.Info info = Api.Unit.EnemyDbToUnitInfo(DataBase.Map.Enemy(e.EnemyId));
                // Unit types not listed fall to default and get only the plain warning.
                switch (info.UnitType) {
                    default:
                        SetGuardianBoss(false);
                        break;
                    case T.Unit.Type.가디언:
                    case T.Unit.Type.세나그엘:
                    case T.Unit.Type.서번트_챔피언: {
                            SetGuardianBoss(true);
                            int spritePath = 0;
                            switch (info.UnitType) {
                                case T.Unit.Type.가디언:
                                case T.Unit.Type.세나그엘:
                                    _voice = false;
                                    spritePath = Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanelList__GuardianName, info.UnitIndex);
                                    // Voice unit id: a 세나그엘 unit uses story unit 1; other units
                                    // use their own type and index.
                                    _unitId = ((info.UnitType != T.Unit.Type.세나그엘) ? Api.Id.ToId(info.UnitType, info.UnitIndex) : Api.Id.ToId(T.Unit.Type.스토리, 1));
                                    break;
                                case T.Unit.Type.서번트_챔피언:
                                    _voice = true;
                                    // Servant champions use the fixed name sprite index 100, and
                                    // _voice true skips their voice.
                                    spritePath = Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanelList__GuardianName, 100);
                                    break;
                            }
                            _guardianName.sprite = R.UI.Sprite(spritePath);
                            StartCoroutine(SetUnitSprite(info));
                            break;
                        }
                }
                // Reset so that CheckAnimationState treats the next Warning state as a change.
                _playBgm = false;
                SetActive(b: true);
            });

            // EndRegiste is called only after a three-second wait.
            yield return Wait.Seconds(3f);

            _gameObjectEvents.EndRegiste();
        }

        private void Update()
        {
            if (_check) {
                CheckAnimationState();
            }
        }

        private IEnumerator SetUnitSprite(Api.Unit.Info unit)
        {
            yield return Utl.Resource.UnitLoadResource.Load(Utl.Resource.UnitLoadResource.LoadType.MapUnit, unit.UnitType, unit.UnitIndex, unit.Costume, _unitImage, (Image)null, (Image)null, (Text)null);
        }

        private void SetActive(bool b)
        {
            bool isDiff = false;
            // Calls with an unchanged value are ignored, so a second warning while Active is set
            // does not set the state twice.
            Utl.Common.IsDifference(_active, b, ref isDiff);
            if (!isDiff)
                return;

            _active = b;
            _animator.SetBool(_activeName, _active);

            if (_active) {
                // Only turning on changes the global timer state; CheckAnimationState restores it
                // when the animation ends.
                Melvania.Timer.SetState(T.Timer.State.PlayingWarningAnim);
                _check = true;
            }
        }

        private void SetWarningImage(bool isWarp)
        {
            bool isDiff = false;
            Utl.Common.IsDifference(isWarp, _isWarp, ref isDiff);
            if (isDiff) {
                _isWarp = isWarp;
                // Sprite index 1 for warp and 0 otherwise, loaded only when the flag changes.
                _warningImage.sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanelList__Warning, _isWarp ? 1 : 0));
            }
        }

        private void SetGuardianBoss(bool b)
        {
            bool isDiff = false;
            Utl.Common.IsDifference(_guardianBoss, b, ref isDiff);
            if (isDiff) {
                _guardianBoss = b;
                _animator.SetBool(_guardianBossName, _guardianBoss);
            }
        }

        private void CheckAnimationState()
        {
            _isDiff = false;

            _aniStateInfo = _animator.GetCurrentAnimatorStateInfo(0);
            _isState = _aniStateInfo.IsName(_warningName);

            // Entering or leaving Warning flips _playBgm; on leaving, the boss theme is requested
            // 1.16 seconds later.
            Utl.Common.IsDifference(_playBgm, _isState, ref _isDiff);
            if (_isDiff) {
                _playBgm = _isState;

                if (!_playBgm) {
                    StartCoroutine(PlayBossThema());
                }
            }

            _isWarning = _aniStateInfo.IsName(_warningName);

            // For guardian bosses the cut-in state also counts as playing, and the voice plays on
            // the first check in that state while _voice is false.
            if (_guardianBoss) {

                _isBossCutIn = _aniStateInfo.IsName(_bossCutInName);
                _isState = (_isWarning || _isBossCutIn);

                if (_isState && !_isWarning && _isBossCutIn && !_voice) {
                    PlayCutInVoice();
                }
            }
            else {
                _isState = _isWarning;
            }

            Utl.Common.IsDifference(_isPlaying, _isState, ref _isDiff);
            if (_isDiff) {

                _isPlaying = _isState;

                // When playing is first seen, Active is cleared so the animation does not repeat.
                // When it stops, the timer state returns to Default, EndWarning is sent and
                // polling ends.
                if (_isPlaying) {
                    SetActive(b: false);
                }
                else {
                    Melvania.Timer.SetState(T.Timer.State.Default);
                    Api.Process.SendSignal("EndWarning");
                    _check = false;
                }
            }
        }

        private void PlayCutInVoice()
        {
            // Servant raids get no voice; the voice is only marked as done.
            if (Api.Query.Stage.IsServantRaidStage) {
                _voice = true;
                return;
            }

            int voiceIndex = 0;

            if (Api.Query.Stage.IsRaidStage || Api.Query.Stage.IsWarpStage || Api.Query.Stage.IsReprintStage) {
                // Integer Random.Range excludes the upper bound, so this picks 4 or 5.
                voiceIndex = Random.Range(4, 6);
            }
            else {
                // On normal stages the voice index is 5 on a theme's end stage and 4 otherwise.
                voiceIndex = ((!Melvania.Ask.Map.IsThemeEndStage(Api.Query.Stage.CurrentStage)) ? 4 : 5);
            }

            Api.Events.AddEvent(E.PlayVoice.GetFromPool(VoiceType.StageAndRaid, _unitId, voiceIndex));
            _voice = true;
        }

        private IEnumerator PlayBossThema()
        {
            // Runs on this object, so deactivating it before the delay ends cancels the theme
            // request.
            yield return Wait.Seconds(1.16f);

            Api.Events.AddEvent(E.PlayBossThema.GetFromPool());
        }
    }
}
