/*
 * Pooled event reporting whether a story is playing. isPlaying defaults to true, so a bare
 * GetFromPool() reports that playback is on.
 */
namespace E
{
    public class UpdateStoryStatus : Event
    {
        public bool IsPlaying;

        public UpdateStoryStatus() : base(Header.UpdateStoryStatus)
        {
        }

        public static UpdateStoryStatus GetFromPool(bool isPlaying = true)
        {
            var ev = Inside.Events.Pool.GetFromPool<UpdateStoryStatus>(Header.UpdateStoryStatus);
            ev.IsPlaying = isPlaying;
            return ev;
        }
    }
}
