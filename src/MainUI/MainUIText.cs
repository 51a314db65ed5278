/*
 * Each instance drives one Text label that shows the counter chosen by _type, such as gold,
 * rubies, mail count, stage, tap damage, DPS or an inventory count. Start registers shared
 * handlers for storage, rebirth and cash events, then adds handlers that only certain types need,
 * and closes the registration with EndRegiste. Handlers read the current value, keep it in _value,
 * and call SetValueText, which formats the text and picks colours by type. For most types a redraw
 * happens only when IsDifference flags the value as changed. SetGoods lets other code refresh gold
 * or ruby directly.
 */
using UnityEngine;
using UnityEngine.UI;
using E;

namespace MainUI
{
    public class MainUIText : MonoBehaviour
    {
        /// <summary>
        /// Chooses both which events update this label and how SetValueText formats it.
        /// </summary>
        public TextType _type;
        /// <summary>
        /// Used only by GoldStorage, which shows current gold here and the capacity in _t.
        /// </summary>
        public Text _gold;
        private Text _t;
        /// <summary>
        /// Starting at -1 makes the first real value, even 0, compare as different.
        /// </summary>
        private long _value = -1;

        private const string Raid = "RAID";
        private const string Warp = "WARP";
        /// <summary>
        /// Formatted with the reprint level, so level 3 shows "R 3".
        /// </summary>
        private const string Reprint = "R {0}";

        private T.GameObjectEvents _gameObjectEvents;

        private void Awake()
        {
            // Needs a Text component on the same GameObject. The label shows "0" until the first
            // update.
            _t = GetComponent<Text>();
            _t.text = 0.ToString();
        }

        private void Start()
        {
            _gameObjectEvents = new T.GameObjectEvents(this).Registe((UpdateStorageStatus e) =>
            {
                // Every case returns early while game data is still null.
                switch (_type)
                {
                    case TextType.Gold:
                        {
                            if (Api.Query.Storage.GetGameData() == null)
                                return;

                            bool isDif = false;
                            Utl.Common.IsDifference(_value, Api.Query.Storage.GetGameData().Ud.Gold, ref isDif);
                            _value = Api.Query.Storage.GetGameData().Ud.Gold;
                            SetValueText();
                        } break;

                    case TextType.Star:
                        {
                            if (Api.Query.Storage.GetGameData() == null)
                                return;

                            bool isDif = false;
                            Utl.Common.IsDifference(_value, Api.Query.Storage.GetGameData().Ud.Venus, ref isDif);
                            _value = Api.Query.Storage.GetGameData().Ud.Venus;
                            SetValueText();
                        }
                        break;

                    case TextType.Ruby:
                        {
                            if (Api.Query.Storage.GetGameData() == null)
                                return;

                            bool isDif = false;
                            Utl.Common.IsDifference(_value, Api.Query.Storage.GetGameData().Ud.GetAllRuby(), ref isDif);
                            _value = Api.Query.Storage.GetGameData().Ud.GetAllRuby();
                            SetValueText();
                        }
                        break;

                    case TextType.Post:
                        {
                            if (Api.Query.Storage.GetGameData() == null)
                                return;

                            bool isDif = false;
                            var freePostCount = UserData.Server.TotalMessageCount;
                            Utl.Common.IsDifference(_value, freePostCount, ref isDif);
                            if (isDif)
                            {
                                _value = freePostCount;
                                SetValueText();
                            }
                        } break;

                    case TextType.GoldStorage:
                        {
                            if (Api.Query.Storage.GetGameData() == null)
                                return;

                            bool isDif = false;
                            Utl.Common.IsDifference(_value, Api.Query.Storage.GetGameData().Ud.Gold, ref isDif);
                            // GoldStorage redraws when gold changes.
                            if (isDif)
                            {
                                _value = Api.Query.Storage.GetGameData().Ud.Gold;
                                SetValueText();
                            }
                            else
                            {
                                // A ruby change of kind 18 also redraws the label with the same
                                // gold, so the capacity and colours that SetValueText recomputes
                                // are refreshed.
                                if (e.Kind == T.Storage.UpdateStorageKind.ChangeRuby && e.ChangeKind == 18)
                                {
                                    _value = Api.Query.Storage.GetGameData().Ud.Gold;
                                    SetValueText();
                                }
                            }
                        } break;
                }
            }).Registe((Rebirth e) =>
            {
                // Only the response of a rebirth is handled. Post, Stage and other types ignore
                // rebirth.
                if (e.EventType != Rebirth.Type.Response)
                    return;
                
                switch (_type)
                {
                    case TextType.Gold:
                        {
                            if (Api.Query.Storage.GetGameData() == null)
                                return;

                            bool isDif = false;
                            Utl.Common.IsDifference(_value, Api.Query.Storage.GetGameData().Ud.Gold, ref isDif);
                            _value = Api.Query.Storage.GetGameData().Ud.Gold;
                            SetValueText();
                        }
                        break;
                    case TextType.GoldStorage:
                        {
                            if (Api.Query.Storage.GetGameData() == null)
                                return;

                            bool isDif = false;
                            Utl.Common.IsDifference(_value, Api.Query.Storage.GetGameData().Ud.Gold, ref isDif);
                            if (isDif)
                            {
                                _value = Api.Query.Storage.GetGameData().Ud.Gold;
                                SetValueText();
                            }
                        }
                        break;

                    case TextType.Ruby:
                        {
                            if (Api.Query.Storage.GetGameData() == null)
                                return;

                            bool isDif = false;
                            Utl.Common.IsDifference(_value, Api.Query.Storage.GetGameData().Ud.GetAllRuby(), ref isDif);
                            _value = Api.Query.Storage.GetGameData().Ud.GetAllRuby();
                            SetValueText();
                        }
                        break;

                    case TextType.Star:
                        {
                            if (Api.Query.Storage.GetGameData() == null)
                                return;

                            bool isDif = false;
                            Utl.Common.IsDifference(_value, Api.Query.Storage.GetGameData().Ud.Venus, ref isDif);
                            _value = Api.Query.Storage.GetGameData().Ud.Venus;
                            SetValueText();
                        }
                        break;
                }

            }).Registe((UpdateCash e) =>
            {
                switch (_type)
                {
                    case TextType.TapDamage:
                        {
                            bool isDif = false;
                            // The damage is compared and stored as a long.
                            Utl.Common.IsDifference(_value, (long)Api.Cash.Master.총_데미지_크리티컬_미적용, ref isDif);
                            if (isDif)
                            {
                                _value = (long)Api.Cash.Master.총_데미지_크리티컬_미적용;

                                var secretSkill = Api.Query.Master.GetMasterSkill(T.Master.SkillKind.TapDamageUp);
                                // Green while the TapDamageUp skill is active outside a servant
                                // raid stage, otherwise white. The colour is recomputed only when
                                // the damage value changes.
                                _t.color = secretSkill.IsActive && Api.Query.Stage.IsServantRaidStage == false ?
                                    C.Ui.DPSGreen : C.Ui.White;

                                SetValueText();
                            }
                        }
                        break;

                    case TextType.DPS:
                        {
                            bool isDif = false;
                            Utl.Common.IsDifference(_value, (long)Api.Cash.Guardians.모든_가디언의_데미지_마스터_버프_적용, ref isDif);
                            if (isDif)
                            {
                                // Same rule as tap damage, using the GuardanPowerUpBuff skill.
                                var secretSkill = Api.Query.Master.GetMasterSkill(T.Master.SkillKind.GuardanPowerUpBuff);

                                _value = (long)Api.Cash.Guardians.모든_가디언의_데미지_마스터_버프_적용;
                                _t.color = secretSkill.IsActive && Api.Query.Stage.IsServantRaidStage == false ?
                                    C.Ui.DPSGreen : C.Ui.White;

                                SetValueText();
                            }
                        }
                        break;

                    case TextType.GoldStorage:
                        {
                            // Only three changes mark GoldStorage for redraw: a Master_BlessingUp
                            // master change, a Guardian_ChangeSealed guardian change, and a
                            // GoldStorageUp relic. Any other category leaves the flag false.
                            bool isCash = false;
                            switch (e.Category)
                            {
                                case T.Cash.Category.Master:
                                    {
                                        if (e.Type == T.Cash.Type.Master_BlessingUp)
                                            isCash = true;
                                    }
                                    break;
                                case T.Cash.Category.Guardian:
                                    {
                                        if (e.Type == T.Cash.Type.Guardian_ChangeSealed)
                                            isCash = true;
                                    }
                                    break;
                                case T.Cash.Category.Relic:
                                    {
                                        if (e.RelicType == T.Relic.RelicType.GoldStorageUp)
                                            isCash = true;
                                    }
                                    break;
                            }

                            if (isCash == true)
                            {
                                if (Api.Query.Storage.GetGameData() == null)
                                    return;

                                // Redraws without comparing, because the capacity or colour can
                                // change while gold stays the same.
                                _value = Api.Query.Storage.GetGameData().Ud.Gold;
                                SetValueText();
                            }
                        }
                        break;
                }
            });

            // Type-specific handlers join the same registration object before EndRegiste, so a
            // label only listens to the events its type needs.
            switch (_type)
            {
                case TextType.Post:
                    {
                        _gameObjectEvents.Registe((EndSendPacket e) =>
                        {
                            // The mail count is refreshed only after a successful UseMsg_v2
                            // response.
                            if (e.Res != null && e.Res.Result == T.Server.Err.Success && e.Res.Packet == P.Packet.UseMsg_v2)
                            {
                                bool isDif = false;
                                var freePostCount = UserData.Server.TotalMessageCount;
                                Utl.Common.IsDifference(_value, freePostCount, ref isDif);
                                if (isDif)
                                {
                                    _value = freePostCount;
                                    SetValueText();
                                }
                            }

                        });
                    }
                    break;

                case TextType.Stage:
                    {
                        _gameObjectEvents.Registe((UpdateStageStatus e) =>
                        {
                            // Raid and servant raid show "RAID", warp shows "WARP", and reprint
                            // shows "R" with the level. These texts aren't stored in _value, which
                            // keeps the last stage number.
                            if (e.RemakeStageKind == T.Map.Stage.RemakeStageKind.AcceptRaid ||
                                e.RemakeStageKind == T.Map.Stage.RemakeStageKind.AcceptServantRaid)
                            {
                                _t.text = Raid;
                            }
                            else if (e.RemakeStageKind == T.Map.Stage.RemakeStageKind.Warp)
                            {
                                _t.text = Warp;
                            }
                            else if (e.RemakeStageKind == T.Map.Stage.RemakeStageKind.AcceptReprint)
                            {
                                _t.text = string.Format(Reprint, G.ReprintDungeon.Level);
                            }
                            else if (e.RemakeStageKind == T.Map.Stage.RemakeStageKind.GameStart)
                            {
                                _value = e.CurrentStage;
                                SetValueText();
                            }
                            else
                            {
                                bool isDif = false;
                                Utl.Common.IsDifference(_value, e.CurrentStage, ref isDif);
                                _value = e.CurrentStage;
                                SetValueText();
                            }
                        });
                    }
                    break;

                case TextType.ServantPotion:
                    {
                        // ReadyToPlay sets the value without comparing, so the label is filled
                        // once play begins.
                        _gameObjectEvents.Registe((ReadyToPlay e) =>
                        {
                            _value = UserData.Instance.ServerValue.ServantPotion;
                            SetValueText();
                        }).Registe((EndSendPacket e) =>
                        {
                            // Responses are ignored until startup reaches Step10, based on the
                            // enum's order, and also when there is no response.
                            if (Melvania.Starter.GetStartStep() < Melvania.StartStep.Step10_WaitLoadingPanelToInGame)
                                return;

                            if (e.Res != null)
                            {
                                bool isDif = false;
                                var val = UserData.Instance.ServerValue.ServantPotion;
                                Utl.Common.IsDifference(_value, val, ref isDif);
                                if (isDif)
                                {
                                    _value = val;
                                    SetValueText();
                                }
                            }
                        });
                    }
                    break;

                case TextType.StarPiece:
                    {
                        _gameObjectEvents.Registe((ReadyToPlay e) =>
                        {
                            _value = UserData.Instance.ServerValue.StarDust;
                            SetValueText();
                        }).Registe((EndSendPacket e) =>
                        {
                            if (Melvania.Starter.GetStartStep() < Melvania.StartStep.Step10_WaitLoadingPanelToInGame)
                                return;

                            if (e.Res != null)
                            {
                                bool isDif = false;
                                var val = UserData.Instance.ServerValue.StarDust;
                                Utl.Common.IsDifference(_value, val, ref isDif);
                                if (isDif)
                                {
                                    _value = val;
                                    SetValueText();
                                }
                            }
                        });
                    }
                    break;

                case TextType.SourceOfLife:
                    {
                        _gameObjectEvents.Registe((ReadyToPlay e) =>
                        {
                            _value = Melvania.Ask.User.GetSourceOfLife(UserData.Instance.ServerValue);
                            SetValueText();
                        }).Registe((EndSendPacket e) =>
                        {
                            if (Melvania.Starter.GetStartStep() < Melvania.StartStep.Step10_WaitLoadingPanelToInGame)
                                return;

                            if (e.Res != null)
                            {
                                bool isDif = false;
                                var val = Melvania.Ask.User.GetSourceOfLife(UserData.Instance.ServerValue);
                                Utl.Common.IsDifference(_value, val, ref isDif);
                                if (isDif)
                                {
                                    _value = val;
                                    SetValueText();
                                }
                            }
                        });
                    }
                    break;

                case TextType.SkillInventory:
                    {
                        _gameObjectEvents.Registe((EndSendPacket e) =>
                        {
                            if (Melvania.Starter.GetStartStep() < Melvania.StartStep.Step10_WaitLoadingPanelToInGame)
                                return;

                            // A send that ends with no response still refreshes the count. Of the
                            // responses, only UpdateSkillStone refreshes it.
                            if (e.Res == null)
                            {
                                bool isDif = false;
                                var skStorage = Api.Query.SkillStorage.GetGameData();
                                var val = skStorage.InventoryCount;
                                Utl.Common.IsDifference(_value, val, ref isDif);
                                if (isDif)
                                {
                                    _value = val;
                                    SetValueText();
                                }
                            }
                            else if (e.Res.Packet == P.Packet.UpdateSkillStone)
                            {
                                bool isDif = false;
                                var skStorage = Api.Query.SkillStorage.GetGameData();
                                var val = skStorage.InventoryCount;
                                Utl.Common.IsDifference(_value, val, ref isDif);
                                if (isDif)
                                {
                                    _value = val;
                                    SetValueText();
                                }
                            }
                        }).Registe((UpdateSkillInventory e) =>
                        {
                            // Among inventory changes, only sorting triggers a refresh here.
                            if (e.Kind == T.SkillStorage.ChangeInventoryKind.ItemSorted)
                            {
                                bool isDif = false;
                                var skStorage = Api.Query.SkillStorage.GetGameData();
                                var val = skStorage.InventoryCount;
                                Utl.Common.IsDifference(_value, val, ref isDif);
                                if (isDif)
                                {
                                    _value = val;
                                    SetValueText();
                                }
                            }
                        });
                    }
                    break;

                case TextType.CostumePiece:
                    {
                        _gameObjectEvents.Registe((ReadyToPlay e) =>
                        {
                            _value = UserData.Instance.ServerValue.CostumePiece;
                            SetValueText();
                        }).Registe((EndSendPacket e) =>
                        {
                            if (Melvania.Starter.GetStartStep() < Melvania.StartStep.Step10_WaitLoadingPanelToInGame)
                                return;

                            if (e.Res != null)
                            {
                                bool isDif = false;
                                var val = UserData.Instance.ServerValue.CostumePiece;
                                Utl.Common.IsDifference(_value, val, ref isDif);
                                if (isDif)
                                {
                                    _value = val;
                                    SetValueText();
                                }
                            }
                        });
                    }
                    break;
            }

            _gameObjectEvents.EndRegiste();
        }

        private void SetValueText()
        {
            switch (_type)
            {
                case TextType.Post:
                    {
                        // The label shows "n / 50" and turns pink at 50 or more. For example, 49
                        // shows white "49 / 50" and 50 shows pink "50 / 50".
                        _t.color = _value < 50 ? C.Ui.White : C.Ui.Pink;
                        _t.text = Utl.Common.StringFormat("{0} / {1}", _value, 50);
                    }
                    break;

                case TextType.GoldStorage:
                    {
                        // Needs game data and _gold to be set. _t shows the capacity for the
                        // current storage level and _gold shows current gold.
                        var gameData = Api.Query.Storage.GetGameData();
                        var val = gameData.MaxGold(gameData.Ud.GoldStorageLevel);
                        var lv = Melvania.Ask.Blessing.GetLevel(UserData.Instance.MasterValue, T.Master.BlessingKind.SecretBoxUp);

                        // Below capacity, the capacity text is white if the SecretBoxUp blessing
                        // level is 0 or less and green otherwise. At or above capacity both texts
                        // are pink. For example, gold 900 with capacity 1000 and blessing level 2
                        // shows a green "1,000" and a white "900".
                        var c1 = _value < val ? lv <= 0 ? C.Ui.White : C.Ui.Green : C.Ui.Pink;
                        var c2 = _value < val ? C.Ui.White : C.Ui.Pink;

                        _t.color = c1;
                        _gold.color = c2;

                        _t.text = val.ToString("n0");
                        _gold.text = _value.ToString("n0");
                    }
                    break;

                case TextType.Stage:
                    {
                        // Plain digits without group separators, unlike the "n0" format used
                        // elsewhere.
                        _t.text = _value.ToString();
                    }
                    break;

                case TextType.SkillInventory:
                    {
                        // Same pattern as Post with a limit of 100, so 100 items show pink "100 /
                        // 100".
                        _t.color = _value < 100 ? C.Ui.White : C.Ui.Pink;
                        _t.text = Utl.Common.StringFormat("{0} / {1}", _value, 100);
                    }
                    break;

                default:
                    {
                        // "n0" adds group separators for the current culture and no decimals.
                        _t.text = _value.ToString("n0");
                    }
                    break;
            }
        }

        public void SetGoods()
        {
            // Acts only for Gold and Ruby, and only when the value changed. It assumes game data
            // already exists, since GetGameData is used without a null check.
            if (_type == TextType.Gold)
            {
                bool isDif = false;
                Utl.Common.IsDifference(_value, Api.Query.Storage.GetGameData().Ud.Gold, ref isDif);
                if (isDif)
                {
                    _value = Api.Query.Storage.GetGameData().Ud.Gold;
                    SetValueText();
                }
            }
            else if (_type == TextType.Ruby)
            {
                bool isDif = false;
                Utl.Common.IsDifference(_value, Api.Query.Storage.GetGameData().Ud.GetAllRuby(), ref isDif);
                if (isDif)
                {
                    _value = Api.Query.Storage.GetGameData().Ud.GetAllRuby();
                    SetValueText();
                }
            }
        }
    }
}
