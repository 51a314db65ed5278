using UnityEngine;
using Inside.Events;
using Story = T.Story;

namespace E
{
    /// <summary>
    /// Carries the same story type and index as RewardStory, but under its own header.
    /// </summary>
    public class RewardStoryRequest : Event
    {
        public Story.Type StoryType;
        public int StoryIndex;

        public RewardStoryRequest() : base(Header.RewardStoryRequest) { }

        public static RewardStoryRequest GetFromPool(Story.Type storyType, int storyIndex)
        {
            RewardStoryRequest ev = Pool.GetFromPool<RewardStoryRequest>(Header.RewardStoryRequest);
            ev.StoryType = storyType;
            ev.StoryIndex = storyIndex;
            return ev;
        }
    }
}
