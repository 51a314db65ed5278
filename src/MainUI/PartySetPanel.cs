/*
 * Runs the five-slot party panel: on game events it refreshes the PartySetMember and PartySetEquip
 * slots and slides the equip row or the whole panel off screen. SettingView is the one place that
 * opens or closes the settings view: it writes the shared static flag, moves the equip row,
 * switches every slot's interactability and broadcasts the new state.
 */
using UnityEngine;

namespace MainUI
{
    public class PartySetPanel : MonoBehaviour
    {
        public RectTransform _equipPanel;

        public PartySetMember[] _members;
        public PartySetEquip[] _equips;

        RectTransform _rectTrans;
        T.GameObjectEvents _gameObjectEvents;

        /// <summary>
        /// Hiding shifts 1000 units right, e.g. an equip row at (20, -50) hides at (1020, -50).
        /// </summary>
        Vector2 _hidePos = Vector2.right * 1000f;

        Vector2 _equipDefaultPos;
        Vector2 _equipHidePos;

        /// <summary>
        /// Static, so all panels share it and it keeps its value across panel instances; Awake does
        /// not reset it.
        /// </summary>
        static bool _settingView = false;

        void Awake()
        {
            _rectTrans = GetComponent<RectTransform>();

            _equipDefaultPos = _equipPanel.anchoredPosition;
            _equipHidePos = _equipDefaultPos + _hidePos;

            // Both arrays need at least five entries; each slot uses this index to read its own
            // party data.
            for(int i = 0; i < 5; i++)
            {
                _members[i].SetIndex(i);
                _equips[i].SetIndex(i);
            }
        }

        void Start()
        {
            _gameObjectEvents = new T.GameObjectEvents(this)
            .Registe<E.UpdateSceneStart>(e => 
            {
                // Slots are filled only on the update-type scene start that comes while the
                // starter waits to move from the loading panel into the game, equips before
                // members.
                if(e.IsUpdateType && Melvania.Starter.GetStartStep() == Melvania.StartStep.Step10_WaitLoadingPanelToInGame)
                {
                    SetAllPartyEquip();
                    SetAllPartyMember();
                }
            })
            .Registe<E.UpdateStageStatus>(e =>
            {
                // Accepting a servant raid hides the whole panel; giving up, ending or clearing
                // one puts it back at the origin and closes the settings view.
                switch(e.RemakeStageKind)
                {
                    case T.Map.Stage.RemakeStageKind.AcceptServantRaid:
                        _rectTrans.anchoredPosition = _hidePos;
                        break;
                    case T.Map.Stage.RemakeStageKind.GiveUpServantRaid:
                    case T.Map.Stage.RemakeStageKind.EndServantRaid:
                    case T.Map.Stage.RemakeStageKind.ClearServantRaid:
                        _rectTrans.anchoredPosition = Vector2.zero;
                        SettingView(false);
                        break;
                }
            })
            .Registe<E.UpdateCash>(e => 
            {
                if(e.Category == T.Cash.Category.SkillStorage)
                {
                    // Init closes the view; a member change repaints that slot only if its
                    // guardian differs, and a skill change refreshes both stone bars and the equip
                    // icon.
                    if(e.Type == T.Cash.Type.SkillStorage_Init)
                        SettingView(false);
                    else if(e.Type == T.Cash.Type.SkillStorage_ChangePartyMember)
                        SetPartyMember(e.PartyIndex);
                    else if (e.Type == T.Cash.Type.SkillStorage_ChangeEquipSkill)
                        SetPartyEquip(e.PartyIndex);
                }
                else if(e.Category == T.Cash.Category.Guardian)
                {
                    // Repaints slots whose guardian changed or matches the costume's guardian
                    // type, without forcing the rest.
                    if(e.Type == T.Cash.Type.Guardian_ChangeEquipCostume)
                        SetAllPartyMember(e.GuardianType, false);
                }
            })
            ;
            _gameObjectEvents.EndRegiste();
        }   

        void SetAllPartyEquip()
        {
            for(int i = 0; i < 5; ++i)
                SetPartyEquip(i);
        }
        void SetPartyEquip(int index)
        {
            // Indices of 5 and above are ignored.
            if(index >= 5)
                return;

            _equips[index].SetEquipImage();
            _members[index].SetEquipImage();
        }
        void SetAllPartyMember(T.Guardian.GuardianType changeCostumeType = T.Guardian.GuardianType.선택안함, bool init = true)
        {
            for(int i = 0; i < 5; ++i)
                SetPartyMember(i, changeCostumeType, init);
        }
        void SetPartyMember(int index, T.Guardian.GuardianType changeCostumeType = T.Guardian.GuardianType.선택안함, bool init = false)
        {
            if(index >= 5)
                return;

            _members[index].SetPartyImage(changeCostumeType, init);
        }

        void SettingView(bool view)
        {
            _settingView = view;
            if(view)
            {
                Api.Events.AddEvent(E.TutorialAction.GetFromPool(22, 1));
            }
            _equipPanel.anchoredPosition =  view ? _equipDefaultPos : _equipHidePos;
            for(int i = 0; i < 5; i++)
            {
                _members[i].SetInteractable(view);
                _equips[i].SetInteractable(view);
            }

            Api.Events.AddEvent(E.ViewPartyMenu.GetFromPool(_settingView));
        }

        public void SettingViewClick()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            SettingView(!_settingView);
        }
    }
}
