/*
 * Counts down a fight time limit on a slider and two text fields, and when it reaches zero sends
 * the request that ends the current raid, servant raid, warp, reprint or boss fight. Enabling the
 * object runs Init, which loads the full time and starts the count. Update then subtracts the
 * timer delta each frame while _isInit is set and the global s_TimerStop flag is clear. The events
 * registered in Start either restart the count through SetTimerInit or call Disable, which clears
 * _isInit and deactivates the whole object so that the next OnEnable starts over. When a raid
 * ends, the time still left is published in a RaidRemainTime event.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace MainUI
{
    public class Timer : MonoBehaviour
    {
        /// <summary>
        /// Parent of the timer text fields; Init shows it and Disable hides it.
        /// </summary>
        public GameObject _rootTimerText = null;
        /// <summary>
        /// Index 0 shows the whole-second part and index 1 the two-digit fraction, both as strings
        /// taken from Utl.Number.TimeInts.
        /// </summary>
        public Text[] _timerTexts = null;

        [HideInInspector]
        public float _maxTime = 0;
        [HideInInspector]
        Slider _timerBar = null;

        /// <summary>
        /// Gates Update and Init. Init only does setup while this is false, and Disable resets it
        /// so that re-enabling starts a fresh countdown.
        /// </summary>
        bool _isInit = false;

        /// <summary>
        /// Seconds left; also reported in RaidRemainTime when a raid ends.
        /// </summary>
        public float _time = 0;

        T.GameObjectEvents _gameObjectEvents = null;

        private void Awake()
        {
            // The Slider must be on this same GameObject; SetTimerInit and Update write its value.
            _timerBar = GetComponent<Slider>();

            _isInit = false;
        }

        private void OnEnable()
        {
            // OnEnable runs after Awake on first activation, so _timerBar is already set when Init
            // uses it.
            Init();
        }

        void Start()
        {
            _gameObjectEvents = new T.GameObjectEvents(this)

                .Registe<E.ProduceAnimState>(e=>{

                    // Only the door-close state of the produce animation stops the timer.
                    if (e.State == E.ProduceAnimState.Type.DoorClose)
                    {
                        Disable();
                    }
                })
                .Registe<E.PlayWarning>(e=>{

                    Disable();
                })
                .Registe<E.TimerOff>(e=>{

                    Disable();
                })
                .Registe<E.EnemyDead>(e=>{

                    // Killing any of these boss kinds hides the countdown; other kills leave it
                    // running.
                    switch (e.DeadEnemyKind)
                    {
                        case T.Map.Enemy.EnemyType.MBossHigh:
                        case T.Map.Enemy.EnemyType.MBoss:
                        case T.Map.Enemy.EnemyType.GBoss:
                        case T.Map.Enemy.EnemyType.AGBoss:
                        case T.Map.Enemy.EnemyType.SeasonChampion:
                        case T.Map.Enemy.EnemyType.Senagel:
                        case T.Map.Enemy.EnemyType.ServantChampion:

                            Disable();
                            break;
                    }
                })
                .Registe<E.UpdateStageStatus>(e =>
                {
                    // A finished raid, servant raid, reprint or warp acceptance hides the timer.
                    if (e.RemakeStageKind == T.Map.Stage.RemakeStageKind.AcceptRaid ||
                        e.RemakeStageKind == T.Map.Stage.RemakeStageKind.AcceptServantRaid ||
                        e.RemakeStageKind == T.Map.Stage.RemakeStageKind.AcceptReprint ||
                        e.RemakeStageKind == T.Map.Stage.RemakeStageKind.Warp)
                    {
                        if (e.IsFinish)
                        {
                            Disable();
                        }
                    }
                })
                .Registe<E.UpdateAreaStatus>(e =>
                {
                    // Entering a raid, servant raid or warp area restarts the full countdown.
                    if (e.MoveAreaKind == T.Map.Stage.MoveAreaKind.AcceptRaid ||
                        e.MoveAreaKind == T.Map.Stage.MoveAreaKind.AcceptServantRaid ||
                        e.MoveAreaKind == T.Map.Stage.MoveAreaKind.Warp)
                    {
                        SetTimerInit();
                    }
                    else if 
                       (e.MoveAreaKind == T.Map.Stage.MoveAreaKind.EndRaid ||
                        e.MoveAreaKind == T.Map.Stage.MoveAreaKind.EndServantRaid ||
                        e.MoveAreaKind == T.Map.Stage.MoveAreaKind.EndWarp)
                    {
                        // After leaving a raid or warp, the countdown restarts when the new area
                        // id is at or above this threshold and is hidden otherwise. For example,
                        // CurrentArea 10000005 restarts it and 42 disables it.
                        long endAreaId = 10000000;
                        if (e.CurrentArea >= endAreaId)
                        {
                            SetTimerInit();
                        }
                        else
                        {
                            Disable();
                        }
                    }
                    else if 
                       (e.MoveAreaKind == T.Map.Stage.MoveAreaKind.NextAreaReprint)
                    {
                        long endAreaId = 10000000;
                        // Reprint moves test the stage query's ReprintArea, not the event's area,
                        // against the same threshold.
                        if (Api.Query.Stage.ReprintArea >= endAreaId)
                        {
                            SetTimerInit();
                        }
                        else
                        {
                            Disable();
                        }
                    }
                    else if 
                         (e.MoveAreaKind == T.Map.Stage.MoveAreaKind.NextArea)
                    {
                        long endAreaId = 10000000;
                        if (e.CurrentArea >= endAreaId)
                        {
                            SetTimerInit();
                        }
                        else
                        {
                            Disable();
                        }
                    }

                })
                 .Registe<E.RaidAcceptRequest>(e =>
                 {
                     // Publishes the remaining _time tagged with the raid type; other request
                     // kinds are ignored.
                     switch (e.Kind)
                     {
                         case E.RaidAcceptRequest.RequestKind.GiveUpRaid:
                         case E.RaidAcceptRequest.RequestKind.EndRaid:
                         case E.RaidAcceptRequest.RequestKind.ClearRaid:
                             Api.Events.AddEvent(E.RaidRemainTime.GetFromPool(E.RaidRemainTime.RaidType.SeasonRaid, _time));
                             break;
                         case E.RaidAcceptRequest.RequestKind.GiveUpServantRaid:
                         case E.RaidAcceptRequest.RequestKind.EndServantRaid:
                         case E.RaidAcceptRequest.RequestKind.ClearServantRaid:
                             Api.Events.AddEvent(E.RaidRemainTime.GetFromPool(E.RaidRemainTime.RaidType.ServantRaid, _time));
                             break;
                     }
                 })
                .Registe<E.Rebirth>(e => 
                {
                    // Only the response stage of a rebirth hides the timer.
                    if (e.EventType == E.Rebirth.Type.Response)
                    {
                        Disable();
                    }
                })
                ;
            _gameObjectEvents.EndRegiste();
        }

        // Update is called once per frame
        void Update()
        {
            if (_isInit)
            {
                if (TORTEVIO.UI.UIVVMgr.s_TimerStop)
                {
                    return;
                }

                if (_time > 0)
                {
                    // The last tick can push _time below zero; the next frame then takes the else
                    // branch.
                    _time -= Melvania.Timer.DeltaTime(T.Timer.Type.DependanceAnimation);
                    _timerBar.value = _time / _maxTime;
                    SetTimerText(_time);
                }
                else
                {
                    // On timeout the end request is sent before Disable clears _isInit and
                    // deactivates the object, so it goes out once per countdown.
                    FailedBossClear();
                    Disable();
                }
            }
        }

        void Init()
        {
            // If the object was deactivated by something other than Disable, _isInit stays true,
            // and re-enabling resumes the count instead of restarting it.
            if (_isInit == false)
            {
                SetTimerInit();
                _rootTimerText.SetActive(true);
                _isInit = true;
            }
        }

        void SetTimerText(float time)
        {
            // Whole seconds index the string table modulo its length. For example, with a
            // 100-entry table and time 12.34, idx is 12.
            int idx = (int)time % Utl.Number.TimeInts.Length;

            // Modulo gives a negative index for times at or below -1; the texts are then left
            // unchanged.
            if (idx < 0)
            {
                return;
            }

            _timerTexts[0].text = Utl.Number.TimeInts[idx];

            // Subtracts idx and scales the rest to hundredths: 12.34 becomes 0.34, then about 34,
            // which is shown in the second field.
            time -= idx;
            time *= 100;

            int idx2 = (int)time % Utl.Number.TimeInts.Length;

            if (idx2 < 0)
            {
                return;
            }

            _timerTexts[1].text = Utl.Number.TimeInts[idx2];
        }


        void SetTimerInit()
        {
            // Read from Api.Cash.Map.보스_클리어_시간 on each restart, so a change to that value applies
            // at the next SetTimerInit.
            _maxTime = (float)Api.Cash.Map.보스_클리어_시간;
            _time = _maxTime;
            _timerBar.value = 1.0f;
            SetTimerText(_time);
        }


        private void FailedBossClear()
        {
            // Checks the stage kinds in this order and sends exactly one end request; a normal
            // stage gives up the boss fight through a forced area move.
            if (Api.Query.Stage.IsRaidStage)
            {
                Api.Events.AddEvent(E.RaidAcceptRequest.GetFromPool(E.RaidAcceptRequest.RequestKind.EndRaid));
            }
            else if (Api.Query.Stage.IsServantRaidStage)
            {
                Api.Events.AddEvent(E.RaidAcceptRequest.GetFromPool(E.RaidAcceptRequest.RequestKind.EndServantRaid));
            }
            else if (Api.Query.Stage.IsWarpStage)
            {
                Api.Events.AddEvent(E.WarpEndRequest.GetFromPool(E.WarpEndRequest.RequestKind.FailedWarp));
            }
            else if (Api.Query.Stage.IsReprintStage)
            {
                Api.Events.AddEvent(E.ReprintAcceptRequest.GetFromPool(E.ReprintAcceptRequest.RequestKind.EndReprint));
            }
            else
            {
                Api.Events.AddEvent(E.ForceAreaMoveRequest.GetFromPool(E.ForceAreaMoveRequest.RequestKind.GiveUpBossClear, true));
            }
        }

        void Disable()
        {
            // Deactivating the GameObject also stops Update; the next activation runs OnEnable and
            // Init again.
            _rootTimerText.SetActive(false);
            _isInit = false;
            this.gameObject.SetActive(false);
        }
    }

}
