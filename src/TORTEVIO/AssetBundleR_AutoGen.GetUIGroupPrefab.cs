/*
 * Resolves a UI group kind to its prefab GameObject. It first reads a cached field on the shared
 * Instance, and only when that is empty loads an asset from the matching asset bundle and stores
 * it back in that field. The bundle slot comes from converting the kind with ToAssetBundleRKind
 * and then K.AssetBundleR.ToIndex into an index of AssetBundleDatas. That bundle must have reached
 * LoadComplete first; otherwise a warning is logged and null comes back.
 */
using System.Runtime.CompilerServices;
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.Purchasing;
using UnityEngine.SocialPlatforms;
using System.Security.Cryptography;
using System.Xml.Serialization;
using UnityEngine.SceneManagement;

namespace TORTEVIO {
    //============================================
	///<summary>
	///AssetBundleR 자동생성 코드
	///</summary>
	//============================================
	public abstract partial class AssetBundleR_AutoGen : MonoBehaviour {

        //------------------------------------------------------------
        public static GameObject GetUIGroupPrefab(K.UIGroupPrefab.E kind) 
		{
		    GameObject value = null;
            // A kind with no case here yields null, so it falls through to the loading path below.
            switch (kind)
            {
				case K.UIGroupPrefab.E.BuyCharaterUIGroupPrefab: value = Instance.BuyCharaterUIGroupPrefab; break;
 				case K.UIGroupPrefab.E.CommonPopupUIGroupPrefab: value = Instance.CommonPopupUIGroupPrefab; break;
 				case K.UIGroupPrefab.E.LobbyBannerUIGroupPrefab: value = Instance.LobbyBannerUIGroupPrefab; break;
 				case K.UIGroupPrefab.E.LobbyMainUIGroupPrefab: value = Instance.LobbyMainUIGroupPrefab; break;
 				case K.UIGroupPrefab.E.MainTopUIGroupPrefab: value = Instance.MainTopUIGroupPrefab; break;
 				case K.UIGroupPrefab.E.OptionUIGroupPrefab: value = Instance.OptionUIGroupPrefab; break;
 				case K.UIGroupPrefab.E.SelectChapterUIGroupPrefab: value = Instance.SelectChapterUIGroupPrefab; break;
 				case K.UIGroupPrefab.E.ShadowUIGroupPrefab: value = Instance.ShadowUIGroupPrefab; break;
 				case K.UIGroupPrefab.E.StoreUIGroupPrefab: value = Instance.StoreUIGroupPrefab; break;
	
                default: value = null; break;
            }

            // Unity's overloaded equality makes a destroyed prefab compare equal to null, so it is
            // reloaded as well.
            if (value == null) 
			{
				int r = K.AssetBundleR.ToIndex(ToAssetBundleRKind(kind));
				var assetbundleData = AssetBundleDatas[r];
				// Loading is attempted only from a fully loaded bundle; any other state skips to
				// the warning.
				if (AssetBundleDatas[r].State == K.AssetBundleState.E.LoadComplete)
				{
					switch (kind)
					{
						// The asset name is the enum name, so the StoreUIGroupPrefab kind loads
						// the asset "StoreUIGroupPrefab". Assigning the field too makes later
						// calls hit the cache. If the bundle lacks that name, the field stays null
						// and the next call loads again.
						case K.UIGroupPrefab.E.BuyCharaterUIGroupPrefab: value = Instance.BuyCharaterUIGroupPrefab = assetbundleData.AssetBundle.LoadAsset<GameObject>(kind.ToString()); break;
 						case K.UIGroupPrefab.E.CommonPopupUIGroupPrefab: value = Instance.CommonPopupUIGroupPrefab = assetbundleData.AssetBundle.LoadAsset<GameObject>(kind.ToString()); break;
 						case K.UIGroupPrefab.E.LobbyBannerUIGroupPrefab: value = Instance.LobbyBannerUIGroupPrefab = assetbundleData.AssetBundle.LoadAsset<GameObject>(kind.ToString()); break;
 						case K.UIGroupPrefab.E.LobbyMainUIGroupPrefab: value = Instance.LobbyMainUIGroupPrefab = assetbundleData.AssetBundle.LoadAsset<GameObject>(kind.ToString()); break;
 						case K.UIGroupPrefab.E.MainTopUIGroupPrefab: value = Instance.MainTopUIGroupPrefab = assetbundleData.AssetBundle.LoadAsset<GameObject>(kind.ToString()); break;
 						case K.UIGroupPrefab.E.OptionUIGroupPrefab: value = Instance.OptionUIGroupPrefab = assetbundleData.AssetBundle.LoadAsset<GameObject>(kind.ToString()); break;
 						case K.UIGroupPrefab.E.SelectChapterUIGroupPrefab: value = Instance.SelectChapterUIGroupPrefab = assetbundleData.AssetBundle.LoadAsset<GameObject>(kind.ToString()); break;
 						case K.UIGroupPrefab.E.ShadowUIGroupPrefab: value = Instance.ShadowUIGroupPrefab = assetbundleData.AssetBundle.LoadAsset<GameObject>(kind.ToString()); break;
 						case K.UIGroupPrefab.E.StoreUIGroupPrefab: value = Instance.StoreUIGroupPrefab = assetbundleData.AssetBundle.LoadAsset<GameObject>(kind.ToString()); break;
						
						// An unmatched kind with a loaded bundle gets the NotExistUIGroupPrefab
						// fallback rather than null.
						default: value = NotExistUIGroupPrefab; break;
					}
				}
				else
				{
					// Turns the slot index back into a bundle kind only for the warning text;
					// value stays null.
					var abkind = K.AssetBundleR.GetByIndex(r);
					Dev.LogWarningFormat("리소스 {0}를 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, abkind, assetbundleData.State);
				}
			}

			// The result may be null, so callers must check it.
			return value;
		}
	}

}
