/*
 * Event with no payload that signals readiness to play, taken from the pool under
 * Header.ReadyToPlay.
 */
namespace E
{
    public class ReadyToPlay : Event
    {
        public ReadyToPlay() : base(Header.ReadyToPlay)
        {
        }

        public static ReadyToPlay GetFromPool()
        {
            var ev = Inside.Events.Pool.GetFromPool<ReadyToPlay>(Header.ReadyToPlay);
            return ev;
        }
    }
}
