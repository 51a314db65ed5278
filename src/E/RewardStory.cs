/*
 * Asks to receive a story reward, identified by story type and index. GetFromPool stores both on
 * an instance from Inside.Events.Pool.
 */
using System;
using UnityEngine;
using Events = Inside.Events;

namespace E {
    /// <summary>
    /// ストーリー報酬受け取り
    /// </summary>
    public class RewardStory : Event {
        public RewardStory() : base(E.Header.RewardStory) { }

        public T.Story.Type StoryType;
        public int StoryIndex;

        /// <summary>
        /// 自身のプールよりイベントを取得
        /// </summary>
        public static RewardStory GetFromPool(T.Story.Type storyType, int storyIndex) {
            var res = Events.Pool.GetFromPool<RewardStory>(E.Header.RewardStory);
            res.StoryType = storyType;
            res.StoryIndex = storyIndex;
            return res;
        }
    }
}
