using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine;
using P;
using T.Relic;

namespace S
{
    /// <summary>
    /// 유적 
    /// </summary>

    public class RelicSystem : MonoBehaviour
    {
        public static RelicSystem Instance
        {
            get
            {
                Utl.DevCheck.AssertSingtonInstanceMustBeInitialized<RelicSystem> (gInstance);

                return gInstance;
            }
        }

        static RelicSystem gInstance = null;

        public T.Ud.Relics Ud;
        public List<Telranor.Relic.Relic> relics;

        T.GameObjectEvents _gameObjectEvents;

        public bool CanSummon ()
        {
            if (relics == null)
            {
                return false;
            }

            int maxRelics = Melvania.Ask.Relic.HasCount (Ud);
            int allRelicsCount = relics.Count;

            if (maxRelics == (allRelicsCount - 1))
            {
                // 이미 최대 유적을 가지고 있음
                return false;
            }

            int summonPrice = DataBase.Relic.SummonPrice (maxRelics + 1);
            var result = Storage.Instance.GameData.CanChangeVenus (-summonPrice);
            return result;
        }

        public bool CanUpgrade (RelicType type)
        {
            Telranor.Relic.Relic r = ReturnRelic (type);
            return r.CanUpgrade ();
        }

        public static Telranor.Relic.Relic GetRelic (RelicType type)
        {
            return Instance.ReturnRelic (type);
        }

        // 유적의 타입을 받아서 가지고 있으면  그 레벨에 해당하는 값을 제공
        public static double GetRelicValue (RelicType type)
        {
            if (Instance == null || Instance.relics == null)
            {
                return 0;
            }

            var r = Instance.ReturnRelic (type);

            if (r == null)
            {
                return 0;
            }

            return r.Value;
        }

        IEnumerator Start ()
        {
            Utl.DevCheck.AssertSingtonInstanceMustBeNull<RelicSystem> (gInstance);
            gInstance = this;

            _gameObjectEvents = new T.GameObjectEvents (this)
                .Registe<E.ReadyToPlay> (e =>
                {
                    Ud = UserData.Instance.RelicsValue;

                    relics = new List<Telranor.Relic.Relic> (41);

                    for (int i = 0, count = 41; i < count; ++i)
                    {
                        RelicType type = (RelicType)i;
                        Telranor.Relic.Relic r = new Telranor.Relic.Relic (type);
                        relics.Add (r);
                    }

                    Api.Cash.Update (T.Cash.Type.Relic_Init);

                })
                .Registe<E.SummonRelicRequest> (e =>
                {
                    ResponseRelicSummon (e);
                })
                .Registe<E.RelicUpgradeRequest> (e =>
                {
                    ResponseRelicUpgrade (e);
                });

            _gameObjectEvents.EndRegiste ();

            Api.Process.SendSignal<RelicSystem> ();

            yield return null;
        }

        public Telranor.Relic.Relic ReturnRelic (RelicType type)
        {
            for (int i = 0, count = relics.Count; i < count; ++i)
            {
                if (type == relics [i].Type)
                {
                    return relics [i];
                }
            }
            return null;
        }

        void ResponseRelicSummon (E.SummonRelicRequest e)
        {
            var req = SummonRetireRelic.Req.GetFromPool (
                e.SummonOrRetire,
                UserData.Instance.StorageValue,
                UserData.Instance.RelicsValue,
                UI.G.FocusRelicType);
            
            Server.Instance.AddPacket (
                req, 
                (resRaw) =>
            {
                var res = (SummonRetireRelic.Res)resRaw;
                if (res == null)
                {
                    res = new SummonRetireRelic.Res ();
                    res.Result = T.Server.Err.Unknown;
                }

                switch (res.Result)
                {
                    case T.Server.Err.Success:
                        {
                            if (e.SummonOrRetire == true)
                            {
                                if (res.SummonRelicType == RelicType.GuardianDownFree)
                                {
                                    Api.Events.AddEvent (E.ConfirmPopupRequest.GetFromPool (E.ConfirmPopupType.UnknownErr));
#if UNITY_DEBUG
                                    Debug.LogError ("유적 소환 뭔가 이상");
#endif
                                } else
                                {
                                    Storage.Instance.GameData.ChangeVenus (res.AddVenus, T.Storage.ChangeVenusKind.UpgradeRelic);

                                    Telranor.Relic.Relic relic = ReturnRelic (res.SummonRelicType);

                                    UI.G.FocusRelicType = relic.Type;
                                    relic.Level = 1;

                                    Api.Events.AddEvent (E.PopupUIRequest.GetFromPool (E.WindowType.RelicWindow, E.PopupUIRequest.OpenType.AddPopup));

                                    Api.Cash.Update (T.Cash.Type.Relic_Add, relic.Type);
                                }
                            } else
                            {
                                Telranor.Relic.Relic relic = ReturnRelic (UI.G.FocusRelicType);

                                Storage.Instance.GameData.ChangeRuby (res.AddRuby, T.Storage.ChangeRubyKind.RetireRelic, T.Storage.StoreItemType.None);
                                Storage.Instance.GameData.ChangeVenus (res.AddVenus, T.Storage.ChangeVenusKind.RetireRelic);

                                relic.Level = 0;

                                Api.Cash.Update (T.Cash.Type.Relic_Remove, relic.Type);
                            }

                            Melvania.Game.F.GameDataBackUp (Melvania.Game.F.SendStrategy.OnlyChange_Callback);
                        }
                        break;
                    case T.Server.Err.InvalidReqValue:

                        Api.Events.AddEvent (E.ConfirmPopupRequest.GetFromPool (E.ConfirmPopupType.InvalidReq));
                        break;

                    case T.Server.Err.NoMoreSummonRelic:

                        Api.Events.AddEvent (E.ConfirmPopupRequest.GetFromPool (E.ConfirmPopupType.MaximumRelics));
                        break;

                    case T.Server.Err.NotEnoughVenus:

                        Api.Events.AddEvent (E.ConfirmPopupRequest.GetFromPool (E.ConfirmPopupType.NotEnoughVenus));
                        break;

                    case T.Server.Err.NotEnoughRuby:

                        Api.Events.AddEvent (E.PopupUIRequest.GetFromPool (E.WindowType.NotEnoughRubyWindow, E.PopupUIRequest.OpenType.StandAlone));
                        break;

                    default:
                        Api.Events.AddEvent (E.ConfirmPopupRequest.GetFromPool (E.ConfirmPopupType.UnknownErr));
                        break;
                }
            },
            maxRetry: 3,
            delay: 500 * 8);
        }

        void ResponseRelicUpgrade (E.RelicUpgradeRequest e)
        {
            Telranor.Relic.Relic r = ReturnRelic (e.Type);

            int needCount = 1;

            if (CanUpgrade (r.Type))
            {
                var price = r.UpgradePrice ();

                Storage.Instance.GameData.ChangeVenus (-(price), T.Storage.ChangeVenusKind.UpgradeRelic);

                r.Level += needCount;

                ReturnRelic (e.Type).Level = r.Level;

                Api.Cash.Update (T.Cash.Type.Relic_Update, r.Type);
            }
        }
    }
}
