/*
 * Shows a status icon for each of three buff skills while it is active, driven by
 * Master_ActiveSkill and Master_UnActiveSkill cash updates. The indices are fixed: 0 for
 * CriticalBuff, 1 for GuardanPowerUpBuff and 2 for TapDamageUp. Any other kind, StrikeAttack
 * included, changes no icon.
 */
using System;
using UnityEngine;
using Melvania;

using Id = S.SubId;
using E = Evt.Events;
using R = Ref.Ref;
using C = Ref.Common;
using T = Base.Types;
using Lang = S.Language;
using UD = UserData;
using Telranor;
using Api = TorteZo.Api4;
using Utl;

namespace MainUI
{
    public class SkillState : MonoBehaviour
    {
        /// <summary>
        /// Needs at least three entries in the order above; icons are only toggled here, never
        /// created or destroyed.
        /// </summary>
        public GameObject[] _skillIcon;

        T.GameObjectEvents _gameObjectEvents;

        void Start()
        {
            _gameObjectEvents = new T.GameObjectEvents(this, 0);
            _gameObjectEvents.Registe((E.UpdateCash e) =>
            {
                if (e.Category == T.Cash.Category.Master)
                {
                    if (e.Type == T.Cash.Type.Master_ActiveSkill)
                    {
                        switch (e.MasterSkillKind)
                        {
                            case T.Master.SkillKind.CriticalBuff:
                                _skillIcon[0].SetActive(true);
                                break;
                            case T.Master.SkillKind.GuardanPowerUpBuff:
                                _skillIcon[1].SetActive(true);
                                break;
                            case T.Master.SkillKind.TapDamageUp:
                                _skillIcon[2].SetActive(true);
                                break;
                        }
                    }
                    else if (e.Type == T.Cash.Type.Master_UnActiveSkill)
                    {
                        // The deactivation event uses the same kind-to-index mapping to hide the
                        // icon.
                        switch (e.MasterSkillKind)
                        {
                            case T.Master.SkillKind.CriticalBuff:
                                _skillIcon[0].SetActive(false);
                                break;
                            case T.Master.SkillKind.GuardanPowerUpBuff:
                                _skillIcon[1].SetActive(false);
                                break;
                            case T.Master.SkillKind.TapDamageUp:
                                _skillIcon[2].SetActive(false);
                                break;
                        }
                    }
                }
            });
            // EndRegiste is called once, after the single handler has been registered.
            _gameObjectEvents.EndRegiste();
        }
    }
}
