/*
 * Hides every skill button when the panel wakes and shows them all once the master data reports
 * Master_Init. It also clears the static SkillBtnClicked flag, which SkillBtn sets on a press; the
 * flag is cleared here when a Master_ActiveSkill update arrives, and that releases SkillBtn's
 * repeat guard.
 */
using UnityEngine;
using Melvania;
using GD = GameData;

using Id = S.SubId;
using A = Api.Cash;
using U = UnityEngine.UI;
using E = Evt.Events;
using R = Ref.Ref;
using C = Ref.Common;
using T = Base.Types;
using Lang = S.Language;
using UD = UserData;
using Tool = Utl.Tool;
using P = Base.Packet;
using UI = UserInterface;
using Telranor;
using Api = TorteZo.Api4;

namespace MainUI
{
    public class SkillBtnPanel : MonoBehaviour
    {
        public GameObject[] _skillBtns;

        T.GameObjectEvents _gameObjectEvents;
        /// <summary>
        /// Static, so a single value is shared by every panel and skill button; Awake resets it
        /// whenever a panel wakes.
        /// </summary>
        [HideInInspector]
        public static bool SkillBtnClicked;

        void Awake()
        {
            SkillBtnClicked = false;

            SetSkillBtn(false);
        }

        private void Start()
        {
            _gameObjectEvents = new T.GameObjectEvents(this, 0)
                .Registe((E.UpdateCash e) =>
                {
                    if (e.Category == T.Cash.Category.Master)
                    {
                        if (e.Type == T.Cash.Type.Master_Init)
                        {
                            // Master_Init turns every button in _skillBtns on together; nothing
                            // here turns them off again.
                            SetSkillBtn(true);
                        }
                        else if (e.Type == T.Cash.Type.Master_ActiveSkill)
                        {
                            SkillBtnClicked = false;
                        }
                    }
                });
            _gameObjectEvents.EndRegiste();
        }

        void SetSkillBtn(bool enable)
        {
            for (int i = 0; i < _skillBtns.Length; ++i)
            {
                _skillBtns[i].SetActive(enable);
            }
        }
    }
}
