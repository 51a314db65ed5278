/*
 * Defines two pooled background messages: BuyCostumeBg carries one background id, and
 * ChangedHaveBg carries a GameLobby.BgSelectType. Each factory takes an instance keyed by its
 * class's Header and sets that single field.
 */
namespace E
{
    public class BuyCostumeBg : Event
    {
        public int BgId;

        public BuyCostumeBg() : base(Header.BuyCostumeBg)
        {

        }

        public static BuyCostumeBg GetFromPool(int bgId)
        {
            var e = Inside.Events.Pool.GetFromPool<BuyCostumeBg>(Header.BuyCostumeBg);
            e.BgId = bgId;
            return e;
        }
    }

    public class ChangedHaveBg : Event
    {
        public GameLobby.BgSelectType SType;

        public ChangedHaveBg() : base(Header.ChangedHaveBg)
        {

        }

        public static ChangedHaveBg GetFromPool(GameLobby.BgSelectType sType)
        {
            var e = Inside.Events.Pool.GetFromPool<ChangedHaveBg>(Header.ChangedHaveBg);
            e.SType = sType;
            return e;
        }
    }
}
