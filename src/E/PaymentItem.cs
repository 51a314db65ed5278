/*
 * Pooled purchase request that names either a store item or a weekly goods entry. Each overload
 * sets the other field to None, so a receiver can tell which kind was bought by checking which
 * field is not None.
 */
namespace E
{
    public class PaymentItem : Event
    {
        public T.Storage.StoreItemType StoreItemType;
        public T.Storage.WeekGoods WeekGoods;

        public PaymentItem() : base(Header.PaymentItem)
        {
        }

        public static PaymentItem GetFromPool(T.Storage.StoreItemType StoreItemType)
        {
            var ev = Inside.Events.Pool.GetFromPool<PaymentItem>(Header.PaymentItem);
            ev.StoreItemType = StoreItemType;
            ev.WeekGoods = T.Storage.WeekGoods.None;
            return ev;
        }

        public static PaymentItem GetFromPool(T.Storage.WeekGoods WeekGoods)
        {
            var ev = Inside.Events.Pool.GetFromPool<PaymentItem>(Header.PaymentItem);
            ev.StoreItemType = T.Storage.StoreItemType.None;
            ev.WeekGoods = WeekGoods;
            return ev;
        }
    }
}
