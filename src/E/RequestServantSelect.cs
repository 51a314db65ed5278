/*
 * Pooled request that pairs a servant index with an exploration index. GetFromPool writes both,
 * and the event itself does no range checking on either.
 */
namespace E
{
    public class RequestServantSelect : Event
    {
        public int ServantIndex;
        public int ExplorationIndex;

        public RequestServantSelect() : base(Header.RequestServantSelect)
        {
        }

        public static RequestServantSelect GetFromPool(int servantIndex, int explorationIndex)
        {
            var ev = Inside.Events.Pool.GetFromPool<RequestServantSelect>(Header.RequestServantSelect);
            ev.ServantIndex = servantIndex;
            ev.ExplorationIndex = explorationIndex;
            return ev;
        }
    }
}
