/*
 * Starts the main UI scene, then reacts to game events: it resets language flags on a language
 * change, removes the start screen object, and shows, hides or enables the challenge button as
 * stages, raids and areas change. The public methods are UI entry points that post popup requests,
 * most of them together with a ButtonClick event.
 */
using System.Collections;
using System.Collections.Generic;
using Melvania;
using Utl;
using Game;
using C = Utl.Constant;
using Gd = Game.Data;
using T = Utl.Type;
using E = Game.Event;
using P = Game.Protocol;
using RD_SheetData;
using FuncChash;
using System;
using Rt = Resource;

namespace MainUI
{
    public class MainUIScene : BaseScene
    {
        public SetLanguageText[] _texts;
        public MenuPanel[] _mPanels;
        public ChallengeBtn _cBtn;
        public UnityEngine.GameObject _screenObject;

        T.GameObjectEvents _gameObjectEvents;

        void Start()
        {
            BaseStart(T.Scene.MainUI);
            _gameObjectEvents = new T.GameObjectEvents(this)
            .Registe<E.ChangeLanguage>(e =>
            {
                // Clearing _langSetting on every text, panel and the challenge button makes each
                // of them apply the new language again.
                var len = _texts.Length;
                for (int i = 0; i < len; i++)
                {
                    _texts[i]._langSetting = false;
                }

                len = _mPanels.Length;
                for (int i = 0; i < _mPanels.Length; i++)
                {
                    _mPanels[i]._langSetting = false;
                }

                _cBtn._langSetting = false;
            })
            .Registe<E.EndTouch>(e =>
            {
                // The screen object is destroyed only while the starter is at Step10, and the
                // reference is nulled afterwards.
                if (Melvania.Starter.GetStartStep() == Melvania.StartStep.Step10_WaitLoadingPanelToInGame)
                {
                    UnityEngine.Object.DestroyObject(_screenObject);
                    _screenObject = null;
                }
            })
            .Registe<E.BeginSendPacket>(e =>
            {
                // The challenge button is disabled and hidden while a stage-change packet is being
                // sent.
                if (e.Req.Packet == P.Packet.StageChange)
                {
                    _cBtn.SetButton(false);
                    _cBtn.gameObject.SetActive(false);
                }
            })
            .Registe<E.RaidAcceptRequest>(e =>
            {
                if(e.Kind == T.Raid.State.Going)
                {
                    _cBtn.gameObject.SetActive(false);
                }
            })
            .Registe<E.PlayResult>(e =>
            {
                // After a play result, the button is hidden unless Api.Cash.Map.사신_적용 is true.
                if(Api.Cash.Map.사신_적용 == false)
                {
                    _cBtn.gameObject.SetActive(false);
                }
            })
            .Registe<E.SetNewIcon>(e =>
            {
                if(e.NewType == E.SetNewIcon.TargetType.DeathCount)
                {
                    _cBtn.SetButton(true);
                    _cBtn.gameObject.SetActive(true);
                }
            })
            .Registe<E.UpdateAreaStatus>(e => {
                if (e.MoveAreaKind == T.Map.Stage.MoveAreaKind.AcceptRaid)
                {
                    _cBtn.SetButton(false);
                    _cBtn.gameObject.SetActive(true);
                }
                else if (e.MoveAreaKind == T.Map.Stage.MoveAreaKind.EndRaid)
                {
                    // Worked cases at EndRaid: area 500 enables the button and shows it, since 500
                    // > 10; area 5 enables it but hides it; area 10000000 or above disables it.
                    if (e.CurrentArea < 10000000)
                    {
                        _cBtn.SetButton(true);
                    }
                    else
                    {
                        _cBtn.SetButton(false);
                    }

                    if(e.CurrentArea > 10)
                    {
                        _cBtn.gameObject.SetActive(true);
                    }
                    else
                    {
                        _cBtn.gameObject.SetActive(false);
                    }
                }
                else if (e.MoveAreaKind == T.Map.Stage.MoveAreaKind.ForceChallengeBoss)
                {
                    _cBtn.SetButton(false);
                }
                else if (e.MoveAreaKind == T.Map.Stage.MoveAreaKind.StageClearOrRebirth)
                {
                    _cBtn.SetButton(false);
                    _cBtn.gameObject.SetActive(false);
                }
                else if(e.MoveAreaKind == T.Map.Stage.MoveAreaKind.GiveUpBossClear)
                {
                    _cBtn.SetButton(e.CanChallengeBoss);
                    _cBtn.gameObject.SetActive(true);
                    Api.Events.AddEvent(E.TimerOff.GetFromPool());
                }
                else
                {
                    // For other kinds, the button is updated and shown only from area 10 up; below
                    // 10 it is left as it was. At area 10 exactly, this branch shows the button,
                    // whereas EndRaid hides it.
                    if (e.CurrentArea >= 10)
                    {
                        _cBtn.SetButton(e.CanChallengeBoss);
                        _cBtn.gameObject.SetActive(true);
                    }
                }
            });

            _gameObjectEvents.EndRegiste();
        }

        protected override IEnumerator Init()
        {
            // In dev mode, the Dev scene is loaded additively on top of this one.
            if (G.IsDevMode)
            {
                yield return Wait.LoadSceneAdditive(T.Scene.Dev.ToString());
            }
        }

        public void OpenSubContentsWindow()
        {
            // In raid mode this returns without posting anything, not even a ButtonClick event.
            if (Api.Query.Raid.IsRaidMode == true)
                return;
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.SubContentsWindow, E.PopupUIRequest.OpenType.AddPopup));
        }

        public void GoldChargeWindow()
        {
            // Opens the gold window as StandAlone rather than AddPopup, and posts no ButtonClick
            // event.
            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.ChargeGoldWindow, E.PopupUIRequest.OpenType.StandAlone));
        }

        public void OpenPopup(string windowName)
        {
            // Enum.Parse throws an ArgumentException for a name that is not a WindowType. The
            // ranking window gets the Stage ranking focused before it opens.
            var type = (E.WindowType)Enum.Parse(typeof(E.WindowType), windowName);
            if(type == E.WindowType.RankingWindow)
            {
                UI.G.FocusRankingType = T.Bs.RankingType.Stage;
            }
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(type, E.PopupUIRequest.OpenType.AddPopup));
        }
    }
}
