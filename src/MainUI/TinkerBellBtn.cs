/*
 * Moves a star button through a hide, appear and disappear cycle and pays a reward when it is
 * tapped while shown. _mType picks the step that TinkerBellMove runs each frame. _time serves both
 * as the wait counter while hidden and as the animation clock while moving, and each state change
 * resets it. After 180 seconds of eligible play, the star slides to a point 450 units below its
 * rest position while bobbing, stays for up to 20 seconds, then slides back. A tap opens an ad
 * popup or adds gold, as chosen by SetStarType. Any exception during movement resets the star to
 * hidden at rest.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace MainUI 
{
    public class TinkerBellBtn : MonoBehaviour
    {
        /// <summary>
        /// None snaps the star to rest and moves to Hide; Hide counts; Appear and Disappear
        /// animate; End is idle because no case handles it.
        /// </summary>
        enum MoveType : int
        {
            None,
            Hide,
            Appear,
            Disappear,
            End
        }

        /// <summary>
        /// Values double as indexes into _sprites, so _sprites needs the ad sprite at 0 and the
        /// gold sprite at 1.
        /// </summary>
        enum StarType : int
        {
            Ads,
            Gold,
            End
        }

        public Sprite[] _sprites = null;
        Image _image = null;

        /// <summary>
        /// Horizontal and vertical bob amplitudes passed to Bs.Game.F.Bounce while the star is
        /// shown.
        /// </summary>
        public float _xDelta = 150.0f;
        public float _yDelta = 50.0f;

        /// <summary>
        /// Starts at int.MaxValue, so Hide's stage check passes unless the tutorial handler has
        /// stored a stage below 3.
        /// </summary>
        int _stage = int.MaxValue;

        Vector3 _defaultPos;
        Vector3 _appearPos;

        Vector3 _v;

        /// <summary>
        /// Horizontal bob duration; Start sets _yDuration to half of it.
        /// </summary>
        float _xDuration = 4.0f;
        float _yDuration;

        bool _isDiff = false;
        /// <summary>
        /// Allows ButtonClick only while in Appear; ToDisappear clears it.
        /// </summary>
        bool _click = false;

        /// <summary>
        /// Set when stage 3 is reached during the tutorial; fires tutorial step 7 once the star has
        /// been up for a second.
        /// </summary>
        bool _tutoEvent = false;

        float _time = 0;
        /// <summary>
        /// End matches no case in TinkerBellMove, so the star stays still until UpdateSceneStart
        /// switches it to None.
        /// </summary>
        MoveType _mType = MoveType.End;
        StarType _sType = StarType.End;

        T.GameObjectEvents _gameObjectEvents = null;

        private void Start()
        {
            _defaultPos = this.transform.localPosition;
            // Shown position: 450 local units straight below the rest position.
            _appearPos = this.transform.localPosition + Vector3.down * 450.0f;
            _time = 0.0f;
            _yDuration = _xDuration / 2.0f;
            _mType = MoveType.End;
            _sType = StarType.End;
            _image = this.GetComponent<Image>();

            _gameObjectEvents = new T.GameObjectEvents(this)

                .Registe<E.UpdateStageStatus>(e =>
                {
                    // Acts only on a finished stage while the tutorial lock is on and tutorial 7
                    // is not done. Reaching stage 3 then adds 180 seconds, so a hidden star can
                    // appear on the next eligible frame.
                    if (e.IsFinish == false)
                    {
                        return;
                    }

                    if (Melvania.Game.F.IsTutorialLock() == false)
                    {
                        return;
                    }

                    bool isDone = Melvania.Ask.Server.GetIsDoneTutorial(UserData.Instance.ServerValue, 7);

                    if (isDone == true)
                    {
                        return;
                    }

                    _stage = e.CurrentStage;

                    if (_stage == 3)
                    {
                        _time += 180.0f;
                        _tutoEvent = true;
                    }
                })
                .Registe<E.Reconnect>(e =>
                {
                    // Reconnect and logout both snap the star home and leave it idle until the
                    // next scene start.
                    _time = 0.0f;
                    this.transform.localPosition = _defaultPos;
                    _mType = MoveType.End;
                })
                .Registe<E.LogOut>(e => 
                {
                    _time = 0.0f;
                    this.transform.localPosition = _defaultPos;
                    _mType = MoveType.End;
                })
                .Registe<E.UpdateSceneStart>(e => 
                {
                    if (e.IsUpdateType == true)
                    {
                        // At the last start step, the rest and shown positions are re-read from
                        // the current position; None then snaps the star to rest and begins the
                        // hidden count.
                        if (Melvania.Starter.GetStartStep() == Melvania.StartStep.Step11_CompleteAll)
                        {
                            SetPosition();
                            _mType = MoveType.None;
                        }
                    }
                })
                ;
            _gameObjectEvents.EndRegiste();
        }

        void Update()
        {
            try
            {
                TinkerBellMove();
            }
            catch (Exception)
            {
                // Any exception in the movement code sends the star back to rest in Hide with the
                // counter at zero.
                _time = 0.0f;
                _mType = MoveType.Hide;
                this.transform.localPosition = _defaultPos;
            }
        }

        private void SetPosition()
        {
            _defaultPos = this.transform.localPosition;
            _appearPos = this.transform.localPosition + Vector3.down * 450.0f;
        }

        void SetStarType()
        {
            StarType sType = StarType.Gold;

            // An ad star is chosen only when fewer than 20 of these ads are counted and the ad
            // service reports a valid ad; otherwise the star is gold.
            if (UserData.Server.GetAdsCount(T.Bs.AdsType.TinkerBell) < 20)
            {
                if (S.UnityAdsManager.GetAdsKindShowAds(S.UnityAdsManager.AdsKind.AdColony).IsValid == true)
                {
                    sType = StarType.Ads;
                }
            }

            bool isDiff = false;
            // The sprite is swapped only when the type changes; the first call always swaps
            // because _sType starts at End.
            Utl.Common.IsDifference((int)sType, (int)_sType, ref isDiff);

            if (isDiff == true)
            {
                _sType = sType;
                _image.sprite = _sprites[(int)_sType];
            }
        }

        void TinkerBellMove()
        {
            switch (_mType)
            {
                case MoveType.None:

                    _mType = MoveType.Hide;
                    Utl.Common.IsDifference(this.transform.localPosition, _defaultPos, ref _isDiff);
                    if (_isDiff == true)
                    {
                        this.transform.localPosition = _defaultPos;
                    }
                    break;

                case MoveType.Hide:

                    // The hidden counter only advances while other contents are allowed. Once it
                    // reaches 180 it stops growing, and the star appears as soon as the tutorial,
                    // stage and animation checks below all pass.
                    if (Api.Query.Stage.CanOtherContents == true)
                    {
                        if (_time >= 180.0f)
                        {
                            if (TORTEVIO.UI.UIVVMgr.IsProgressTutorial == true)
                            {
                                return;
                            }

                            if (_stage < 3)
                            {
                                return;
                            }

                            if (UI.G.DoingOtherContents == false)
                            {
                                T.Timer.State state = Melvania.Timer.GetState();
                                if (state == T.Timer.State.PlayingWarningAnim)
                                {
                                    return;
                                }

                                if (state == T.Timer.State.PlayingStageDoorAnim)
                                {
                                    return;
                                }

                                _time = 0.0f;
                                _mType = MoveType.Appear;
                                // Start point for the one-second slide-in.
                                _v = this.transform.localPosition;
                                SetStarType();
                                Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.SpecialButton));
                            }
                        }
                        else
                        {
                            _time += Time.deltaTime;
                        }
                    }
                    break;

                case MoveType.Appear:

                    _click = true;
                    float xnValue = Melvania.Game.F.Bounce(_time, _xDuration, _xDelta);
                    float ynValue = Melvania.Game.F.Bounce(_time, _yDuration, _yDelta);

                    // During the first second the star slides from _v toward _appearPos, using
                    // _time as the Lerp fraction plus the bob offset. For example, at _time 0.5 it
                    // is halfway.
                    if (_time >= 1.0f)
                    {
                        if (_tutoEvent == true)
                        {
                            _tutoEvent = false;
                            Api.Events.AddEvent(E.ShowTutorial.GetFromPool(TORTEVIO.Tutorial.Tutorial.Step_7_슈팅스타));
                        }

                        this.transform.localPosition = _appearPos + Vector3.right * xnValue + Vector3.up * ynValue;
                        if (Melvania.Timer.GetState() != T.Timer.State.OpenTutorial)
                        {
                            // While s_StopStar is set, the shown star's clock is frozen, so the
                            // 20-second limit does not run out.
                            if (TORTEVIO.UI.UIVVMgr.s_StopStar == true)
                            {
                                return;
                            }
                            _time += Time.deltaTime;
                        }
                    }
                    else
                    {
                        this.transform.localPosition = Vector3.Lerp(_v, _appearPos, _time) + Vector3.right * xnValue + Vector3.up * ynValue;
                        if (Melvania.Timer.GetState() != T.Timer.State.OpenTutorial)
                        {
                            _time += Time.deltaTime;
                        }
                    }

                    // Leaves after 20 seconds, or at once when a raid or servant raid stage is
                    // active.
                    if (_time > 20.0f || Api.Query.Stage.IsRaidStage || Api.Query.Stage.IsServantRaidStage)
                    {
                        ToDisappear();
                    }

                    break;

                case MoveType.Disappear:

                    // In a raid the star jumps home without animation; _time 175 lets it reappear
                    // after about 5 more seconds of eligible hidden time.
                    if (Api.Query.Stage.IsRaidStage || Api.Query.Stage.IsServantRaidStage)
                    {
                        this.transform.localPosition = _defaultPos;
                        _time = 175.0f;
                        _mType = MoveType.Hide;
                    }
                    else
                    {
                        // After one second the slide-out ends, and None restarts the cycle with
                        // _time 0, so the next star needs another full 180 seconds.
                        if (_time >= 1.0f)
                        {
                            _time = 0.0f;
                            _mType = MoveType.None;
                        }
                        else
                        {
                            this.transform.localPosition = Vector3.Lerp(_v, _defaultPos, _time);
                            if (Melvania.Timer.GetState() != T.Timer.State.OpenTutorial)
                            {
                                _time += Time.deltaTime;
                            }
                        }
                    }

                    break;

            }
        }

        void ToDisappear()
        {
            _time = 0.0f;
            _mType = MoveType.Disappear;
            // The slide-out starts from wherever the star is now.
            _v = this.transform.localPosition;
            _click = false;
        }

        float Bounce(float time, float duration, float delta)
        {
            // Sine of time / duration * 2 * pi scaled by delta. For example, time 1 and duration 4
            // give sin(0.5 pi) = 1, so the result is delta.
            float nValue = time / duration * 2;
            return Mathf.Sin(nValue * Mathf.PI) * delta;
        }



        public void ButtonClick()
        {
            // Taps outside the Appear state do nothing.
            if (_click == false)
            {
                return;
            }

            if (_sType == StarType.Ads)
            {
                // The ad path only records the ad type and requests the confirm popup; no gold is
                // added here.
                UI.G.FocusAdsType = T.Bs.AdsType.TinkerBell;
                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.ViewUnityAds));
            }
            else
            {
                Telranor.Storage.Storage storage = S.Storage.Instance.GameData;
                T.Db.Map.Stage stage = DataBase.Map.Stage(UserData.Instance.MapValue.CurrentStage);
                double min = stage.MinDropGold;
                double max = stage.MaxDropGold;
                // The reward is 20 times the stage's average drop, capped at the remaining storage
                // room. For example, min 100 and max 300 give 200 * 20 = 4000; with 1500 room
                // left, only 1500 is added.
                double avg = (min + max) / 2;
                long dropGold = (long)(avg * 20);
                long maxGold = storage.MaxGold(storage.Ud.GoldStorageLevel) - storage.Ud.Gold;
                if (dropGold > maxGold)
                {
                    dropGold = maxGold;
                }
                storage.ChangeGold(dropGold, T.Storage.ChangeGoldKind.ShootingStarReward);
            }

            // Both paths send the star away and clear _click, so one star pays once.
            ToDisappear();
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
        }
    }
}
