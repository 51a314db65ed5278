/*
 * Pooled purchase from the mini-game store that names the store entry and a quantity. GetFromPool
 * writes both fields, so a reused instance never keeps an old amount.
 */
namespace E
{
    public class BuyMiniGameStore : Event
    {
        public int Amount;
        public T.Bs.GameStoreInfo ItemType;

        public BuyMiniGameStore() : base(Header.BuyMiniGameStore)
        {
        }

        public static BuyMiniGameStore GetFromPool(T.Bs.GameStoreInfo itemType, int amount)
        {
            var ev = Inside.Events.Pool.GetFromPool<BuyMiniGameStore>(Header.BuyMiniGameStore);
            ev.ItemType = itemType;
            ev.Amount = amount;
            return ev;
        }
    }
}
