/*
 * Pooled purchase and free-use events that name either a store item type or a weekly goods entry.
 * Each class offers two GetFromPool overloads. Each overload sets the field it receives and resets
 * the other to None, so a reused instance never carries the other field from a prior use.
 */
using Inside.Events;
using T.Storage;

namespace E{
    public class PaymentItem : Event {
        public StoreItemType StoreItemType;
        public WeekGoods WeekGoods;

        public PaymentItem() : base(Header.PaymentItem) {
        }

        /// <summary>
        /// The parameter shadows the type name StoreItemType, so the assignment reads the
        /// parameter, while WeekGoods.None below still resolves to the enum.
        /// </summary>
        public static PaymentItem GetFromPool(StoreItemType StoreItemType) {
            var e = Pool.GetFromPool<PaymentItem>(Header.PaymentItem);
            e.StoreItemType = StoreItemType;
            e.WeekGoods = WeekGoods.None;
            return e;
        }
        public static PaymentItem GetFromPool( WeekGoods WeekGoods ) {
            var e = Pool.GetFromPool<PaymentItem>( Header.PaymentItem );
            // A handler can tell which overload built the event by checking which of the two
            // fields is not None.
            e.StoreItemType = StoreItemType.None;
            e.WeekGoods = WeekGoods;
            return e;
        }
    }
    public class UseFreeItem : Event {
        public StoreItemType StoreItemType;
        public WeekGoods WeekGoods;

        public UseFreeItem() : base( Header.UseFreeItem ) {
        }

        /// <summary>
        /// Mirrors PaymentItem: the field not supplied is reset to None on every call.
        /// </summary>
        public static UseFreeItem GetFromPool( StoreItemType storeItemType ) {
            var e = Pool.GetFromPool<UseFreeItem>( Header.UseFreeItem );
            e.StoreItemType = storeItemType;
            e.WeekGoods = WeekGoods.None;
            return e;
        }
        public static UseFreeItem GetFromPool( WeekGoods weekGoods ) {
            var e = Pool.GetFromPool<UseFreeItem>( Header.UseFreeItem );
            e.StoreItemType = StoreItemType.None;
            e.WeekGoods = weekGoods;
            return e;
        }
    }
}
