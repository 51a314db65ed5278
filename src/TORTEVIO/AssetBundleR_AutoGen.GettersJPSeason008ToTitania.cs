/*
 * Looks up sprites, audio clips and one sprite atlas by enum kind, loading each from an asset
 * bundle on first request and keeping it in a per-kind slot on the shared Instance. Every getter
 * follows the same path: it turns the kind into a slot index and returns the cached object if
 * there is one. Otherwise it checks that the bundle's entry in AssetBundleDatas has reached
 * LoadComplete, loads the asset named after the enum member and stores the result. Failures log a
 * warning through Dev and return NotExistSprite or NotExistSound instead of null. A bundle must
 * finish loading before a request can succeed; earlier requests are not remembered and simply
 * retry on the next call.
 */
namespace TORTEVIO
{
	using UnityEngine;
	using UnityEngine.U2D;
	using TORTEVIO.K;

	public abstract partial class AssetBundleR_AutoGen : MonoBehaviour
	{
		/// <summary>
		/// Returns the Shark_JP_Season008RSprites sprite for kind from the bundle at
		/// assetBundleIndex. The caller chooses the bundle, and the index is not range-checked
		/// here, so it must address an entry in AssetBundleDatas.
		/// </summary>
		public static UnityEngine.Sprite GetShark_JP_Season008RSprites(Shark_JP_Season008RSprites.E kind, int assetBundleIndex)
		{
			// ToIndex yields -1 for a value outside the enum, such as a kind cast from an
			// out-of-range int. That case warns with both the name and the raw int and returns the
			// placeholder before the cache array is touched.
			int index = K.Shark_JP_Season008RSprites.ToIndex(kind);
			if (index == -1)
			{
				Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum Shark_JP_Season008RSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
				return NotExistSprite;
			}
			// A non-null slot means an earlier call already loaded this sprite, so the bundle
			// state is not consulted again and repeated calls cost one array read.
			UnityEngine.Sprite ret = Instance.Shark_JP_Season008RSprites[index];
			if (ret == null)
			{
				AssetBundleData assetBundleData = AssetBundleDatas[assetBundleIndex];
				// Only LoadComplete allows loading. Any other state goes to the else branch, which
				// returns the placeholder without writing the slot, so a call made after the
				// bundle finishes loads normally.
				if (AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
				{
					// The asset is found by the enum member's name, so each sprite in the bundle
					// must be named exactly like its member; renaming either side breaks the
					// lookup.
					ret = assetBundleData.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
					// The result is stored even when null, and a null slot counts as not yet
					// loaded. A missing asset is therefore reloaded and re-logged on every call
					// rather than cached as absent.
					Instance.Shark_JP_Season008RSprites[index] = ret;
					if (ret == null)
					{
						// GetByIndex maps the numeric bundle index back to its AssetBundleR enum
						// value so the warning shows the bundle by name.
						K.AssetBundleR.E temp = K.AssetBundleR.GetByIndex(assetBundleIndex);
						Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 Shark_JP_Season008RSprites.{1}을 가져오지 못했다 ", temp, kind);
					}
				}
				else
				{
					K.AssetBundleR.E temp = K.AssetBundleR.GetByIndex(assetBundleIndex);
					Dev.LogWarningFormat("리소스 Shark_JP_Season008RSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, temp, assetBundleData.State);
					return NotExistSprite;
				}
				// Reached only after a load attempt; it turns a failed load into the placeholder
				// so callers never receive null.
				if (ret == null)
				{
					return NotExistSprite;
				}
			}
			return ret;
		}

		/// <summary>
		/// Same flow as the Season008 getter, but with its own enum, index table and cache array on
		/// Instance. A change to the lookup rules has to be repeated in every getter.
		/// </summary>
		public static UnityEngine.Sprite GetShark_JP_Season009RSprites(Shark_JP_Season009RSprites.E kind, int assetBundleIndex)
		{
			int index = K.Shark_JP_Season009RSprites.ToIndex(kind);
			if (index == -1)
			{
				Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum Shark_JP_Season009RSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
				return NotExistSprite;
			}
			// Slots are per enum, so the same index in the Season008 and Season009 arrays refers
			// to different sprites.
			UnityEngine.Sprite ret = Instance.Shark_JP_Season009RSprites[index];
			if (ret == null)
			{
				AssetBundleData assetBundleData = AssetBundleDatas[assetBundleIndex];
				if (AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
				{
					ret = assetBundleData.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
					// Trace: the first call for a kind whose asset is absent from a loaded bundle
					// stores null at that index, warns and returns NotExistSprite. A second call
					// finds null again and repeats both the load and the warning.
					Instance.Shark_JP_Season009RSprites[index] = ret;
					if (ret == null)
					{
						K.AssetBundleR.E temp = K.AssetBundleR.GetByIndex(assetBundleIndex);
						Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 Shark_JP_Season009RSprites.{1}을 가져오지 못했다 ", temp, kind);
					}
				}
				else
				{
					K.AssetBundleR.E temp = K.AssetBundleR.GetByIndex(assetBundleIndex);
					Dev.LogWarningFormat("리소스 Shark_JP_Season009RSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, temp, assetBundleData.State);
					return NotExistSprite;
				}
				if (ret == null)
				{
					return NotExistSprite;
				}
			}
			return ret;
		}

		/// <summary>
		/// Keeps the same contract as the other sprite getters: a non-member kind or an unloaded
		/// bundle yields NotExistSprite, never null.
		/// </summary>
		public static UnityEngine.Sprite GetShark_JP_Season010RSprites(Shark_JP_Season010RSprites.E kind, int assetBundleIndex)
		{
			int index = K.Shark_JP_Season010RSprites.ToIndex(kind);
			if (index == -1)
			{
				Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum Shark_JP_Season010RSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
				return NotExistSprite;
			}
			UnityEngine.Sprite ret = Instance.Shark_JP_Season010RSprites[index];
			if (ret == null)
			{
				AssetBundleData assetBundleData = AssetBundleDatas[assetBundleIndex];
				if (AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
				{
					ret = assetBundleData.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
					Instance.Shark_JP_Season010RSprites[index] = ret;
					if (ret == null)
					{
						K.AssetBundleR.E temp = K.AssetBundleR.GetByIndex(assetBundleIndex);
						Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 Shark_JP_Season010RSprites.{1}을 가져오지 못했다 ", temp, kind);
					}
				}
				else
				{
					K.AssetBundleR.E temp = K.AssetBundleR.GetByIndex(assetBundleIndex);
					Dev.LogWarningFormat("리소스 Shark_JP_Season010RSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, temp, assetBundleData.State);
					return NotExistSprite;
				}
				if (ret == null)
				{
					return NotExistSprite;
				}
			}
			return ret;
		}

		/// <summary>
		/// The bundle index is passed in rather than derived from kind. Passing the wrong index
		/// makes the lookup search the wrong bundle, which ends in the warning that a loaded bundle
		/// lacks the resource.
		/// </summary>
		public static UnityEngine.Sprite GetShark_JP_Season011RSprites(Shark_JP_Season011RSprites.E kind, int assetBundleIndex)
		{
			int index = K.Shark_JP_Season011RSprites.ToIndex(kind);
			if (index == -1)
			{
				Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum Shark_JP_Season011RSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
				return NotExistSprite;
			}
			UnityEngine.Sprite ret = Instance.Shark_JP_Season011RSprites[index];
			if (ret == null)
			{
				AssetBundleData assetBundleData = AssetBundleDatas[assetBundleIndex];
				if (AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
				{
					ret = assetBundleData.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
					Instance.Shark_JP_Season011RSprites[index] = ret;
					if (ret == null)
					{
						K.AssetBundleR.E temp = K.AssetBundleR.GetByIndex(assetBundleIndex);
						Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 Shark_JP_Season011RSprites.{1}을 가져오지 못했다 ", temp, kind);
					}
				}
				else
				{
					K.AssetBundleR.E temp = K.AssetBundleR.GetByIndex(assetBundleIndex);
					// The warning includes the bundle's current state, so the log shows which
					// state blocked the load.
					Dev.LogWarningFormat("리소스 Shark_JP_Season011RSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, temp, assetBundleData.State);
					return NotExistSprite;
				}
				if (ret == null)
				{
					return NotExistSprite;
				}
			}
			return ret;
		}

		public static UnityEngine.Sprite GetShark_JP_Season012RSprites(Shark_JP_Season012RSprites.E kind, int assetBundleIndex)
		{
			int index = K.Shark_JP_Season012RSprites.ToIndex(kind);
			if (index == -1)
			{
				Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum Shark_JP_Season012RSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
				return NotExistSprite;
			}
			UnityEngine.Sprite ret = Instance.Shark_JP_Season012RSprites[index];
			if (ret == null)
			{
				AssetBundleData assetBundleData = AssetBundleDatas[assetBundleIndex];
				if (AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
				{
					ret = assetBundleData.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
					// The slot is written whether or not the load succeeded; only the warning
					// depends on success.
					Instance.Shark_JP_Season012RSprites[index] = ret;
					if (ret == null)
					{
						K.AssetBundleR.E temp = K.AssetBundleR.GetByIndex(assetBundleIndex);
						Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 Shark_JP_Season012RSprites.{1}을 가져오지 못했다 ", temp, kind);
					}
				}
				else
				{
					K.AssetBundleR.E temp = K.AssetBundleR.GetByIndex(assetBundleIndex);
					Dev.LogWarningFormat("리소스 Shark_JP_Season012RSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, temp, assetBundleData.State);
					return NotExistSprite;
				}
				if (ret == null)
				{
					return NotExistSprite;
				}
			}
			return ret;
		}

		/// <summary>
		/// The cache array must be long enough for every index ToIndex returns for this enum,
		/// because the slot is read directly after the -1 check.
		/// </summary>
		public static UnityEngine.Sprite GetShark_JP_Season013RSprites(Shark_JP_Season013RSprites.E kind, int assetBundleIndex)
		{
			int index = K.Shark_JP_Season013RSprites.ToIndex(kind);
			if (index == -1)
			{
				Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum Shark_JP_Season013RSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
				return NotExistSprite;
			}
			UnityEngine.Sprite ret = Instance.Shark_JP_Season013RSprites[index];
			if (ret == null)
			{
				AssetBundleData assetBundleData = AssetBundleDatas[assetBundleIndex];
				if (AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
				{
					ret = assetBundleData.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
					Instance.Shark_JP_Season013RSprites[index] = ret;
					if (ret == null)
					{
						K.AssetBundleR.E temp = K.AssetBundleR.GetByIndex(assetBundleIndex);
						Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 Shark_JP_Season013RSprites.{1}을 가져오지 못했다 ", temp, kind);
					}
				}
				else
				{
					K.AssetBundleR.E temp = K.AssetBundleR.GetByIndex(assetBundleIndex);
					Dev.LogWarningFormat("리소스 Shark_JP_Season013RSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, temp, assetBundleData.State);
					return NotExistSprite;
				}
				if (ret == null)
				{
					return NotExistSprite;
				}
			}
			return ret;
		}

		/// <summary>
		/// Audio counterpart of the sprite getters. It follows the same load path, but assets are
		/// loaded as AudioClip and every failure returns NotExistSound.
		/// </summary>
		public static AudioClip GetSigrunRSounds(SigrunRSounds.E kind, int assetBundleIndex)
		{
			int index = K.SigrunRSounds.ToIndex(kind);
			if (index == -1)
			{
				Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum SigrunRSounds.{0}에 속해 있지 않는다.", kind, (int)kind);
				return NotExistSound;
			}
			AudioClip ret = Instance.SigrunRSounds[index];
			if (ret == null)
			{
				AssetBundleData assetBundleData = AssetBundleDatas[assetBundleIndex];
				if (AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
				{
					// The generic type limits the lookup to AudioClip assets with this name.
					ret = assetBundleData.AssetBundle.LoadAsset<AudioClip>(kind.ToString());
					Instance.SigrunRSounds[index] = ret;
					if (ret == null)
					{
						K.AssetBundleR.E temp = K.AssetBundleR.GetByIndex(assetBundleIndex);
						Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 SigrunRSounds.{1}을 가져오지 못했다 ", temp, kind);
					}
				}
				else
				{
					K.AssetBundleR.E temp = K.AssetBundleR.GetByIndex(assetBundleIndex);
					Dev.LogWarningFormat("리소스 SigrunRSounds.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, temp, assetBundleData.State);
					return NotExistSound;
				}
				if (ret == null)
				{
					return NotExistSound;
				}
			}
			return ret;
		}

		/// <summary>
		/// Caches into Instance.SonyaRSounds. Each clip set keeps its own array, indexed by its own
		/// ToIndex.
		/// </summary>
		public static AudioClip GetSonyaRSounds(SonyaRSounds.E kind, int assetBundleIndex)
		{
			int index = K.SonyaRSounds.ToIndex(kind);
			if (index == -1)
			{
				Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum SonyaRSounds.{0}에 속해 있지 않는다.", kind, (int)kind);
				return NotExistSound;
			}
			AudioClip ret = Instance.SonyaRSounds[index];
			if (ret == null)
			{
				AssetBundleData assetBundleData = AssetBundleDatas[assetBundleIndex];
				if (AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
				{
					ret = assetBundleData.AssetBundle.LoadAsset<AudioClip>(kind.ToString());
					Instance.SonyaRSounds[index] = ret;
					if (ret == null)
					{
						K.AssetBundleR.E temp = K.AssetBundleR.GetByIndex(assetBundleIndex);
						Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 SonyaRSounds.{1}을 가져오지 못했다 ", temp, kind);
					}
				}
				else
				{
					K.AssetBundleR.E temp = K.AssetBundleR.GetByIndex(assetBundleIndex);
					Dev.LogWarningFormat("리소스 SonyaRSounds.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, temp, assetBundleData.State);
					return NotExistSound;
				}
				if (ret == null)
				{
					return NotExistSound;
				}
			}
			return ret;
		}

		/// <summary>
		/// Returns a sprite atlas by kind. Unlike the other getters it takes no bundle index: it
		/// derives one from kind through ToAssetBundleRKind, and it caches in a dedicated field per
		/// atlas instead of an array.
		/// </summary>
		public static UnityEngine.U2D.SpriteAtlas GetSpriteAtlas(RSpriteAtlas.E kind)
		{
			UnityEngine.U2D.SpriteAtlas ret = null;
			// Only LobbyMainRSpriteAtlas has a cache field. Any other kind starts from null and
			// always goes on to the bundle check.
			switch(kind)
			{
				case RSpriteAtlas.E.LobbyMainRSpriteAtlas:
					ret = Instance.LobbyMainRSpriteAtlas;
					break;
				default:
					ret = null;
					break;
			}
			if (ret == null)
			{
				// ToAssetBundleRKind maps the atlas kind to an AssetBundleR kind, and ToIndex
				// turns that into the position in AssetBundleDatas used below.
				int assetBundleRIndex = K.AssetBundleR.ToIndex(ToAssetBundleRKind(kind));
				AssetBundleData assetBundleData = AssetBundleDatas[assetBundleRIndex];
				if (AssetBundleDatas[assetBundleRIndex].State == AssetBundleState.E.LoadComplete)
				{
						switch(kind)
						{
							case RSpriteAtlas.E.LobbyMainRSpriteAtlas:
								// The chained assignment fills the cache field and the return
								// value at once. If LoadAsset returns null, the field stays null,
								// the next call retries, and nothing is logged on this path.
								ret = Instance.LobbyMainRSpriteAtlas = assetBundleData.AssetBundle.LoadAsset<UnityEngine.U2D.SpriteAtlas>(kind.ToString());
								break;
							default:
								// A kind with no case gets NotExistSpriteAtlas, but only once its
								// derived bundle is loaded.
								ret = NotExistSpriteAtlas;
								break;
						}
				}
				else
				{
					// This branch logs and falls through with ret still null, so while the bundle
					// is not loaded the atlas getter returns null rather than a placeholder.
					K.AssetBundleR.E temp = K.AssetBundleR.GetByIndex(assetBundleRIndex);
					Dev.LogWarningFormat("리소스 {0}를 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, temp, assetBundleData.State);
				}
			}
			return ret;
		}

		/// <summary>
		/// Follows the shared rules: it returns NotExistSprite for a non-member kind, an unloaded
		/// bundle or an asset missing from a loaded bundle.
		/// </summary>
		public static UnityEngine.Sprite GetStageRSprites(StageRSprites.E kind, int assetBundleIndex)
		{
			int index = K.StageRSprites.ToIndex(kind);
			if (index == -1)
			{
				Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum StageRSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
				return NotExistSprite;
			}
			UnityEngine.Sprite ret = Instance.StageRSprites[index];
			if (ret == null)
			{
				AssetBundleData assetBundleData = AssetBundleDatas[assetBundleIndex];
				if (AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
				{
					ret = assetBundleData.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
					Instance.StageRSprites[index] = ret;
					if (ret == null)
					{
						K.AssetBundleR.E temp = K.AssetBundleR.GetByIndex(assetBundleIndex);
						Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 StageRSprites.{1}을 가져오지 못했다 ", temp, kind);
					}
				}
				else
				{
					K.AssetBundleR.E temp = K.AssetBundleR.GetByIndex(assetBundleIndex);
					Dev.LogWarningFormat("리소스 StageRSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, temp, assetBundleData.State);
					return NotExistSprite;
				}
				if (ret == null)
				{
					return NotExistSprite;
				}
			}
			return ret;
		}

		/// <summary>
		/// Once a clip loads, it is served from Instance.StellaRSounds even if the bundle's state
		/// changes later, because the state is checked only while the slot is empty.
		/// </summary>
		public static AudioClip GetStellaRSounds(StellaRSounds.E kind, int assetBundleIndex)
		{
			int index = K.StellaRSounds.ToIndex(kind);
			if (index == -1)
			{
				Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum StellaRSounds.{0}에 속해 있지 않는다.", kind, (int)kind);
				return NotExistSound;
			}
			AudioClip ret = Instance.StellaRSounds[index];
			if (ret == null)
			{
				AssetBundleData assetBundleData = AssetBundleDatas[assetBundleIndex];
				if (AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
				{
					ret = assetBundleData.AssetBundle.LoadAsset<AudioClip>(kind.ToString());
					Instance.StellaRSounds[index] = ret;
					if (ret == null)
					{
						K.AssetBundleR.E temp = K.AssetBundleR.GetByIndex(assetBundleIndex);
						Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 StellaRSounds.{1}을 가져오지 못했다 ", temp, kind);
					}
				}
				else
				{
					K.AssetBundleR.E temp = K.AssetBundleR.GetByIndex(assetBundleIndex);
					Dev.LogWarningFormat("리소스 StellaRSounds.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, temp, assetBundleData.State);
					return NotExistSound;
				}
				if (ret == null)
				{
					return NotExistSound;
				}
			}
			return ret;
		}

		/// <summary>
		/// Passing an assetBundleIndex whose bundle is not at LoadComplete yields the placeholder
		/// and a warning naming the bundle and its state, and nothing is cached.
		/// </summary>
		public static UnityEngine.Sprite GetStoreRSprites(StoreRSprites.E kind, int assetBundleIndex)
		{
			int index = K.StoreRSprites.ToIndex(kind);
			if (index == -1)
			{
				Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum StoreRSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
				return NotExistSprite;
			}
			UnityEngine.Sprite ret = Instance.StoreRSprites[index];
			if (ret == null)
			{
				AssetBundleData assetBundleData = AssetBundleDatas[assetBundleIndex];
				if (AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
				{
					ret = assetBundleData.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
					Instance.StoreRSprites[index] = ret;
					if (ret == null)
					{
						K.AssetBundleR.E temp = K.AssetBundleR.GetByIndex(assetBundleIndex);
						Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 StoreRSprites.{1}을 가져오지 못했다 ", temp, kind);
					}
				}
				else
				{
					K.AssetBundleR.E temp = K.AssetBundleR.GetByIndex(assetBundleIndex);
					Dev.LogWarningFormat("리소스 StoreRSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, temp, assetBundleData.State);
					return NotExistSprite;
				}
				if (ret == null)
				{
					return NotExistSprite;
				}
			}
			return ret;
		}

		/// <summary>
		/// The slot index comes from K.StoryImageRSprites.ToIndex rather than from casting kind to
		/// int, so the cache array follows ToIndex's numbering.
		/// </summary>
		public static UnityEngine.Sprite GetStoryImageRSprites(StoryImageRSprites.E kind, int assetBundleIndex)
		{
			int index = K.StoryImageRSprites.ToIndex(kind);
			if (index == -1)
			{
				Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum StoryImageRSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
				return NotExistSprite;
			}
			UnityEngine.Sprite ret = Instance.StoryImageRSprites[index];
			if (ret == null)
			{
				AssetBundleData assetBundleData = AssetBundleDatas[assetBundleIndex];
				if (AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
				{
					ret = assetBundleData.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
					Instance.StoryImageRSprites[index] = ret;
					if (ret == null)
					{
						K.AssetBundleR.E temp = K.AssetBundleR.GetByIndex(assetBundleIndex);
						Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 StoryImageRSprites.{1}을 가져오지 못했다 ", temp, kind);
					}
				}
				else
				{
					K.AssetBundleR.E temp = K.AssetBundleR.GetByIndex(assetBundleIndex);
					Dev.LogWarningFormat("리소스 StoryImageRSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, temp, assetBundleData.State);
					return NotExistSprite;
				}
				if (ret == null)
				{
					return NotExistSprite;
				}
			}
			return ret;
		}

		/// <summary>
		/// A kind rejected by ToIndex never reaches AssetBundleDatas, so assetBundleIndex goes
		/// unused in that case.
		/// </summary>
		public static UnityEngine.Sprite GetStoryUnitRSprites(StoryUnitRSprites.E kind, int assetBundleIndex)
		{
			int index = K.StoryUnitRSprites.ToIndex(kind);
			if (index == -1)
			{
				Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum StoryUnitRSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
				return NotExistSprite;
			}
			UnityEngine.Sprite ret = Instance.StoryUnitRSprites[index];
			if (ret == null)
			{
				AssetBundleData assetBundleData = AssetBundleDatas[assetBundleIndex];
				if (AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
				{
					ret = assetBundleData.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
					Instance.StoryUnitRSprites[index] = ret;
					if (ret == null)
					{
						K.AssetBundleR.E temp = K.AssetBundleR.GetByIndex(assetBundleIndex);
						Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 StoryUnitRSprites.{1}을 가져오지 못했다 ", temp, kind);
					}
				}
				else
				{
					K.AssetBundleR.E temp = K.AssetBundleR.GetByIndex(assetBundleIndex);
					Dev.LogWarningFormat("리소스 StoryUnitRSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, temp, assetBundleData.State);
					return NotExistSprite;
				}
				if (ret == null)
				{
					return NotExistSprite;
				}
			}
			return ret;
		}

		/// <summary>
		/// Returns NotExistSound for a non-member kind, an unloaded bundle or a failed load.
		/// </summary>
		public static AudioClip GetSylpheedRSounds(SylpheedRSounds.E kind, int assetBundleIndex)
		{
			int index = K.SylpheedRSounds.ToIndex(kind);
			if (index == -1)
			{
				Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum SylpheedRSounds.{0}에 속해 있지 않는다.", kind, (int)kind);
				return NotExistSound;
			}
			AudioClip ret = Instance.SylpheedRSounds[index];
			if (ret == null)
			{
				AssetBundleData assetBundleData = AssetBundleDatas[assetBundleIndex];
				if (AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
				{
					ret = assetBundleData.AssetBundle.LoadAsset<AudioClip>(kind.ToString());
					Instance.SylpheedRSounds[index] = ret;
					if (ret == null)
					{
						K.AssetBundleR.E temp = K.AssetBundleR.GetByIndex(assetBundleIndex);
						Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 SylpheedRSounds.{1}을 가져오지 못했다 ", temp, kind);
					}
				}
				else
				{
					K.AssetBundleR.E temp = K.AssetBundleR.GetByIndex(assetBundleIndex);
					Dev.LogWarningFormat("리소스 SylpheedRSounds.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, temp, assetBundleData.State);
					return NotExistSound;
				}
				if (ret == null)
				{
					return NotExistSound;
				}
			}
			return ret;
		}

		/// <summary>
		/// Like the other getters, this writes Instance.TitaniaRSounds only after a load attempt,
		/// so each slot holds either a loaded clip or null.
		/// </summary>
		public static AudioClip GetTitaniaRSounds(TitaniaRSounds.E kind, int assetBundleIndex)
		{
			int index = K.TitaniaRSounds.ToIndex(kind);
			if (index == -1)
			{
				Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum TitaniaRSounds.{0}에 속해 있지 않는다.", kind, (int)kind);
				return NotExistSound;
			}
			AudioClip ret = Instance.TitaniaRSounds[index];
			if (ret == null)
			{
				AssetBundleData assetBundleData = AssetBundleDatas[assetBundleIndex];
				if (AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
				{
					ret = assetBundleData.AssetBundle.LoadAsset<AudioClip>(kind.ToString());
					Instance.TitaniaRSounds[index] = ret;
					if (ret == null)
					{
						K.AssetBundleR.E temp = K.AssetBundleR.GetByIndex(assetBundleIndex);
						Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 TitaniaRSounds.{1}을 가져오지 못했다 ", temp, kind);
					}
				}
				else
				{
					K.AssetBundleR.E temp = K.AssetBundleR.GetByIndex(assetBundleIndex);
					Dev.LogWarningFormat("리소스 TitaniaRSounds.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, temp, assetBundleData.State);
					return NotExistSound;
				}
				// This is the fallback after a failed load; the null left in the slot lets the
				// next call try the bundle again.
				if (ret == null)
				{
					return NotExistSound;
				}
			}
			return ret;
		}
	}
}
