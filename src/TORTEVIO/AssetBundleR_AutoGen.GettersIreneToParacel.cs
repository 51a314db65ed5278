/*
 * Resolves an enum key to a cached voice clip or sprite, loading it from a downloaded asset bundle
 * the first time it is asked for. Every getter follows the same path: the kind is mapped to a slot
 * in a per-category array on the shared Instance, a filled slot is returned at once, and an empty
 * slot triggers LoadAsset on the bundle at the caller's index. Loading happens only once that
 * bundle's state is LoadComplete. Each failure, whether an unknown kind, a bundle not yet loaded
 * or a missing asset, logs a warning and returns the NotExistSound or NotExistSprite placeholder
 * rather than null. Callers therefore never receive null, and must supply a valid bundle index.
 */
using UnityEngine;
using TORTEVIO.K;
using TORTEVIO;

namespace TORTEVIO
{
	public abstract partial class AssetBundleR_AutoGen : MonoBehaviour
	{
		/// <summary>
		/// Returns the clip for kind from the bundle at assetBundleIndex, or NotExistSound. The
		/// result comes from one of three places, checked in order: the cache slot on Instance, a
		/// fresh LoadAsset call, or the placeholder. Every later getter in this class repeats this
		/// exact shape over a different enum, cache array and asset type, so a change in one
		/// usually has to be made in all of them.
		/// </summary>
		public static AudioClip GetIreneRSounds(IreneRSounds.E kind, int assetBundleIndex)
		{
			// ToIndex turns the enum value into a position in the cache array, and -1 marks a
			// value it does not recognise. For example, a kind produced by casting an out-of-range
			// int stops here, before the cache array is indexed.
			int index = TORTEVIO.K.IreneRSounds.ToIndex(kind);
			if (index == -1)
			{
				// Both the enum and its int value are logged, because a value that is not a
				// declared member prints only as a number, and the int shows exactly what was
				// passed.
				Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum IreneRSounds.{0}에 속해 있지 않는다.", kind, (int)kind);
				return NotExistSound;
			}

			// The cache is shared across all callers through Instance, so the first successful
			// load serves every later request. Unity's overloaded == treats a destroyed object as
			// null, so an entry whose asset has been destroyed also falls through to a reload.
			AudioClip r = Instance.IreneRSounds[index];
			if (r == null)
			{
				// The bundle record is looked up only on a cache miss, so a cached clip is
				// returned even if its bundle's state has changed since it was loaded.
				AssetBundleData data = AssetBundleDatas[assetBundleIndex];
				// Only LoadComplete allows loading. Any other state would mean the AssetBundle
				// reference is not ready to be queried.
				if (AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
				{
					// The asset is found by the enum member's name, so each member name must match
					// an AudioClip asset name inside the bundle exactly.
					r = data.AssetBundle.LoadAsset<AudioClip>(kind.ToString());
					// The result is stored even when it is null. A null slot still counts as a
					// miss, so the next call with the same kind runs LoadAsset again and logs the
					// warning again.
					Instance.IreneRSounds[index] = r;
					if (r == null)
					{
						TORTEVIO.K.AssetBundleR.E assetBundle = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
						// The bundle index is turned back into its enum only for the log message,
						// so the warning names the bundle instead of a bare number.
						Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 IreneRSounds.{1}을 가져오지 못했다 ", assetBundle, kind);
					}
				}
				else
				{
					TORTEVIO.K.AssetBundleR.E assetBundle = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
					Dev.LogWarningFormat("리소스 IreneRSounds.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, assetBundle, data.State);
					// Nothing is cached on this path, so a call made after the bundle finishes
					// loading will load and cache the clip normally.
					return NotExistSound;
				}

				// Reached only after a load attempt on a complete bundle. A null here means the
				// asset was absent, and the placeholder is returned in its place.
				if (r == null)
				{
					return NotExistSound;
				}
			}

			// Either the cached clip or the one just loaded. The placeholder never reaches this
			// line, so it is never written into the cache.
			return r;
		}

		/// <summary>
		/// Same lookup as GetIreneRSounds over the LawrenceRSounds enum and cache array, returning
		/// NotExistSound on every failure path.
		/// </summary>
		public static AudioClip GetLawrenceRSounds(LawrenceRSounds.E kind, int assetBundleIndex)
		{
			int index = TORTEVIO.K.LawrenceRSounds.ToIndex(kind);
			if (index == -1)
			{
				Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum LawrenceRSounds.{0}에 속해 있지 않는다.", kind, (int)kind);
				return NotExistSound;
			}

			AudioClip r = Instance.LawrenceRSounds[index];
			if (r == null)
			{
				AssetBundleData data = AssetBundleDatas[assetBundleIndex];
				// As in every getter, a bundle that is still downloading or failed to load gives
				// the placeholder and leaves the cache slot empty for a later retry.
				if (AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
				{
					r = data.AssetBundle.LoadAsset<AudioClip>(kind.ToString());
					// A null stored here is retried on every call until the asset is found, and
					// each retry logs the warning again.
					Instance.LawrenceRSounds[index] = r;
					if (r == null)
					{
						TORTEVIO.K.AssetBundleR.E assetBundle = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
						Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 LawrenceRSounds.{1}을 가져오지 못했다 ", assetBundle, kind);
					}
				}
				else
				{
					TORTEVIO.K.AssetBundleR.E assetBundle = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
					Dev.LogWarningFormat("리소스 LawrenceRSounds.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, assetBundle, data.State);
					return NotExistSound;
				}

				if (r == null)
				{
					return NotExistSound;
				}
			}

			return r;
		}

		/// <summary>
		/// Lilliel-style lookup for LilielRSounds: unknown kind, unloaded bundle and missing asset
		/// each log a warning and give NotExistSound.
		/// </summary>
		public static AudioClip GetLilielRSounds(LilielRSounds.E kind, int assetBundleIndex)
		{
			int index = TORTEVIO.K.LilielRSounds.ToIndex(kind);
			if (index == -1)
			{
				Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum LilielRSounds.{0}에 속해 있지 않는다.", kind, (int)kind);
				return NotExistSound;
			}

			AudioClip r = Instance.LilielRSounds[index];
			if (r == null)
			{
				AssetBundleData data = AssetBundleDatas[assetBundleIndex];
				if (AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
				{
					// The asset name is kind.ToString(), so renaming an enum member without
					// renaming the asset makes this return null.
					r = data.AssetBundle.LoadAsset<AudioClip>(kind.ToString());
					Instance.LilielRSounds[index] = r;
					if (r == null)
					{
						TORTEVIO.K.AssetBundleR.E assetBundle = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
						Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 LilielRSounds.{1}을 가져오지 못했다 ", assetBundle, kind);
					}
				}
				else
				{
					TORTEVIO.K.AssetBundleR.E assetBundle = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
					Dev.LogWarningFormat("리소스 LilielRSounds.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, assetBundle, data.State);
					return NotExistSound;
				}

				if (r == null)
				{
					return NotExistSound;
				}
			}

			return r;
		}

		/// <summary>
		/// Sprite version of the same lookup. It loads Sprite assets into LobbyBannerRSprites and
		/// falls back to NotExistSprite instead of the sound placeholder.
		/// </summary>
		public static UnityEngine.Sprite GetLobbyBannerRSprites(LobbyBannerRSprites.E kind, int assetBundleIndex)
		{
			int index = TORTEVIO.K.LobbyBannerRSprites.ToIndex(kind);
			if (index == -1)
			{
				Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum LobbyBannerRSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
				// A sprite getter must return the sprite placeholder. Returning NotExistSound here
				// would not compile, because the return type is Sprite.
				return NotExistSprite;
			}

			UnityEngine.Sprite r = Instance.LobbyBannerRSprites[index];
			if (r == null)
			{
				AssetBundleData data = AssetBundleDatas[assetBundleIndex];
				if (AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
				{
					// LoadAsset<Sprite> only matches an asset of Sprite type under this name. A
					// texture with the same name and no sprite import would come back as null.
					r = data.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
					Instance.LobbyBannerRSprites[index] = r;
					if (r == null)
					{
						TORTEVIO.K.AssetBundleR.E assetBundle = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
						Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 LobbyBannerRSprites.{1}을 가져오지 못했다 ", assetBundle, kind);
					}
				}
				else
				{
					TORTEVIO.K.AssetBundleR.E assetBundle = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
					Dev.LogWarningFormat("리소스 LobbyBannerRSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, assetBundle, data.State);
					return NotExistSprite;
				}

				if (r == null)
				{
					return NotExistSprite;
				}
			}

			return r;
		}

		/// <summary>
		/// Clip lookup for LuciferRSounds. Its flow and failure placeholders match GetIreneRSounds.
		/// </summary>
		public static AudioClip GetLuciferRSounds(LuciferRSounds.E kind, int assetBundleIndex)
		{
			int index = TORTEVIO.K.LuciferRSounds.ToIndex(kind);
			if (index == -1)
			{
				Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum LuciferRSounds.{0}에 속해 있지 않는다.", kind, (int)kind);
				return NotExistSound;
			}

			AudioClip r = Instance.LuciferRSounds[index];
			if (r == null)
			{
				AssetBundleData data = AssetBundleDatas[assetBundleIndex];
				// The cache slot is filled only while the bundle reports LoadComplete. Requests
				// made before that always get NotExistSound.
				if (AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
				{
					r = data.AssetBundle.LoadAsset<AudioClip>(kind.ToString());
					Instance.LuciferRSounds[index] = r;
					if (r == null)
					{
						TORTEVIO.K.AssetBundleR.E assetBundle = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
						Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 LuciferRSounds.{1}을 가져오지 못했다 ", assetBundle, kind);
					}
				}
				else
				{
					TORTEVIO.K.AssetBundleR.E assetBundle = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
					Dev.LogWarningFormat("리소스 LuciferRSounds.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, assetBundle, data.State);
					return NotExistSound;
				}

				if (r == null)
				{
					return NotExistSound;
				}
			}

			return r;
		}

		/// <summary>
		/// Clip lookup for LusidRSounds over its own cache array on Instance.
		/// </summary>
		public static AudioClip GetLusidRSounds(LusidRSounds.E kind, int assetBundleIndex)
		{
			int index = TORTEVIO.K.LusidRSounds.ToIndex(kind);
			if (index == -1)
			{
				Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum LusidRSounds.{0}에 속해 있지 않는다.", kind, (int)kind);
				return NotExistSound;
			}

			// The slot index comes from LusidRSounds.ToIndex, so the cache array must have at
			// least as many entries as the indices it can return.
			AudioClip r = Instance.LusidRSounds[index];
			if (r == null)
			{
				AssetBundleData data = AssetBundleDatas[assetBundleIndex];
				if (AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
				{
					r = data.AssetBundle.LoadAsset<AudioClip>(kind.ToString());
					Instance.LusidRSounds[index] = r;
					if (r == null)
					{
						TORTEVIO.K.AssetBundleR.E assetBundle = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
						Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 LusidRSounds.{1}을 가져오지 못했다 ", assetBundle, kind);
					}
				}
				else
				{
					TORTEVIO.K.AssetBundleR.E assetBundle = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
					Dev.LogWarningFormat("리소스 LusidRSounds.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, assetBundle, data.State);
					return NotExistSound;
				}

				if (r == null)
				{
					return NotExistSound;
				}
			}

			return r;
		}

		/// <summary>
		/// Clip lookup for ValradexRSounds. It falls back to NotExistSound on an unknown kind, an
		/// unloaded bundle or a missing asset.
		/// </summary>
		public static AudioClip GetValradexRSounds(ValradexRSounds.E kind, int assetBundleIndex)
		{
			int index = TORTEVIO.K.ValradexRSounds.ToIndex(kind);
			if (index == -1)
			{
				Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum ValradexRSounds.{0}에 속해 있지 않는다.", kind, (int)kind);
				return NotExistSound;
			}

			AudioClip r = Instance.ValradexRSounds[index];
			if (r == null)
			{
				AssetBundleData data = AssetBundleDatas[assetBundleIndex];
				if (AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
				{
					r = data.AssetBundle.LoadAsset<AudioClip>(kind.ToString());
					Instance.ValradexRSounds[index] = r;
					if (r == null)
					{
						TORTEVIO.K.AssetBundleR.E assetBundle = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
						Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 ValradexRSounds.{1}을 가져오지 못했다 ", assetBundle, kind);
					}
				}
				else
				{
					TORTEVIO.K.AssetBundleR.E assetBundle = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
					Dev.LogWarningFormat("리소스 ValradexRSounds.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, assetBundle, data.State);
					return NotExistSound;
				}

				if (r == null)
				{
					return NotExistSound;
				}
			}

			return r;
		}

		/// <summary>
		/// Sprite lookup for MainTopRSprites. Its structure matches the sound getters, with
		/// NotExistSprite as the fallback.
		/// </summary>
		public static UnityEngine.Sprite GetMainTopRSprites(MainTopRSprites.E kind, int assetBundleIndex)
		{
			int index = TORTEVIO.K.MainTopRSprites.ToIndex(kind);
			if (index == -1)
			{
				Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum MainTopRSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
				return NotExistSprite;
			}

			UnityEngine.Sprite r = Instance.MainTopRSprites[index];
			if (r == null)
			{
				AssetBundleData data = AssetBundleDatas[assetBundleIndex];
				// The bundle index is supplied by the caller rather than derived from kind, so
				// passing the wrong bundle gives a null load and the "load complete but resource
				// missing" warning.
				if (AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
				{
					r = data.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
					Instance.MainTopRSprites[index] = r;
					if (r == null)
					{
						TORTEVIO.K.AssetBundleR.E assetBundle = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
						Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 MainTopRSprites.{1}을 가져오지 못했다 ", assetBundle, kind);
					}
				}
				else
				{
					TORTEVIO.K.AssetBundleR.E assetBundle = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
					Dev.LogWarningFormat("리소스 MainTopRSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, assetBundle, data.State);
					return NotExistSprite;
				}

				if (r == null)
				{
					return NotExistSprite;
				}
			}

			return r;
		}

		/// <summary>
		/// Sprite lookup for MBossHighRSprites. It has its own cache array, separate from
		/// MBossRSprites, so the same name in both enums is cached twice.
		/// </summary>
		public static UnityEngine.Sprite GetMBossHighRSprites(MBossHighRSprites.E kind, int assetBundleIndex)
		{
			int index = TORTEVIO.K.MBossHighRSprites.ToIndex(kind);
			if (index == -1)
			{
				Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum MBossHighRSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
				return NotExistSprite;
			}

			UnityEngine.Sprite r = Instance.MBossHighRSprites[index];
			if (r == null)
			{
				AssetBundleData data = AssetBundleDatas[assetBundleIndex];
				if (AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
				{
					// The bundle index chooses which bundle is searched. The same member name
					// could resolve differently if a different index were passed.
					r = data.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
					Instance.MBossHighRSprites[index] = r;
					if (r == null)
					{
						TORTEVIO.K.AssetBundleR.E assetBundle = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
						Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 MBossHighRSprites.{1}을 가져오지 못했다 ", assetBundle, kind);
					}
				}
				else
				{
					TORTEVIO.K.AssetBundleR.E assetBundle = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
					Dev.LogWarningFormat("리소스 MBossHighRSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, assetBundle, data.State);
					return NotExistSprite;
				}

				if (r == null)
				{
					return NotExistSprite;
				}
			}

			return r;
		}

		/// <summary>
		/// Sprite lookup for MBossRSprites, returning NotExistSprite on every failure path.
		/// </summary>
		public static UnityEngine.Sprite GetMBossRSprites(MBossRSprites.E kind, int assetBundleIndex)
		{
			int index = TORTEVIO.K.MBossRSprites.ToIndex(kind);
			if (index == -1)
			{
				Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum MBossRSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
				return NotExistSprite;
			}

			UnityEngine.Sprite r = Instance.MBossRSprites[index];
			if (r == null)
			{
				AssetBundleData data = AssetBundleDatas[assetBundleIndex];
				if (AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
				{
					r = data.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
					// A missing asset leaves null here, and each later request retries the load
					// and logs again.
					Instance.MBossRSprites[index] = r;
					if (r == null)
					{
						TORTEVIO.K.AssetBundleR.E assetBundle = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
						Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 MBossRSprites.{1}을 가져오지 못했다 ", assetBundle, kind);
					}
				}
				else
				{
					TORTEVIO.K.AssetBundleR.E assetBundle = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
					Dev.LogWarningFormat("리소스 MBossRSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, assetBundle, data.State);
					return NotExistSprite;
				}

				if (r == null)
				{
					return NotExistSprite;
				}
			}

			return r;
		}

		/// <summary>
		/// Clip lookup for MichaelRSounds. Its flow matches GetIreneRSounds.
		/// </summary>
		public static AudioClip GetMichaelRSounds(MichaelRSounds.E kind, int assetBundleIndex)
		{
			int index = TORTEVIO.K.MichaelRSounds.ToIndex(kind);
			if (index == -1)
			{
				Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum MichaelRSounds.{0}에 속해 있지 않는다.", kind, (int)kind);
				return NotExistSound;
			}

			AudioClip r = Instance.MichaelRSounds[index];
			if (r == null)
			{
				AssetBundleData data = AssetBundleDatas[assetBundleIndex];
				if (AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
				{
					r = data.AssetBundle.LoadAsset<AudioClip>(kind.ToString());
					Instance.MichaelRSounds[index] = r;
					if (r == null)
					{
						TORTEVIO.K.AssetBundleR.E assetBundle = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
						Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 MichaelRSounds.{1}을 가져오지 못했다 ", assetBundle, kind);
					}
				}
				else
				{
					TORTEVIO.K.AssetBundleR.E assetBundle = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
					Dev.LogWarningFormat("리소스 MichaelRSounds.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, assetBundle, data.State);
					// Returning early keeps the "not loaded" case apart from the "loaded but
					// missing" case, so each one logs its own warning and only one of them is
					// logged per call.
					return NotExistSound;
				}

				if (r == null)
				{
					return NotExistSound;
				}
			}

			return r;
		}

		/// <summary>
		/// Sprite lookup for MimicRSprites. It caches on first success and falls back to
		/// NotExistSprite.
		/// </summary>
		public static UnityEngine.Sprite GetMimicRSprites(MimicRSprites.E kind, int assetBundleIndex)
		{
			int index = TORTEVIO.K.MimicRSprites.ToIndex(kind);
			if (index == -1)
			{
				Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum MimicRSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
				return NotExistSprite;
			}

			// Because the cache lives on the shared Instance, every caller of this getter receives
			// the same Sprite object, so it should not be modified per caller.
			UnityEngine.Sprite r = Instance.MimicRSprites[index];
			if (r == null)
			{
				AssetBundleData data = AssetBundleDatas[assetBundleIndex];
				if (AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
				{
					r = data.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
					Instance.MimicRSprites[index] = r;
					if (r == null)
					{
						TORTEVIO.K.AssetBundleR.E assetBundle = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
						Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 MimicRSprites.{1}을 가져오지 못했다 ", assetBundle, kind);
					}
				}
				else
				{
					TORTEVIO.K.AssetBundleR.E assetBundle = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
					Dev.LogWarningFormat("리소스 MimicRSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, assetBundle, data.State);
					return NotExistSprite;
				}

				if (r == null)
				{
					return NotExistSprite;
				}
			}

			return r;
		}

		/// <summary>
		/// Sprite lookup for MonsterRSprites. Its behaviour matches the other sprite getters.
		/// </summary>
		public static UnityEngine.Sprite GetMonsterRSprites(MonsterRSprites.E kind, int assetBundleIndex)
		{
			int index = TORTEVIO.K.MonsterRSprites.ToIndex(kind);
			if (index == -1)
			{
				Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum MonsterRSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
				return NotExistSprite;
			}

			UnityEngine.Sprite r = Instance.MonsterRSprites[index];
			if (r == null)
			{
				AssetBundleData data = AssetBundleDatas[assetBundleIndex];
				if (AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
				{
					r = data.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
					// With Unity's null semantics, storing a null or a later-destroyed sprite both
					// lead to a reload on the next call.
					Instance.MonsterRSprites[index] = r;
					if (r == null)
					{
						TORTEVIO.K.AssetBundleR.E assetBundle = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
						Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 MonsterRSprites.{1}을 가져오지 못했다 ", assetBundle, kind);
					}
				}
				else
				{
					TORTEVIO.K.AssetBundleR.E assetBundle = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
					Dev.LogWarningFormat("리소스 MonsterRSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, assetBundle, data.State);
					return NotExistSprite;
				}

				if (r == null)
				{
					return NotExistSprite;
				}
			}

			return r;
		}

		/// <summary>
		/// Clip lookup for OlivierRSounds. It falls back to NotExistSound.
		/// </summary>
		public static AudioClip GetOlivierRSounds(OlivierRSounds.E kind, int assetBundleIndex)
		{
			int index = TORTEVIO.K.OlivierRSounds.ToIndex(kind);
			if (index == -1)
			{
				Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum OlivierRSounds.{0}에 속해 있지 않는다.", kind, (int)kind);
				return NotExistSound;
			}

			AudioClip r = Instance.OlivierRSounds[index];
			if (r == null)
			{
				AssetBundleData data = AssetBundleDatas[assetBundleIndex];
				if (AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
				{
					r = data.AssetBundle.LoadAsset<AudioClip>(kind.ToString());
					// The write happens before the null check, so a failed load overwrites nothing
					// useful; the slot was already empty.
					Instance.OlivierRSounds[index] = r;
					if (r == null)
					{
						TORTEVIO.K.AssetBundleR.E assetBundle = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
						Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 OlivierRSounds.{1}을 가져오지 못했다 ", assetBundle, kind);
					}
				}
				else
				{
					TORTEVIO.K.AssetBundleR.E assetBundle = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
					Dev.LogWarningFormat("리소스 OlivierRSounds.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, assetBundle, data.State);
					return NotExistSound;
				}

				if (r == null)
				{
					return NotExistSound;
				}
			}

			return r;
		}

		/// <summary>
		/// Sprite lookup for OptionRSprites, using the same cache-then-load path as the other
		/// sprite getters.
		/// </summary>
		public static UnityEngine.Sprite GetOptionRSprites(OptionRSprites.E kind, int assetBundleIndex)
		{
			int index = TORTEVIO.K.OptionRSprites.ToIndex(kind);
			if (index == -1)
			{
				Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum OptionRSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
				return NotExistSprite;
			}

			UnityEngine.Sprite r = Instance.OptionRSprites[index];
			if (r == null)
			{
				AssetBundleData data = AssetBundleDatas[assetBundleIndex];
				if (AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
				{
					r = data.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
					Instance.OptionRSprites[index] = r;
					if (r == null)
					{
						TORTEVIO.K.AssetBundleR.E assetBundle = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
						Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 OptionRSprites.{1}을 가져오지 못했다 ", assetBundle, kind);
					}
				}
				else
				{
					TORTEVIO.K.AssetBundleR.E assetBundle = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
					// The current bundle state is included in the warning, which shows whether the
					// request came too early or the bundle ended in another state.
					Dev.LogWarningFormat("리소스 OptionRSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, assetBundle, data.State);
					return NotExistSprite;
				}

				if (r == null)
				{
					return NotExistSprite;
				}
			}

			return r;
		}

		/// <summary>
		/// Clip lookup for OrfeoRSounds. It falls back to NotExistSound on each failure.
		/// </summary>
		public static AudioClip GetOrfeoRSounds(OrfeoRSounds.E kind, int assetBundleIndex)
		{
			int index = TORTEVIO.K.OrfeoRSounds.ToIndex(kind);
			if (index == -1)
			{
				Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum OrfeoRSounds.{0}에 속해 있지 않는다.", kind, (int)kind);
				return NotExistSound;
			}

			AudioClip r = Instance.OrfeoRSounds[index];
			if (r == null)
			{
				AssetBundleData data = AssetBundleDatas[assetBundleIndex];
				if (AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
				{
					r = data.AssetBundle.LoadAsset<AudioClip>(kind.ToString());
					// Cache array, enum and asset type must stay paired: OrfeoRSounds.ToIndex
					// indexes only the OrfeoRSounds array.
					Instance.OrfeoRSounds[index] = r;
					if (r == null)
					{
						TORTEVIO.K.AssetBundleR.E assetBundle = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
						Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 OrfeoRSounds.{1}을 가져오지 못했다 ", assetBundle, kind);
					}
				}
				else
				{
					TORTEVIO.K.AssetBundleR.E assetBundle = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
					Dev.LogWarningFormat("리소스 OrfeoRSounds.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, assetBundle, data.State);
					return NotExistSound;
				}

				if (r == null)
				{
					return NotExistSound;
				}
			}

			return r;
		}

		/// <summary>
		/// Clip lookup for ParacelRSounds, the last getter in the class and the same shape as the
		/// rest.
		/// </summary>
		public static AudioClip GetParacelRSounds(ParacelRSounds.E kind, int assetBundleIndex)
		{
			int index = TORTEVIO.K.ParacelRSounds.ToIndex(kind);
			if (index == -1)
			{
				Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum ParacelRSounds.{0}에 속해 있지 않는다.", kind, (int)kind);
				return NotExistSound;
			}

			AudioClip r = Instance.ParacelRSounds[index];
			if (r == null)
			{
				AssetBundleData data = AssetBundleDatas[assetBundleIndex];
				if (AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
				{
					r = data.AssetBundle.LoadAsset<AudioClip>(kind.ToString());
					Instance.ParacelRSounds[index] = r;
					if (r == null)
					{
						TORTEVIO.K.AssetBundleR.E assetBundle = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
						Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 ParacelRSounds.{1}을 가져오지 못했다 ", assetBundle, kind);
					}
				}
				else
				{
					TORTEVIO.K.AssetBundleR.E assetBundle = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
					Dev.LogWarningFormat("리소스 ParacelRSounds.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, assetBundle, data.State);
					// The placeholder is returned uncached, so once the bundle reaches
					// LoadComplete the next call loads the real clip.
					return NotExistSound;
				}

				if (r == null)
				{
					return NotExistSound;
				}
			}

			// Either the cached clip or the freshly loaded one. Null has already been replaced by
			// NotExistSound on every earlier path.
			return r;
		}
	}
}
