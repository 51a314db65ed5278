/*
 * Pooled request to claim a free item, shaped like PaymentItem. One overload takes a store item
 * type and the other a weekly goods entry. Each writes None into the field it does not take, so a
 * value left on a reused instance never shows through.
 */
namespace E
{
    public class UseFreeItem : Event
    {
        public T.Storage.StoreItemType StoreItemType;
        public T.Storage.WeekGoods WeekGoods;

        public UseFreeItem() : base(Header.UseFreeItem)
        {
        }

        public static UseFreeItem GetFromPool(T.Storage.StoreItemType storeItemType)
        {
            var ev = Inside.Events.Pool.GetFromPool<UseFreeItem>(Header.UseFreeItem);
            ev.StoreItemType = storeItemType;
            ev.WeekGoods = T.Storage.WeekGoods.None;
            return ev;
        }

        public static UseFreeItem GetFromPool(T.Storage.WeekGoods weekGoods)
        {
            var ev = Inside.Events.Pool.GetFromPool<UseFreeItem>(Header.UseFreeItem);
            ev.StoreItemType = T.Storage.StoreItemType.None;
            ev.WeekGoods = weekGoods;
            return ev;
        }
    }
}
