/*
 * Pooled events for rewarded ads: one to ask for an ad, one carrying whether it finished, and one
 * signalling that the ad count changed. Only ResultUnityAds carries data.
 */
using Inside.Events;
using UnityEngine;

namespace E {
    public class ShowUnityAds : Event {
        public ShowUnityAds() : base( Header.ShowUnityAds ) {
        }

        public static ShowUnityAds GetFromPool() {
            var e = Pool.GetFromPool<ShowUnityAds>( Header.ShowUnityAds );
            return e;
        }
    }
    public class ResultUnityAds : Event {
        public bool IsFinished;

        public ResultUnityAds() : base( Header.ResultUnityAds ) {
        }

        /// <summary>
        /// IsFinished is set on every call, so a reused instance never keeps the previous result.
        /// </summary>
        public static ResultUnityAds GetFromPool( bool isFinished ) {
            var e = Pool.GetFromPool<ResultUnityAds>( Header.ResultUnityAds );
            e.IsFinished = isFinished;
            return e;
        }
    }
    public class ChangeAdsCount : Event {
        public ChangeAdsCount() : base( Header.ChangeAdsCount ) {
        }

        public static ChangeAdsCount GetFromPool() {
            var e = Pool.GetFromPool<ChangeAdsCount>( Header.ChangeAdsCount );
            return e;
        }
    }
}
