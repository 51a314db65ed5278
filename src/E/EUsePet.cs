/*
 * Pooled events for buffs, guardian sorting, equipment, crew, costumes, upgrades and relics. Most
 * requests carry a guardian type along with a kind from a nested enum and an index or amount.
 * SortedGuardians is the exception: it carries a whole list rather than a single value. Every
 * GetFromPool assigns all fields its class declares, so reusing a pooled instance leaves no stale
 * values.
 */
using System.Collections.Generic;
using Inside.Events;

namespace E {
    public class UpgradeDPSByBuff : Event {

        public T.Master.SkillKind Kind;
        public float Value;
        public bool IsActive;
        public UpgradeDPSByBuff() : base( Header.UpgradeDPSByBuff ) {
        }

        /// <summary>
        /// When only the kind is given, Value is 0 and IsActive is false. Both fields are written
        /// on every call, so nothing carries over from an earlier use.
        /// </summary>
        public static UpgradeDPSByBuff GetFromPool( T.Master.SkillKind kind, float value = 0f, bool isActive = false ) {
            var e = Pool.GetFromPool<UpgradeDPSByBuff>( Header.UpgradeDPSByBuff );
            e.Kind = kind;
            e.Value = value;
            e.IsActive = isActive;
            return e;
        }
    }

    public class SortedGuardians : Event {
        public List<T.Guardian.GuardianType> SortList;
        public SortedGuardians() : base( Header.SortedGuardians ) {
        }

        /// <summary>
        /// The list is stored by reference, not copied. The caller should not change or reuse it
        /// while a handler may still read the event.
        /// </summary>
        public static SortedGuardians GetFromPool( List<T.Guardian.GuardianType> sortList ) {
            var e = Pool.GetFromPool<SortedGuardians>( Header.SortedGuardians );
            e.SortList = sortList;
            return e;
        }
    }

    public class SortGuardiansRequest : Event {
        public T.Guardian.GuardianSortType SType;
        public bool Asc;
        public SortGuardiansRequest() : base( Header.SortGuardiansRequest ) {
        }

        public static SortGuardiansRequest GetFromPool( T.Guardian.GuardianSortType sType, bool asc ) {
            var e = Pool.GetFromPool<SortGuardiansRequest>( Header.SortGuardiansRequest );
            e.SType = sType;
            e.Asc = asc;
            return e;
        }
    }

    public class RequestChangeEquipment : Event {
        /// <summary>
        /// This nested enum is named Type, so inside this class the bare name refers to it and not
        /// to System.Type.
        /// </summary>
        public enum Type {
            Equip,
            UnEquip,
        }
        public Type ChangeType;
        public T.Guardian.GuardianType GType;
        public int MagicStoneId;

        public RequestChangeEquipment() : base( Header.RequestChangeEquipment ) {
        }

        /// <summary>
        /// The weaponID argument lands in MagicStoneId. changeType defaults to Equip, so an unequip
        /// must pass Type.UnEquip explicitly.
        /// </summary>
        public static RequestChangeEquipment GetFromPool( T.Guardian.GuardianType gType, int weaponID, Type changeType = Type.Equip ) {
            var e = Pool.GetFromPool<RequestChangeEquipment>( Header.RequestChangeEquipment );
            e.GType = gType;
            e.MagicStoneId = weaponID;
            e.ChangeType = changeType;
            return e;
        }
    }

    public class RequestGuardianCrew : Event {
        public T.Guardian.GuardianType GType;
        public int Index;
        public bool IsCrew;

        public RequestGuardianCrew() : base( Header.RequestGuardianCrew ) {
        }

        /// <summary>
        /// index and isCrew are stored as given, with no range check on index.
        /// </summary>
        public static RequestGuardianCrew GetFromPool( T.Guardian.GuardianType gType, int index, bool isCrew ) {
            var e = Pool.GetFromPool<RequestGuardianCrew>( Header.RequestGuardianCrew );
            e.GType = gType;
            e.Index = index;
            e.IsCrew = isCrew;
            return e;
        }
    }

    public class RequestGuardianCostume : Event {
        public enum RequestKind {
            Equip,
            Get,
        }

        public RequestKind Kind;
        public T.Guardian.GuardianType GType;
        public int CostumeIndex;

        public RequestGuardianCostume() : base( Header.RequestGuardianCostume ) {
        }

        /// <summary>
        /// Kind has no default here, so every caller must choose Equip or Get; index becomes
        /// CostumeIndex.
        /// </summary>
        public static RequestGuardianCostume GetFromPool( RequestKind kind, T.Guardian.GuardianType gType, int index ) {
            var e = Pool.GetFromPool<RequestGuardianCostume>( Header.RequestGuardianCostume );
            e.Kind = kind;
            e.GType = gType;
            e.CostumeIndex = index;
            return e;
        }
    }

    public class RequestGuardianUpgrade : Event {
        public enum RequestKind {
            RebirthLevel,
            MagicStone,
            Transcendence,
        }

        public RequestKind Kind;
        public T.Guardian.GuardianType GType;
        public int PotionAmount;

        public RequestGuardianUpgrade() : base( Header.RequestGuardianUpgrade ) {
        }

        /// <summary>
        /// potionAmount is required for every kind and is stored with no check for zero or negative
        /// values.
        /// </summary>
        public static RequestGuardianUpgrade GetFromPool( RequestKind kind, T.Guardian.GuardianType gType, int potionAmount ) {
            var e = Pool.GetFromPool<RequestGuardianUpgrade>( Header.RequestGuardianUpgrade );
            e.Kind = kind;
            e.GType = gType;
            e.PotionAmount = potionAmount;
            return e;
        }
    }

    public class SummonRelicRequest : Event {
        public bool SummonOrRetire;
        public SummonRelicRequest() : base( Header.SummonRelicRequest ) {
        }

        /// <summary>
        /// A call with no argument sets SummonOrRetire to true; false must be passed explicitly.
        /// </summary>
        public static SummonRelicRequest GetFromPool( bool summonOrRetire = true ) {
            var e = Pool.GetFromPool<SummonRelicRequest>( Header.SummonRelicRequest );
            e.SummonOrRetire = summonOrRetire;
            return e;
        }
    }

    public class RelicUpgradeRequest : Event {
        public T.Relic.RelicType Type;
        public RelicUpgradeRequest() : base( Header.RelicUpgradeRequest ) {
        }
        /// <summary>
        /// Type is overwritten on every call, so a reused instance never keeps an earlier relic.
        /// </summary>
        public static RelicUpgradeRequest GetFromPool( T.Relic.RelicType type) {
            var e = Pool.GetFromPool<RelicUpgradeRequest>( Header.RelicUpgradeRequest );
            e.Type = type;
            return e;
        }
    }
}
