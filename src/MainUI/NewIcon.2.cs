/*
 * Shows or hides an Image marker whose rule Start picks once from _type. Raid and stage events
 * drive some types, one type follows mini-game counts, and one compares the inventory count with
 * the inventory size. All other types keep a flag on disk and follow E.SetNewIcon events. Every
 * case adds its handlers to one events chain, and EndRegiste closes that chain after the switch.
 * SetIcon is the only place that writes _iconView and the Image's enabled flag, so the two always
 * agree. IconClick opens an information window only for DeathCount and InventoryCount markers.
 */
using UnityEngine;

namespace MainUI
{
    public class NewIcon : MonoBehaviour
    {
        [SerializeField]
        public E.SetNewIcon.TargetType _type;
        /// <summary>
        /// Key of the saved flag: for types below 98 Start overwrites it from C.Ui.NewIconDiskKey,
        /// and other types keep the value set in the inspector.
        /// </summary>
        public string _diskKey;

        bool _iconView;
        UnityEngine.UI.Image _newIcon;
        T.GameObjectEvents _gameObjectEvents;

        void Start()
        {
            // SetIcon writes to this Image, so no SetIcon call may come before this line.
            _newIcon = this.GetComponent<UnityEngine.UI.Image>();

            switch (_type)
            {
                case E.SetNewIcon.TargetType.BanCashBtn:
                    {
                        // Starts hidden, shows when a raid is accepted with IsFinish false, and
                        // hides again when the raid ends, is given up or is cleared.
                        SetIcon(false);

                        _gameObjectEvents = new T.GameObjectEvents(this, 0)
                            .Registe<E.UpdateStageStatus>(e =>
                            {
                                if (e.RemakeStageKind == T.Map.Stage.RemakeStageKind.AcceptRaid)
                                {
                                    if (e.IsFinish == false)
                                    {
                                        SetIcon(true);
                                    }
                                }
                                else if (e.RemakeStageKind == T.Map.Stage.RemakeStageKind.EndRaid ||
                                    e.RemakeStageKind == T.Map.Stage.RemakeStageKind.GiveUpRaid ||
                                    e.RemakeStageKind == T.Map.Stage.RemakeStageKind.ClearRaid)
                                {
                                    SetIcon(false);
                                }
                            });
                    }
                    break;

                case E.SetNewIcon.TargetType.MiniEx:
                    {
                        _gameObjectEvents = new T.GameObjectEvents(this, 0)
                            .Registe<E.EndTouch>(e =>
                            {
                                // EndTouch recomputes only at start step
                                // Step10_WaitLoadingPanelToInGame, while a server-connect UI
                                // update always recomputes.
                                if (Melvania.Starter.GetStartStep() == Melvania.StartStep.Step10_WaitLoadingPanelToInGame)
                                {
                                    var sd = UserData.Instance.ServerValue;
                                    // Shown while either mini-game count is below 3; for example,
                                    // Mine 3 and Catch 1 shows the marker, and 3 and 3 hides it.
                                    SetIcon(Melvania.Ask.User.GetMiniGameCount(sd, T.Server.MiniGame.Mine) < 3 ||
                                        Melvania.Ask.User.GetMiniGameCount(sd, T.Server.MiniGame.Catch) < 3);
                                }
                            })

                            .Registe<E.UpdateServerConnectUI>(e =>
                            {
                                var sd = UserData.Instance.ServerValue;
                                SetIcon(Melvania.Ask.User.GetMiniGameCount(sd, T.Server.MiniGame.Mine) < 3 ||
                                    Melvania.Ask.User.GetMiniGameCount(sd, T.Server.MiniGame.Catch) < 3);
                            });
                    }
                    break;

                case E.SetNewIcon.TargetType.RaidEx:
                    {
                        _gameObjectEvents = new T.GameObjectEvents(this, 0)
                            .Registe<E.EndTouch>(e =>
                            {
                                if (Melvania.Starter.GetStartStep() == Melvania.StartStep.Step10_WaitLoadingPanelToInGame)
                                {
                                    // Shown when RaidAccept is below 1; once a raid is accepted
                                    // with IsFinish false, the handler below hides the marker.
                                    SetIcon(UserData.Instance.ServerValue.RaidAccept < 1);
                                }
                            })

                            .Registe<E.UpdateStageStatus>(e =>
                            {
                                if (e.RemakeStageKind == T.Map.Stage.RemakeStageKind.AcceptRaid && e.IsFinish == false)
                                {
                                    SetIcon(false);
                                }
                            });
                    }
                    break;

                case E.SetNewIcon.TargetType.DeathCount:
                    {
                        // Uses the same Set-or-merge rule as the default case, but stores nothing
                        // on disk, and a stage Clear with IsFinish false hides the marker.
                        _gameObjectEvents = new T.GameObjectEvents(this, 0)
                            .Registe<E.SetNewIcon>(e =>
                            {
                                if (e.NewType == _type)
                                {
                                    bool view = false;
                                    // Set replaces the flag with e.View, while any other SetType
                                    // ORs it in, so such events can turn the marker on but never
                                    // off. For example, a shown marker and View false with a
                                    // non-Set type stays shown.
                                    if (e.SType == E.SetNewIcon.SetType.Set)
                                    {
                                        view = e.View;
                                    }
                                    else
                                    {
                                        view = _iconView || e.View;
                                    }

                                    bool diff = false;
                                    // SetIcon runs only when the new value differs from _iconView,
                                    // as reported through the ref result.
                                    Utl.Common.IsDifference(_iconView, view, ref diff);
                                    if (diff)
                                    {
                                        SetIcon(view);
                                    }
                                }
                            })

                            .Registe<E.UpdateStageStatus>(e =>
                            {
                                if (e.RemakeStageKind == T.Map.Stage.RemakeStageKind.Clear && e.IsFinish == false)
                                {
                                    SetIcon(false);
                                }
                            });
                    }
                    break;

                case E.SetNewIcon.TargetType.InventoryCount:
                    {
                        // Recomputed when storage is initialised, on a rebirth response, and on
                        // every inventory update.
                        _gameObjectEvents = new T.GameObjectEvents(this, 0)
                            .Registe<E.UpdateStorageStatus>(e =>
                            {
                                if (e.Kind == T.Storage.UpdateStorageKind.InitStorage)
                                {
                                    SetInventroyCountIcon();
                                }
                            })

                            .Registe<E.Rebirth>(e =>
                            {
                                if (e.EventType == E.Rebirth.Type.Response)
                                {
                                    SetInventroyCountIcon();
                                }
                            })

                            .Registe<E.UpdateInventory>(e =>
                            {
                                SetInventroyCountIcon();
                            });

                    }
                    break;

                default:
                    {
                        // Values below 98 index C.Ui.NewIconDiskKey directly, so that table must
                        // hold an entry for each such type in use.
                        if ((int)_type < 98)
                        {
                            _diskKey = C.Ui.NewIconDiskKey[(int)_type];
                        }
                        // The saved flag, false when absent, sets the first look before any event
                        // arrives.
                        _iconView = Api.Disk.GetBool(_diskKey, false);
                        SetIcon(_iconView);

                        _gameObjectEvents = new T.GameObjectEvents(this, 0)
                            .Registe<E.SetNewIcon>(e =>
                            {
                                if (e.NewType == _type)
                                {
                                    bool view = false;
                                    if (e.SType == E.SetNewIcon.SetType.Set)
                                    {
                                        view = e.View;
                                    }
                                    else
                                    {
                                        view = _iconView || e.View;
                                    }

                                    bool diff = false;
                                    Utl.Common.IsDifference(_iconView, view, ref diff);
                                    if (diff)
                                    {
                                        SetIcon(view);
                                        // The flag is written to disk only on a real change, after
                                        // SetIcon has updated _iconView.
                                        Api.Disk.SetBool(_diskKey, _iconView);
                                    }
                                }
                            });

                    }
                    break;
            }

            // Closes the chain built in whichever case ran.
            _gameObjectEvents.EndRegiste();
        }

        void SetInventroyCountIcon()
        {
            var sd = S.Storage.Instance.GameData;
            int inventorySize = Melvania.Ask.Storage.GetCurrentInventorySize(sd.Ud);
            // Shows the marker once the item count reaches the current size; for example, 50 items
            // in a size-50 inventory shows it and 49 hides it.
            SetIcon(sd.InventoryCount >= inventorySize);
        }

        void SetIcon(bool b)
        {
            _iconView = b;
            _newIcon.enabled = _iconView;
        }

        public void IconClick()
        {
            // Only DeathCount and InventoryCount set a focus on UI.G and open the information
            // window. Other types clear the focus and return without posting any event.
            switch (_type)
            {
                case E.SetNewIcon.TargetType.DeathCount:
                    {
                        UI.G.FocusInfoType = UI.InformationType.MonsterHP;
                    }
                    break;

                case E.SetNewIcon.TargetType.InventoryCount:
                    {
                        UI.G.FocusInfoType = UI.InformationType.Inventory;
                    }
                    break;

                default:
                    {
                        UI.G.FocusInfoType = UI.InformationType.None;
                        return;
                    }
            }

            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.InfomationWindow, E.PopupUIRequest.OpenType.AddPopup));
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
        }
    }
}
