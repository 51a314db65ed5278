/*
 * Owns the game's relic list and turns relic requests into server calls. Start registers this
 * object as the singleton and subscribes to three events. ReadyToPlay rebuilds one Relic per type
 * index 0 to 42, while summon and upgrade requests both route through UpdateRelic. UpdateRelic
 * checks locally that the change is allowed and sends a pooled request; on success it copies the
 * returned currency and relic values into UserData, then refreshes the UI and cache for that kind
 * of change. The list is null until ReadyToPlay fires, and only CanSummon and GetRelicValue guard
 * against that.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Telranor.Relic;
using UI;
using UnityEngine;
using UnityEngine.UI;
using static P.UpdateRelic;
using T;

namespace S
{
    public class RelicSystem : MonoBehaviour
    {
        /// <summary>
        /// Set once in Start; Instance asserts that it has been set before returning it.
        /// </summary>
        private static RelicSystem gInstance;
        public static RelicSystem Instance {
            get
            {
                Utl.DevCheck.AssertSingtonInstanceMustBeInitialized(gInstance);
                return gInstance;                
            }
        }

        /// <summary>
        /// Captured from UserData when ReadyToPlay fires; used for the owned and reborn counts.
        /// </summary>
        public T.Ud.Relics Ud;
        public List<Relic> relics;

        private GameObjectEvents _gameObjectEvents;
        
        public bool CanSummon()
        {
            if (relics == null)
                return false;
            
            // Summoning is refused once the owned count reaches the game's maximum. The price
            // asked is the one for the next relic, e.g. owning 3 prices relic number 4.
            int hasRelicCount = Melvania.Ask.Relic.HasCount(Ud);
            if (hasRelicCount >= Melvania.Game.F.GetMaxRelicCount())
                return false;
                        
            int price = DataBase.Relic.SummonPrice(hasRelicCount + 1);
            bool canPay = Storage.Instance.GameData.CanChangeVenus(-price);
            if (canPay == false)
                return false;
            
            return true;
        }

        public bool CanUpgrade(T.Relic.RelicType type)
        {
           // The result is used without a null check, so the list must already be built and must
           // contain type.
           Relic relic = ReturnRelic(type);
            return relic.CanUpgrade();
        }

        public static Relic GetRelic(T.Relic.RelicType type)
        {
            return Instance.ReturnRelic(type);
        }

        public static double GetRelicValue(T.Relic.RelicType type)
        {
            // Returns 0 while the system or its list is not ready, so values can be queried during
            // startup.
            if (Instance == null || Instance.relics == null)
                return 0.0f;
            
            Relic relic = Instance.ReturnRelic(type);
            if (relic == null)
                return 0.0f;
            
            return relic.Value;
        }
        
        private IEnumerator Start()
        {
            // A second RelicSystem trips this assertion, so only one may exist.
            Utl.DevCheck.AssertSingtonInstanceMustBeNull(gInstance);
            
            gInstance = this;
            _gameObjectEvents = new GameObjectEvents(this)
                .Registe<E.ReadyToPlay>(e =>
                                         {
                                             Ud = UserData.Instance.RelicsValue;
                                             
                                             // Clearing instead of reallocating lets ReadyToPlay
                                             // fire again without duplicating entries.
                                             if (relics == null)
                                                 relics = new List<Relic>(43);
                                             else
                                                 relics.Clear();

                                             
                                             const int maxRelic = 43;
                                             for (int i = 0; i < maxRelic; ++i)
                                             {
                                                 // Relics are created in enum order, so list position
                                                 // i holds type i.
                                                 T.Relic.RelicType type = (T.Relic.RelicType)i;
                                                 Relic relic = new Relic(type);
                                                 relics.Add(relic);
                                             }
                                             
                                             Api.Cash.Update(T.Cash.Type.Relic_Init);
				                         })
				.Registe<E.SummonRelicRequest>(e =>
				                               {
                                                   ResponseRelicSummon(e);				                     
				                               })
				.Registe<E.RelicUpgradeRequest>(e =>
				                               {
				                                   ResponseRelicUpgrade(e);
				                               });
            // All handlers are registered before SendSignal reports this system as started.
            _gameObjectEvents.EndRegiste();
            
            Api.Process.SendSignal<RelicSystem>();
		    yield return null;
		}

        public Relic ReturnRelic(T.Relic.RelicType type)
        {
            for (int i = 0, maxRelic = relics.Count; i < maxRelic; i++)
            {
                if (type == relics[i].Type)
                {
                    return relics[i];
                }
            }

            return null;
        }

        private void UpdateRelic(UpdateKind kind, int relicIndex)
        {
            // 업데이트할 수 있는지 체크.
            bool canUpdate = Melvania.Ask.Relic.CanUpdateRelic(UserData.Instance.RelicsValue, kind, relicIndex, UserData.Instance.StorageValue.GetAllRuby(), UserData.Instance.StorageValue.Venus);
            if (canUpdate == false)
                return;

            // Request objects come from a pool, filled with the kind and relic index.
            Req req = Req.GetFromPool(kind, relicIndex);
            Server.Instance.AddPacket(req, resRaw =>
                                           {
                                               Res res = resRaw as Res;
                                               // A missing or differently typed response is treated
                                               // as an Unknown error, so the error popup still
                                               // appears.
                                               if (res == null)
                                               {
                                                   res = new Res();
                                                   res.Result = T.Server.Err.Unknown;
                                               }
                                               
                                               if (res.Result == T.Server.Err.None)
                                               {
                                                   // A field of -1 means the server sent no value for
                                                   // it. Otherwise the stored amount is set from the
                                                   // server's current value, with the added amount
                                                   // passed along.
                                                   if (res.CurrentFreeRuby != -1)
                                                       Melvania.Ask.Storage.SetFreeRuby(UserData.Instance.StorageValue, T.Storage.ChangeRubyKind.RetireRelic, res.CurrentFreeRuby, res.AddRuby);
                                                   if (res.CurrentPaidRuby != -1)
                                                       Melvania.Ask.Storage.SetPaidRuby(UserData.Instance.StorageValue, T.Storage.ChangeRubyKind.RetireRelic, res.CurrentPaidRuby, res.AddRuby);
                                                   // Venus spent on retiring is recorded as
                                                   // PayRetireRelic; every other kind is recorded as
                                                   // PaySkillAndRelic.
                                                   if (res.CurrentVenus != -1)
                                                       Melvania.Ask.Storage.SetVenus(UserData.Instance.StorageValue, kind == UpdateKind.Return ? T.Storage.ChangeVenusKind.PayRetireRelic : T.Storage.ChangeVenusKind.PaySkillAndRelic, res.CurrentVenus, res.AddVenus);
                                                   // Relic data is written only when both RelicIndex
                                                   // and RelicId are present.
                                                   if (res.RelicIndex != -1 && res.RelicId != -1)
                                                       UserData.Instance.RelicsValue.SetLevel(res.RelicIndex, res.RelicId);

                                                   // Every kind sets G.FocusRelicType to the affected
                                                   // relic before the UI and cache are notified, so any
                                                   // window opened here shows that relic.
                                                   switch (kind)
                                                   {
                                                       case UpdateKind.RandomGet:
                                                           G.FocusRelicType = (T.Relic.RelicType)res.RelicIndex;
                                                           // A summon opens the relic window as an added popup.
                                                           Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.RelicWindow, E.PopupUIRequest.OpenType.AddPopup));
                                                           Api.Cash.Update(T.Cash.Type.Relic_Add, G.FocusRelicType);
                                                           break;
                                                       case UpdateKind.Return:
                                                           G.FocusRelicType = (T.Relic.RelicType)res.RelicIndex;
                                                           Api.Cash.Update(T.Cash.Type.Relic_Remove, G.FocusRelicType);
                                                           break;
                                                       case UpdateKind.Upgrade:
                                                       case UpdateKind.Lock:
                                                       case UpdateKind.UnLock:
                                                           G.FocusRelicType = (T.Relic.RelicType)res.RelicIndex;
                                                           Api.Cash.Update(T.Cash.Type.Relic_Update, G.FocusRelicType);
                                                           break;
                                                       case UpdateKind.Rebirth:
                                                           G.FocusRelicType = (T.Relic.RelicType)res.RelicIndex;
                                                           G.FocusAnimationType = AnimationType.Enchant;
                                                           Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.RelicAnimWindow, E.PopupUIRequest.OpenType.AddPopup));
                                                           Api.Cash.Update(T.Cash.Type.Relic_Rebirth, G.FocusRelicType);
                                                           
                                                           // When the reborn count reaches the maximum relic
                                                           // count, MasterRelic is set to level 1 and the cache
                                                           // is also told about that relic.
                                                           int su = Melvania.Ask.Relic.RebirthRelicsCount(Ud);
                                                           if (su >= Melvania.Game.F.GetMaxRelicCount())
                                                           {
                                                               Telranor.Relic.Relic relic = GetRelic(T.Relic.RelicType.MasterRelic);
                                                               relic.Level = 1;
                                                               
                                                               Api.Cash.Update(T.Cash.Type.Relic_Update, relic.Type);
                                                           }
                                                           break;
                                                   }
                                               }
                                               else
                                               {
                                                   // Any failed result, including the substituted
                                                   // Unknown, shows the generic error confirmation.
                                                   Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UnknownErr));  
                                               }
                                           }, 3, 4000);
        }
        
        
        private void ResponseRelicSummon(E.SummonRelicRequest e)
        {
            // SummonOrRetire true summons a random relic. False retires the relic in
            // G.FocusRelicType, so that must be set before the event is raised.
            UpdateKind kind = e.SummonOrRetire ? UpdateKind.RandomGet : UpdateKind.Return;
            UpdateRelic(kind, (int)G.FocusRelicType);
        }

        private void ResponseRelicUpgrade(E.RelicUpgradeRequest e)
        {
            // Upgrade, lock, unlock and rebirth all arrive here, with the kind and type carried by
            // the event.
            UpdateRelic(e.UpdateKind, (int)e.Type);
        }
    }
}
