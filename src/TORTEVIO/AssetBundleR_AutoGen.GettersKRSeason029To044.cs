/*
 * Fetches sprites for sixteen season sprite sets. Each set has its own static getter that maps an
 * enum kind to a slot index and returns the sprite already cached in that slot on Instance if
 * there is one. Otherwise the getter loads the sprite by name from the asset bundle at the given
 * index and stores it back in the slot. The per-set arrays on Instance are the shared cache, and
 * AssetBundleDatas is the shared bundle table that every getter reads. A bundle must reach
 * LoadComplete before its first sprite is requested; once a slot holds a sprite, later calls skip
 * the bundle entirely, and every failure logs a warning and returns NotExistSprite.
 */
namespace TORTEVIO
{
    using UnityEngine;

    /// 이 코드는 Tool/Create TORTEVIO.AssetBundleR.cs 를 실행하면 자동으로 작성됩니다.<br/>
    /// 리소스 관련 클래스, 

    public abstract partial class AssetBundleR_AutoGen : MonoBehaviour
    {
        /// <summary>
        /// Takes a kind from the Season029 set and the index of the bundle that holds it.
        /// assetBundleIndex is used directly as an index into AssetBundleDatas with no range check,
        /// so it must be a valid position there. Returns the cached or freshly loaded sprite, or
        /// NotExistSprite on any of three failures: the kind is not in the set, the bundle is not
        /// loaded, or the asset is not found in the bundle.
        /// </summary>
        public static UnityEngine.Sprite GetBS_KR_Season029RSprites(K.BS_KR_Season029RSprites.E kind, int assetBundleIndex)
        {
            // ToIndex turns the enum value into a zero-based slot in the cache array. -1 is the
            // only value treated as failure, and it is checked before the array is touched, so a
            // kind outside the set never indexes the cache.
            int kindInt = K.BS_KR_Season029RSprites.ToIndex(kind);
            if (kindInt == -1)
            {
                // The message prints kind through {0} and its raw integer through {1}, so a value
                // cast from an int with no matching member still shows which number was passed.
                Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum BS_KR_Season029RSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
                return NotExistSprite;
            }

            // The cache lives on Instance rather than in a static field, so all static callers
            // share one array per sprite set for as long as that Instance exists.
            UnityEngine.Sprite sprite = Instance.BS_KR_Season029RSprites[kindInt];

            // 리소르를 가져오지 않은 상태에서 실행하면
            if (sprite == null)
            {
                // Only reached on a cache miss. The comparison with null uses Unity's overloaded
                // equality, so a slot holding a destroyed sprite also counts as empty and is
                // reloaded here.
                var ab = AssetBundleDatas[assetBundleIndex];
                // Loading is refused unless the bundle's State is exactly LoadComplete. Any other
                // state returns the placeholder without touching the cache, so a call made after
                // the bundle finishes loading will try again.
                if (AssetBundleDatas[assetBundleIndex].State != K.AssetBundleState.E.LoadComplete)
                {
                    // The bundle's enum is looked up only to build the warning text, so this
                    // lookup costs nothing on the success path.
                    var abEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("리소스 BS_KR_Season029RSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, abEnum, ab.State);
                    return NotExistSprite;
                }

                // The asset name inside the bundle is the enum member's name from kind.ToString().
                // A kind is found only if the bundle holds a sprite with exactly that name, and
                // renaming either side sends the call into the not-found branch below.
                sprite = ab.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
                
                // The result is stored before the null check, so a missing asset leaves null in
                // the slot. The next call then sees a miss again and repeats the bundle lookup and
                // the warning rather than remembering the failure.
                Instance.BS_KR_Season029RSprites[kindInt] = sprite;

                // Even with a loaded bundle, LoadAsset gives null when the asset is absent or is
                // not a Sprite, and the placeholder is returned instead.
                if (sprite == null)
                {
                    var abEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 BS_KR_Season029RSprites.{1}을 가져오지 못했다 ", abEnum, kind);
                    return NotExistSprite;
                }
            }

            // Reached only from a non-null cache hit or a successful load, so the null kept in a
            // slot is never returned. A cached sprite is returned even if the bundle's State has
            // changed since it was loaded.
            return sprite;
        }

        /// <summary>
        /// Serves the Season030 set by the same path as the Season029 getter. kind and
        /// assetBundleIndex must refer to matching content, since nothing here checks that the
        /// bundle actually holds Season030 sprites.
        /// </summary>
        public static UnityEngine.Sprite GetBS_KR_Season030RSprites(K.BS_KR_Season030RSprites.E kind, int assetBundleIndex)
        {
            int kindInt = K.BS_KR_Season030RSprites.ToIndex(kind);
            if (kindInt == -1)
            {
                Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum BS_KR_Season030RSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
                return NotExistSprite;
            }

            UnityEngine.Sprite sprite = Instance.BS_KR_Season030RSprites[kindInt];

            // 리소르를 가져오지 않은 상태에서 실행하면
            if (sprite == null)
            {
                var ab = AssetBundleDatas[assetBundleIndex];
                if (AssetBundleDatas[assetBundleIndex].State != K.AssetBundleState.E.LoadComplete)
                {
                    var abEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("리소스 BS_KR_Season030RSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, abEnum, ab.State);
                    return NotExistSprite;
                }

                sprite = ab.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
                
                // Storing a loaded sprite here means only the first successful call for a kind
                // pays for LoadAsset; later calls return at the cache check.
                Instance.BS_KR_Season030RSprites[kindInt] = sprite;

                if (sprite == null)
                {
                    var abEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 BS_KR_Season030RSprites.{1}을 가져오지 못했다 ", abEnum, kind);
                    return NotExistSprite;
                }
            }

            return sprite;
        }

        /// <summary>
        /// Serves the Season031 set. Example trace: a first call while the bundle is still loading
        /// logs the not-loaded warning and returns NotExistSprite. A call after State becomes
        /// LoadComplete loads the sprite, caches it and returns it, and a third call returns the
        /// cached sprite directly.
        /// </summary>
        public static UnityEngine.Sprite GetBS_KR_Season031RSprites(K.BS_KR_Season031RSprites.E kind, int assetBundleIndex)
        {
            int kindInt = K.BS_KR_Season031RSprites.ToIndex(kind);
            if (kindInt == -1)
            {
                Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum BS_KR_Season031RSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
                return NotExistSprite;
            }

            UnityEngine.Sprite sprite = Instance.BS_KR_Season031RSprites[kindInt];

            // 리소르를 가져오지 않은 상태에서 실행하면
            if (sprite == null)
            {
                var ab = AssetBundleDatas[assetBundleIndex];
                if (AssetBundleDatas[assetBundleIndex].State != K.AssetBundleState.E.LoadComplete)
                {
                    var abEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("리소스 BS_KR_Season031RSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, abEnum, ab.State);
                    return NotExistSprite;
                }

                // AssetBundle.LoadAsset is the synchronous form, so the first request for each
                // kind does its load on the calling thread before returning.
                sprite = ab.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
                
                Instance.BS_KR_Season031RSprites[kindInt] = sprite;

                if (sprite == null)
                {
                    var abEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 BS_KR_Season031RSprites.{1}을 가져오지 못했다 ", abEnum, kind);
                    return NotExistSprite;
                }
            }

            return sprite;
        }

        /// <summary>
        /// Serves the Season032 set. The slot is chosen by ToIndex for this set, so the cache array
        /// on Instance must have at least as many slots as the largest index ToIndex returns.
        /// </summary>
        public static UnityEngine.Sprite GetBS_KR_Season032RSprites(K.BS_KR_Season032RSprites.E kind, int assetBundleIndex)
        {
            int kindInt = K.BS_KR_Season032RSprites.ToIndex(kind);
            if (kindInt == -1)
            {
                Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum BS_KR_Season032RSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
                return NotExistSprite;
            }

            UnityEngine.Sprite sprite = Instance.BS_KR_Season032RSprites[kindInt];

            // 리소르를 가져오지 않은 상태에서 실행하면
            if (sprite == null)
            {
                var ab = AssetBundleDatas[assetBundleIndex];
                if (AssetBundleDatas[assetBundleIndex].State != K.AssetBundleState.E.LoadComplete)
                {
                    var abEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("리소스 BS_KR_Season032RSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, abEnum, ab.State);
                    return NotExistSprite;
                }

                sprite = ab.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
                
                // The static method writes through Instance, so the write lands in whichever
                // object Instance refers to at the moment of the call.
                Instance.BS_KR_Season032RSprites[kindInt] = sprite;

                if (sprite == null)
                {
                    var abEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 BS_KR_Season032RSprites.{1}을 가져오지 못했다 ", abEnum, kind);
                    return NotExistSprite;
                }
            }

            return sprite;
        }

        /// <summary>
        /// Serves the Season033 set. All three early returns give NotExistSprite, so a caller
        /// cannot tell from the result which step failed and has to read the logged warning.
        /// </summary>
        public static UnityEngine.Sprite GetBS_KR_Season033RSprites(K.BS_KR_Season033RSprites.E kind, int assetBundleIndex)
        {
            int kindInt = K.BS_KR_Season033RSprites.ToIndex(kind);
            if (kindInt == -1)
            {
                Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum BS_KR_Season033RSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
                return NotExistSprite;
            }

            UnityEngine.Sprite sprite = Instance.BS_KR_Season033RSprites[kindInt];

            // 리소르를 가져오지 않은 상태에서 실행하면
            if (sprite == null)
            {
                var ab = AssetBundleDatas[assetBundleIndex];
                // A bundle in any state other than LoadComplete, including one still loading,
                // leaves the slot untouched, so nothing is cached while loading is in progress.
                if (AssetBundleDatas[assetBundleIndex].State != K.AssetBundleState.E.LoadComplete)
                {
                    var abEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("리소스 BS_KR_Season033RSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, abEnum, ab.State);
                    return NotExistSprite;
                }

                sprite = ab.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
                
                Instance.BS_KR_Season033RSprites[kindInt] = sprite;

                if (sprite == null)
                {
                    var abEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 BS_KR_Season033RSprites.{1}을 가져오지 못했다 ", abEnum, kind);
                    return NotExistSprite;
                }
            }

            return sprite;
        }

        /// <summary>
        /// Serves the Season034 set. The cache is checked before the bundle state, so a sprite
        /// already in its slot keeps being returned even if the bundle entry is no longer
        /// LoadComplete.
        /// </summary>
        public static UnityEngine.Sprite GetBS_KR_Season034RSprites(K.BS_KR_Season034RSprites.E kind, int assetBundleIndex)
        {
            int kindInt = K.BS_KR_Season034RSprites.ToIndex(kind);
            if (kindInt == -1)
            {
                Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum BS_KR_Season034RSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
                return NotExistSprite;
            }

            UnityEngine.Sprite sprite = Instance.BS_KR_Season034RSprites[kindInt];

            // 리소르를 가져오지 않은 상태에서 실행하면
            if (sprite == null)
            {
                var ab = AssetBundleDatas[assetBundleIndex];
                if (AssetBundleDatas[assetBundleIndex].State != K.AssetBundleState.E.LoadComplete)
                {
                    var abEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("리소스 BS_KR_Season034RSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, abEnum, ab.State);
                    return NotExistSprite;
                }

                // Enum ToString builds a new name string each time this line runs, which happens
                // only on cache misses.
                sprite = ab.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
                
                Instance.BS_KR_Season034RSprites[kindInt] = sprite;

                if (sprite == null)
                {
                    var abEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 BS_KR_Season034RSprites.{1}을 가져오지 못했다 ", abEnum, kind);
                    return NotExistSprite;
                }
            }

            return sprite;
        }

        /// <summary>
        /// Serves the Season035 set. Its warnings name the set in their text, so log lines from
        /// this getter can be told apart from those of the other seasons.
        /// </summary>
        public static UnityEngine.Sprite GetBS_KR_Season035RSprites(K.BS_KR_Season035RSprites.E kind, int assetBundleIndex)
        {
            int kindInt = K.BS_KR_Season035RSprites.ToIndex(kind);
            if (kindInt == -1)
            {
                Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum BS_KR_Season035RSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
                return NotExistSprite;
            }

            UnityEngine.Sprite sprite = Instance.BS_KR_Season035RSprites[kindInt];

            // 리소르를 가져오지 않은 상태에서 실행하면
            if (sprite == null)
            {
                var ab = AssetBundleDatas[assetBundleIndex];
                if (AssetBundleDatas[assetBundleIndex].State != K.AssetBundleState.E.LoadComplete)
                {
                    var abEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("리소스 BS_KR_Season035RSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, abEnum, ab.State);
                    return NotExistSprite;
                }

                sprite = ab.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
                
                Instance.BS_KR_Season035RSprites[kindInt] = sprite;

                if (sprite == null)
                {
                    var abEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 BS_KR_Season035RSprites.{1}을 가져오지 못했다 ", abEnum, kind);
                    return NotExistSprite;
                }
            }

            return sprite;
        }

        /// <summary>
        /// Serves the Season036 set. Because the getter is static and reads Instance, it works only
        /// once Instance refers to a live object whose Season036 array is set up.
        /// </summary>
        public static UnityEngine.Sprite GetBS_KR_Season036RSprites(K.BS_KR_Season036RSprites.E kind, int assetBundleIndex)
        {
            int kindInt = K.BS_KR_Season036RSprites.ToIndex(kind);
            if (kindInt == -1)
            {
                Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum BS_KR_Season036RSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
                return NotExistSprite;
            }

            UnityEngine.Sprite sprite = Instance.BS_KR_Season036RSprites[kindInt];

            // 리소르를 가져오지 않은 상태에서 실행하면
            if (sprite == null)
            {
                var ab = AssetBundleDatas[assetBundleIndex];
                if (AssetBundleDatas[assetBundleIndex].State != K.AssetBundleState.E.LoadComplete)
                {
                    var abEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("리소스 BS_KR_Season036RSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, abEnum, ab.State);
                    return NotExistSprite;
                }

                sprite = ab.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
                
                Instance.BS_KR_Season036RSprites[kindInt] = sprite;

                if (sprite == null)
                {
                    var abEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 BS_KR_Season036RSprites.{1}을 가져오지 못했다 ", abEnum, kind);
                    return NotExistSprite;
                }
            }

            return sprite;
        }

        /// <summary>
        /// Serves the Season037 set. assetBundleIndex also names the bundle in warnings through
        /// K.AssetBundleR.GetByIndex, so a wrong index shows up in the log as the wrong bundle
        /// name.
        /// </summary>
        public static UnityEngine.Sprite GetBS_KR_Season037RSprites(K.BS_KR_Season037RSprites.E kind, int assetBundleIndex)
        {
            int kindInt = K.BS_KR_Season037RSprites.ToIndex(kind);
            if (kindInt == -1)
            {
                Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum BS_KR_Season037RSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
                return NotExistSprite;
            }

            UnityEngine.Sprite sprite = Instance.BS_KR_Season037RSprites[kindInt];

            // 리소르를 가져오지 않은 상태에서 실행하면
            if (sprite == null)
            {
                var ab = AssetBundleDatas[assetBundleIndex];
                if (AssetBundleDatas[assetBundleIndex].State != K.AssetBundleState.E.LoadComplete)
                {
                    var abEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("리소스 BS_KR_Season037RSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, abEnum, ab.State);
                    return NotExistSprite;
                }

                sprite = ab.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
                
                Instance.BS_KR_Season037RSprites[kindInt] = sprite;

                if (sprite == null)
                {
                    var abEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 BS_KR_Season037RSprites.{1}을 가져오지 못했다 ", abEnum, kind);
                    return NotExistSprite;
                }
            }

            return sprite;
        }

        /// <summary>
        /// Serves the Season038 set. Only the cache-miss path reads AssetBundleDatas, so an invalid
        /// assetBundleIndex goes unnoticed for as long as the slot already holds a sprite.
        /// </summary>
        public static UnityEngine.Sprite GetBS_KR_Season038RSprites(K.BS_KR_Season038RSprites.E kind, int assetBundleIndex)
        {
            int kindInt = K.BS_KR_Season038RSprites.ToIndex(kind);
            if (kindInt == -1)
            {
                Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum BS_KR_Season038RSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
                return NotExistSprite;
            }

            UnityEngine.Sprite sprite = Instance.BS_KR_Season038RSprites[kindInt];

            // 리소르를 가져오지 않은 상태에서 실행하면
            if (sprite == null)
            {
                var ab = AssetBundleDatas[assetBundleIndex];
                if (AssetBundleDatas[assetBundleIndex].State != K.AssetBundleState.E.LoadComplete)
                {
                    var abEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("리소스 BS_KR_Season038RSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, abEnum, ab.State);
                    return NotExistSprite;
                }

                sprite = ab.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
                
                Instance.BS_KR_Season038RSprites[kindInt] = sprite;

                if (sprite == null)
                {
                    var abEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 BS_KR_Season038RSprites.{1}을 가져오지 못했다 ", abEnum, kind);
                    return NotExistSprite;
                }
            }

            return sprite;
        }

        /// <summary>
        /// Serves the Season039 set. The cache check uses Unity's null comparison, so if the sprite
        /// in a slot is destroyed, the next call reloads it from the bundle, provided the bundle is
        /// still LoadComplete.
        /// </summary>
        public static UnityEngine.Sprite GetBS_KR_Season039RSprites(K.BS_KR_Season039RSprites.E kind, int assetBundleIndex)
        {
            int kindInt = K.BS_KR_Season039RSprites.ToIndex(kind);
            if (kindInt == -1)
            {
                Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum BS_KR_Season039RSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
                return NotExistSprite;
            }

            UnityEngine.Sprite sprite = Instance.BS_KR_Season039RSprites[kindInt];

            // 리소르를 가져오지 않은 상태에서 실행하면
            if (sprite == null)
            {
                var ab = AssetBundleDatas[assetBundleIndex];
                if (AssetBundleDatas[assetBundleIndex].State != K.AssetBundleState.E.LoadComplete)
                {
                    var abEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("리소스 BS_KR_Season039RSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, abEnum, ab.State);
                    return NotExistSprite;
                }

                sprite = ab.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
                
                Instance.BS_KR_Season039RSprites[kindInt] = sprite;

                if (sprite == null)
                {
                    var abEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 BS_KR_Season039RSprites.{1}을 가져오지 못했다 ", abEnum, kind);
                    return NotExistSprite;
                }
            }

            return sprite;
        }

        /// <summary>
        /// Serves the Season040 set. For a bad kind, enum formatting falls back to the number when
        /// no member matches. For example, a value 7 with no member prints as 7 in both the name
        /// position and the integer position of the warning.
        /// </summary>
        public static UnityEngine.Sprite GetBS_KR_Season040RSprites(K.BS_KR_Season040RSprites.E kind, int assetBundleIndex)
        {
            int kindInt = K.BS_KR_Season040RSprites.ToIndex(kind);
            if (kindInt == -1)
            {
                Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum BS_KR_Season040RSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
                return NotExistSprite;
            }

            UnityEngine.Sprite sprite = Instance.BS_KR_Season040RSprites[kindInt];

            // 리소르를 가져오지 않은 상태에서 실행하면
            if (sprite == null)
            {
                var ab = AssetBundleDatas[assetBundleIndex];
                if (AssetBundleDatas[assetBundleIndex].State != K.AssetBundleState.E.LoadComplete)
                {
                    var abEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("리소스 BS_KR_Season040RSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, abEnum, ab.State);
                    return NotExistSprite;
                }

                sprite = ab.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
                
                Instance.BS_KR_Season040RSprites[kindInt] = sprite;

                if (sprite == null)
                {
                    var abEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 BS_KR_Season040RSprites.{1}을 가져오지 못했다 ", abEnum, kind);
                    return NotExistSprite;
                }
            }

            return sprite;
        }

        /// <summary>
        /// Serves the Season041 set. The missing-asset warning fires on every call for that kind
        /// while the asset stays missing, because the null written to the slot sends each call back
        /// through the load.
        /// </summary>
        public static UnityEngine.Sprite GetBS_KR_Season041RSprites(K.BS_KR_Season041RSprites.E kind, int assetBundleIndex)
        {
            int kindInt = K.BS_KR_Season041RSprites.ToIndex(kind);
            if (kindInt == -1)
            {
                Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum BS_KR_Season041RSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
                return NotExistSprite;
            }

            UnityEngine.Sprite sprite = Instance.BS_KR_Season041RSprites[kindInt];

            // 리소르를 가져오지 않은 상태에서 실행하면
            if (sprite == null)
            {
                var ab = AssetBundleDatas[assetBundleIndex];
                if (AssetBundleDatas[assetBundleIndex].State != K.AssetBundleState.E.LoadComplete)
                {
                    var abEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("리소스 BS_KR_Season041RSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, abEnum, ab.State);
                    return NotExistSprite;
                }

                sprite = ab.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
                
                Instance.BS_KR_Season041RSprites[kindInt] = sprite;

                if (sprite == null)
                {
                    var abEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 BS_KR_Season041RSprites.{1}을 가져오지 못했다 ", abEnum, kind);
                    return NotExistSprite;
                }
            }

            return sprite;
        }

        /// <summary>
        /// Serves the Season042 set. Calls for different kinds from the same bundle each perform
        /// their own LoadAsset, since the cache is filled one slot at a time.
        /// </summary>
        public static UnityEngine.Sprite GetBS_KR_Season042RSprites(K.BS_KR_Season042RSprites.E kind, int assetBundleIndex)
        {
            int kindInt = K.BS_KR_Season042RSprites.ToIndex(kind);
            if (kindInt == -1)
            {
                Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum BS_KR_Season042RSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
                return NotExistSprite;
            }

            UnityEngine.Sprite sprite = Instance.BS_KR_Season042RSprites[kindInt];

            // 리소르를 가져오지 않은 상태에서 실행하면
            if (sprite == null)
            {
                var ab = AssetBundleDatas[assetBundleIndex];
                if (AssetBundleDatas[assetBundleIndex].State != K.AssetBundleState.E.LoadComplete)
                {
                    var abEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("리소스 BS_KR_Season042RSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, abEnum, ab.State);
                    return NotExistSprite;
                }

                sprite = ab.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
                
                Instance.BS_KR_Season042RSprites[kindInt] = sprite;

                if (sprite == null)
                {
                    var abEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 BS_KR_Season042RSprites.{1}을 가져오지 못했다 ", abEnum, kind);
                    return NotExistSprite;
                }
            }

            return sprite;
        }

        /// <summary>
        /// Serves the Season043 set. The only side effects are filling this kind's own slot and
        /// logging, so a call for one kind never changes what another kind returns.
        /// </summary>
        public static UnityEngine.Sprite GetBS_KR_Season043RSprites(K.BS_KR_Season043RSprites.E kind, int assetBundleIndex)
        {
            int kindInt = K.BS_KR_Season043RSprites.ToIndex(kind);
            if (kindInt == -1)
            {
                Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum BS_KR_Season043RSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
                return NotExistSprite;
            }

            UnityEngine.Sprite sprite = Instance.BS_KR_Season043RSprites[kindInt];

            // 리소르를 가져오지 않은 상태에서 실행하면
            if (sprite == null)
            {
                var ab = AssetBundleDatas[assetBundleIndex];
                if (AssetBundleDatas[assetBundleIndex].State != K.AssetBundleState.E.LoadComplete)
                {
                    var abEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("리소스 BS_KR_Season043RSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, abEnum, ab.State);
                    return NotExistSprite;
                }

                sprite = ab.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
                
                Instance.BS_KR_Season043RSprites[kindInt] = sprite;

                if (sprite == null)
                {
                    var abEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 BS_KR_Season043RSprites.{1}을 가져오지 못했다 ", abEnum, kind);
                    return NotExistSprite;
                }
            }

            return sprite;
        }

        /// <summary>
        /// Serves the Season044 set. Like every getter here, it relies on three things tied to its
        /// set: the enum with its ToIndex, the matching array on Instance, and a bundle whose
        /// sprites carry the enum member names.
        /// </summary>
        public static UnityEngine.Sprite GetBS_KR_Season044RSprites(K.BS_KR_Season044RSprites.E kind, int assetBundleIndex)
        {
            int kindInt = K.BS_KR_Season044RSprites.ToIndex(kind);
            if (kindInt == -1)
            {
                Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum BS_KR_Season044RSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
                return NotExistSprite;
            }

            UnityEngine.Sprite sprite = Instance.BS_KR_Season044RSprites[kindInt];

            // 리소르를 가져오지 않은 상태에서 실행하면
            if (sprite == null)
            {
                var ab = AssetBundleDatas[assetBundleIndex];
                if (AssetBundleDatas[assetBundleIndex].State != K.AssetBundleState.E.LoadComplete)
                {
                    var abEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("리소스 BS_KR_Season044RSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, abEnum, ab.State);
                    return NotExistSprite;
                }

                sprite = ab.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
                
                Instance.BS_KR_Season044RSprites[kindInt] = sprite;

                if (sprite == null)
                {
                    var abEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 BS_KR_Season044RSprites.{1}을 가져오지 못했다 ", abEnum, kind);
                    return NotExistSprite;
                }
            }

            return sprite;
        }

    }

}
