/*
 * Declares pooled messages for storage, inventory, sealed inventory, mail use, store holdings,
 * gacha, alchemy and storage expansion. UpdateInventory and UpdateSealedInventory carry a change
 * kind plus an optional item id and add kind, which fall back to -1 and None when the caller omits
 * them. Request classes carry only the parameters they take, and every factory draws from
 * Inside.Events.Pool under the class's own Header and overwrites each of those fields before
 * returning.
 */
using P;
using T.Master;
using T.Server;
using T.Storage;
using UI;

namespace E
{
    public class UpdateStorageStatus : Event
    {
        public UpdateStorageKind Kind;
        /// <summary>
        /// A plain int rather than an enum, so the meaning of each value rests with the sender and
        /// receiver of this message; it is stored unchecked.
        /// </summary>
        public int ChangeKind;

        /// <summary>
        /// long, so amounts beyond the int range travel without overflow.
        /// </summary>
        public long ChangedAmount;
        public StoreItemType StoreItemType;

        public UpdateStorageStatus() : base(Header.UpdateStorageStatus)
        {

        }

        /// <summary>
        /// storeItemType defaults to StoreItemType.None, e.g. GetFromPool(k, 2, 5000L) carries
        /// ChangeKind 2, ChangedAmount 5000 and StoreItemType None.
        /// </summary>
        public static UpdateStorageStatus GetFromPool(UpdateStorageKind kind, int changeKind, long changedAmount, StoreItemType storeItemType = StoreItemType.None)
        {
            var e = Inside.Events.Pool.GetFromPool<UpdateStorageStatus>(Header.UpdateStorageStatus);
            e.Kind = kind;
            e.ChangeKind = changeKind;
            e.ChangedAmount = changedAmount;
            e.StoreItemType = storeItemType;
            return e;
        }
    }
    public class UpdateInventory : Event
    {
        public ChangeInventoryKind Kind;
        public int ChangedItemId;
        public AddInventoryItemKind AddKind;

        public UpdateInventory() : base(Header.UpdateInventory)
        {

        }

        /// <summary>
        /// Only kind is required; with it alone the event carries ChangedItemId -1 and AddKind
        /// None, which a receiver can test to see that no specific item was named.
        /// </summary>
        public static UpdateInventory GetFromPool(ChangeInventoryKind kind, int changedItemId = -1, AddInventoryItemKind addKind = AddInventoryItemKind.None)
        {
            var e = Inside.Events.Pool.GetFromPool<UpdateInventory>(Header.UpdateInventory);
            e.Kind = kind;
            e.ChangedItemId = changedItemId;
            e.AddKind = addKind;
            return e;
        }
    }

    public class AddInventoryItem : Event
    {
        public AddInventoryItemKind Kind;

        public AddInventoryItem() : base(Header.AddInventoryItem)
        {

        }

        public static AddInventoryItem GetFromPool(AddInventoryItemKind kind)
        {
            var e = Inside.Events.Pool.GetFromPool<AddInventoryItem>(Header.AddInventoryItem);
            e.Kind = kind;
            return e;
        }
    }

    /// <summary>
    /// Mirrors UpdateInventory with the sealed-inventory enums and the same -1 and None defaults.
    /// </summary>
    public class UpdateSealedInventory : Event
    {
        public ChangeSealedInventoryKind Kind;
        public int ChangedItemId;
        public AddSealedInventoryItemKind AddKind;

        public UpdateSealedInventory() : base(Header.UpdateSealedInventory)
        {

        }

        public static UpdateSealedInventory GetFromPool(ChangeSealedInventoryKind kind, int changedItemId = -1, AddSealedInventoryItemKind addKind = AddSealedInventoryItemKind.None)
        {
            var e = Inside.Events.Pool.GetFromPool<UpdateSealedInventory>(Header.UpdateSealedInventory);
            e.Kind = kind;
            e.ChangedItemId = changedItemId;
            e.AddKind = addKind;
            return e;
        }
    }

    /// <summary>
    /// Mirrors AddInventoryItem for the sealed inventory.
    /// </summary>
    public class AddSealedInventoryItem : Event
    {
        public AddSealedInventoryItemKind Kind;

        public AddSealedInventoryItem() : base(Header.AddSealedInventoryItem)
        {

        }

        public static AddSealedInventoryItem GetFromPool(AddSealedInventoryItemKind kind)
        {
            var e = Inside.Events.Pool.GetFromPool<AddSealedInventoryItem>(Header.AddSealedInventoryItem);
            e.Kind = kind;
            return e;
        }
    }

    /// <summary>
    /// ReceiveAll and MsgIndex are always set together by the two factories, so each message is one
    /// of two forms: a single index with ReceiveAll false, or all messages with ReceiveAll true.
    /// </summary>
    public class RequestUseMsg : Event
    {
        public bool ReceiveAll;
        public int MsgIndex;

        public RequestUseMsg() : base(Header.RequestUseMsg)
        {

        }

        /// <summary>
        /// Single-message form, e.g. GetFromPool(3) yields ReceiveAll false and MsgIndex 3.
        /// </summary>
        public static RequestUseMsg GetFromPool(int msgIndex)
        {
            var e = Inside.Events.Pool.GetFromPool<RequestUseMsg>(Header.RequestUseMsg);
            e.ReceiveAll = false;
            e.MsgIndex = msgIndex;
            return e;
        }

        /// <summary>
        /// Receive-all form: ReceiveAll is true and MsgIndex is -1, marking that no single message
        /// index is named.
        /// </summary>
        public static RequestUseMsg GetFromPool()
        {
            var e = Inside.Events.Pool.GetFromPool<RequestUseMsg>(Header.RequestUseMsg);
            e.ReceiveAll = true;
            e.MsgIndex = -1;
            return e;
        }
    }

    public class UpdateStoreHaveItem : Event
    {
        public UpdateStoreHaveItemKind Kind;
        public StoreItemType Type;

        public UpdateStoreHaveItem() : base(Header.UpdateStoreHaveItem)
        {

        }

        /// <summary>
        /// type defaults to StoreItemType.None when only the kind is given.
        /// </summary>
        public static UpdateStoreHaveItem GetFromPool(UpdateStoreHaveItemKind kind, StoreItemType type = StoreItemType.None)
        {
            var e = Inside.Events.Pool.GetFromPool<UpdateStoreHaveItem>(Header.UpdateStoreHaveItem);
            e.Kind = kind;
            e.Type = type;
            return e;
        }
    }

    public class UsedMsg : Event
    {
        public T.Server.Msg Kind;
        public int Count;

        public UsedMsg() : base(Header.UsedMsg)
        {

        }

        /// <summary>
        /// Both the T.Server.Msg kind and its count are required and stored unchecked.
        /// </summary>
        public static UsedMsg GetFromPool(T.Server.Msg kind, int count)
        {
            var e = Inside.Events.Pool.GetFromPool<UsedMsg>(Header.UsedMsg);
            e.Kind = kind;
            e.Count = count;
            return e;
        }
    }

    public class ConvertAwakeGage : Event
    {
        public ConvertType Type;
        public int Amount;

        public ConvertAwakeGage() : base(Header.ConvertAwakeGage)
        {

        }

        /// <summary>
        /// amount defaults to 0 when omitted.
        /// </summary>
        public static ConvertAwakeGage GetFromPool(ConvertType type, int amount = 0)
        {
            var e = Inside.Events.Pool.GetFromPool<ConvertAwakeGage>(Header.ConvertAwakeGage);
            e.Type = type;
            e.Amount = amount;
            return e;
        }
    }

    public class RequestExpansionStorage : Event
    {
        public ExpansionStorage.ExpansionType Type;
        public RequestExpansionStorage() : base(Header.RequestExpansionStorage)
        {

        }

        /// <summary>
        /// The ExpansionStorage.ExpansionType value is the only payload.
        /// </summary>
        public static RequestExpansionStorage GetFromPool(ExpansionStorage.ExpansionType type)
        {
            var e = Inside.Events.Pool.GetFromPool<RequestExpansionStorage>(Header.RequestExpansionStorage);
            e.Type = type;
            return e;
        }
    }

    public class MakeAlchemyEvent : Event
    {
        public AlchemyMakeType Type;
        public int Level;

        public MakeAlchemyEvent() : base(Header.MakeAlchemyEvent)
        {

        }

        /// <summary>
        /// The makeLevel parameter is stored in Level and defaults to 0.
        /// </summary>
        public static MakeAlchemyEvent GetFromPool(AlchemyMakeType type, int makeLevel = 0)
        {
            var e = Inside.Events.Pool.GetFromPool<MakeAlchemyEvent>(Header.MakeAlchemyEvent);
            e.Type = type;
            e.Level = makeLevel;
            return e;
        }
    }

    public class UpgradeGoldStorage : Event
    {
        public UpgradeGoldStorage() : base(Header.UpgradeGoldStorage)
        {

        }

        /// <summary>
        /// No fields are set; the call only fetches the pooled instance.
        /// </summary>
        public static UpgradeGoldStorage GetFromPool()
        {
            var e = Inside.Events.Pool.GetFromPool<UpgradeGoldStorage>(Header.UpgradeGoldStorage);
            return e;
        }
    }

    public class OpenGacha : Event
    {
        public GachaType GachaType;
        public int GachaCount;

        public OpenGacha() : base(Header.OpenGacha)
        {

        }

        /// <summary>
        /// gachaCount is stored as given; nothing here limits it to a positive number.
        /// </summary>
        public static OpenGacha GetFromPool(GachaType gachaType, int gachaCount)
        {
            var e = Inside.Events.Pool.GetFromPool<OpenGacha>(Header.OpenGacha);
            e.GachaType = gachaType;
            e.GachaCount = gachaCount;
            return e;
        }
    }

    public class ConvertGacha : Event
    {
        public T.Server.Msg ItemType;
        public int ItemCount;
        public ConvertGacha() : base(Header.ConvertGacha)
        {

        }

        /// <summary>
        /// Uses the same T.Server.Msg type as UsedMsg for the item kind, with ItemCount stored as
        /// given.
        /// </summary>
        public static ConvertGacha GetFromPool(T.Server.Msg itemType, int itemCount)
        {
            var e = Inside.Events.Pool.GetFromPool<ConvertGacha>(Header.ConvertGacha);
            e.ItemType = itemType;
            e.ItemCount = itemCount;
            return e;
        }

    }
}
