/*
 * Hands out sprites, audio clips and field-group prefabs by enum kind. Each item is loaded from a
 * content bundle the first time it is asked for, then kept in a slot on the shared Instance so
 * later calls skip the load. Every getter takes the same path: map the kind to a slot, return the
 * cached object if the slot is filled, otherwise check that the bundle's entry in AssetBundleDatas
 * is LoadComplete and call LoadAsset with the enum member's name. When the kind has no slot, the
 * bundle is not ready, or the load finds nothing, a warning goes to Dev.LogWarningFormat and a
 * shared placeholder, NotExistSprite or NotExistSound, is returned instead of null. Instance and
 * AssetBundleDatas must be set up before the first call; requests made before a bundle is ready
 * get the placeholder but leave the slot empty, so a later call tries again.
 */
using System;
using TORTEVIO.K;
using UnityEngine;
using UnityEngine.UI;

#pragma warning disable 0169 // 사용하는 멤버 변수 경고는 비활성화

namespace TORTEVIO
{
    public abstract partial class AssetBundleR_AutoGen : MonoBehaviour
    {
        /// <summary>
        /// Returns the sprite for kind from the bundle at assetBundleIndex, which the caller
        /// chooses. The index must be a valid position in AssetBundleDatas, since nothing here
        /// checks it before the lookup. For example, if ToIndex maps kind to 3 and slot 3 is empty,
        /// the bundle at assetBundleIndex is checked, the sprite is loaded by name and stored in
        /// slot 3, and later calls return slot 3 directly.
        /// </summary>
        public static UnityEngine.Sprite GetBS_KR_Season045RSprites(BS_KR_Season045RSprites.E kind, int assetBundleIndex)
        {
            // A -1 means the table has no slot for this value, as with an int cast to the enum
            // that names no member. The warning prints the value both as kind and as its int, and
            // the placeholder comes back without touching any bundle.
            var index = K.BS_KR_Season045RSprites.ToIndex(kind); if(index == -1) { Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum BS_KR_Season045RSprites.{0}에 속해 있지 않는다.", kind, (int)kind); return NotExistSprite; }
            // The Instance array is the cache, indexed by what ToIndex returned, so the array must
            // be long enough for every index the table can give. A non-null entry skips straight
            // to the final return.
            var r     = Instance.BS_KR_Season045RSprites[index];
            if(r == null)
            {
                // abd is fetched before the state test so the not-loaded warning below can report
                // the bundle's current State.
                var abd = AssetBundleDatas[assetBundleIndex];
                if(AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
                {
                    // Lookup is by name: the enum member's ToString must match a sprite asset in
                    // the bundle exactly. Renaming either the member or the asset sends the call
                    // into the warning below.
                    r = abd.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
                    // The result is stored even when it is null. An empty slot is not a remembered
                    // miss, so every later call for this kind reaches LoadAsset again and logs the
                    // warning again.
                    Instance.BS_KR_Season045RSprites[index] = r;
                    if(r == null)
                    {
                        // ea only names the bundle in the log message.
                        var ea = K.AssetBundleR.GetByIndex(assetBundleIndex);
                        Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 BS_KR_Season045RSprites.{1}을 가져오지 못했다 ", ea, kind);
                    }
                }
                else
                {
                    // Any state other than LoadComplete returns before the slot is written. Once
                    // the bundle finishes loading, a later call for the same kind loads the sprite
                    // normally.
                    var ea = K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("리소스 BS_KR_Season045RSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, ea, abd.State);
                    return NotExistSprite;
                }
                // Reached only when the bundle was ready but held no sprite of that name; after
                // the warning above, callers still get the placeholder rather than null.
                if(r == null) { return NotExistSprite; }
            }
            // Either the sprite found in the cache or the one just loaded and stored.
            return r;
        }
        /// <summary>
        /// Same steps as the getter above, against the BS_KR_Season046RSprites slot table. If
        /// ToIndex gives 0 and slot 0 is already filled, the sprite returns at once and neither the
        /// bundle state nor assetBundleIndex is consulted.
        /// </summary>
        public static UnityEngine.Sprite GetBS_KR_Season046RSprites(BS_KR_Season046RSprites.E kind, int assetBundleIndex)
        {
            // The enum, the K table and the Instance array all use the BS_KR_Season046RSprites
            // name, and the index from the table goes directly into the array, so the three must
            // list the same kinds.
            var index = K.BS_KR_Season046RSprites.ToIndex(kind); if(index == -1) { Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum BS_KR_Season046RSprites.{0}에 속해 있지 않는다.", kind, (int)kind); return NotExistSprite; }
            var r     = Instance.BS_KR_Season046RSprites[index];
            if(r == null)
            {
                var abd = AssetBundleDatas[assetBundleIndex];
                if(AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
                {
                    r = abd.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
                    Instance.BS_KR_Season046RSprites[index] = r;
                    if(r == null)
                    {
                        var ea = K.AssetBundleR.GetByIndex(assetBundleIndex);
                        Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 BS_KR_Season046RSprites.{1}을 가져오지 못했다 ", ea, kind);
                    }
                }
                else
                {
                    var ea = K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("리소스 BS_KR_Season046RSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, ea, abd.State);
                    return NotExistSprite;
                }
                if(r == null) { return NotExistSprite; }
            }
            return r;
        }
        /// <summary>
        /// Sprite getter for BuyCharaterRSprites, using the enum type, slot table and Instance
        /// array of that name as they stand. Only the enum member's name reaches the bundle, so the
        /// type's name has no effect on which asset is loaded.
        /// </summary>
        public static UnityEngine.Sprite GetBuyCharaterRSprites(BuyCharaterRSprites.E kind, int assetBundleIndex)
        {
            var index = K.BuyCharaterRSprites.ToIndex(kind); if(index == -1) { Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum BuyCharaterRSprites.{0}에 속해 있지 않는다.", kind, (int)kind); return NotExistSprite; }
            var r     = Instance.BuyCharaterRSprites[index];
            if(r == null)
            {
                // The bundle is taken from the caller's index, not from the kind. Any bundle that
                // is LoadComplete and holds a sprite of the right name will satisfy the call.
                var abd = AssetBundleDatas[assetBundleIndex];
                if(AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
                {
                    r = abd.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
                    Instance.BuyCharaterRSprites[index] = r;
                    if(r == null)
                    {
                        var ea = K.AssetBundleR.GetByIndex(assetBundleIndex);
                        Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 BuyCharaterRSprites.{1}을 가져오지 못했다 ", ea, kind);
                    }
                }
                else
                {
                    var ea = K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("리소스 BuyCharaterRSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, ea, abd.State);
                    return NotExistSprite;
                }
                if(r == null) { return NotExistSprite; }
            }
            return r;
        }
        /// <summary>
        /// First audio getter. It follows the same cache-then-load path, but loads AudioClip, and
        /// every failure, including an unmapped kind, returns NotExistSound.
        /// </summary>
        public static AudioClip GetCecilyRSounds(CecilyRSounds.E kind, int assetBundleIndex)
        {
            var index = K.CecilyRSounds.ToIndex(kind); if(index == -1) { Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum CecilyRSounds.{0}에 속해 있지 않는다.", kind, (int)kind); return NotExistSound; }
            var r     = Instance.CecilyRSounds[index];
            if(r == null)
            {
                var abd = AssetBundleDatas[assetBundleIndex];
                if(AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
                {
                    // LoadAsset<AudioClip> returns null when the named asset is not an AudioClip.
                    // A sprite with a matching name in this bundle therefore ends in the
                    // loaded-but-missing warning.
                    r = abd.AssetBundle.LoadAsset<AudioClip>(kind.ToString());
                    Instance.CecilyRSounds[index] = r;
                    if(r == null)
                    {
                        var ea = K.AssetBundleR.GetByIndex(assetBundleIndex);
                        Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 CecilyRSounds.{1}을 가져오지 못했다 ", ea, kind);
                    }
                }
                else
                {
                    var ea = K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("리소스 CecilyRSounds.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, ea, abd.State);
                    // The placeholder is returned and the slot stays empty, so the clip is fetched
                    // on the first call made after the bundle reports LoadComplete.
                    return NotExistSound;
                }
                if(r == null) { return NotExistSound; }
            }
            return r;
        }
        /// <summary>
        /// Story background sprites, with the same slot lookup, bundle state test, load by name and
        /// NotExistSprite fallback as the other sprite getters.
        /// </summary>
        public static UnityEngine.Sprite GetComicStoryBgRSprites(ComicStoryBgRSprites.E kind, int assetBundleIndex)
        {
            var index = K.ComicStoryBgRSprites.ToIndex(kind); if(index == -1) { Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum ComicStoryBgRSprites.{0}에 속해 있지 않는다.", kind, (int)kind); return NotExistSprite; }
            // Cached sprites are never cleared here, so a sprite stays in its slot for as long as
            // the Instance array holds it.
            var r     = Instance.ComicStoryBgRSprites[index];
            if(r == null)
            {
                var abd = AssetBundleDatas[assetBundleIndex];
                if(AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
                {
                    r = abd.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
                    Instance.ComicStoryBgRSprites[index] = r;
                    if(r == null)
                    {
                        var ea = K.AssetBundleR.GetByIndex(assetBundleIndex);
                        Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 ComicStoryBgRSprites.{1}을 가져오지 못했다 ", ea, kind);
                    }
                }
                else
                {
                    var ea = K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("리소스 ComicStoryBgRSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, ea, abd.State);
                    return NotExistSprite;
                }
                if(r == null) { return NotExistSprite; }
            }
            return r;
        }
        /// <summary>
        /// Story face sprites, resolved like the other sprite getters; a face missing from a loaded
        /// bundle gives NotExistSprite and a warning on every call.
        /// </summary>
        public static UnityEngine.Sprite GetComicStoryFaceRSprites(ComicStoryFaceRSprites.E kind, int assetBundleIndex)
        {
            var index = K.ComicStoryFaceRSprites.ToIndex(kind); if(index == -1) { Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum ComicStoryFaceRSprites.{0}에 속해 있지 않는다.", kind, (int)kind); return NotExistSprite; }
            var r     = Instance.ComicStoryFaceRSprites[index];
            if(r == null)
            {
                var abd = AssetBundleDatas[assetBundleIndex];
                if(AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
                {
                    r = abd.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
                    Instance.ComicStoryFaceRSprites[index] = r;
                    if(r == null)
                    {
                        var ea = K.AssetBundleR.GetByIndex(assetBundleIndex);
                        Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 ComicStoryFaceRSprites.{1}을 가져오지 못했다 ", ea, kind);
                    }
                }
                else
                {
                    var ea = K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("리소스 ComicStoryFaceRSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, ea, abd.State);
                    return NotExistSprite;
                }
                if(r == null) { return NotExistSprite; }
            }
            return r;
        }
        /// <summary>
        /// Popup sprites, resolved like the other sprite getters from the bundle the caller names.
        /// </summary>
        public static UnityEngine.Sprite GetCommonPopupRSprites(CommonPopupRSprites.E kind, int assetBundleIndex)
        {
            var index = K.CommonPopupRSprites.ToIndex(kind); if(index == -1) { Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum CommonPopupRSprites.{0}에 속해 있지 않는다.", kind, (int)kind); return NotExistSprite; }
            var r     = Instance.CommonPopupRSprites[index];
            if(r == null)
            {
                // abd and the second AssetBundleDatas read in the condition refer to the same
                // entry, so the state logged in the else branch is the state that failed the test.
                var abd = AssetBundleDatas[assetBundleIndex];
                if(AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
                {
                    r = abd.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
                    Instance.CommonPopupRSprites[index] = r;
                    if(r == null)
                    {
                        var ea = K.AssetBundleR.GetByIndex(assetBundleIndex);
                        Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 CommonPopupRSprites.{1}을 가져오지 못했다 ", ea, kind);
                    }
                }
                else
                {
                    var ea = K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("리소스 CommonPopupRSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, ea, abd.State);
                    return NotExistSprite;
                }
                if(r == null) { return NotExistSprite; }
            }
            return r;
        }
        /// <summary>
        /// Voice clips for DorothyRSounds. The slot is keyed only by kind, so the same kind asked
        /// for with two different bundle indices shares one slot, and whichever bundle filled it
        /// first keeps supplying the clip.
        /// </summary>
        public static AudioClip GetDorothyRSounds(DorothyRSounds.E kind, int assetBundleIndex)
        {
            var index = K.DorothyRSounds.ToIndex(kind); if(index == -1) { Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum DorothyRSounds.{0}에 속해 있지 않는다.", kind, (int)kind); return NotExistSound; }
            var r     = Instance.DorothyRSounds[index];
            if(r == null)
            {
                var abd = AssetBundleDatas[assetBundleIndex];
                if(AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
                {
                    r = abd.AssetBundle.LoadAsset<AudioClip>(kind.ToString());
                    Instance.DorothyRSounds[index] = r;
                    if(r == null)
                    {
                        var ea = K.AssetBundleR.GetByIndex(assetBundleIndex);
                        Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 DorothyRSounds.{1}을 가져오지 못했다 ", ea, kind);
                    }
                }
                else
                {
                    var ea = K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("리소스 DorothyRSounds.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, ea, abd.State);
                    return NotExistSound;
                }
                if(r == null) { return NotExistSound; }
            }
            return r;
        }
        /// <summary>
        /// EckartRSounds clips follow the same cache-then-load path; a kind that ToIndex rejects
        /// returns NotExistSound before any bundle is read.
        /// </summary>
        public static AudioClip GetEckartRSounds(EckartRSounds.E kind, int assetBundleIndex)
        {
            var index = K.EckartRSounds.ToIndex(kind); if(index == -1) { Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum EckartRSounds.{0}에 속해 있지 않는다.", kind, (int)kind); return NotExistSound; }
            var r     = Instance.EckartRSounds[index];
            if(r == null)
            {
                var abd = AssetBundleDatas[assetBundleIndex];
                if(AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
                {
                    r = abd.AssetBundle.LoadAsset<AudioClip>(kind.ToString());
                    Instance.EckartRSounds[index] = r;
                    if(r == null)
                    {
                        var ea = K.AssetBundleR.GetByIndex(assetBundleIndex);
                        Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 EckartRSounds.{1}을 가져오지 못했다 ", ea, kind);
                    }
                }
                else
                {
                    var ea = K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("리소스 EckartRSounds.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, ea, abd.State);
                    return NotExistSound;
                }
                if(r == null) { return NotExistSound; }
            }
            return r;
        }
        /// <summary>
        /// EdanRSounds clips. A clip that exists in the bundle is loaded once and then served from
        /// its slot without further state checks.
        /// </summary>
        public static AudioClip GetEdanRSounds(EdanRSounds.E kind, int assetBundleIndex)
        {
            var index = K.EdanRSounds.ToIndex(kind); if(index == -1) { Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum EdanRSounds.{0}에 속해 있지 않는다.", kind, (int)kind); return NotExistSound; }
            var r     = Instance.EdanRSounds[index];
            if(r == null)
            {
                var abd = AssetBundleDatas[assetBundleIndex];
                if(AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
                {
                    r = abd.AssetBundle.LoadAsset<AudioClip>(kind.ToString());
                    Instance.EdanRSounds[index] = r;
                    if(r == null)
                    {
                        var ea = K.AssetBundleR.GetByIndex(assetBundleIndex);
                        Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 EdanRSounds.{1}을 가져오지 못했다 ", ea, kind);
                    }
                }
                else
                {
                    var ea = K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("리소스 EdanRSounds.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, ea, abd.State);
                    return NotExistSound;
                }
                if(r == null) { return NotExistSound; }
            }
            return r;
        }
        /// <summary>
        /// EleanorRSounds clips. Warnings here name the bundle through K.AssetBundleR.GetByIndex,
        /// so the index must be one that table can resolve as well as a valid AssetBundleDatas
        /// position.
        /// </summary>
        public static AudioClip GetEleanorRSounds(EleanorRSounds.E kind, int assetBundleIndex)
        {
            var index = K.EleanorRSounds.ToIndex(kind); if(index == -1) { Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum EleanorRSounds.{0}에 속해 있지 않는다.", kind, (int)kind); return NotExistSound; }
            var r     = Instance.EleanorRSounds[index];
            if(r == null)
            {
                var abd = AssetBundleDatas[assetBundleIndex];
                if(AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
                {
                    r = abd.AssetBundle.LoadAsset<AudioClip>(kind.ToString());
                    Instance.EleanorRSounds[index] = r;
                    if(r == null)
                    {
                        var ea = K.AssetBundleR.GetByIndex(assetBundleIndex);
                        Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 EleanorRSounds.{1}을 가져오지 못했다 ", ea, kind);
                    }
                }
                else
                {
                    var ea = K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("리소스 EleanorRSounds.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, ea, abd.State);
                    return NotExistSound;
                }
                if(r == null) { return NotExistSound; }
            }
            return r;
        }
        /// <summary>
        /// EllaimRSounds clips, with the same rules: no slot gives a warning and NotExistSound; a
        /// bundle that is not ready gives a warning and NotExistSound with the slot left empty.
        /// </summary>
        public static AudioClip GetEllaimRSounds(EllaimRSounds.E kind, int assetBundleIndex)
        {
            var index = K.EllaimRSounds.ToIndex(kind); if(index == -1) { Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum EllaimRSounds.{0}에 속해 있지 않는다.", kind, (int)kind); return NotExistSound; }
            var r     = Instance.EllaimRSounds[index];
            if(r == null)
            {
                var abd = AssetBundleDatas[assetBundleIndex];
                if(AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
                {
                    r = abd.AssetBundle.LoadAsset<AudioClip>(kind.ToString());
                    Instance.EllaimRSounds[index] = r;
                    if(r == null)
                    {
                        var ea = K.AssetBundleR.GetByIndex(assetBundleIndex);
                        Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 EllaimRSounds.{1}을 가져오지 못했다 ", ea, kind);
                    }
                }
                else
                {
                    var ea = K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("리소스 EllaimRSounds.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, ea, abd.State);
                    return NotExistSound;
                }
                if(r == null) { return NotExistSound; }
            }
            return r;
        }
        /// <summary>
        /// EmilyRSounds clips, resolved by the same steps as the other sound getters.
        /// </summary>
        public static AudioClip GetEmilyRSounds(EmilyRSounds.E kind, int assetBundleIndex)
        {
            var index = K.EmilyRSounds.ToIndex(kind); if(index == -1) { Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum EmilyRSounds.{0}에 속해 있지 않는다.", kind, (int)kind); return NotExistSound; }
            var r     = Instance.EmilyRSounds[index];
            if(r == null)
            {
                var abd = AssetBundleDatas[assetBundleIndex];
                if(AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
                {
                    // Only the member name is passed, so two enums whose members share a name
                    // would load the same clip from the same bundle into their own slots.
                    r = abd.AssetBundle.LoadAsset<AudioClip>(kind.ToString());
                    Instance.EmilyRSounds[index] = r;
                    if(r == null)
                    {
                        var ea = K.AssetBundleR.GetByIndex(assetBundleIndex);
                        Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 EmilyRSounds.{1}을 가져오지 못했다 ", ea, kind);
                    }
                }
                else
                {
                    var ea = K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("리소스 EmilyRSounds.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, ea, abd.State);
                    return NotExistSound;
                }
                if(r == null) { return NotExistSound; }
            }
            return r;
        }
        /// <summary>
        /// Prefab getter that differs from the others. Its cache is three named fields on Instance
        /// rather than an array, and the bundle is derived from the kind through ToAssetBundleRKind
        /// and K.AssetBundleR.ToIndex, so callers pass no index.
        /// </summary>
        public static GameObject GetFieldGroupPrefab(FieldGroupPrefab.E kind)
        {
            GameObject r = null;
            switch (kind)
            {
                case FieldGroupPrefab.E.ChangeSampleFieldGroupPrefab: r = Instance.ChangeSampleFieldGroupPrefab; break;
                case FieldGroupPrefab.E.LobbyMainCharaterFieldGroupPrefab: r = Instance.LobbyMainCharaterFieldGroupPrefab; break;
                case FieldGroupPrefab.E.BGFieldGroupPrefab: r = Instance.BGFieldGroupPrefab; break;
                // A kind with no case leaves r null, which sends it into the bundle lookup below.
                default: r = null; break;
            }
            if(r == null)
            {
                // ToIndex's result goes straight into AssetBundleDatas with no -1 test, so
                // ToAssetBundleRKind must map every kind to a bundle kind that ToIndex knows.
                var index = K.AssetBundleR.ToIndex(ToAssetBundleRKind(kind));
                var abd   = AssetBundleDatas[index];
                if(AssetBundleDatas[index].State == AssetBundleState.E.LoadComplete)
                {
                    switch(kind)
                    {
                        // The chained assignment stores the loaded prefab in its field and returns
                        // it in one step. A null from LoadAsset is both cached and returned, with
                        // no warning and no placeholder.
                        case FieldGroupPrefab.E.ChangeSampleFieldGroupPrefab: r = Instance.ChangeSampleFieldGroupPrefab = abd.AssetBundle.LoadAsset<GameObject>(kind.ToString()); break;
                        case FieldGroupPrefab.E.LobbyMainCharaterFieldGroupPrefab: r = Instance.LobbyMainCharaterFieldGroupPrefab = abd.AssetBundle.LoadAsset<GameObject>(kind.ToString()); break;
                        case FieldGroupPrefab.E.BGFieldGroupPrefab: r = Instance.BGFieldGroupPrefab = abd.AssetBundle.LoadAsset<GameObject>(kind.ToString()); break;
                        // Only a kind with no case whose bundle is ready gets
                        // NotExistFieldGroupPrefab.
                        default: r = NotExistFieldGroupPrefab; break;
                    }
                }
                else
                {
                    // When the bundle is not LoadComplete, only a warning is logged and r stays
                    // null. Here this getter returns null rather than a placeholder, so callers
                    // must test the result.
                    var ea = K.AssetBundleR.GetByIndex(index);
                    Dev.LogWarningFormat("리소스 {0}를 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, ea, abd.State);
                }
            }
            // Null, the cached or newly loaded prefab, or NotExistFieldGroupPrefab, depending on
            // the branch taken above.
            return r;
        }
        /// <summary>
        /// GaiaRSounds clips, resolved like the other sound getters; an empty slot with a ready
        /// bundle means one LoadAsset call by member name.
        /// </summary>
        public static AudioClip GetGaiaRSounds(GaiaRSounds.E kind, int assetBundleIndex)
        {
            var index = K.GaiaRSounds.ToIndex(kind); if(index == -1) { Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum GaiaRSounds.{0}에 속해 있지 않는다.", kind, (int)kind); return NotExistSound; }
            var r     = Instance.GaiaRSounds[index];
            if(r == null)
            {
                var abd = AssetBundleDatas[assetBundleIndex];
                if(AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
                {
                    r = abd.AssetBundle.LoadAsset<AudioClip>(kind.ToString());
                    Instance.GaiaRSounds[index] = r;
                    if(r == null)
                    {
                        var ea = K.AssetBundleR.GetByIndex(assetBundleIndex);
                        Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 GaiaRSounds.{1}을 가져오지 못했다 ", ea, kind);
                    }
                }
                else
                {
                    var ea = K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("리소스 GaiaRSounds.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, ea, abd.State);
                    return NotExistSound;
                }
                if(r == null) { return NotExistSound; }
            }
            return r;
        }
        /// <summary>
        /// GerrardRSounds clips, with the same slot, state and fallback rules as the other sound
        /// getters.
        /// </summary>
        public static AudioClip GetGerrardRSounds(GerrardRSounds.E kind, int assetBundleIndex)
        {
            var index = K.GerrardRSounds.ToIndex(kind); if(index == -1) { Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum GerrardRSounds.{0}에 속해 있지 않는다.", kind, (int)kind); return NotExistSound; }
            var r     = Instance.GerrardRSounds[index];
            if(r == null)
            {
                var abd = AssetBundleDatas[assetBundleIndex];
                if(AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
                {
                    r = abd.AssetBundle.LoadAsset<AudioClip>(kind.ToString());
                    Instance.GerrardRSounds[index] = r;
                    if(r == null)
                    {
                        var ea = K.AssetBundleR.GetByIndex(assetBundleIndex);
                        Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 GerrardRSounds.{1}을 가져오지 못했다 ", ea, kind);
                    }
                }
                else
                {
                    var ea = K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("리소스 GerrardRSounds.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, ea, abd.State);
                    return NotExistSound;
                }
                if(r == null) { return NotExistSound; }
            }
            return r;
        }
        /// <summary>
        /// GuardianRSprites sprites, resolved like the other sprite getters.
        /// </summary>
        public static UnityEngine.Sprite GetGuardianRSprites(GuardianRSprites.E kind, int assetBundleIndex)
        {
            var index = K.GuardianRSprites.ToIndex(kind); if(index == -1) { Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum GuardianRSprites.{0}에 속해 있지 않는다.", kind, (int)kind); return NotExistSprite; }
            var r     = Instance.GuardianRSprites[index];
            if(r == null)
            {
                var abd = AssetBundleDatas[assetBundleIndex];
                if(AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadComplete)
                {
                    // If no sprite has this name, null is stored and returned as NotExistSprite
                    // below, and the next call loads and warns again.
                    r = abd.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
                    Instance.GuardianRSprites[index] = r;
                    if(r == null)
                    {
                        var ea = K.AssetBundleR.GetByIndex(assetBundleIndex);
                        Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 GuardianRSprites.{1}을 가져오지 못했다 ", ea, kind);
                    }
                }
                else
                {
                    var ea = K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("리소스 GuardianRSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, ea, abd.State);
                    return NotExistSprite;
                }
                if(r == null) { return NotExistSprite; }
            }
            return r;
        }
    }
}
