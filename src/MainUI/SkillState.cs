/*
 * Shows or hides three buff icons for the master's active skills, driven entirely by the event
 * handlers set up in Start. Index 0 tracks CriticalBuff, 1 GuardanPowerUpBuff and 2 TapDamageUp.
 * All icons are hidden on LogoOff and when a servant raid is accepted, and are rebuilt from the
 * master skill query when that raid ends in any way. Between those events, a master cash update
 * toggles a single icon on or off.
 */
namespace MainUI
{
    #region using

    using System;
    using UnityEngine;

    #endregion using

    public class SkillState : MonoBehaviour
    {
        /// <summary>
        /// Needs at least three entries in skill order, since the handlers index 0 to 2 directly;
        /// the hiding loops cover every entry in the array.
        /// </summary>
        public GameObject[] _skillIcon;

        private T.GameObjectEvents _gameObjectEvents;

        private void Start()
        {
            // All handlers are chained onto one events object, and EndRegiste is called once after
            // the last one is added.
            _gameObjectEvents = new T.GameObjectEvents(this, 0)
                .Registe<E.LogoOff>(
                (E.LogoOff e) =>
                {
                    for (int a = 0; a < _skillIcon.Length; a++)
                    {
                        _skillIcon[a].SetActive(false);
                    }
                })
                .Registe<E.UpdateStageStatus>(
                (E.UpdateStageStatus e) =>
                {
                    T.Map.Stage.RemakeStageKind a = e.RemakeStageKind;

                    // Only servant raid kinds are handled here; ordinary raids and other stage
                    // changes leave the icons as they are.
                    switch (a)
                    {
                        case T.Map.Stage.RemakeStageKind.AcceptServantRaid:
                            {
                                for (int i = 0; i < _skillIcon.Length; i++)
                                {
                                    _skillIcon[i].SetActive(false);
                                }
                            }
                            break;

                        case T.Map.Stage.RemakeStageKind.GiveUpServantRaid:
                        case T.Map.Stage.RemakeStageKind.EndServantRaid:
                        case T.Map.Stage.RemakeStageKind.ClearServantRaid:
                            {
                                // Instead of restoring a saved state, each icon is rebuilt from
                                // the skill's current IsActive, so a skill that ended during the
                                // raid stays hidden.
                                _skillIcon[0].SetActive(Api.Query.Master.GetMasterSkill(T.Master.SkillKind.CriticalBuff).IsActive);
                                _skillIcon[1].SetActive(Api.Query.Master.GetMasterSkill(T.Master.SkillKind.GuardanPowerUpBuff).IsActive);
                                _skillIcon[2].SetActive(Api.Query.Master.GetMasterSkill(T.Master.SkillKind.TapDamageUp).IsActive);
                            }
                            break;
                    }
                })
                .Registe<E.UpdateCash>(
                (E.UpdateCash e) =>
                {
                    // Only the Master category with the ActiveSkill or UnActiveSkill type changes
                    // icons, and skill kinds other than the three listed are ignored in both
                    // switches.
                    if (e.Category == T.Cash.Category.Master)
                    {
                        if (e.Type == T.Cash.Type.Master_ActiveSkill)
                        {
                            T.Master.SkillKind a = e.MasterSkillKind;

                            switch (a)
                            {
                                case T.Master.SkillKind.CriticalBuff:
                                    {
                                        _skillIcon[0].SetActive(true);
                                    }
                                    break;

                                case T.Master.SkillKind.GuardanPowerUpBuff:
                                    {
                                        _skillIcon[1].SetActive(true);
                                    }
                                    break;

                                case T.Master.SkillKind.TapDamageUp:
                                    {
                                        _skillIcon[2].SetActive(true);
                                    }
                                    break;
                            }
                        }
                        else if(e.Type == T.Cash.Type.Master_UnActiveSkill)
                        {
                            T.Master.SkillKind a = e.MasterSkillKind;

                            switch (a)
                            {
                                case T.Master.SkillKind.CriticalBuff:
                                    {
                                        _skillIcon[0].SetActive(false);
                                    }
                                    break;

                                case T.Master.SkillKind.GuardanPowerUpBuff:
                                    {
                                        _skillIcon[1].SetActive(false);
                                    }
                                    break;

                                case T.Master.SkillKind.TapDamageUp:
                                    {
                                        _skillIcon[2].SetActive(false);
                                    }
                                    break;
                            }
                        }
                    }
                });
            
            _gameObjectEvents.EndRegiste();
        }
    }
}
