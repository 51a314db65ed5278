/*
 * Serves sprites from sixteen per-season sets, each keyed by its own enum, through a cache held on
 * the shared Instance. Every getter takes the same path: it turns the enum value into a slot index
 * and checks the slot in the matching Instance array. Only when that slot is empty does it look at
 * the bundle at assetBundleIndex in AssetBundleDatas. A bundle must be in
 * AssetBundleState.E.LoadComplete before any sprite can be read from it, so callers must finish
 * loading it before the first request for each sprite. The asset is found by the enum member's
 * name, and the result is written into the cache slot. Every failure logs a warning and returns
 * NotExistSprite instead of a null sprite.
 */
namespace TORTEVIO
{
	using System;
	using UnityEngine;
	using TORTEVIO.K;

	public abstract partial class AssetBundleR_AutoGen : MonoBehaviour
	{
		#region 리소스 Getter 함수

		// ReSharper disable once InconsistentNaming
		/// <summary>
		/// 리소스를 Enum BS_KR_Season013RSprites을 통해서 가져온다.
		/// </summary>
		public static UnityEngine.Sprite GetBS_KR_Season013RSprites(BS_KR_Season013RSprites.E kind, int assetBundleIndex)
		{
			// ToIndex gives a position in Instance.BS_KR_Season013RSprites. Only -1 is treated as
			// failure, so any other result is used directly as an index into that array.
			var index = K.BS_KR_Season013RSprites.ToIndex(kind);
			if (index == -1)
			{
				// The value is logged twice, once as enum text and once as its int. A value
				// outside the enum can then still be identified from the warning.
				Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum BS_KR_Season013RSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
				return NotExistSprite;
			}

			// The cache slot is read first. On a hit the method returns at once and never reads
			// AssetBundleDatas, so assetBundleIndex is ignored and the bundle state is not checked
			// once the sprite is cached.
			var bS_KR_Season013RSprite = Instance.BS_KR_Season013RSprites[index];
			// Unity overloads == for UnityEngine.Object, so a slot holding a destroyed sprite also
			// counts as empty here and is reloaded from the bundle.
			if (bS_KR_Season013RSprite == null)
			{
				var assetBundleData = AssetBundleDatas[assetBundleIndex];
				// A load is attempted only in LoadComplete. Any other state goes to the else
				// branch and leaves the cache untouched.
				if (AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
				{
					// The asset name is the enum member's name, so each member name must match an
					// asset name in the bundle exactly.
					bS_KR_Season013RSprite = assetBundleData.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
					// The result is stored even when it is null, which leaves the slot empty. A
					// miss is therefore not remembered: the next call runs LoadAsset again and
					// logs the warning again.
					Instance.BS_KR_Season013RSprites[index] = bS_KR_Season013RSprite;
					if (bS_KR_Season013RSprite == null)
					{
						// GetByIndex turns the numeric index into a bundle identifier, used here
						// only to make the warning readable.
						var assetBundleType = K.AssetBundleR.GetByIndex(assetBundleIndex);
						Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 BS_KR_Season013RSprites.{1}을 가져오지 못했다 ", assetBundleType, kind);
					}
				}
				else
				{
					var assetBundleType = K.AssetBundleR.GetByIndex(assetBundleIndex);
					// Logging the current state tells an unloaded bundle apart from a missing
					// asset, which the warning above reports instead.
					Dev.LogWarningFormat("리소스 BS_KR_Season013RSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, assetBundleType, assetBundleData.State);
					return NotExistSprite;
				}

				// This is reached only after a load attempt in a completed bundle. A null result
				// is replaced with NotExistSprite, so this path never returns null.
				if (bS_KR_Season013RSprite == null)
				{
					return NotExistSprite;
				}
			}

			// Trace: on the first call with a completed bundle, the sprite is loaded, cached and
			// returned. A second call for the same kind finds the slot filled and returns here
			// directly.
			return bS_KR_Season013RSprite;
		}
		// ReSharper disable once InconsistentNaming
		/// <summary>
		/// 리소스를 Enum BS_KR_Season014RSprites을 통해서 가져온다.
		/// </summary>
		public static UnityEngine.Sprite GetBS_KR_Season014RSprites(BS_KR_Season014RSprites.E kind, int assetBundleIndex)
		{
			// Same lookup as the Season013 getter, but for the Season014 enum and array. ToIndex
			// here must give positions inside BS_KR_Season014RSprites, or the read below throws.
			var index = K.BS_KR_Season014RSprites.ToIndex(kind);
			if (index == -1)
			{
				Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum BS_KR_Season014RSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
				return NotExistSprite;
			}

			var bS_KR_Season014RSprite = Instance.BS_KR_Season014RSprites[index];
			if (bS_KR_Season014RSprite == null)
			{
				var assetBundleData = AssetBundleDatas[assetBundleIndex];
				if (AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
				{
					// If the bundle is complete but has no asset by this name, LoadAsset returns
					// null. The slot then stays empty and the check further down returns the
					// placeholder.
					bS_KR_Season014RSprite = assetBundleData.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
					Instance.BS_KR_Season014RSprites[index] = bS_KR_Season014RSprite;
					if (bS_KR_Season014RSprite == null)
					{
						var assetBundleType = K.AssetBundleR.GetByIndex(assetBundleIndex);
						Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 BS_KR_Season014RSprites.{1}을 가져오지 못했다 ", assetBundleType, kind);
					}
				}
				else
				{
					var assetBundleType = K.AssetBundleR.GetByIndex(assetBundleIndex);
					Dev.LogWarningFormat("리소스 BS_KR_Season014RSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, assetBundleType, assetBundleData.State);
					// Returning here skips the cache write. The same request can therefore succeed
					// on a later call once the bundle reaches LoadComplete.
					return NotExistSprite;
				}

				if (bS_KR_Season014RSprite == null)
				{
					return NotExistSprite;
				}
			}

			return bS_KR_Season014RSprite;
		}
		// ReSharper disable once InconsistentNaming
		/// <summary>
		/// 리소스를 Enum BS_KR_Season015RSprites을 통해서 가져온다.
		/// </summary>
		public static UnityEngine.Sprite GetBS_KR_Season015RSprites(BS_KR_Season015RSprites.E kind, int assetBundleIndex)
		{
			// Each set has its own enum type, so a Season014 value cannot be passed here without a
			// cast. A cast value that ToIndex rejects ends at the -1 branch.
			var index = K.BS_KR_Season015RSprites.ToIndex(kind);
			if (index == -1)
			{
				Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum BS_KR_Season015RSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
				return NotExistSprite;
			}

			// Instance must be assigned before any getter runs past the index check, since every
			// later path reads or writes its arrays.
			var bS_KR_Season015RSprite = Instance.BS_KR_Season015RSprites[index];
			if (bS_KR_Season015RSprite == null)
			{
				var assetBundleData = AssetBundleDatas[assetBundleIndex];
				if (AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
				{
					bS_KR_Season015RSprite = assetBundleData.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
					Instance.BS_KR_Season015RSprites[index] = bS_KR_Season015RSprite;
					if (bS_KR_Season015RSprite == null)
					{
						var assetBundleType = K.AssetBundleR.GetByIndex(assetBundleIndex);
						Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 BS_KR_Season015RSprites.{1}을 가져오지 못했다 ", assetBundleType, kind);
					}
				}
				else
				{
					var assetBundleType = K.AssetBundleR.GetByIndex(assetBundleIndex);
					Dev.LogWarningFormat("리소스 BS_KR_Season015RSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, assetBundleType, assetBundleData.State);
					// The placeholder is returned without logging which asset name would have been
					// tried, because the load was never attempted.
					return NotExistSprite;
				}

				if (bS_KR_Season015RSprite == null)
				{
					return NotExistSprite;
				}
			}

			return bS_KR_Season015RSprite;
		}
		// ReSharper disable once InconsistentNaming
		/// <summary>
		/// 리소스를 Enum BS_KR_Season016RSprites을 통해서 가져온다.
		/// </summary>
		public static UnityEngine.Sprite GetBS_KR_Season016RSprites(BS_KR_Season016RSprites.E kind, int assetBundleIndex)
		{
			// The -1 check runs before AssetBundleDatas is touched, so an unknown kind never
			// depends on the bundle's state.
			var index = K.BS_KR_Season016RSprites.ToIndex(kind);
			if (index == -1)
			{
				Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum BS_KR_Season016RSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
				return NotExistSprite;
			}

			var bS_KR_Season016RSprite = Instance.BS_KR_Season016RSprites[index];
			if (bS_KR_Season016RSprite == null)
			{
				// assetBundleIndex is used as an index before the state check, so it must be valid
				// for AssetBundleDatas. The caller chooses which bundle holds this set.
				var assetBundleData = AssetBundleDatas[assetBundleIndex];
				if (AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
				{
					bS_KR_Season016RSprite = assetBundleData.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
					Instance.BS_KR_Season016RSprites[index] = bS_KR_Season016RSprite;
					if (bS_KR_Season016RSprite == null)
					{
						var assetBundleType = K.AssetBundleR.GetByIndex(assetBundleIndex);
						Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 BS_KR_Season016RSprites.{1}을 가져오지 못했다 ", assetBundleType, kind);
					}
				}
				else
				{
					var assetBundleType = K.AssetBundleR.GetByIndex(assetBundleIndex);
					Dev.LogWarningFormat("리소스 BS_KR_Season016RSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, assetBundleType, assetBundleData.State);
					return NotExistSprite;
				}

				// Both failure cases, an unloaded bundle and a missing asset, end in the same
				// NotExistSprite. Only the logged warning tells them apart.
				if (bS_KR_Season016RSprite == null)
				{
					return NotExistSprite;
				}
			}

			return bS_KR_Season016RSprite;
		}
		// ReSharper disable once InconsistentNaming
		/// <summary>
		/// 리소스를 Enum BS_KR_Season017RSprites을 통해서 가져온다.
		/// </summary>
		public static UnityEngine.Sprite GetBS_KR_Season017RSprites(BS_KR_Season017RSprites.E kind, int assetBundleIndex)
		{
			// The Season017 getter keeps the same three exits: an unknown kind, a bundle not in
			// LoadComplete, and a missing asset.
			var index = K.BS_KR_Season017RSprites.ToIndex(kind);
			if (index == -1)
			{
				Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum BS_KR_Season017RSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
				return NotExistSprite;
			}

			// Example: if kind maps to index 3 and slot 3 already holds a sprite, that sprite is
			// returned even if the bundle at assetBundleIndex has since left LoadComplete.
			var bS_KR_Season0017RSprite = Instance.BS_KR_Season017RSprites[index];
			if (bS_KR_Season0017RSprite == null)
			{
				var assetBundleData = AssetBundleDatas[assetBundleIndex];
				if (AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
				{
					bS_KR_Season0017RSprite = assetBundleData.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
					Instance.BS_KR_Season017RSprites[index] = bS_KR_Season0017RSprite;
					if (bS_KR_Season0017RSprite == null)
					{
						var assetBundleType = K.AssetBundleR.GetByIndex(assetBundleIndex);
						Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 BS_KR_Season017RSprites.{1}을 가져오지 못했다 ", assetBundleType, kind);
					}
				}
				else
				{
					var assetBundleType = K.AssetBundleR.GetByIndex(assetBundleIndex);
					// Any state other than LoadComplete ends here, and its value is printed as the
					// third placeholder.
					Dev.LogWarningFormat("리소스 BS_KR_Season017RSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, assetBundleType, assetBundleData.State);
					return NotExistSprite;
				}

				if (bS_KR_Season0017RSprite == null)
				{
					return NotExistSprite;
				}
			}

			return bS_KR_Season0017RSprite;
		}
		// ReSharper disable once InconsistentNaming
		/// <summary>
		/// 리소스를 Enum BS_KR_Season018RSprites을 통해서 가져온다.
		/// </summary>
		public static UnityEngine.Sprite GetBS_KR_Season018RSprites(BS_KR_Season018RSprites.E kind, int assetBundleIndex)
		{
			// All sixteen getters are static and share Instance, so they read and fill the same
			// cache arrays whoever calls them.
			var index = K.BS_KR_Season018RSprites.ToIndex(kind);
			if (index == -1)
			{
				Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum BS_KR_Season018RSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
				return NotExistSprite;
			}

			var bS_KR_Season0018RSprite = Instance.BS_KR_Season018RSprites[index];
			if (bS_KR_Season0018RSprite == null)
			{
				var assetBundleData = AssetBundleDatas[assetBundleIndex];
				if (AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
				{
					// kind.ToString() builds the name string on each load attempt. Because
					// successful loads are cached, this happens once per sprite while the sprite
					// stays alive, or again on every call while the asset is missing.
					bS_KR_Season0018RSprite = assetBundleData.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
					Instance.BS_KR_Season018RSprites[index] = bS_KR_Season0018RSprite;
					if (bS_KR_Season0018RSprite == null)
					{
						var assetBundleType = K.AssetBundleR.GetByIndex(assetBundleIndex);
						Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 BS_KR_Season018RSprites.{1}을 가져오지 못했다 ", assetBundleType, kind);
					}
				}
				else
				{
					var assetBundleType = K.AssetBundleR.GetByIndex(assetBundleIndex);
					Dev.LogWarningFormat("리소스 BS_KR_Season018RSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, assetBundleType, assetBundleData.State);
					return NotExistSprite;
				}

				if (bS_KR_Season0018RSprite == null)
				{
					// The placeholder stands in for a missing asset, and the empty slot stays
					// empty for the next attempt.
					return NotExistSprite;
				}
			}

			return bS_KR_Season0018RSprite;
		}
		// ReSharper disable once InconsistentNaming
		/// <summary>
		/// 리소스를 Enum BS_KR_Season019RSprites을 통해서 가져온다.
		/// </summary>
		public static UnityEngine.Sprite GetBS_KR_Season019RSprites(BS_KR_Season019RSprites.E kind, int assetBundleIndex)
		{
			// Each getter is tied to one enum and one Instance array. Adding a member to
			// BS_KR_Season019RSprites therefore needs a matching position from ToIndex and a
			// matching asset name in the bundle.
			var index = K.BS_KR_Season019RSprites.ToIndex(kind);
			if (index == -1)
			{
				Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum BS_KR_Season019RSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
				return NotExistSprite;
			}

			var bS_KR_Season0019RSprite = Instance.BS_KR_Season019RSprites[index];
			if (bS_KR_Season0019RSprite == null)
			{
				var assetBundleData = AssetBundleDatas[assetBundleIndex];
				if (AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
				{
					bS_KR_Season0019RSprite = assetBundleData.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
					// A null written here does not overwrite a valid sprite. This line is reached
					// only when the slot was already empty.
					Instance.BS_KR_Season019RSprites[index] = bS_KR_Season0019RSprite;
					if (bS_KR_Season0019RSprite == null)
					{
						var assetBundleType = K.AssetBundleR.GetByIndex(assetBundleIndex);
						Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 BS_KR_Season019RSprites.{1}을 가져오지 못했다 ", assetBundleType, kind);
					}
				}
				else
				{
					var assetBundleType = K.AssetBundleR.GetByIndex(assetBundleIndex);
					Dev.LogWarningFormat("리소스 BS_KR_Season019RSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, assetBundleType, assetBundleData.State);
					// The cache keeps whatever it held before, which here is nothing, so no stale
					// value is left behind.
					return NotExistSprite;
				}

				if (bS_KR_Season0019RSprite == null)
				{
					return NotExistSprite;
				}
			}

			return bS_KR_Season0019RSprite;
		}
		// ReSharper disable once InconsistentNaming
		/// <summary>
		/// 리소스를 Enum BS_KR_Season020RSprites을 통해서 가져온다.
		/// </summary>
		public static UnityEngine.Sprite GetBS_KR_Season020RSprites(BS_KR_Season020RSprites.E kind, int assetBundleIndex)
		{
			// The -1 branch returns before the cache is read, so an unknown kind never indexes
			// BS_KR_Season020RSprites.
			var index = K.BS_KR_Season020RSprites.ToIndex(kind);
			if (index == -1)
			{
				Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum BS_KR_Season020RSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
				return NotExistSprite;
			}

			var bS_KR_Season0020RSprite = Instance.BS_KR_Season020RSprites[index];
			if (bS_KR_Season0020RSprite == null)
			{
				var assetBundleData = AssetBundleDatas[assetBundleIndex];
				if (AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
				{
					bS_KR_Season0020RSprite = assetBundleData.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
					// From this point on, calls for this kind are served from the slot alone while
					// the sprite is alive.
					Instance.BS_KR_Season020RSprites[index] = bS_KR_Season0020RSprite;
					if (bS_KR_Season0020RSprite == null)
					{
						var assetBundleType = K.AssetBundleR.GetByIndex(assetBundleIndex);
						Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 BS_KR_Season020RSprites.{1}을 가져오지 못했다 ", assetBundleType, kind);
					}
				}
				else
				{
					var assetBundleType = K.AssetBundleR.GetByIndex(assetBundleIndex);
					Dev.LogWarningFormat("리소스 BS_KR_Season020RSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, assetBundleType, assetBundleData.State);
					return NotExistSprite;
				}

				// The same shape recurs: a completed bundle that returned nothing falls through to
				// this check rather than returning inside the if.
				if (bS_KR_Season0020RSprite == null)
				{
					return NotExistSprite;
				}
			}

			return bS_KR_Season0020RSprite;
		}
		// ReSharper disable once InconsistentNaming
		/// <summary>
		/// 리소스를 Enum BS_KR_Season021RSprites을 통해서 가져온다.
		/// </summary>
		public static UnityEngine.Sprite GetBS_KR_Season021RSprites(BS_KR_Season021RSprites.E kind, int assetBundleIndex)
		{
			// For Season021, passing an index for a bundle that does not contain this set gives
			// the "loaded but not found" warning, because LoadAsset searches only the bundle at
			// assetBundleIndex.
			var index = K.BS_KR_Season021RSprites.ToIndex(kind);
			if (index == -1)
			{
				Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum BS_KR_Season021RSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
				return NotExistSprite;
			}

			var bS_KR_Season0021RSprite = Instance.BS_KR_Season021RSprites[index];
			if (bS_KR_Season0021RSprite == null)
			{
				var assetBundleData = AssetBundleDatas[assetBundleIndex];
				if (AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
				{
					// LoadAsset<Sprite> searches by name for an asset of type Sprite. An asset
					// with that name but another type gives null here.
					bS_KR_Season0021RSprite = assetBundleData.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
					Instance.BS_KR_Season021RSprites[index] = bS_KR_Season0021RSprite;
					if (bS_KR_Season0021RSprite == null)
					{
						var assetBundleType = K.AssetBundleR.GetByIndex(assetBundleIndex);
						Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 BS_KR_Season021RSprites.{1}을 가져오지 못했다 ", assetBundleType, kind);
					}
				}
				else
				{
					var assetBundleType = K.AssetBundleR.GetByIndex(assetBundleIndex);
					Dev.LogWarningFormat("리소스 BS_KR_Season021RSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, assetBundleType, assetBundleData.State);
					// Failure leaves the Season021 slot untouched.
					return NotExistSprite;
				}

				if (bS_KR_Season0021RSprite == null)
				{
					return NotExistSprite;
				}
			}

			return bS_KR_Season0021RSprite;
		}
		// ReSharper disable once InconsistentNaming
		/// <summary>
		/// 리소스를 Enum BS_KR_Season022RSprites을 통해서 가져온다.
		/// </summary>
		public static UnityEngine.Sprite GetBS_KR_Season022RSprites(BS_KR_Season022RSprites.E kind, int assetBundleIndex)
		{
			// The log text names the enum for this set, so a warning shows which of the sixteen
			// getters produced it.
			var index = K.BS_KR_Season022RSprites.ToIndex(kind);
			if (index == -1)
			{
				Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum BS_KR_Season022RSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
				return NotExistSprite;
			}

			var bS_KR_Season0022RSprite = Instance.BS_KR_Season022RSprites[index];
			if (bS_KR_Season0022RSprite == null)
			{
				var assetBundleData = AssetBundleDatas[assetBundleIndex];
				if (AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
				{
					// The sprite object comes from the loaded bundle. The cache holds a reference
					// to it, not a copy.
					bS_KR_Season0022RSprite = assetBundleData.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
					Instance.BS_KR_Season022RSprites[index] = bS_KR_Season0022RSprite;
					if (bS_KR_Season0022RSprite == null)
					{
						var assetBundleType = K.AssetBundleR.GetByIndex(assetBundleIndex);
						Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 BS_KR_Season022RSprites.{1}을 가져오지 못했다 ", assetBundleType, kind);
					}
				}
				else
				{
					var assetBundleType = K.AssetBundleR.GetByIndex(assetBundleIndex);
					Dev.LogWarningFormat("리소스 BS_KR_Season022RSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, assetBundleType, assetBundleData.State);
					return NotExistSprite;
				}

				// This check repeats the null test made just after the cache write. Here it
				// chooses the return value, while the earlier test only logged.
				if (bS_KR_Season0022RSprite == null)
				{
					return NotExistSprite;
				}
			}

			return bS_KR_Season0022RSprite;
		}
		// ReSharper disable once InconsistentNaming
		/// <summary>
		/// 리소스를 Enum BS_KR_Season023RSprites을 통해서 가져온다.
		/// </summary>
		public static UnityEngine.Sprite GetBS_KR_Season023RSprites(BS_KR_Season023RSprites.E kind, int assetBundleIndex)
		{
			// The index check, cache read and bundle load run in the same order as in every other
			// set. That order lets a cached sprite skip the bundle check.
			var index = K.BS_KR_Season023RSprites.ToIndex(kind);
			if (index == -1)
			{
				Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum BS_KR_Season023RSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
				return NotExistSprite;
			}

			var bS_KR_Season0023RSprite = Instance.BS_KR_Season023RSprites[index];
			if (bS_KR_Season0023RSprite == null)
			{
				var assetBundleData = AssetBundleDatas[assetBundleIndex];
				if (AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
				{
					bS_KR_Season0023RSprite = assetBundleData.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
					// The slot is written before the null check, so the warning path and the
					// success path store the same value.
					Instance.BS_KR_Season023RSprites[index] = bS_KR_Season0023RSprite;
					if (bS_KR_Season0023RSprite == null)
					{
						var assetBundleType = K.AssetBundleR.GetByIndex(assetBundleIndex);
						Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 BS_KR_Season023RSprites.{1}을 가져오지 못했다 ", assetBundleType, kind);
					}
				}
				else
				{
					var assetBundleType = K.AssetBundleR.GetByIndex(assetBundleIndex);
					Dev.LogWarningFormat("리소스 BS_KR_Season023RSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, assetBundleType, assetBundleData.State);
					// No retry or wait happens here. The caller has to call again after the bundle
					// finishes loading.
					return NotExistSprite;
				}

				if (bS_KR_Season0023RSprite == null)
				{
					return NotExistSprite;
				}
			}

			return bS_KR_Season0023RSprite;
		}
		// ReSharper disable once InconsistentNaming
		/// <summary>
		/// 리소스를 Enum BS_KR_Season024RSprites을 통해서 가져온다.
		/// </summary>
		public static UnityEngine.Sprite GetBS_KR_Season024RSprites(BS_KR_Season024RSprites.E kind, int assetBundleIndex)
		{
			// For Season024 the steps are unchanged: map, read the cache, then load from the
			// bundle only on a miss.
			var index = K.BS_KR_Season024RSprites.ToIndex(kind);
			if (index == -1)
			{
				Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum BS_KR_Season024RSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
				return NotExistSprite;
			}

			var bS_KR_Season0024RSprite = Instance.BS_KR_Season024RSprites[index];
			if (bS_KR_Season0024RSprite == null)
			{
				var assetBundleData = AssetBundleDatas[assetBundleIndex];
				if (AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
				{
					bS_KR_Season0024RSprite = assetBundleData.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
					// Whatever LoadAsset returned goes into the Season024 slot. A null result
					// there means the next call tries to load again.
					Instance.BS_KR_Season024RSprites[index] = bS_KR_Season0024RSprite;
					if (bS_KR_Season0024RSprite == null)
					{
						var assetBundleType = K.AssetBundleR.GetByIndex(assetBundleIndex);
						Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 BS_KR_Season024RSprites.{1}을 가져오지 못했다 ", assetBundleType, kind);
					}
				}
				else
				{
					var assetBundleType = K.AssetBundleR.GetByIndex(assetBundleIndex);
					Dev.LogWarningFormat("리소스 BS_KR_Season024RSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, assetBundleType, assetBundleData.State);
					return NotExistSprite;
				}

				if (bS_KR_Season0024RSprite == null)
				{
					// NotExistSprite is shared by all getters, so the caller cannot tell from the
					// return value alone that the sprite is missing.
					return NotExistSprite;
				}
			}

			return bS_KR_Season0024RSprite;
		}
		// ReSharper disable once InconsistentNaming
		/// <summary>
		/// 리소스를 Enum BS_KR_Season025RSprites을 통해서 가져온다.
		/// </summary>
		public static UnityEngine.Sprite GetBS_KR_Season025RSprites(BS_KR_Season025RSprites.E kind, int assetBundleIndex)
		{
			// The Season025 enum maps to its own array, so indices from other sets must not be
			// reused here.
			var index = K.BS_KR_Season025RSprites.ToIndex(kind);
			if (index == -1)
			{
				Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum BS_KR_Season025RSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
				return NotExistSprite;
			}

			var bS_KR_Season0025RSprite = Instance.BS_KR_Season025RSprites[index];
			if (bS_KR_Season0025RSprite == null)
			{
				var assetBundleData = AssetBundleDatas[assetBundleIndex];
				if (AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
				{
					bS_KR_Season0025RSprite = assetBundleData.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
					// The Season025 slot is filled here. If the asset was found, later calls
					// return it without reading the bundle.
					Instance.BS_KR_Season025RSprites[index] = bS_KR_Season0025RSprite;
					if (bS_KR_Season0025RSprite == null)
					{
						var assetBundleType = K.AssetBundleR.GetByIndex(assetBundleIndex);
						Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 BS_KR_Season025RSprites.{1}을 가져오지 못했다 ", assetBundleType, kind);
					}
				}
				else
				{
					var assetBundleType = K.AssetBundleR.GetByIndex(assetBundleIndex);
					Dev.LogWarningFormat("리소스 BS_KR_Season025RSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, assetBundleType, assetBundleData.State);
					return NotExistSprite;
				}

				if (bS_KR_Season0025RSprite == null)
				{
					// The placeholder goes back to the caller, and the null slot invites another
					// load on the next call.
					return NotExistSprite;
				}
			}

			return bS_KR_Season0025RSprite;
		}
		// ReSharper disable once InconsistentNaming
		/// <summary>
		/// 리소스를 Enum BS_KR_Season026RSprites을 통해서 가져온다.
		/// </summary>
		public static UnityEngine.Sprite GetBS_KR_Season026RSprites(BS_KR_Season026RSprites.E kind, int assetBundleIndex)
		{
			// For Season026, an unknown kind is logged and the placeholder is returned before
			// Instance is read.
			var index = K.BS_KR_Season026RSprites.ToIndex(kind);
			if (index == -1)
			{
				Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum BS_KR_Season026RSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
				return NotExistSprite;
			}

			var bS_KR_Season0026RSprite = Instance.BS_KR_Season026RSprites[index];
			if (bS_KR_Season0026RSprite == null)
			{
				var assetBundleData = AssetBundleDatas[assetBundleIndex];
				if (AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
				{
					bS_KR_Season0026RSprite = assetBundleData.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
					// This is the only write to BS_KR_Season026RSprites in the method. Each
					// successful load fills one slot at a time.
					Instance.BS_KR_Season026RSprites[index] = bS_KR_Season0026RSprite;
					if (bS_KR_Season0026RSprite == null)
					{
						var assetBundleType = K.AssetBundleR.GetByIndex(assetBundleIndex);
						Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 BS_KR_Season026RSprites.{1}을 가져오지 못했다 ", assetBundleType, kind);
					}
				}
				else
				{
					var assetBundleType = K.AssetBundleR.GetByIndex(assetBundleIndex);
					Dev.LogWarningFormat("리소스 BS_KR_Season026RSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, assetBundleType, assetBundleData.State);
					return NotExistSprite;
				}

				if (bS_KR_Season0026RSprite == null)
				{
					// This is the Season026 case where the asset is missing from a completed
					// bundle.
					return NotExistSprite;
				}
			}

			return bS_KR_Season0026RSprite;
		}
		// ReSharper disable once InconsistentNaming
		/// <summary>
		/// 리소스를 Enum BS_KR_Season027RSprites을 통해서 가져온다.
		/// </summary>
		public static UnityEngine.Sprite GetBS_KR_Season027RSprites(BS_KR_Season027RSprites.E kind, int assetBundleIndex)
		{
			// The Season027 getter keeps the same exits and the same caching rule as the others.
			var index = K.BS_KR_Season027RSprites.ToIndex(kind);
			if (index == -1)
			{
				Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum BS_KR_Season027RSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
				return NotExistSprite;
			}

			var bS_KR_Season0027RSprite = Instance.BS_KR_Season027RSprites[index];
			if (bS_KR_Season0027RSprite == null)
			{
				var assetBundleData = AssetBundleDatas[assetBundleIndex];
				if (AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
				{
					bS_KR_Season0027RSprite = assetBundleData.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
					// Slots for other kinds in the Season027 array are never touched, so each
					// sprite is loaded on its own first request.
					Instance.BS_KR_Season027RSprites[index] = bS_KR_Season0027RSprite;
					if (bS_KR_Season0027RSprite == null)
					{
						var assetBundleType = K.AssetBundleR.GetByIndex(assetBundleIndex);
						Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 BS_KR_Season027RSprites.{1}을 가져오지 못했다 ", assetBundleType, kind);
					}
				}
				else
				{
					var assetBundleType = K.AssetBundleR.GetByIndex(assetBundleIndex);
					Dev.LogWarningFormat("리소스 BS_KR_Season027RSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, assetBundleType, assetBundleData.State);
					return NotExistSprite;
				}

				if (bS_KR_Season0027RSprite == null)
				{
					// Reached when the Season027 bundle finished loading but no sprite has this
					// name.
					return NotExistSprite;
				}
			}

			return bS_KR_Season0027RSprite;
		}
		// ReSharper disable once InconsistentNaming
		/// <summary>
		/// 리소스를 Enum BS_KR_Season028RSprites을 통해서 가져온다.
		/// </summary>
		public static UnityEngine.Sprite GetBS_KR_Season028RSprites(BS_KR_Season028RSprites.E kind, int assetBundleIndex)
		{
			// Season028 is the last set here, and its lookup matches the others step for step.
			var index = K.BS_KR_Season028RSprites.ToIndex(kind);
			if (index == -1)
			{
				Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum BS_KR_Season028RSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
				return NotExistSprite;
			}

			var bS_KR_Season0028RSprite = Instance.BS_KR_Season028RSprites[index];
			if (bS_KR_Season0028RSprite == null)
			{
				var assetBundleData = AssetBundleDatas[assetBundleIndex];
				if (AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
				{
					bS_KR_Season0028RSprite = assetBundleData.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
					// The cache write for Season028 keeps the same rule: whatever LoadAsset
					// returned is stored, null included.
					Instance.BS_KR_Season028RSprites[index] = bS_KR_Season0028RSprite;
					if (bS_KR_Season0028RSprite == null)
					{
						var assetBundleType = K.AssetBundleR.GetByIndex(assetBundleIndex);
						Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 BS_KR_Season028RSprites.{1}을 가져오지 못했다 ", assetBundleType, kind);
					}
				}
				else
				{
					var assetBundleType = K.AssetBundleR.GetByIndex(assetBundleIndex);
					Dev.LogWarningFormat("리소스 BS_KR_Season028RSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, assetBundleType, assetBundleData.State);
					return NotExistSprite;
				}

				if (bS_KR_Season0028RSprite == null)
				{
					return NotExistSprite;
				}
			}

			// This is either the cached sprite or the one just loaded. Every other outcome has
			// already returned NotExistSprite.
			return bS_KR_Season0028RSprite;
		}
		#endregion
	}
}
