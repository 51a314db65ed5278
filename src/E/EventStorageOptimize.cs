/*
 * Declares pooled messages for the skill inventory and party slots: skill inventory change and add
 * notices, equip-skill updates, skill stone equip and unequip, party membership, sorting and skill
 * stone upgrade selection. UpdateSkillInventory and AddSkillInventoryItem use enums named
 * ChangeInventoryKind and AddInventoryItemKind with the same -1 and None defaults as the main
 * inventory messages. Each GetFromPool fetches an instance keyed by the class's Header, sets the
 * fields named by its parameters and returns it.
 */
using T.SkillStorage;

namespace E
{
    public class UpdateSkillInventory : Event
    {
        public ChangeInventoryKind Kind;
        public int ChangedItemId;
        public AddInventoryItemKind AddKind;

        public UpdateSkillInventory() : base(Header.UpdateSkillInventory)
        {

        }

        /// <summary>
        /// Only kind is needed; ChangedItemId falls back to -1 and AddKind to None, e.g.
        /// GetFromPool(k, 42) carries item 42 with AddKind None.
        /// </summary>
        public static UpdateSkillInventory GetFromPool(ChangeInventoryKind kind, int changedItemId = -1, AddInventoryItemKind addKind = AddInventoryItemKind.None)
        {
            var e = Inside.Events.Pool.GetFromPool<UpdateSkillInventory>(Header.UpdateSkillInventory);
            e.Kind = kind;
            e.ChangedItemId = changedItemId;
            e.AddKind = addKind;
            return e;
        }
    }

    public class AddSkillInventoryItem : Event
    {
        public AddInventoryItemKind Kind;

        public AddSkillInventoryItem() : base(Header.AddSkillInventoryItem)
        {

        }

        public static AddSkillInventoryItem GetFromPool(AddInventoryItemKind kind)
        {
            var e = Inside.Events.Pool.GetFromPool<AddSkillInventoryItem>(Header.AddSkillInventoryItem);
            e.Kind = kind;
            return e;
        }
    }
    public class RequestUpdateEquipSkill : Event
    {
        public enum Type
        {
            Upgrade,
            Lock,
            Unlock
        }

        public Type Kind;
        public int EquipIndex;
        public int EquipId;

        public RequestUpdateEquipSkill() : base(Header.RequestUpdateEquipSkill)
        {

        }

        /// <summary>
        /// Sets EquipIndex and Kind only; EquipId is not written by this factory.
        /// </summary>
        public static RequestUpdateEquipSkill GetFromPool(int equipIndex, Type changeType)
        {
            var e = Inside.Events.Pool.GetFromPool<RequestUpdateEquipSkill>(Header.RequestUpdateEquipSkill);
            e.EquipIndex = equipIndex;
            e.Kind = changeType;
            return e;
        }
    }

    public class RequestChangeSkillStone : Event
    {
        public enum Type
        {
            Equip,
            UnEquip
        }

        /// <summary>
        /// Equip or UnEquip, the same two names as RequestChangeEquipment.Type but a separate enum.
        /// </summary>
        public Type ChangeType;
        public int EquipIndex;
        public int EquipId;

        public RequestChangeSkillStone() : base(Header.RequestChangeSkillStone)
        {

        }

        /// <summary>
        /// weaponID is stored as EquipId; changeType defaults to Equip, so GetFromPool(0, id)
        /// builds an equip request for EquipIndex 0.
        /// </summary>
        public static RequestChangeSkillStone GetFromPool(int equipIndex, int weaponID, Type changeType = Type.Equip)
        {
            var e = Inside.Events.Pool.GetFromPool<RequestChangeSkillStone>(Header.RequestChangeSkillStone);
            e.EquipIndex = equipIndex;
            e.EquipId = weaponID;
            e.ChangeType = changeType;
            return e;
        }
    }

    public class RequestPartyMember : Event
    {
        public T.Guardian.GuardianType GType;
        public int Index;
        public bool IsParty;

        public RequestPartyMember() : base(Header.RequestPartyMember)
        {

        }

        /// <summary>
        /// IsParty is a plain flag stored alongside GType and Index; no default is offered for any
        /// of the three.
        /// </summary>
        public static RequestPartyMember GetFromPool(T.Guardian.GuardianType gType, int index, bool isParty)
        {
            var e = Inside.Events.Pool.GetFromPool<RequestPartyMember>(Header.RequestPartyMember);
            e.GType = gType;
            e.Index = index;
            e.IsParty = isParty;
            return e;
        }
    }

    public class RequestSKillInventorySort : Event
    {
        public InventorySortType SortType;
        public bool ASC;
        public bool WindowOpen;

        public RequestSKillInventorySort() : base(Header.RequestSKillInventorySort)
        {

        }

        /// <summary>
        /// asc is stored in ASC as given; windowOpen defaults to false.
        /// </summary>
        public static RequestSKillInventorySort GetFromPool(InventorySortType sType, bool asc, bool windowOpen = false)
        {
            var e = Inside.Events.Pool.GetFromPool<RequestSKillInventorySort>(Header.RequestSKillInventorySort);
            e.SortType = sType;
            e.ASC = asc;
            e.WindowOpen = windowOpen;
            return e;
        }
    }

    public class SelectSkillStoneUpgrade : Event
    {
        public int PartyIndex;

        public SelectSkillStoneUpgrade() : base(Header.SelectSkillStoneUpgrade)
        {

        }

        /// <summary>
        /// The index parameter is stored as PartyIndex.
        /// </summary>
        public static SelectSkillStoneUpgrade GetFromPool(int index)
        {
            var e = Inside.Events.Pool.GetFromPool<SelectSkillStoneUpgrade>(Header.SelectSkillStoneUpgrade);
            e.PartyIndex = index;
            return e;
        }
    }
}
