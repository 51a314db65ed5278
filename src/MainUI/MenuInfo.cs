/*
 * Fills an info panel on the main menu with a name and a progress hint for one menu type.
 * SetMenuType sets the type, registers that type's event handlers and applies the font for the
 * stored language. The handlers then rebuild the hint through SetText when the matching stage,
 * cash, achievement or language event arrives. SetText works the hint out per type: guardians not
 * yet opened, servant kills still needed, free relic slots or a fixed skill stone message.
 * MenuClick opens the missions or alchemy window for the servant and skill stone types.
 */
using System;

namespace MainUI
{
    using UnityEngine;
    using UnityEngine.UI;

    using Api;
    using Melvania;
    using E;
    using static G;
    using R;
    using S;
    using T;

    using Relic = T.Relic;
    using Cash = T.Cash;
    using Map = T.Map;
    using Guardian = T.Guardian;
    using Game = Melvania.Game;
    using Achievement = T.Achievement;
    using Lang = R.Lang;

    public class MenuInfo : MonoBehaviour
    {
        public Text _name;
        public Text _message;
        
        GameObjectEvents _gameObjectEvents;
        /// <summary>
        /// Defaults to Buff, which has no branch in registration or SetText, so a Buff panel gets
        /// no handlers and no text from this class.
        /// </summary>
        MenuType _menuType = MenuType.Buff;
       
        /// <summary>
        /// Must be called before the panel is used; each call builds a new set of handlers.
        /// </summary>
        public void SetMenuType(MenuType menuType)
        {
            _menuType = menuType;
            SetEventRegiste();
            
            // Fonts are swapped only when local disk storage exists.
            if (LocalDisk.Instance != null)
            {
                UnityEngine.Font font = R.Font.GetFont(LocalDisk.Instance.OptionValue.SupportLanguge);
                _name.font = font;
                _message.font = font;
            }
        }

        private void SetEventRegiste()
        {
            // Each type's first block creates the handler chain and the later blocks add to it, so
            // every type that reaches them must have one of these branches.
            if(_menuType == MenuType.StageDetail || _menuType == MenuType.SelectParty)
            {
                _gameObjectEvents = new GameObjectEvents(this).Registe<UpdateStageStatus>((e) =>
                {
                    if (e.RemakeStageKind == Map.Stage.RemakeStageKind.Rebirth
                    || e.RemakeStageKind == Map.Stage.RemakeStageKind.Clear)
                        SetText();
                });
            }
            else if (_menuType == MenuType.Servant)
            {
                _gameObjectEvents = new GameObjectEvents(this).Registe<UpdateStageStatus>((e) =>
                {
                    // Clearing stage 10 and getting a servant both change the servant hint.
                    if (e.RemakeStageKind == Map.Stage.RemakeStageKind.Clear
                        && e.BeforeStage == 10)
                        SetText();
                }).Registe<UpdateCash>((e) =>
                {
                    if (e.Category == Cash.Category.Guardian
                        && e.Type == Cash.Type.Guardian_ServantGet)
                        SetText();
                }).Registe<UpdateAchievement>((e) =>
                {
                    if (e.Achievement.Type == Achievement.AchievementType.서번트_처치)
                        SetText();
                });
            }
            else if (_menuType == MenuType.Relic)
            {
                _gameObjectEvents = new GameObjectEvents(this).Registe<UpdateCash>((e) =>
                {
                    if (e.Category == Cash.Category.Relic)
                    {
                        if (e.Type == Cash.Type.Relic_Init)
                        {
                            SetNameText();
                            SetText();
                        }
                        else if (e.Type == Cash.Type.Relic_Add
                                 || e.Type == Cash.Type.Relic_MsgAdd
                                 || e.Type == Cash.Type.Relic_Remove)
                            SetText();
                    }
                        
                });
            }
            else if (_menuType == MenuType.EquipSkillStone)
            {
                _gameObjectEvents = new GameObjectEvents(this).Registe<UpdateStageStatus>((e) =>
                {
                    if (e.RemakeStageKind == Map.Stage.RemakeStageKind.Clear
                        && e.BeforeStage == 10)
                        SetText();
                }).Registe<UpdateCash>((e) =>
                {
                    if(e.Category == Cash.Category.SkillStorage 
                       && e.Type == Cash.Type.SkillStorage_Init)
                    {
                        SetNameText();
                        SetText();
                    }
                });
            }

            // A guardian init resets both name and hint for the guardian-based types.
            if (_menuType == MenuType.StageDetail || _menuType == MenuType.Servant
                || _menuType == MenuType.SelectParty)
            {
                _gameObjectEvents.Registe<UpdateCash>((e) =>
                {
                    if (e.Category == Cash.Category.Guardian
                        && e.Type == Cash.Type.Guardian_Init)
                    {
                        SetNameText();
                        SetText();
                    }
                });
            }

            // Every type that has a chain also gets the language handler, and EndRegiste closes
            // the chain only after all handlers are added.
            if (_menuType == MenuType.StageDetail || _menuType == MenuType.Servant
               || _menuType == MenuType.SelectParty
               || _menuType == MenuType.Relic || _menuType == MenuType.EquipSkillStone)
            {
                _gameObjectEvents.Registe<ChangeLanguage>((e) =>
                {
                    SetNameText();
                    SetText();
                }).EndRegiste();
            }
        }

        private void SetNameText()
        {
            _name.text = Lang.Text(SubId.LangMaster.Name, 1);
        }

        private void SetText()
        {
            if(_menuType == MenuType.StageDetail || _menuType == MenuType.SelectParty)
            {
                T.Ud.Map map = UserData.Instance.MapValue;

                Guardian.GuardianType gt = map.GuardianBoss;
                Telranor.Guardian.Guardian gB = Api.Query.Guardian.GetGameData(gt);
                // Once the boss guardian is open, the hint counts the guardians still locked.
                if (gB.IsOpen)
                {
                    var g = UserData.Instance.GuardiansValue;

                    // Guardian types 1 to 30 are checked, starting from 30 and subtracting the
                    // boss and every opened type: with the boss and 12 others open, 30 - 13 = 17
                    // remain.
                    var sum = 30;
                    for (int i = 1; i < 31; i++)
                    {
                        var gtt = (Guardian.GuardianType) i;
                        if (gtt == gt)
                            sum--;
                        else
                        {
                            if(g.GetIsOpen(gtt))
                                sum--;
                        }
                    }

                    _message.text = string.Format(Lang.Text(SubId.LangMenuInfo.Guardian,1), sum);
                }
                else
                {
                    // Otherwise the hint names the stage ending in 5 within the current block of
                    // ten: stage 37 gives 35, stage 40 gives 45.
                    int checkStage = (map.CurrentStage / 10) * 10 + 5;
                    _message.text = string.Format(Lang.Text(SubId.LangMenuInfo.Guardian,0),
                        Lang.Text(SubId.LangGuardian.Name, (int) (gt)), checkStage);
                }
            }
            else if(_menuType ==  MenuType.Servant)
            {
                // While the tutorial lock holds, a fixed message replaces the kill count.
                if (Game.F.IsTutorialLock())
                {
                    _message.text = Lang.Text(SubId.LangMenuInfo.Servant, 2);
                    return;
                }
                
                Telranor.Achievement.Achievement ach = Api.Query.Achievement.GetAchievement(Achievement.AchievementType.서번트_처치);

                //미션을 완료하고 모든단계가 완료되지 않은경우
                if (Api.Query.Achievement.CanReward(ach.Type))
                    _message.text = Lang.Text(SubId.LangMenuInfo.Servant, 1);
                else
                {
                    // The kills still needed are the goal for the current step minus kills so far:
                    // a goal of 100 with 64 done gives 36.
                    var n = ach.Db.Value[ach.Step] - ach.Count;
                    _message.text = string.Format(Lang.Text(SubId.LangMenuInfo.Servant, 0), n);
                }
            }
            else if(_menuType == MenuType.Relic)
            {
                var rs = UserData.Instance.RelicsValue;
                var c = Melvania.Ask.Relic.HasCount(rs,false);
                // Free slots are the relic limit minus the count held: a limit of 20 with 13 held
                // gives 7.
                int m = Game.F.GetMaxRelicCount() - c;

                _message.text = string.Format(Lang.Text(SubId.LangMenuInfo.Relic, 0), m);
            }
            else if (_menuType == MenuType.EquipSkillStone)
            {
                if (Game.F.IsTutorialLock())
                {
                    _message.text = Lang.Text(SubId.LangMenuInfo.SkillStone, 1);
                    return;
                }
                
                _message.text = Lang.Text(SubId.LangMenuInfo.SkillStone, 0);
            }
        }

        public void MenuClick()
        {
            // While the tutorial lock holds, a click plays the disabled sound and opens nothing.
            if (Game.F.IsTutorialLock())
            {
                Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                return;
            }
            
            // Only the servant and skill stone types open a window; other types make no sound on
            // click.
            if (_menuType == MenuType.Servant)
            {
                Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                Events.AddEvent(PopupUIRequest.GetFromPool(WindowType.MissionsWindow,PopupUIRequest.OpenType.StandAlone));
            }
            else if (_menuType == MenuType.EquipSkillStone)
            {
                Events.AddEvent(ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                Events.AddEvent(PopupUIRequest.GetFromPool(WindowType.AlchemyWindow,PopupUIRequest.OpenType.StandAlone));
            }
        }
    }
}
