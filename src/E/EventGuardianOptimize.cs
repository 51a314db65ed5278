/*
 * Declares pooled messages for guardian and servant screens: buff-driven DPS changes, sort
 * requests and sorted results, equipment and costume changes, crew membership, upgrade actions and
 * magic stone selection. SortGuardiansRequest and SortServantsRequest carry a sort key and
 * direction, and are paired by name with SortedGuardians and SortedServants, which carry a list of
 * guardian types or an int list. Every GetFromPool pulls an instance keyed by its class's Header,
 * overwrites the fields it takes and returns it.
 */
using P;
using T.Guardian;
using T.Master;
using UI;
using UnityEngine;

namespace E
{
    public class UpgradeDPSByBuff : Event
    {
        public SkillKind Kind;
        public float Value;
        public bool IsActive;

        public UpgradeDPSByBuff() : base(Header.UpgradeDPSByBuff)
        {
        }

        /// <summary>
        /// value and isActive default to 0f and false, so GetFromPool(kind) carries only a skill
        /// kind with Value 0 and IsActive false.
        /// </summary>
        public static UpgradeDPSByBuff GetFromPool(SkillKind kind, float value = 0f, bool isActive = false)
        {
            var e = Inside.Events.Pool.GetFromPool<UpgradeDPSByBuff>(Header.UpgradeDPSByBuff);
            e.Kind = kind;
            e.Value = value;
            e.IsActive = isActive;
            return e;
        }
    }

    public class SortedGuardians : Event
    {
        /// <summary>
        /// Holds the list object passed to GetFromPool by reference; no copy is taken, so later
        /// changes to the caller's list show through this event.
        /// </summary>
        public System.Collections.Generic.List<GuardianType> SortList;
        public SortTargetType Target;

        public SortedGuardians() : base(Header.SortedGuardians)
        {

        }

        /// <summary>
        /// target defaults to SortTargetType.Standard when the sender omits it.
        /// </summary>
        public static SortedGuardians GetFromPool(System.Collections.Generic.List<GuardianType> sortList, SortTargetType target = SortTargetType.Standard)
        {
            var e = Inside.Events.Pool.GetFromPool<SortedGuardians>(Header.SortedGuardians);
            e.SortList = sortList;
            e.Target = target;
            return e;
        }
    }

    public class SortGuardiansRequest : Event
    {
        public GuardianSortType SType;
        public bool Asc;
        public SortTargetType Target;
        public bool WindowOpen;

        public SortGuardiansRequest() : base(Header.SortGuardiansRequest)
        {

        }

        /// <summary>
        /// Sort key and direction are required; target defaults to Standard and windowOpen to
        /// false, e.g. GetFromPool(k, true) yields Asc true, Target Standard and WindowOpen false.
        /// </summary>
        public static SortGuardiansRequest GetFromPool(GuardianSortType sType, bool asc, SortTargetType target = SortTargetType.Standard, bool windowOpen = false)
        {
            var e = Inside.Events.Pool.GetFromPool<SortGuardiansRequest>(Header.SortGuardiansRequest);
            e.SType = sType;
            e.Asc = asc;
            e.Target = target;
            e.WindowOpen = windowOpen;
            return e;
        }
    }

    public class SortedServants : Event
    {
        /// <summary>
        /// Shares the caller's list by reference, as SortedGuardians does.
        /// </summary>
        public System.Collections.Generic.List<int> SortList;

        public SortedServants() : base(Header.SortedServants)
        {

        }

        public static SortedServants GetFromPool(System.Collections.Generic.List<int> sortList)
        {
            var e = Inside.Events.Pool.GetFromPool<SortedServants>(Header.SortedServants);
            e.SortList = sortList;
            return e;
        }
    }

    public class SortServantsRequest : Event
    {
        public ServantSortType SType;
        public bool Asc;
        public bool Maintain;

        public SortServantsRequest() : base(Header.SortServantsRequest)
        {

        }

        /// <summary>
        /// maintain defaults to false, so only sType and asc are needed.
        /// </summary>
        public static SortServantsRequest GetFromPool(ServantSortType sType, bool asc, bool maintain = false)
        {
            var e = Inside.Events.Pool.GetFromPool<SortServantsRequest>(Header.SortServantsRequest);
            e.SType = sType;
            e.Asc = asc;
            e.Maintain = maintain;
            return e;
        }
    }

    public class RequestChangeEquipment : Event
    {
        public Telranor.Storage.InventoryType IType;
        /// <summary>
        /// Equip or UnEquip from the nested enum below; the factory defaults it to Equip.
        /// </summary>
        public Type ChangeType;
        public GuardianType GType;
        public int EquipId;

        public enum Type
        {
            Equip,
            UnEquip
        }

        public RequestChangeEquipment() : base(Header.RequestChangeEquipment)
        {

        }

        /// <summary>
        /// The weaponID parameter lands in EquipId; changeType defaults to Equip, so a call without
        /// it builds an equip request.
        /// </summary>
        public static RequestChangeEquipment GetFromPool(Telranor.Storage.InventoryType iType, GuardianType gType, int weaponID, Type changeType = Type.Equip)
        {
            var e = Inside.Events.Pool.GetFromPool<RequestChangeEquipment>(Header.RequestChangeEquipment);
            e.IType = iType;
            e.GType = gType;
            e.EquipId = weaponID;
            e.ChangeType = changeType;
            return e;
        }
    }

    /// <summary>
    /// Same shape as RequestPartyMember: a guardian type, an Index and an IsCrew flag, all required
    /// by the factory.
    /// </summary>
    public class RequestGuardianCrew : Event
    {
        public GuardianType GType;
        public int Index;
        public bool IsCrew;

        public RequestGuardianCrew() : base(Header.RequestGuardianCrew)
        {

        }

        public static RequestGuardianCrew GetFromPool(GuardianType gType, int index, bool isCrew)
        {
            var e = Inside.Events.Pool.GetFromPool<RequestGuardianCrew>(Header.RequestGuardianCrew);
            e.GType = gType;
            e.Index = index;
            e.IsCrew = isCrew;
            return e;
        }
    }

    public class RequestGuardianCostume : Event
    {
        public enum RequestKind
        {
            Equip,
            Get,
        }

        public RequestKind Kind;
        public GuardianType GType;
        public int CostumeIndex;

        public RequestGuardianCostume() : base(Header.RequestGuardianCostume)
        {

        }

        /// <summary>
        /// The index parameter is stored as CostumeIndex; kind picks Equip or Get from the nested
        /// RequestKind.
        /// </summary>
        public static RequestGuardianCostume GetFromPool(RequestKind kind, GuardianType gType, int index)
        {
            var e = Inside.Events.Pool.GetFromPool<RequestGuardianCostume>(Header.RequestGuardianCostume);
            e.Kind = kind;
            e.GType = gType;
            e.CostumeIndex = index;
            return e;
        }
    }

    public class RequestGuardianUpgrade : Event
    {
        /// <summary>
        /// One message type serves fourteen upgrade actions told apart by Kind; every factory call
        /// writes GType and PotionAmount whatever the kind.
        /// </summary>
        public enum RequestKind
        {
            RebirthLevel,
            MagicStone,
            Transcendence,
            SpecialGuardianAwakenBySummonGage,
            SpecialGuardianAwakenByAnotherMomentum,
            SpecialGuardianSummon,
            EquipLock,
            EquipUnlock,
            EngraveMagicStone,
            EngraveUpMagicStone,
            SealedStone,
            SealedLock,
            SealedUnlock,
            Promotion
        }

        public RequestKind Kind;
        public GuardianType GType;
        public int PotionAmount;
        
        public RequestGuardianUpgrade() : base(Header.RequestGuardianUpgrade)
        {

        }

        /// <summary>
        /// All three parameters are required, so a sender with no amount to pass still supplies
        /// one, for instance 0.
        /// </summary>
        public static RequestGuardianUpgrade GetFromPool(RequestKind kind, GuardianType gType, int potionAmount)
        {
            var e = Inside.Events.Pool.GetFromPool<RequestGuardianUpgrade>(Header.RequestGuardianUpgrade);
            e.Kind = kind;
            e.GType = gType;
            e.PotionAmount = potionAmount;
            return e;
        }
    }

    public class SelectMagicStoneUpgrade : Event
    {
        public MagicStoneUpgradeType Kind;

        public SelectMagicStoneUpgrade() : base(Header.SelectMagicStoneUpgrade)
        {

        }

        /// <summary>
        /// Carries only a MagicStoneUpgradeType value.
        /// </summary>
        public static SelectMagicStoneUpgrade GetFromPool(MagicStoneUpgradeType kind)
        {
            var e = Inside.Events.Pool.GetFromPool<SelectMagicStoneUpgrade>(Header.SelectMagicStoneUpgrade);
            e.Kind = kind;
            return e;
        }
    }
}
