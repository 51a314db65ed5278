/*
 * Three pooled ad events. ShowUnityAds requests an ad and has no payload. ResultUnityAds reports
 * whether the ad finished. ChangeAdsCount, also without payload, signals that the ad count
 * changed.
 */
namespace E
{
    public class ShowUnityAds : Event
    {
        public ShowUnityAds() : base(Header.ShowUnityAds)
        {
        }

        public static ShowUnityAds GetFromPool()
        {
            var ev = Inside.Events.Pool.GetFromPool<ShowUnityAds>(Header.ShowUnityAds);
            return ev;
        }
    }

    public class ResultUnityAds : Event
    {
        /// <summary>
        /// True when the ad ran to completion; it holds only what the sender passed to GetFromPool.
        /// </summary>
        public bool IsFinished;

        public ResultUnityAds() : base(Header.ResultUnityAds)
        {
        }

        public static ResultUnityAds GetFromPool(bool isFinished)
        {
            var ev = Inside.Events.Pool.GetFromPool<ResultUnityAds>(Header.ResultUnityAds);
            ev.IsFinished = isFinished;
            return ev;
        }
    }

    public class ChangeAdsCount : Event
    {
        public ChangeAdsCount() : base(Header.ChangeAdsCount)
        {
        }

        public static ChangeAdsCount GetFromPool()
        {
            var ev = Inside.Events.Pool.GetFromPool<ChangeAdsCount>(Header.ChangeAdsCount);
            return ev;
        }
    }
}
