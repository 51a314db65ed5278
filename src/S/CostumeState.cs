/*
 * Sends costume upgrade and lobby background purchase requests to the server and applies the
 * replies to the local costume state and ruby balances. A scene singleton, set up in the Start
 * coroutine, registers event handlers. ReadyToPlay builds the costume model, and the BuyCostumeBg
 * and UpgradeCostume events each queue one request packet. The reply callbacks write results into
 * GameData.Ud, update free and paid ruby, and raise events that refresh cached stats, background
 * buttons or error popups. GameData is assigned only on ReadyToPlay, so the replies rely on that
 * event having arrived first.
 */
using Telranor.CostumeState;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Err = T.Server.Err;
using Bs = Melvania;
using Gd = Telranor;
using System.Security.Cryptography;
using GameLobby;

namespace S
{
    public sealed class CostumeState : MonoBehaviour
    {
        static CostumeState gInstance;

        P.Packet _isConnecting = P.Packet.End;


        public static CostumeState Instance
        {
            get
            {
                Utl.DevCheck.AssertSingtonInstanceMustBeInitialized(gInstance);
                return gInstance;
            }
        }

        public Gd.CostumeState.CostumeState GameData;

        T.GameObjectEvents _gameObjectEvents;

        /// <summary>
        /// Runs as a coroutine, and the singleton is assigned here rather than in Awake. Other
        /// components therefore can't use Instance until this Start has run. SendSignal is sent
        /// once all handlers are registered.
        /// </summary>
        IEnumerator Start()
        {
            Utl.DevCheck.AssertSingtonInstanceMustBeNull(gInstance);
            gInstance = this;

            Api.Query.CostumeState.Init(gInstance);

            _gameObjectEvents = new T.GameObjectEvents(this)
            .Registe<E.ReadyToPlay>((e) =>
            {
                // A new model is built each time ReadyToPlay arrives, replacing any earlier one.
                GameData = new Gd.CostumeState.CostumeState();
            })
            .Registe<E.BuyCostumeBg>((e) =>
            {
                BuyCostumeBg(e.BgId);
            })
            .Registe<E.UpgradeCostume>((e) =>
            {
                UpgradeCostume(e.GuardianType, e.CostumeIndex, e.UpgradeKind);
            });


            _gameObjectEvents.EndRegiste();


            Api.Process.SendSignal<CostumeState>();
            _isConnecting = P.Packet.End;

            yield return null;
        }

        void OnDestroy()
        {
            if (gInstance == this)
                gInstance = null;
        }

        /// <summary>
        /// In the reply, -1 in a response field means the value was not sent, and the matching
        /// local value is left untouched.
        /// </summary>
        void UpgradeCostume(T.Guardian.GuardianType gType, int costumeIndex, int upgradeKind)
        {
            Server.Instance.AddPacket(P.UpgradeCostume.Req.GetFromPool(gType, costumeIndex, upgradeKind),
            (resRaw) =>
            {
                var res = (P.UpgradeCostume.Res)resRaw;

                // A missing reply becomes an Unknown result, so it falls to the default case and
                // shows the unknown-error popup.
                if(res == null)
                {
                    res = new P.UpgradeCostume.Res();
                    res.Result = Err.Unknown;
                }

                switch (res.Result)
                {
                    case Err.Success:
                        {
                            if (res.CurrentFreeRuby != -1)
                            {
                                // AddRuby is passed to both the free and the paid update, each
                                // alongside its own new balance.
                                Bs.Ask.Storage.SetFreeRuby(UserData.Instance.StorageValue, T.Storage.ChangeRubyKind.UpgradeCostume, res.CurrentFreeRuby, res.AddRuby);
                            }

                            if (res.CurrentPaidRuby != -1)
                            {
                                Bs.Ask.Storage.SetPaidRuby(UserData.Instance.StorageValue, T.Storage.ChangeRubyKind.UpgradeCostume, res.CurrentPaidRuby, res.AddRuby);
                            }

                            // The costume info is stored only when both the index and the value
                            // came back. Api.Cash.Update then raises the change for this guardian
                            // and costume so the cached stats can follow.
                            if (res.CostumeInfo != -1 && res.InfoIndex != -1)
                            {
                                GameData.Ud.SetCostumeInfo((int)gType, res.InfoIndex, res.CostumeInfo);
                                Api.Cash.Update(T.Cash.Type.CostumeState_Update, gType, costumeIndex);
                            }
                        }
                        break;

                    case Err.NotEnoughRuby:
                        {
                            //루비가 부족합니다. 창
                            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.NotEnoughRubyWindow, E.PopupUIRequest.OpenType.AddPopup));

                        }
                        break;

                    case Err.InvalidReqValue:
                        {
                            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.InvalidReq));
                        }
                        break;

                    default:
                        {
                            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UnknownErr));
                        }
                        break;

                }

            }, 3, 4000);
        }

        /// <summary>
        /// Unlike the upgrade reply, only Success gets its own handling here; every other result,
        /// including a missing reply, shows the unknown-error popup.
        /// </summary>
        void BuyCostumeBg(int bgId)
        {
            Server.Instance.AddPacket(P.ChangeLobbyBg.Req.GetFromPool(bgId),
            (resRaw) =>
            {
                var res = (P.ChangeLobbyBg.Res)resRaw;

                if (res == null)
                {
                    res = new P.ChangeLobbyBg.Res();
                    res.Result = Err.Unknown;
                }

                switch (res.Result)
                {
                    case Err.Success:
                        {
                            // The background is stored only when the unit index and the bg info
                            // both came back. bgId is then split into a sub id, a guardian type
                            // and a costume index to decide which background selection changed.
                            if (res.UnitIndex != -1 && res.bgInfo != -1)
                            {
                                GameData.Ud.SetCostumeBg(res.UnitIndex, res.bgInfo);

                                var subId = default(T.SubId.BgLoadResource);
                                var gType = T.Guardian.GuardianType.End;
                                var costumeIndex = -1;
                                Api.Id.FromId(bgId, out subId, out gType, out costumeIndex);

                                int buttonkind = -1;
                                // Costume indices below 2 map to Mainframe, and 2 and up map to
                                // Costume. For example, index 1 gives Mainframe and index 3 gives
                                // Costume.
                                if (costumeIndex < 2)
                                    buttonkind = (int)BgSelectType.Mainframe;
                                else
                                    buttonkind = (int)BgSelectType.Costume;

                                Api.Events.AddEvent(E.ChangedHaveBg.GetFromPool((BgSelectType)buttonkind));
                            }

                            if (res.CurrentFreeRuby != -1)
                            {
                                Bs.Ask.Storage.SetFreeRuby(UserData.Instance.StorageValue, T.Storage.ChangeRubyKind.UseRubyAcceptRaid,
                                    res.CurrentFreeRuby,
                                                          res.AddRuby);
                            }

                            if (res.CurrentPaidRuby != -1)
                            {
                                Bs.Ask.Storage.SetPaidRuby(UserData.Instance.StorageValue, T.Storage.ChangeRubyKind.UseRubyAcceptRaid,
                                    res.CurrentPaidRuby,
                                                          res.AddRuby);
                            }
                            // After the balances are applied, the connection UI is updated for
                            // this packet and PlayerPrefs is flushed to disk.
                            Api.Events.AddEvent(E.UpdateServerConnectUI.GetFromPool(resRaw.Packet));
                            PlayerPrefs.Save();
                        }
                        break;

                    default:
                        {
                            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UnknownErr));
                        }
                        break;
                }
            }, 3, 4000);
        }

    }

}
