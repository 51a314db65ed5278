/*
 * Keeps the cached guardian, map, master and game-info stat blocks on one scene singleton and
 * rebuilds them when game state changes. Callers pass a change type, plus any guardian, relic,
 * skill, party or costume detail, to an Update overload. Each overload takes a pooled E.UpdateCash
 * event, derives its category from the enum range of the type and hands it to the central Update.
 * That method decides whether the change affects combat stats. If so, it refreshes the game-info
 * flags from the server user data and has Bs.Updater.Cash recompute all caches together; the event
 * is then queued so listeners learn of the change.
 */
using System;
using UnityEngine;
using Bs = Melvania;
using S = S;

namespace Api
{
    public class Cash : MonoBehaviour
    {
        /// <summary>
        /// Set once in Awake. The asserts on both sides require exactly one Cash in the scene and
        /// no access through Instance before Awake has run.
        /// </summary>
        private static Cash gInstance;

        public static Cash Instance
        {
            get
            {
                Utl.DevCheck.AssertSingtonInstanceMustBeInitialized(gInstance);
                return gInstance;
            }
        }

		void Awake()
		{
			Utl.DevCheck.AssertSingtonInstanceMustBeNull(gInstance);
			gInstance = this;
		}
        
        /// <summary>
        /// Each cache object is created with the component and only its contents change afterwards.
        /// The static properties read it through Instance, so they also need the singleton to be
        /// set up.
        /// </summary>
        public T.Cash.CashingAllGuardian GuardiansValue = new T.Cash.CashingAllGuardian();
        public static T.Cash.CashingAllGuardian Guardians { get { return Instance.GuardiansValue; } }

        public T.Cash.CashMap MapValue = new T.Cash.CashMap();
        public static T.Cash.CashMap Map { get { return Instance.MapValue; } }

        public T.Cash.CashMaster MasterValue = new T.Cash.CashMaster();
        public static T.Cash.CashMaster Master { get { return Instance.MasterValue; } }


        public T.Cash.GameInfo GameInfoValue = new T.Cash.GameInfo();
        public static T.Cash.GameInfo GameInfo { get { return Instance.GameInfoValue; } }
        

        /// <summary>
        /// Maps a type to a category using the Start/End markers that bracket each group in
        /// T.Cash.Type. The bounds are exclusive, so a marker itself matches no group. The checks
        /// run in order and the first match wins; for example, a type between Guardian_Start and
        /// Guardian_CostumeStorage_End returns Guardian. A type outside every range returns End,
        /// which Update rejects.
        /// </summary>
        public static T.Cash.Category TypeToCategory(T.Cash.Type type)
        {
            if( type > T.Cash.Type.Map_Start &&
                type < T.Cash.Type.Map_End)
            {
                return T.Cash.Category.Map;
            }
            if(type > T.Cash.Type.Master_Start &&
                type < T.Cash.Type.Master_SkillStorage_End)
            {
                return T.Cash.Category.Master;
            }
            if( type > T.Cash.Type.Guardian_Start &&
                type < T.Cash.Type.Guardian_CostumeStorage_End)
            {
                return T.Cash.Category.Guardian;
            }
            if( type > T.Cash.Type.Relic_Start &&
                type < T.Cash.Type.Relic_End)
            {
                return T.Cash.Category.Relic;
            }
            if( type > T.Cash.Type.SkillStorage_Start &&
                type < T.Cash.Type.SkillStorage_End)
            {
                return T.Cash.Category.SkillStorage;
            }
            if( type > T.Cash.Type.CostumeState_Start &&
                type < T.Cash.Type.CostumeState_End)
            {
                return T.Cash.Category.CostumeState;
            }
            return T.Cash.Category.End;
        }

        /// <summary>
        /// Every overload sets Type, the derived Category and only the extra fields its arguments
        /// supply, then passes the event to Update(E.UpdateCash).
        /// </summary>
        public static void Update(T.Cash.Type type)
        {
            var e = E.UpdateCash.GetFromPool();
            e.Type = type;
            e.Category = TypeToCategory(type);
            Update(e);
        }
        public static void Update(T.Cash.Type type, T.Relic.RelicType relicType)
        {
            var e = E.UpdateCash.GetFromPool();
            e.Type = type;
            e.Category = TypeToCategory(type);
            e.RelicType = relicType;
            Update(e);
        }
        public static void Update(T.Cash.Type type, T.Guardian.GuardianType guardianType)
        {
            var e = E.UpdateCash.GetFromPool();
            e.Type = type;
            e.Category = TypeToCategory(type);
            e.GuardianType = guardianType;
            Update(e);
        }
        public static void Update(T.Cash.Type type, T.Guardian.GuardianType guardianType, T.Guardian.GuardianSkillType skillType)
        {
            var e = E.UpdateCash.GetFromPool();
            e.Type = type;
            e.Category = TypeToCategory(type);
            e.GuardianType = guardianType;
            e.GuardianSKillType = skillType;
            Update(e);
        }
        public static void Update(T.Cash.Type type, T.Master.SkillKind masterSkillSkind)
        {
            var e = E.UpdateCash.GetFromPool();
            e.Type = type;
            e.Category = TypeToCategory(type);
            e.MasterSkillKind = masterSkillSkind;
            Update(e);
        }
        public static void Update(T.Cash.Type type, T.Master.BlessingKind blessingKind)
        {
            var e = E.UpdateCash.GetFromPool();
            e.Type = type;
            e.Category = TypeToCategory(type);
            e.BlessingKind = blessingKind;
            Update(e);
        }
        public static void Update(T.Cash.Type type,T.Master.BuffKind masterBuffkind)
        {
            var e = E.UpdateCash.GetFromPool();
            e.Type = type;
            e.Category = TypeToCategory(type);
            e.BuffKind = masterBuffkind;
            Update(e);
        }
        /// <summary>
        /// partyIndex is stored exactly as given; no range check happens here.
        /// </summary>
        public static void Update(T.Cash.Type type, int partyIndex)
        {
            var e = E.UpdateCash.GetFromPool();
            e.Type = type;
            e.Category = TypeToCategory(type);
            e.PartyIndex = partyIndex;
            Update(e);
        }
        public static void Update(T.Cash.Type type, int partyIndex, T.Guardian.GuardianType guardianType)
        {
            var e = E.UpdateCash.GetFromPool();
            e.Type = type;
            e.Category = TypeToCategory(type);
            e.PartyIndex = partyIndex;
            e.GuardianType = guardianType;
            Update(e);
        }
        public static void Update(T.Cash.Type type, int partyIndex, T.SkillStorage.SkillType skillType)
        {
            var e = E.UpdateCash.GetFromPool();
            e.Type = type;
            e.Category = TypeToCategory(type);
            e.PartyIndex = partyIndex;
            e.SkillStoneType = skillType;
            Update(e);
        }
        public static void Update(T.Cash.Type type, T.Guardian.GuardianType guardianType, int costumeIndex)
        {
            var e = E.UpdateCash.GetFromPool();
            e.Type = type;
            e.Category = TypeToCategory(type);
            e.GuardianType = guardianType;
            e.CostumeIndex = costumeIndex;
            Update(e);
        }

        /// <summary>
        /// An unknown category is logged and dropped before the event is queued, so listeners never
        /// see it.
        /// </summary>
        public static void Update(E.UpdateCash e)
        {
            if(e.Category == T.Cash.Category.End)
            {
                Debug.LogErrorFormat("{0}은 알 수 없는 카테고리 이다", e.Type.ToString());
                return;
            }

            // isMapSet marks map changes and the skill-storage changes that affect stats. That is any
            // skill-storage type except SkillStorage_ActiveSkill, which counts only when the stone
            // is TAP or DPS, the two skill values passed to the updater below. For example, an
            // active-skill change for another stone type skips the recompute but still raises the
            // event.
            var isMapSet = e.Category == T.Cash.Category.Map;
            if(e.Category == T.Cash.Category.SkillStorage)
            {
                if(e.Type == T.Cash.Type.SkillStorage_ActiveSkill)
                {
                    switch(e.SkillStoneType)
                    {
                        case T.SkillStorage.SkillType.TAP:
                        case T.SkillStorage.SkillType.DPS:
                            isMapSet = true;
                            break;
                    }
                }
                else
                {
                    isMapSet = true;
                }

            }

            // Map and SkillStorage are not listed, so they reach the recompute only through
            // isMapSet. TypeToCategory never returns None, so None arrives only in events built
            // directly by a caller.
            if(e.Category == T.Cash.Category.Relic || 
                e.Category == T.Cash.Category.Master ||
                e.Category == T.Cash.Category.Guardian ||
                e.Category == T.Cash.Category.None ||
                e.Category == T.Cash.Category.CostumeState ||
                isMapSet)
            {
                // The game-info flags are refreshed first because Bs.Updater.Cash reads GameInfo
                // together with the stage flags, the TAP and DPS skill values and the three
                // caches.
                var serverUd = UserData.Instance.ServerValue;
                SetGameInfo(serverUd);

                Bs.Updater.Cash(
                    Query.Stage.IsRaidStage,
                    Query.Stage.IsWarpStage,
                    Query.Stage.IsServantRaidStage,
                    Query.Stage.IsReprintStage,
                    GameInfo,
                    Query.SkillStorage.GetSkillValue(T.SkillStorage.SkillType.TAP),
                    Query.SkillStorage.GetSkillValue(T.SkillStorage.SkillType.DPS),
                    Guardians,
                    Map,
                    Master
                );
            }

            // Queued after the recompute, so listeners see refreshed caches; changes that skipped
            // the recompute are raised here too.
            Api.Events.AddEvent(e);
        }

        /// <summary>
        /// Copies the active state of the master skills and buffs into GameInfo. Master skills are
        /// read from Api.Query.Master, and buffs are read from the given server user data.
        /// </summary>
        static void SetGameInfo(T.Ud.Server serverUd)
        {
            Instance.GameInfoValue.IsActiveMasterSkill_1 = Api.Query.Master.GetMasterSkill(T.Master.SkillKind.StrikeAttack).IsActive;
            Instance.GameInfoValue.IsActiveMasterSkill_2 = Api.Query.Master.GetMasterSkill(T.Master.SkillKind.CountinuousAttack).IsActive;
            Instance.GameInfoValue.IsActiveMasterSkill_3 = Api.Query.Master.GetMasterSkill(T.Master.SkillKind.CriticalBuff).IsActive;
            Instance.GameInfoValue.IsActiveMasterSkill_4 = Api.Query.Master.GetMasterSkill(T.Master.SkillKind.GuardanPowerUpBuff).IsActive;
            Instance.GameInfoValue.IsActiveMasterSkill_5 = Api.Query.Master.GetMasterSkill(T.Master.SkillKind.TapDamageUp).IsActive;

            Instance.GameInfoValue.IsActiveBuff_1 = Bs.Ask.Buff.IsBuffActive(serverUd, T.Master.BuffKind.BossHPDecrease);
            Instance.GameInfoValue.IsActiveBuff_2 = Bs.Ask.Buff.IsBuffActive(serverUd, T.Master.BuffKind.TotalDPSpercentUp);
            Instance.GameInfoValue.IsActiveBuff_3 = Bs.Ask.Buff.IsBuffActive(serverUd, T.Master.BuffKind.TotalDPSplus);
            Instance.GameInfoValue.IsActiveBuff_4 = Bs.Ask.Buff.IsBuffActive(serverUd, T.Master.BuffKind.TAPpercentUp);
            Instance.GameInfoValue.IsActiveBuff_5 = Bs.Ask.Buff.IsBuffActive(serverUd, T.Master.BuffKind.TAPplus);
            Instance.GameInfoValue.IsActiveBuff_7 = Bs.Ask.Buff.IsBuffActive(serverUd, T.Master.BuffKind.NewbiTotalDPSplus);
            Instance.GameInfoValue.IsActiveBuff_8 = Bs.Ask.Buff.IsBuffActive(serverUd, T.Master.BuffKind.NewbiTAPplus);
        }

    }
}
