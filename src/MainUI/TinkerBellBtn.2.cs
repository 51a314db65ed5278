/*
 * Drives a button that periodically slides into view with a wobble, stays clickable for a while,
 * then slides back. When clicked, it opens an ad popup or grants gold. Update advances a MoveType
 * state machine. The button rests in End until the scene start update reaches the final start step
 * and sets None. None snaps it home, Hide accumulates time outside raids and boss regions, and
 * Appear and Disappear animate it out and back. The single time field is the counter for every
 * phase and is reset at each transition. SetStarType chooses the reward kind when the button
 * appears, and ButtonClick reads it.
 */
using B;
using E;
using Telranor.Storage;
using T;
using UnityEngine;
using UnityEngine.UI;
using Utl;

namespace MainUI
{
    public class TinkerBellBtn : MonoBehaviour
    {
        /// <summary>
        /// Indexed by the StarType value: element 0 for Ads and element 1 for Gold.
        /// </summary>
        public Sprite[] _sprites;

        private Image _image;

        private Vector3 _defaultPos;
        private Vector3 _appearPos;
        /// <summary>
        /// Horizontal and vertical wobble amplitudes, in local units, passed as the delta to the
        /// bounce function.
        /// </summary>
        public float _xDelta = 150;
        public float _yDelta = 50;
        private float _xDuration = 4;
        /// <summary>
        /// Set in Start to half of _xDuration, so the vertical wobble uses half the horizontal
        /// period.
        /// </summary>
        private float _yDuration;
        private Vector3 _v;
        private bool _isDiff;
        /// <summary>
        /// True only while Appear runs; ButtonClick ignores presses at any other time.
        /// </summary>
        private bool _click;

        private float time;

        MoveType _mType;
        StarType _sType;

        enum MoveType
        {
            None,
            Hide,
            Appear,
            Disappear,
            End,
        }

        enum StarType
        {
            Ads,
            Gold,
        }

        GameObjectEvents _gameObjectEvents;

        void Start()
        {
            _defaultPos   = transform.localPosition;
            // The appear target lies 350 local units below the starting position.
            _appearPos    = transform.localPosition + Vector3.down * 350;
            time         = 0;
            _yDuration    = _xDuration / 2;
            // No case handles End, so the button stays still until the scene start handler
            // switches it to None.
            _mType        = MoveType.End;
            _sType        = StarType.Ads;

            _image        = GetComponent<Image>();

            _gameObjectEvents = new GameObjectEvents(this)
                .Registe((UpdateSceneStart e) =>
                {
                    if(e.IsUpdateType && Melvania.Starter.GetStartStep() == Melvania.StartStep.Step11_CompleteAll)
                    {
                        _mType = MoveType.None;
                    }
                });
      
            _gameObjectEvents.EndRegiste();
        }

        void Update()
        {
            TinkerBellMove();
        }

        void SetStarType()
        {
            StarType sType = StarType.Gold;

            // Ads is chosen only when fewer than 20 TinkerBell ads are counted and the ad check
            // passes; otherwise Gold is used.
            if (UserData.Server.GetAdsCount(T.Bs.AdsType.TinkerBell) < 20 && S.UnityAdsManager.CheckAds())
            {
                sType = StarType.Ads;
            }

            bool isDif = false;
            // The sprite is swapped only when the kind actually changes.
            Common.IsDifference((int)sType, (int)_sType, ref isDif);
            if (isDif)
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
                    // None lasts a single frame: it moves into Hide and snaps the position back if
                    // it drifted.
                    _mType = MoveType.Hide;
                    Common.IsDifference(transform.localPosition, _defaultPos, ref _isDiff);
                    if (_isDiff)
                    {
                        transform.localPosition = _defaultPos;
                    }
                    break;
                case MoveType.Hide:
                    // In raid mode or a boss region the countdown pauses without being reset.
                    if (Api.Query.Raid.IsRaidMode == true || Api.Query.Stage.IsBossRegion() == true) break;
                    // Once 180 seconds have built up, it tries to appear. If other content is
                    // open, or a warning or stage-door animation is playing, it waits and retries
                    // on the next frame.
                    if (time < 180)
                    {
                        time += UnityEngine.Time.deltaTime;
                    }
                    else
                    {
                        if (UI.G.DoingOtherContents) break;
                        switch (Melvania.Timer.GetState())
                        {
                            case T.Timer.State.PlayingWarningAnim:
                            case T.Timer.State.PlayingStageDoorAnim:
                                return;
                        }
                        time = 0;
                        _mType = MoveType.Appear;
                        _v = transform.localPosition;
                        SetStarType();
                        Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.SpecialButton));
                    }
                    break;
                case MoveType.Appear:
                    // Clicks are accepted from the first Appear frame. The tutorial event is
                    // queued on every Appear frame.
                    _click = true;
                    Api.Events.AddEvent(ShowTutorial.GetFromPool(TutorialType.Awaken, ShowTutorial.ShowType.fromEvent));
                    float tx = Melvania.Game.F.Bounce(time, _xDuration, _xDelta);
                    float ty = Melvania.Game.F.Bounce(time, _yDuration, _yDelta);
                    // For the first second it lerps from the captured start position to
                    // _appearPos, using time as the factor, and afterwards holds at _appearPos.
                    // The wobble is added in both cases. Time freezes while a tutorial is open.
                    if (time < 1)
                    {
                        transform.localPosition = Vector3.Lerp(_v, _appearPos, time) + Vector3.right * tx + Vector3.up * ty;
                        if (Melvania.Timer.GetState() != T.Timer.State.OpenTutorial)
                        {
                            time += UnityEngine.Time.deltaTime;
                        }
                    }
                    else
                    {
                        transform.localPosition = _appearPos + Vector3.right * tx + Vector3.up * ty;
                        if (Melvania.Timer.GetState() != T.Timer.State.OpenTutorial)
                        {
                            time += UnityEngine.Time.deltaTime;
                        }
                    }

                    // It leaves once more than 20 seconds have passed, or as soon as raid mode
                    // starts.
                    if (time > 20 || Api.Query.Raid.IsRaidMode )
                    {
                        ToDisappear();
                    }


                    break;
                case MoveType.Disappear:
                    // In raid mode it snaps home and sets time to 175, so after the raid Hide
                    // needs only 5 more seconds to reach 180.
                    if (Api.Query.Raid.IsRaidMode == true)
                    {
                        transform.localPosition = _defaultPos;
                        time = 175;
                        _mType = MoveType.Hide;
                        break;
                    }
                    // A one-second lerp back home, then None, which snaps the position exactly and
                    // starts Hide from zero.
                    if (time < 1)
                    {
                        transform.localPosition = Vector3.Lerp(_v, _defaultPos, time);
                        if (Melvania.Timer.GetState() != T.Timer.State.OpenTutorial)
                        {
                            time += UnityEngine.Time.deltaTime;
                        }
                    }
                    else
                    {
                        time = 0;
                        _mType = MoveType.None;
                    }
                    break;
            }
        }

        void ToDisappear()
        {
            // Captures the current position as the lerp start and disables clicks, so a second
            // press during the return does nothing.
            time = 0;
            _mType = MoveType.Disappear;
            _v = transform.localPosition;
            _click = false;
        }

        float Bounce(float time, float duration, float delta)
        {
            float temp = time / duration * 2;
            return Mathf.Sin(temp * Mathf.PI) * delta;
        }

        public void ButtonClick()
        {
            // ToDisappear runs before the reward is handed out, which closes the click window at
            // once.
            if (_click == false) return;
            ToDisappear();
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            if (_sType == StarType.Ads)
            {
                // Records the ad type so the popup knows which ad this request came from.
                UI.G.FocusAdsType = T.Bs.AdsType.TinkerBell;
                Api.Events.AddEvent(ConfirmPopupRequest.GetFromPool(ConfirmPopupType.ViewUnityAds));
            }
            else
            {
                Telranor.Storage.Storage storage = S.Storage.Instance.GameData;

                T.Db.Map.Stage _curStageDB = DataBase.Map.Stage(UserData.Instance.MapValue.CurrentStage);
                double minReward = _curStageDB.MinDropGold;
                double maxReward = _curStageDB.MaxDropGold;
                // The gold reward is 20 times the stage's average drop. With a minimum of 100 and
                // a maximum of 300, the average is 200 and the reward is 4000, cut down to the
                // room left below MaxGold for the current storage level.
                double avgReward = (minReward + maxReward) / 2;

                long reward = (long)(avgReward * 20);
                long maxStorage = storage.MaxGold(storage.Ud.GoldStorageLevel) - storage.Ud.Gold;

                if (reward > maxStorage) reward = maxStorage;
                storage.ChangeGold(reward, T.Storage.ChangeGoldKind.ShootingStarReward);
            }
        }
    }
}
