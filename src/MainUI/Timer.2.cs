/*
 * Counts down a boss-clear time limit on a slider and two text fields, and hides its own object
 * when time runs out or the fight ends. OnEnable runs Init once per activation, which loads the
 * limit and shows the text root. Update then subtracts an animation-dependent delta each frame,
 * updates the bar fraction and redraws the digits. Event handlers restart the count on raid or
 * area moves and answer raid end requests with the remaining time. They also disable the object on
 * boss deaths, timer-off, a finished raid or a rebirth response. At zero it requests a raid end or
 * forced area move, then disables itself.
 */
using B;
using E;
using T;
using UI;
using UnityEngine;

namespace MainUI
{
    public class Timer : MonoBehaviour
    {
        public GameObject                     _rootTimerText;
        public UnityEngine.UI.Text[] _timerTexts;

        [HideInInspector]
        public float _maxTime;
        [HideInInspector]
        private UnityEngine.UI.Slider _timerBar;
        private bool          _isInit;

        public float          _time;

        GameObjectEvents      _gameObjectEvents;

        void Awake()
        {
            // The slider sits on this same object. Awake runs before OnEnable, so Init can already
            // set its value.
            _timerBar    =GetComponent<UnityEngine.UI.Slider>();
            _isInit     = false;
        }

        void OnEnable()
        {
            // Disable clears _isInit and deactivates the object, so each later activation restarts
            // the count from full here.
            Init();
        }

        void Start()
        {
            _gameObjectEvents = new GameObjectEvents(this)
                .Registe((TimerOff e) =>
                {
                    Disable();
                })
                .Registe((EnemyDead e) =>
                {
                    // Only these four boss kinds stop the timer; other enemy deaths leave it
                    // running.
                    switch (e.DeadEnemyKind)
                    {
                        case Map.Enemy.EnemyType.MBossHigh:
                        case Map.Enemy.EnemyType.MBoss:
                        case Map.Enemy.EnemyType.GBoss:
                        case Map.Enemy.EnemyType.AGBoss:
                            Disable();
                            break;
                    }

                })
                .Registe((UpdateStageStatus e) =>
                 {
                     if (e.RemakeStageKind == Map.Stage.RemakeStageKind.AcceptRaid && e.IsFinish)
                     {
                         Disable();
                     }
                 })
                .Registe((UpdateAreaStatus e) =>
                {
                    // AcceptRaid always restarts the count. EndRaid and NextArea restart it only
                    // when CurrentArea is at least 10000000 and hide the timer otherwise. For
                    // example, NextArea to area 10000005 restarts, while area 42 disables.
                    if (e.MoveAreaKind == Map.Stage.MoveAreaKind.AcceptRaid)
                    {
                        SetTimerInit();
                    }
                    else if (e.MoveAreaKind == Map.Stage.MoveAreaKind.EndRaid)
                    {
                        if (e.CurrentArea >= 10000000)
                        {
                            SetTimerInit();
                        }
                        else
                        {
                            Disable();
                        }
                    }
                    else if (e.MoveAreaKind == Map.Stage.MoveAreaKind.NextArea)
                    {
                        if (e.CurrentArea >= 10000000)
                        {
                            SetTimerInit();
                        }
                        else
                        {
                            Disable();
                        }
                    }
                })
                .Registe((RaidAcceptRequest e) =>
                {
                    switch (e.Kind)
                    {
                        case RaidAcceptRequest.RequestKind.ClearRaid:
                        case RaidAcceptRequest.RequestKind.EndRaid:
                        case RaidAcceptRequest.RequestKind.GiveUpRaid:
                            // Clear, end and give-up requests are answered with the seconds still
                            // left in _time.
                            Api.Events.AddEvent(RaidRemainTime.GetFromPool(_time));
                            break;
                    }
                })
                .Registe((Rebirth e) =>
                {
                    if (e.EventType == Rebirth.Type.Response)
                    {
                        Disable();
                    }
                });
      
            _gameObjectEvents.EndRegiste();
        }

        void Update()
        {
            // Nothing counts until Init has set the flag, and Disable clears it again.
            if (_isInit == false) return;

            if (_time > 0)
            {
                // Time advances by the timer's animation-dependent delta rather than Unity's frame
                // delta.
                _time -= Melvania.Timer.DeltaTime(T.Timer.Type.DependanceAnimation);
                // _time starts equal to _maxTime, so a limit of zero goes straight to the else
                // branch and never divides here.
                _timerBar.value = _time / _maxTime;
                SetTimerText(_time);
            }
            else
            {
                // The failure request is queued before the object is deactivated, and the return
                // stops any further work this frame.
                FailedBossClear();
                Disable();
                return;
            }
        }

        void Init()
        {
            if (_isInit == true) return;
            SetTimerInit();
            _rootTimerText.SetActive(true);
            _isInit     = true;
        }

        void SetTimerText(float time)
        {
            // Writes the whole part into the first field and two fractional digits into the
            // second, each taken from Utl.Number.TimeInts at an index wrapped to the table length.
            // For 12.34 and a table of more than 34 entries, this gives entries 12 and 34, though
            // float rounding can shift the second by one. A negative index leaves the old text.
            int index = (int)time % Utl.Number.TimeInts.Length;
            if (index < 0) return;
            _timerTexts[0].text = Utl.Number.TimeInts[index];
            // Subtracting the wrapped index leaves only the fraction when the whole seconds are
            // below the table length.
            time -= index;
            time *= 100;
            index = (int)time % Utl.Number.TimeInts.Length;
            if (index < 0) return;
            _timerTexts[1].text = Utl.Number.TimeInts[index];
        }

        void SetTimerInit()
        {
            // The limit is reread from the cash map on every restart, and the bar is reset to
            // full.
            _maxTime = (float)Api.Cash.Map.보스_클리어_시간;
            _time = _maxTime;
            _timerBar.value = 1;
            SetTimerText(_time);
        }

        void FailedBossClear()
        {
            // In raid mode the raid is ended; outside it the area move is forced with
            // GiveUpBossClear.
            if (Api.Query.Raid.IsRaidMode)
            {
                Api.Events.AddEvent(RaidAcceptRequest.GetFromPool(RaidAcceptRequest.RequestKind.EndRaid));
                return;
            }

            Api.Events.AddEvent(ForceAreaMoveRequest.GetFromPool(ForceAreaMoveRequest.RequestKind.GiveUpBossClear));
        }

        void Disable()
        {
            // Deactivating the object is what lets OnEnable run Init again on the next activation.
            _rootTimerText.SetActive(false);
            _isInit     = false;
            gameObject.SetActive(false);
        }
    }
}
