/*
 * Pooled events for storage, inventory, messages and awakening-gauge conversion. Each GetFromPool
 * writes every field of its class, and optional parameters fall back to None or -1. A reused
 * instance therefore carries only the values from the current call.
 */
using Inside.Events;
using UnityEngine;

namespace E {
    public class UpdateStorageStatus : Event {

        public T.Storage.UpdateStorageKind Kind;
        /// <summary>
        /// ChangeKind is a plain int rather than an enum, so any value is accepted here without a
        /// type check.
        /// </summary>
        public int ChangeKind;
        public long ChangedAmount;
        public T.Storage.StoreItemType StoreItemType;

        public UpdateStorageStatus() : base( Header.UpdateStorageStatus ) {
        }

        /// <summary>
        /// storeItemType defaults to StoreItemType.None, so callers without a store item can omit
        /// it. ChangedAmount is a long, so totals beyond the int limit still fit.
        /// </summary>
        public static UpdateStorageStatus GetFromPool( T.Storage.UpdateStorageKind kind, int changeKind, long changedAmount, T.Storage.StoreItemType storeItemType = T.Storage.StoreItemType.None) {
            var e = Pool.GetFromPool<UpdateStorageStatus>(Header.UpdateStorageStatus);
            e.Kind = kind;
            e.ChangeKind = changeKind;
            e.ChangedAmount = changedAmount;
            e.StoreItemType = storeItemType;
            return e;
        }
    }

    public class UpdateInventory : Event {
        public T.Storage.ChangeInventoryKind Kind;
        public int ChangedItemId;
        public T.Storage.AddInventoryItemKind AddKind;
        public UpdateInventory() : base(Header.UpdateInventory) {
        }
        /// <summary>
        /// When no item id is passed, ChangedItemId is -1 and AddKind is None. Handlers can test
        /// for these values to detect a change that names no single item.
        /// </summary>
        public static UpdateInventory GetFromPool( T.Storage.ChangeInventoryKind kind, int changedItemId = -1, T.Storage.AddInventoryItemKind addKind = T.Storage.AddInventoryItemKind.None) {
            var e = Pool.GetFromPool<UpdateInventory>(Header.UpdateInventory);
            e.Kind = kind;
            e.ChangedItemId = changedItemId;
            e.AddKind = addKind;
            return e;
        }
    }

    public class AddInventoryItem : Event {
        public T.Storage.AddInventoryItemKind Kind;
        public AddInventoryItem() : base(Header.AddInventoryItem) {
        }

        /// <summary>
        /// Kind is overwritten on every call, so a reused instance never keeps a previous kind.
        /// </summary>
        public static AddInventoryItem GetFromPool(T.Storage.AddInventoryItemKind kind ) {
            var e = Pool.GetFromPool<AddInventoryItem>(Header.AddInventoryItem);
            e.Kind = kind;
            return e;
        }
    }

    public class RequestUseMsg : Event {
        public int MsgIndex;
        public RequestUseMsg() : base(Header.RequestUseMsg) {
        }

        /// <summary>
        /// msgIndex is stored as given, with no range check here.
        /// </summary>
        public static RequestUseMsg GetFromPool( int msgIndex) {
            var e = Pool.GetFromPool<RequestUseMsg>(Header.RequestUseMsg);
            e.MsgIndex = msgIndex;
            return e;
        }
    }

    public class UpdateStoreHaveItem : Event {
        public T.Storage.UpdateStoreHaveItemKind Kind;
        public T.Storage.StoreItemType Type;
        public UpdateStoreHaveItem() : base(Header.UpdateStoreHaveItem) {
        }
        /// <summary>
        /// type defaults to StoreItemType.None, so a call giving only the kind clears any type left
        /// from an earlier use.
        /// </summary>
        public static UpdateStoreHaveItem GetFromPool(T.Storage.UpdateStoreHaveItemKind kind, T.Storage.StoreItemType type = T.Storage.StoreItemType.None) {
            var e = Pool.GetFromPool<UpdateStoreHaveItem>(Header.UpdateStoreHaveItem);
            e.Kind = kind;
            e.Type = type;
            return e;
        }
    }

    public class UsedMsg : Event {
        public T.Server.Msg Kind;
        public int Count;
        public UsedMsg() : base(Header.UsedMsg) {
        }

        /// <summary>
        /// Kind uses the server Msg enum, and Count is stored as given with no check for zero or
        /// negative values.
        /// </summary>
        public static UsedMsg GetFromPool( T.Server.Msg kind, int count ) {
            var e = Pool.GetFromPool<UsedMsg>(Header.UsedMsg);
            e.Kind = kind;
            e.Count = count;
            return e;
        }
    }

    public class ConvertAwakeGage : Event {
        public ConvertType Type;
        public ConvertAwakeGage() : base(Header.ConvertAwakeGage) {
        }

        /// <summary>
        /// Type is written on every call, so a reused instance never keeps an earlier conversion
        /// type.
        /// </summary>
        public static ConvertAwakeGage GetFromPool(ConvertType type) {
            var e = Pool.GetFromPool<ConvertAwakeGage>(Header.ConvertAwakeGage);
            e.Type = type;
            return e;
        }
    }
}
