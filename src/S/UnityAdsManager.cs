/*
 * Rewarded ads, with a stand-in for the ad service (ShowAds below), which is not part of this
 * client. On a ShowUnityAds request the manager shows the AdColony ad and posts ResultUnityAds
 * with whether the ad was watched to the end. Start registers the handler and sends the ready
 * signal.
 */
using System;
using System.Collections;
using UnityEngine;

namespace S
{
    public class UnityAdsManager : MonoBehaviour
    {
        public enum AdsKind
        {
            AdColony,
        }

        private static readonly ShowAds[] gShowAds = { new ShowAds() };
        private T.GameObjectEvents _gameObjectEvents;

        public static ShowAds GetAdsKindShowAds(AdsKind kind)
        {
            return gShowAds[(int)kind];
        }

        private IEnumerator Start()
        {
            _gameObjectEvents = new T.GameObjectEvents(this)
                .Registe<E.ShowUnityAds>(e =>
                {
                    GetAdsKindShowAds(AdsKind.AdColony).Show(isFinished =>
                        Api.Events.AddEvent(E.ResultUnityAds.GetFromPool(isFinished)));
                });
            _gameObjectEvents.EndRegiste();

            yield return null;

            Api.Process.SendSignal<UnityAdsManager>();
        }
    }

    // Stand-in for the ad service (AdColony): an ad is always ready, shows nothing and is watched to its end.
    public sealed class ShowAds
    {
        /// <summary>
        /// Whether the shown ad is watched to its end; false stands for a skipped ad.
        /// </summary>
        public bool WatchedToEnd = true;

        /// <summary>
        /// Whether an ad is loaded and can be shown now.
        /// </summary>
        public bool IsValid
        {
            get { return true; }
        }

        /// <summary>
        /// Shows the ad and reports whether it was watched to the end.
        /// </summary>
        public void Show(Action<bool> onResult)
        {
            onResult(IsValid && WatchedToEnd);
        }
    }
}
