/*
 * Defines a pooled event saying whether a story is playing.
 */
using Inside.Events;

namespace E {
    public class UpdateStoryStatus : Event {
        public bool IsPlaying;
        public UpdateStoryStatus() : base(Header.UpdateStoryStatus) {
        }

        /// <summary>
        /// isPlaying defaults to true, so reporting that nothing is playing needs false passed
        /// explicitly.
        /// </summary>
        public static UpdateStoryStatus GetFromPool( bool isPlaying = true ) {
            var e = Pool.GetFromPool<UpdateStoryStatus>(Header.UpdateStoryStatus);
            e.IsPlaying = isPlaying;
            return e;
        }
    }
}
