using System.Collections;
using UnityEngine;
using System;
using TORTEVIO.K;

namespace TORTEVIO
{
    /// <summary>
    /// AssetBundle도 Application Update와 함께 성능을 향상시키기 위해 미리 Load
    /// </summary>
    public class AssetBundleR : AssetBundleR_AutoGen
    {
        public static class C
        {
            public const string AssetBundleDownloadURL = "https://cdn.example/bundles/";
            public const string BundleVersionFormat = "{0}_{1}_{2}";
            public const string PathFormat = "{0}{1}/{2}";
        }

        void Awake() { Instance = this; }

        public static IEnumerator LoadAssetBundleCoroutine(K.AssetBundleR.E kind)
        {
            int index = K.AssetBundleR.ToIndex(kind);
            if (index == -1) { yield break; }

            var data = AssetBundleDatas[index];
            if (data == null) { yield break; }

#if UNITY_EDITOR || UNITY_IOS || UNITY_ANDROID
            bool isEditor = false;

            bool isAndroid = true;
#if   UNITY_EDITOR
			isAndroid = false;
#elif UNITY_IOS
            isAndroid = false;
#elif UNITY_ANDROID
            isAndroid = true;
#endif
            AssetBundle bundle = null;
            string url = string.Empty;

            Hash128 hash = GetHashAndRefURL(data, kind, isAndroid, out url);
            if (data.LoadStrategy == AssetBundleLoadStrategy.E.CDN || (isAndroid && !isEditor))
            {
                for (int i= 0; i < 3; ++i)
                {
                    while (!Caching.ready) { yield return null; }

                    bool isOld = GetIsDownloadOld(kind);

                    using (WWW www = isOld ? WWW.LoadFromCacheOrDownload(url, 0) : WWW.LoadFromCacheOrDownload(url, hash))
                    {
                        yield return www;
                        if (www.error == null)
                        {
                            bundle = www.assetBundle;
                        }
                        else
                        {
                            Dev.LogError("WWW 다운로드에 에러가 생겼습니다.:" + www.error);
                        }
                        www.Dispose();
                    }

                    if (bundle != null) { break; }

                    yield return new WaitForSeconds(0.5f);
                }
            }
            else 
            {
                var load = AssetBundle.LoadFromFileAsync(url);
                yield return load;
                bundle = load.assetBundle;
            }

            if (bundle == null) { AssetBundleDatas[index].State = AssetBundleState.E.LoadFail; }
            else
            {
                AssetBundleDatas[index].AssetBundle = bundle;
                AssetBundleDatas[index].State = AssetBundleState.E.LoadComplete;
            }
#endif //UNITY_EDITOR || UNITY_IOS || UNITY_ANDROID
        }
        public static AssetBundle GetAssetBundle(K.AssetBundleR.E kind)
        {
            int index = K.AssetBundleR.ToIndex(kind);
            if (index == -1) { return null; }

            return AssetBundleDatas[index].AssetBundle;
        }

        public static bool IsCashing(K.AssetBundleR.E kind)
        {
            if (GetIsDownloadOld(kind)) { return true; }

            int index = K.AssetBundleR.ToIndex(kind);
            if (index == -1) { return false; }

            var data = AssetBundleDatas[index];
            if (data == null) { return false; }

            bool isEditor = false;

            bool isAndroid = true;
#if UNITY_EDITOR || UNITY_IOS
            isAndroid = false;
#endif

            if (data.LoadStrategy == AssetBundleLoadStrategy.E.CDN)
            {
                string url = string.Empty;
                Hash128 hash = GetHashAndRefURL(data, kind, isAndroid, out url);

                if (Caching.IsVersionCached(url, hash)) { return true; }
                return false;
            }

            return false;
        }

        public static void LoadAssetBundle(K.AssetBundleR.E kind)
        {
            int index = K.AssetBundleR.ToIndex(kind);
            if (index == -1) { return; }

            if (AssetBundleDatas[index].State == AssetBundleState.E.LoadComplete &&
                AssetBundleDatas[index].AssetBundle == null)
            { AssetBundleDatas[index].State = AssetBundleState.E.None; }

            if (AssetBundleDatas[index].State != AssetBundleState.E.None) { return; }

            AssetBundleDatas[index].State = AssetBundleState.E.Loading;
            Instance.StartCoroutine(LoadAssetBundleCoroutine(kind));
        }

        static Hash128 GetHashAndRefURL(AssetBundleData data, K.AssetBundleR.E kind, bool isAndroid, out string url)
        {
            string head = data.LoadStrategy == AssetBundleLoadStrategy.E.StreamAsset ? Application.streamingAssetsPath + "/" : C.AssetBundleDownloadURL;
            url = string.Format(C.PathFormat, head, isAndroid ? "android" : "ios", data.DownloadURLSuffx);
            Hash128 hash = Hash128.Parse(url);

            if (url != null && 3 < url.Length && url[url.Length - 2] == '.') { hash = Hash128.Compute(url); }
            return hash;
        }

        public static bool GetIsDownloadOld(K.AssetBundleR.E kind)
        {
            int index = K.AssetBundleR.ToIndex(kind);
            if (index == -1) { return false; }

            var data = AssetBundleDatas[index];

            string key = string.Format(C.BundleVersionFormat, kind, data.LoadStrategy, data.Version);
            bool r = Api.Disk.GetBool(key, false);
            return r;
        }
    }
}
