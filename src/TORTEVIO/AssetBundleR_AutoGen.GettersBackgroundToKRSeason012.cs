#pragma warning disable IDE1006

using System;
using UnityEngine;
namespace TORTEVIO
{
    public abstract partial class AssetBundleR_AutoGen : MonoBehaviour
    {
        #region ResourceLoad
        /// <summary>
        /// Returns a background sprite for kind and never returns null: the cached sprite, a
        /// freshly loaded one, or NotExistSprite. assetBundleIndex selects the entry of
        /// AssetBundleDatas to load from and matters only while the cache slot is still empty.
        /// </summary>
        public static UnityEngine.Sprite GetBackgroundRSprites(TORTEVIO.K.BackgroundRSprites.E kind, int assetBundleIndex)
        {
            // ToIndex maps kind to its slot in Instance.BackgroundRSprites. A result of -1 marks a
            // value that is not a member of the enum, and it has to be caught before the array
            // read below.
            int i = TORTEVIO.K.BackgroundRSprites.ToIndex(kind);
            if (i == -1)
            {
                // For an undefined value both placeholders print the same thing: a kind cast from
                // 999 shows as 999 twice, because an enum value with no member formats as its
                // number.
                Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum BackgroundRSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
                // Returning here, before any bundle lookup, means a bad kind never touches
                // AssetBundleDatas, even when assetBundleIndex is also out of range.
                return NotExistSprite;
            }

            // A non-null slot is a cache hit and is returned unchanged. Unity's overloaded == also
            // treats a destroyed sprite as null, so a destroyed entry goes through the load path
            // again.
            UnityEngine.Sprite result = Instance.BackgroundRSprites[i];
            if (result == null)
            {
                // The bundle entry is read only on a miss, and an assetBundleIndex outside
                // AssetBundleDatas throws here rather than yielding the placeholder.
                AssetBundleData data = AssetBundleDatas[assetBundleIndex];
                // Only LoadComplete allows a load. In any other state nothing is written to the
                // slot, so a call made after the bundle finishes loads normally.
                if (AssetBundleDatas[assetBundleIndex].State == TORTEVIO.K.AssetBundleState.E.LoadComplete)
                {
                    // The asset is found by the enum member's name alone. Renaming a member of
                    // BackgroundRSprites.E without renaming the asset in the bundle makes this
                    // return null.
                    result = data.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
                    // The result is stored even when it is null, which leaves the slot empty.
                    // Every later call then repeats LoadAsset and logs the warning below again.
                    Instance.BackgroundRSprites[i] = result;
                    if (result == null)
                    {
                        // GetByIndex turns the bundle index back into its AssetBundleR enum value
                        // only so the warning can name the bundle.
                        TORTEVIO.K.AssetBundleR.E abKind = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
                        Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 BackgroundRSprites.{1}을 가져오지 못했다 ", abKind, kind);
                    }
                }
                else
                {
                    TORTEVIO.K.AssetBundleR.E abKind = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
                    // The warning carries the requested kind, the bundle and its current state, so
                    // a call made too early can be told apart from an asset missing from a loaded
                    // bundle.
                    Dev.LogWarningFormat("리소스 BackgroundRSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, abKind, data.State);
                    return NotExistSprite;
                }
                // Reached only after a load attempt. Null here means the bundle was ready but
                // lacked the asset, and the caller gets the placeholder instead.
                if (result == null)
                {
                    return NotExistSprite;
                }
            }
            // Traced: if ToIndex gives 3, the first call with the bundle loaded fills slot 3 and
            // returns it. The second call returns slot 3 straight away, without reading
            // AssetBundleDatas or logging.
            return result;
        }
        /// <summary>
        /// Follows the same path as GetBackgroundRSprites but is keyed by BasicBGRSprites.E and
        /// cached in Instance.BasicBGRSprites. The arrays are separate, so a sprite loaded through
        /// one getter is never found by the other.
        /// </summary>
        public static UnityEngine.Sprite GetBasicBGRSprites(TORTEVIO.K.BasicBGRSprites.E kind, int assetBundleIndex)
        {
            int i = TORTEVIO.K.BasicBGRSprites.ToIndex(kind);
            if (i == -1)
            {
                Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum BasicBGRSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
                return NotExistSprite;
            }

            // Once this slot is filled, later calls return it whatever assetBundleIndex they pass.
            // A wrong index therefore only shows up on the first, loading call.
            UnityEngine.Sprite result = Instance.BasicBGRSprites[i];
            if (result == null)
            {
                AssetBundleData data = AssetBundleDatas[assetBundleIndex];
                if (AssetBundleDatas[assetBundleIndex].State == TORTEVIO.K.AssetBundleState.E.LoadComplete)
                {
                    result = data.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
                    Instance.BasicBGRSprites[i] = result;
                    if (result == null)
                    {
                        TORTEVIO.K.AssetBundleR.E abKind = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
                        Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 BasicBGRSprites.{1}을 가져오지 못했다 ", abKind, kind);
                    }
                }
                else
                {
                    TORTEVIO.K.AssetBundleR.E abKind = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("리소스 BasicBGRSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, abKind, data.State);
                    // The placeholder is returned but never stored, so the slot stays empty and
                    // the bundle state is checked afresh on the next call.
                    return NotExistSprite;
                }
                if (result == null)
                {
                    return NotExistSprite;
                }
            }
            return result;
        }
        /// <summary>
        /// Serves sprites keyed by BasicMainCharaterRSprites.E from
        /// Instance.BasicMainCharaterRSprites, loading from whichever bundle the caller names on a
        /// cache miss.
        /// </summary>
        public static UnityEngine.Sprite GetBasicMainCharaterRSprites(TORTEVIO.K.BasicMainCharaterRSprites.E kind, int assetBundleIndex)
        {
            // Every value ToIndex can return other than -1 must be a valid slot of
            // Instance.BasicMainCharaterRSprites, because the result is used as an index without a
            // bounds check.
            int i = TORTEVIO.K.BasicMainCharaterRSprites.ToIndex(kind);
            if (i == -1)
            {
                Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum BasicMainCharaterRSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
                return NotExistSprite;
            }

            UnityEngine.Sprite result = Instance.BasicMainCharaterRSprites[i];
            if (result == null)
            {
                AssetBundleData data = AssetBundleDatas[assetBundleIndex];
                if (AssetBundleDatas[assetBundleIndex].State == TORTEVIO.K.AssetBundleState.E.LoadComplete)
                {
                    // If the caller passes a loaded bundle that lacks this name, LoadAsset gives
                    // null and the call ends in the loaded-but-missing warning, not the not-loaded
                    // one.
                    result = data.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
                    Instance.BasicMainCharaterRSprites[i] = result;
                    if (result == null)
                    {
                        TORTEVIO.K.AssetBundleR.E abKind = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
                        Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 BasicMainCharaterRSprites.{1}을 가져오지 못했다 ", abKind, kind);
                    }
                }
                else
                {
                    TORTEVIO.K.AssetBundleR.E abKind = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("리소스 BasicMainCharaterRSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, abKind, data.State);
                    return NotExistSprite;
                }
                if (result == null)
                {
                    return NotExistSprite;
                }
            }
            return result;
        }
        /// <summary>
        /// The only audio getter here. Its flow matches the sprite getters, but it loads an
        /// AudioClip and falls back to NotExistSound.
        /// </summary>
        public static UnityEngine.AudioClip GetBrunhildRSounds(TORTEVIO.K.BrunhildRSounds.E kind, int assetBundleIndex)
        {
            int i = TORTEVIO.K.BrunhildRSounds.ToIndex(kind);
            if (i == -1)
            {
                Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum BrunhildRSounds.{0}에 속해 있지 않는다.", kind, (int)kind);
                return NotExistSound;
            }

            AudioClip result = Instance.BrunhildRSounds[i];
            if (result == null)
            {
                AssetBundleData data = AssetBundleDatas[assetBundleIndex];
                if (AssetBundleDatas[assetBundleIndex].State == TORTEVIO.K.AssetBundleState.E.LoadComplete)
                {
                    // LoadAsset<AudioClip> returns only an asset of that type, so a non-audio
                    // asset with the member's name in this bundle still yields null.
                    result = data.AssetBundle.LoadAsset<UnityEngine.AudioClip>(kind.ToString());
                    Instance.BrunhildRSounds[i] = result;
                    if (result == null)
                    {
                        TORTEVIO.K.AssetBundleR.E abKind = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
                        Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 BrunhildRSounds.{1}을 가져오지 못했다 ", abKind, kind);
                    }
                }
                else
                {
                    TORTEVIO.K.AssetBundleR.E abKind = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("리소스 BrunhildRSounds.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, abKind, data.State);
                    // The not-ready branch leaves Instance.BrunhildRSounds untouched, so a later
                    // call retries once the bundle state changes.
                    return NotExistSound;
                }
                if (result == null)
                {
                    // Every failure path ends in NotExistSound, so code that plays the result
                    // always receives a clip.
                    return NotExistSound;
                }
            }
            return result;
        }
        /// <summary>
        /// First of the season sprite getters, numbered 001 to 012. Each has its own enum and cache
        /// array, and each trusts the caller to pair the season with the right assetBundleIndex.
        /// </summary>
        public static UnityEngine.Sprite GetBS_KR_Season001RSprites(TORTEVIO.K.BS_KR_Season001RSprites.E kind, int assetBundleIndex)
        {
            int i = TORTEVIO.K.BS_KR_Season001RSprites.ToIndex(kind);
            if (i == -1)
            {
                Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum BS_KR_Season001RSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
                return NotExistSprite;
            }

            // A cache hit returns before the bundle state is consulted. A season sprite therefore
            // stays available from the cache whatever state its bundle reports later.
            UnityEngine.Sprite result = Instance.BS_KR_Season001RSprites[i];
            if (result == null)
            {
                AssetBundleData data = AssetBundleDatas[assetBundleIndex];
                if (AssetBundleDatas[assetBundleIndex].State == TORTEVIO.K.AssetBundleState.E.LoadComplete)
                {
                    result = data.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
                    Instance.BS_KR_Season001RSprites[i] = result;
                    if (result == null)
                    {
                        TORTEVIO.K.AssetBundleR.E abKind = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
                        Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 BS_KR_Season001RSprites.{1}을 가져오지 못했다 ", abKind, kind);
                    }
                }
                else
                {
                    TORTEVIO.K.AssetBundleR.E abKind = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("리소스 BS_KR_Season001RSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, abKind, data.State);
                    return NotExistSprite;
                }
                if (result == null)
                {
                    return NotExistSprite;
                }
            }
            return result;
        }
        /// <summary>
        /// Season 002 sprites follow the same cache-then-load order, and the slot is filled only
        /// when the bundle is LoadComplete.
        /// </summary>
        public static UnityEngine.Sprite GetBS_KR_Season002RSprites(TORTEVIO.K.BS_KR_Season002RSprites.E kind, int assetBundleIndex)
        {
            int i = TORTEVIO.K.BS_KR_Season002RSprites.ToIndex(kind);
            if (i == -1)
            {
                Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum BS_KR_Season002RSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
                return NotExistSprite;
            }

            UnityEngine.Sprite result = Instance.BS_KR_Season002RSprites[i];
            if (result == null)
            {
                AssetBundleData data = AssetBundleDatas[assetBundleIndex];
                // The condition reads State from the same AssetBundleDatas entry that data refers
                // to, and data then serves both the load and the not-ready warning.
                if (AssetBundleDatas[assetBundleIndex].State == TORTEVIO.K.AssetBundleState.E.LoadComplete)
                {
                    result = data.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
                    Instance.BS_KR_Season002RSprites[i] = result;
                    if (result == null)
                    {
                        TORTEVIO.K.AssetBundleR.E abKind = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
                        Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 BS_KR_Season002RSprites.{1}을 가져오지 못했다 ", abKind, kind);
                    }
                }
                else
                {
                    TORTEVIO.K.AssetBundleR.E abKind = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("리소스 BS_KR_Season002RSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, abKind, data.State);
                    return NotExistSprite;
                }
                if (result == null)
                {
                    return NotExistSprite;
                }
            }
            return result;
        }
        /// <summary>
        /// Season 003 sprites, cached in Instance.BS_KR_Season003RSprites and loaded only from the
        /// bundle named by assetBundleIndex.
        /// </summary>
        public static UnityEngine.Sprite GetBS_KR_Season003RSprites(TORTEVIO.K.BS_KR_Season003RSprites.E kind, int assetBundleIndex)
        {
            int i = TORTEVIO.K.BS_KR_Season003RSprites.ToIndex(kind);
            if (i == -1)
            {
                Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum BS_KR_Season003RSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
                return NotExistSprite;
            }

            UnityEngine.Sprite result = Instance.BS_KR_Season003RSprites[i];
            if (result == null)
            {
                AssetBundleData data = AssetBundleDatas[assetBundleIndex];
                if (AssetBundleDatas[assetBundleIndex].State == TORTEVIO.K.AssetBundleState.E.LoadComplete)
                {
                    // The member name is the whole key, with no path or prefix. Two season bundles
                    // can each hold an asset of that name, because each call loads from only the
                    // one bundle selected.
                    result = data.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
                    Instance.BS_KR_Season003RSprites[i] = result;
                    if (result == null)
                    {
                        TORTEVIO.K.AssetBundleR.E abKind = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
                        Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 BS_KR_Season003RSprites.{1}을 가져오지 못했다 ", abKind, kind);
                    }
                }
                else
                {
                    TORTEVIO.K.AssetBundleR.E abKind = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("리소스 BS_KR_Season003RSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, abKind, data.State);
                    return NotExistSprite;
                }
                if (result == null)
                {
                    return NotExistSprite;
                }
            }
            return result;
        }
        /// <summary>
        /// Season 004 sprites. A kind from a different season's enum cannot be passed here, because
        /// the parameter type is BS_KR_Season004RSprites.E.
        /// </summary>
        public static UnityEngine.Sprite GetBS_KR_Season004RSprites(TORTEVIO.K.BS_KR_Season004RSprites.E kind, int assetBundleIndex)
        {
            int i = TORTEVIO.K.BS_KR_Season004RSprites.ToIndex(kind);
            if (i == -1)
            {
                Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum BS_KR_Season004RSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
                return NotExistSprite;
            }

            UnityEngine.Sprite result = Instance.BS_KR_Season004RSprites[i];
            if (result == null)
            {
                AssetBundleData data = AssetBundleDatas[assetBundleIndex];
                if (AssetBundleDatas[assetBundleIndex].State == TORTEVIO.K.AssetBundleState.E.LoadComplete)
                {
                    result = data.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
                    Instance.BS_KR_Season004RSprites[i] = result;
                    // A missing asset is retried and re-logged on every call, so calling this each
                    // frame for an absent name produces a warning each frame.
                    if (result == null)
                    {
                        TORTEVIO.K.AssetBundleR.E abKind = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
                        Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 BS_KR_Season004RSprites.{1}을 가져오지 못했다 ", abKind, kind);
                    }
                }
                else
                {
                    TORTEVIO.K.AssetBundleR.E abKind = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("리소스 BS_KR_Season004RSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, abKind, data.State);
                    return NotExistSprite;
                }
                if (result == null)
                {
                    return NotExistSprite;
                }
            }
            return result;
        }
        /// <summary>
        /// Season 005 sprites, returned from cache when present and otherwise loaded by member
        /// name.
        /// </summary>
        public static UnityEngine.Sprite GetBS_KR_Season005RSprites(TORTEVIO.K.BS_KR_Season005RSprites.E kind, int assetBundleIndex)
        {
            int i = TORTEVIO.K.BS_KR_Season005RSprites.ToIndex(kind);
            if (i == -1)
            {
                Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum BS_KR_Season005RSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
                return NotExistSprite;
            }

            // The array lives on the shared Instance, so a sprite loaded for one caller is
            // returned to every later caller of this getter.
            UnityEngine.Sprite result = Instance.BS_KR_Season005RSprites[i];
            if (result == null)
            {
                AssetBundleData data = AssetBundleDatas[assetBundleIndex];
                if (AssetBundleDatas[assetBundleIndex].State == TORTEVIO.K.AssetBundleState.E.LoadComplete)
                {
                    result = data.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
                    Instance.BS_KR_Season005RSprites[i] = result;
                    if (result == null)
                    {
                        TORTEVIO.K.AssetBundleR.E abKind = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
                        Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 BS_KR_Season005RSprites.{1}을 가져오지 못했다 ", abKind, kind);
                    }
                }
                else
                {
                    TORTEVIO.K.AssetBundleR.E abKind = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("리소스 BS_KR_Season005RSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, abKind, data.State);
                    return NotExistSprite;
                }
                if (result == null)
                {
                    return NotExistSprite;
                }
            }
            return result;
        }
        /// <summary>
        /// Season 006 sprites, handled exactly like the other season getters.
        /// </summary>
        public static UnityEngine.Sprite GetBS_KR_Season006RSprites(TORTEVIO.K.BS_KR_Season006RSprites.E kind, int assetBundleIndex)
        {
            int i = TORTEVIO.K.BS_KR_Season006RSprites.ToIndex(kind);
            if (i == -1)
            {
                // kind is logged both by name and by integer value, so a value cast in from stored
                // data can be identified even when it has no member.
                Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum BS_KR_Season006RSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
                return NotExistSprite;
            }

            UnityEngine.Sprite result = Instance.BS_KR_Season006RSprites[i];
            if (result == null)
            {
                AssetBundleData data = AssetBundleDatas[assetBundleIndex];
                if (AssetBundleDatas[assetBundleIndex].State == TORTEVIO.K.AssetBundleState.E.LoadComplete)
                {
                    result = data.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
                    Instance.BS_KR_Season006RSprites[i] = result;
                    if (result == null)
                    {
                        TORTEVIO.K.AssetBundleR.E abKind = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
                        Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 BS_KR_Season006RSprites.{1}을 가져오지 못했다 ", abKind, kind);
                    }
                }
                else
                {
                    TORTEVIO.K.AssetBundleR.E abKind = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("리소스 BS_KR_Season006RSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, abKind, data.State);
                    return NotExistSprite;
                }
                if (result == null)
                {
                    return NotExistSprite;
                }
            }
            return result;
        }
        /// <summary>
        /// Season 007 sprites. The three exits before the final return all yield NotExistSprite, so
        /// callers never see null.
        /// </summary>
        public static UnityEngine.Sprite GetBS_KR_Season007RSprites(TORTEVIO.K.BS_KR_Season007RSprites.E kind, int assetBundleIndex)
        {
            int i = TORTEVIO.K.BS_KR_Season007RSprites.ToIndex(kind);
            if (i == -1)
            {
                Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum BS_KR_Season007RSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
                return NotExistSprite;
            }

            UnityEngine.Sprite result = Instance.BS_KR_Season007RSprites[i];
            if (result == null)
            {
                AssetBundleData data = AssetBundleDatas[assetBundleIndex];
                if (AssetBundleDatas[assetBundleIndex].State == TORTEVIO.K.AssetBundleState.E.LoadComplete)
                {
                    result = data.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
                    Instance.BS_KR_Season007RSprites[i] = result;
                    if (result == null)
                    {
                        TORTEVIO.K.AssetBundleR.E abKind = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
                        Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 BS_KR_Season007RSprites.{1}을 가져오지 못했다 ", abKind, kind);
                    }
                }
                else
                {
                    TORTEVIO.K.AssetBundleR.E abKind = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("리소스 BS_KR_Season007RSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, abKind, data.State);
                    return NotExistSprite;
                }
                if (result == null)
                {
                    // Only a bundle that was ready yet lacked the name reaches this return. The
                    // slot was already written with that null, so the cache stays empty.
                    return NotExistSprite;
                }
            }
            return result;
        }
        /// <summary>
        /// Season 008 sprites, loaded lazily from the bundle at assetBundleIndex.
        /// </summary>
        public static UnityEngine.Sprite GetBS_KR_Season008RSprites(TORTEVIO.K.BS_KR_Season008RSprites.E kind, int assetBundleIndex)
        {
            int i = TORTEVIO.K.BS_KR_Season008RSprites.ToIndex(kind);
            if (i == -1)
            {
                Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum BS_KR_Season008RSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
                return NotExistSprite;
            }

            UnityEngine.Sprite result = Instance.BS_KR_Season008RSprites[i];
            if (result == null)
            {
                AssetBundleData data = AssetBundleDatas[assetBundleIndex];
                if (AssetBundleDatas[assetBundleIndex].State == TORTEVIO.K.AssetBundleState.E.LoadComplete)
                {
                    // The name passed to LoadAsset is the member name of kind, which the -1 check
                    // above has already confirmed is a defined member.
                    result = data.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
                    Instance.BS_KR_Season008RSprites[i] = result;
                    if (result == null)
                    {
                        TORTEVIO.K.AssetBundleR.E abKind = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
                        Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 BS_KR_Season008RSprites.{1}을 가져오지 못했다 ", abKind, kind);
                    }
                }
                else
                {
                    TORTEVIO.K.AssetBundleR.E abKind = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("리소스 BS_KR_Season008RSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, abKind, data.State);
                    return NotExistSprite;
                }
                if (result == null)
                {
                    return NotExistSprite;
                }
            }
            return result;
        }
        /// <summary>
        /// Season 009 sprites. Only the miss path reads AssetBundleDatas, so the index only has to
        /// be valid when a load is attempted.
        /// </summary>
        public static UnityEngine.Sprite GetBS_KR_Season009RSprites(TORTEVIO.K.BS_KR_Season009RSprites.E kind, int assetBundleIndex)
        {
            int i = TORTEVIO.K.BS_KR_Season009RSprites.ToIndex(kind);
            if (i == -1)
            {
                Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum BS_KR_Season009RSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
                return NotExistSprite;
            }

            UnityEngine.Sprite result = Instance.BS_KR_Season009RSprites[i];
            if (result == null)
            {
                AssetBundleData data = AssetBundleDatas[assetBundleIndex];
                if (AssetBundleDatas[assetBundleIndex].State == TORTEVIO.K.AssetBundleState.E.LoadComplete)
                {
                    result = data.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
                    // Writing the slot happens before the null check, so a successful load is
                    // cached even though the warning branch is skipped.
                    Instance.BS_KR_Season009RSprites[i] = result;
                    if (result == null)
                    {
                        TORTEVIO.K.AssetBundleR.E abKind = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
                        Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 BS_KR_Season009RSprites.{1}을 가져오지 못했다 ", abKind, kind);
                    }
                }
                else
                {
                    TORTEVIO.K.AssetBundleR.E abKind = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("리소스 BS_KR_Season009RSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, abKind, data.State);
                    return NotExistSprite;
                }
                if (result == null)
                {
                    return NotExistSprite;
                }
            }
            return result;
        }
        /// <summary>
        /// Season 010 sprites, cached per enum slot.
        /// </summary>
        public static UnityEngine.Sprite GetBS_KR_Season010RSprites(TORTEVIO.K.BS_KR_Season010RSprites.E kind, int assetBundleIndex)
        {
            int i = TORTEVIO.K.BS_KR_Season010RSprites.ToIndex(kind);
            if (i == -1)
            {
                Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum BS_KR_Season010RSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
                return NotExistSprite;
            }

            UnityEngine.Sprite result = Instance.BS_KR_Season010RSprites[i];
            if (result == null)
            {
                AssetBundleData data = AssetBundleDatas[assetBundleIndex];
                if (AssetBundleDatas[assetBundleIndex].State == TORTEVIO.K.AssetBundleState.E.LoadComplete)
                {
                    result = data.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
                    Instance.BS_KR_Season010RSprites[i] = result;
                    if (result == null)
                    {
                        TORTEVIO.K.AssetBundleR.E abKind = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
                        Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 BS_KR_Season010RSprites.{1}을 가져오지 못했다 ", abKind, kind);
                    }
                }
                else
                {
                    TORTEVIO.K.AssetBundleR.E abKind = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
                    // Any state other than LoadComplete lands here, including states reached after
                    // a load, and the state shown in the warning identifies which one.
                    Dev.LogWarningFormat("리소스 BS_KR_Season010RSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, abKind, data.State);
                    return NotExistSprite;
                }
                if (result == null)
                {
                    return NotExistSprite;
                }
            }
            return result;
        }
        /// <summary>
        /// Season 011 sprites. The method works the same way for every slot, so an added enum
        /// member needs only a matching asset name in the bundle and a slot that ToIndex maps into
        /// the array.
        /// </summary>
        public static UnityEngine.Sprite GetBS_KR_Season011RSprites(TORTEVIO.K.BS_KR_Season011RSprites.E kind, int assetBundleIndex)
        {
            int i = TORTEVIO.K.BS_KR_Season011RSprites.ToIndex(kind);
            if (i == -1)
            {
                Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum BS_KR_Season011RSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
                return NotExistSprite;
            }

            UnityEngine.Sprite result = Instance.BS_KR_Season011RSprites[i];
            if (result == null)
            {
                AssetBundleData data = AssetBundleDatas[assetBundleIndex];
                if (AssetBundleDatas[assetBundleIndex].State == TORTEVIO.K.AssetBundleState.E.LoadComplete)
                {
                    // On success, the sprite is handed to the caller and kept in the slot for
                    // every later request.
                    result = data.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
                    Instance.BS_KR_Season011RSprites[i] = result;
                    if (result == null)
                    {
                        TORTEVIO.K.AssetBundleR.E abKind = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
                        Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 BS_KR_Season011RSprites.{1}을 가져오지 못했다 ", abKind, kind);
                    }
                }
                else
                {
                    TORTEVIO.K.AssetBundleR.E abKind = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("리소스 BS_KR_Season011RSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, abKind, data.State);
                    return NotExistSprite;
                }
                if (result == null)
                {
                    return NotExistSprite;
                }
            }
            return result;
        }
        /// <summary>
        /// Season 012 sprites, the last of the season getters, with the same placeholder fallbacks.
        /// </summary>
        public static UnityEngine.Sprite GetBS_KR_Season012RSprites(TORTEVIO.K.BS_KR_Season012RSprites.E kind, int assetBundleIndex)
        {
            int i = TORTEVIO.K.BS_KR_Season012RSprites.ToIndex(kind);
            if (i == -1)
            {
                Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum BS_KR_Season012RSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
                return NotExistSprite;
            }

            UnityEngine.Sprite result = Instance.BS_KR_Season012RSprites[i];
            if (result == null)
            {
                AssetBundleData data = AssetBundleDatas[assetBundleIndex];
                if (AssetBundleDatas[assetBundleIndex].State == TORTEVIO.K.AssetBundleState.E.LoadComplete)
                {
                    result = data.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
                    Instance.BS_KR_Season012RSprites[i] = result;
                    if (result == null)
                    {
                        TORTEVIO.K.AssetBundleR.E abKind = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
                        Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 BS_KR_Season012RSprites.{1}을 가져오지 못했다 ", abKind, kind);
                    }
                }
                else
                {
                    TORTEVIO.K.AssetBundleR.E abKind = TORTEVIO.K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("리소스 BS_KR_Season012RSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, abKind, data.State);
                    return NotExistSprite;
                }
                if (result == null)
                {
                    return NotExistSprite;
                }
            }
            // The returned sprite is the shared cached object. Destroying it makes the next call
            // reload it, and destroying NotExistSprite would leave every failure path returning a
            // destroyed object.
            return result;
        }
        #endregion
    }
}
