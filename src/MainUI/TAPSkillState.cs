/*
 * Drives three tap-related icons. Index 0 follows the TAP skill stone being switched on and off,
 * while 1 and 2 show whether auto hunt or the push buff is in use. The event handlers hide the
 * icons on scene start, logo off and raid transitions, and switch polling on or off through
 * _check. While polling is on, Update compares the push-buff and auto-hunt results every frame and
 * redraws icons 1 and 2 when either one changes.
 */
namespace MainUI
{
    #region using

    using System;
    using UnityEngine;

    #endregion using

    public class TAPSkillState : MonoBehaviour
    {
        public GameObject[] _skillIcon;

        private bool _check;
        private T.GameObjectEvents _gameObjectEvents;
        /// <summary>
        /// Both results start as Fail_NotInitInstance, so the first poll redraws the icons for any
        /// other live result.
        /// </summary>
        private T.Result.Master _pushResult = T.Result.Master.Fail_NotInitInstance;
        private T.Result.Master _autoResult = T.Result.Master.Fail_NotInitInstance;

        private void Start()
        {
            _gameObjectEvents = new T.GameObjectEvents(this, 0)
                .Registe<E.UpdateSceneStart>(
                (E.UpdateSceneStart e) =>
                {
                    // Scene-start events before the in-game loading step are ignored, so polling
                    // begins only once the game is in play.
                    if (Melvania.Starter.GetStartStep() < Melvania.StartStep.Step10_WaitLoadingPanelToInGame)
                        return;

                    if (e.IsUpdateType)
                    {
                        for (int i = 0; i < _skillIcon.Length; ++i)
                        {
                            _skillIcon[i].SetActive(false);
                        }
                        _autoResult = T.Result.Master.Fail_NotInitInstance;
                        _pushResult = T.Result.Master.Fail_NotInitInstance;
                        _check = true;
                    }
                })
                .Registe<E.LogoOff>(
                (E.LogoOff e) =>
                {

                    for (int i = 0; i < _skillIcon.Length; ++i)
                    {
                        _skillIcon[i].SetActive(false);
                    }
                    // Stopping the poll keeps Update from showing icons again after logo off.
                    _check = false;
                })
                .Registe<E.UpdateStageStatus>(
                (E.UpdateStageStatus e) =>
                {
                    T.Map.Stage.RemakeStageKind sType = e.RemakeStageKind;

                    switch (sType)
                    {
                        case T.Map.Stage.RemakeStageKind.AcceptRaid:
                        case T.Map.Stage.RemakeStageKind.AcceptServantRaid:
                            {
                                for (int i = 0; i < _skillIcon.Length; ++i)
                                {
                                    _skillIcon[i].SetActive(false);
                                }
                            }
                            break;

                        case T.Map.Stage.RemakeStageKind.GiveUpRaid:
                        case T.Map.Stage.RemakeStageKind.EndRaid:
                        case T.Map.Stage.RemakeStageKind.ClearRaid:
                        case T.Map.Stage.RemakeStageKind.GiveUpServantRaid:
                        case T.Map.Stage.RemakeStageKind.EndServantRaid:
                        case T.Map.Stage.RemakeStageKind.ClearServantRaid:
                            {
                                for (int i = 0; i < _skillIcon.Length; ++i)
                                {
                                    _skillIcon[i].SetActive(false);
                                }
                                // After a raid, both results are set to Success. This lifts the
                                // mutual block in SetValues, and any failure result from the
                                // queries then shows up as a change and redraws icons 1 and 2.
                                _autoResult = T.Result.Master.Success;
                                _pushResult = T.Result.Master.Success;
                            }
                            break;
                    }
                })
                .Registe<E.UpdateCash>(
                (E.UpdateCash e) =>
                {
                    if (e.Category == T.Cash.Category.SkillStorage)
                    {
                        if(e.Type == T.Cash.Type.SkillStorage_Init)
                        {
                            // Initializing the skill storage hides only the TAP icon; icons 1 and
                            // 2 are left to polling.
                            _skillIcon[0].SetActive(false);
                        }
                        else if (e.Type == T.Cash.Type.SkillStorage_ActiveSkill)
                        {
                            T.SkillStorage.SkillType type = e.SkillStoneType;

                            // Other skill stone types return early; only TAP drives icon 0.
                            if (type != T.SkillStorage.SkillType.TAP)
                            {
                                return;
                            }

                            _skillIcon[0].SetActive(true);
                        }
                        else if (e.Type == T.Cash.Type.SkillStorage_UnActiveSkill)
                        {
                            T.SkillStorage.SkillType type = e.SkillStoneType;

                            if (type != T.SkillStorage.SkillType.TAP)
                            {
                                return;
                            }

                            _skillIcon[0].SetActive(false);
                        }
                    }
                });

            _gameObjectEvents.EndRegiste();
        }

        private void Update()
        {
            if (_check)
            {
                SetValues();
            }
        }

        private void SetValues()
        {
            bool isDiff = false;
            // While auto hunt is in use, the push-buff result is not refreshed, and while the push
            // buff is in use, the auto-hunt result is not refreshed. For example, with _autoResult
            // at Fail_UsingAutoHunt, _pushResult stays frozen until the auto-hunt result itself
            // changes.
            if(_autoResult != T.Result.Master.Fail_UsingAutoHunt)
            {
                Utl.Common.IsDifference((int)_pushResult, (int)Api.Query.Master.CanUsePushBuff, ref isDiff);
                if (isDiff)
                {
                    _pushResult = Api.Query.Master.CanUsePushBuff;
                    SetIconImage();
                }
            }

            isDiff = false;
            if(_pushResult != T.Result.Master.Fail_UsingPushBuff)
            {
                Utl.Common.IsDifference((int)_autoResult, (int)Api.Query.Master.CanUseAutoHunt, ref isDiff);
                if (isDiff)
                {
                    _autoResult = Api.Query.Master.CanUseAutoHunt;
                    SetIconImage();
                }
            }
        }

        private void SetIconImage()
        {
            // Auto hunt is checked first, so it wins if both results report use. Icons 1 and 2 are
            // never both shown by this method.
            if(_autoResult == T.Result.Master.Fail_UsingAutoHunt)
            {
                _skillIcon[1].SetActive(true);
                _skillIcon[2].SetActive(false);
            }
            else if(_pushResult == T.Result.Master.Fail_UsingPushBuff)
            {
                _skillIcon[1].SetActive(false);
                _skillIcon[2].SetActive(true);
            }
            else
            {
                _skillIcon[1].SetActive(false);
                _skillIcon[2].SetActive(false);
            }
        }
    }
}
