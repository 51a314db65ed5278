/*
 * Fetches voice clips and sprites for seventeen categories through static getters that share one
 * pattern: the requested kind is turned into a slot number, the slot in that category's cache
 * array on Instance is returned if it already holds an object, and otherwise the content package
 * at assetBundleIndex in AssetBundleDatas is consulted. A load is attempted only when that
 * package's state is LoadComplete; the result goes into the slot and is returned. Every failure
 * path logs a warning and returns NotExistSound for clips or NotExistSprite for sprites. A package
 * must finish loading before the first request for one of its items, or that request gets the
 * placeholder and must be repeated later.
 */
using UnityEngine;

namespace TORTEVIO
{
  // TORTEVIO.K.AssetBundleR.cs 의 Enum을 배열로 가지고 있는 클래스입니다.
  public abstract partial class AssetBundleR_AutoGen : MonoBehaviour
  {
    /// <summary>
    /// Resolves kind to a cache slot, returns the cached clip if there is one, and otherwise loads
    /// it from the bundle at assetBundleIndex. Neither Instance nor assetBundleIndex is checked
    /// here, so Instance must already exist and the index must be a valid position in
    /// AssetBundleDatas. Worked case: if the index lookup gives 3, slot 3 of PhiliaRSounds is read.
    /// If that slot is null and the bundle is at LoadComplete, the asset named kind.ToString() is
    /// loaded into slot 3, so a second call with the same kind returns slot 3 without touching the
    /// bundle.
    /// </summary>
    public static AudioClip GetPhiliaRSounds(K.PhiliaRSounds.E kind, int assetBundleIndex)
    {
      int index = K.PhiliaRSounds.ToIndex(kind);
      // A result of -1 is the only way kind is rejected. It returns before the cache or any bundle
      // is touched, so no slot is ever read with a negative index.
      if (index == -1)
      {
        // The warning records kind both as text and as its integer cast, so the rejected value can
        // be identified from the log alone.
        Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum PhiliaRSounds.{0}에 속해 있지 않는다.", kind, (int)kind);
        return NotExistSound;
      }
      
      var resource = Instance.PhiliaRSounds[index];
      // Unity's overloaded null comparison also treats a destroyed clip as null, so a slot whose
      // object was destroyed is loaded again instead of being returned.
      if (resource == null)
      {
        var assetBundleData = AssetBundleDatas[assetBundleIndex];
        // Only LoadComplete allows a load. Any other state leaves the slot empty, so the same
        // request succeeds on a later call once the bundle has finished.
        if (AssetBundleDatas[assetBundleIndex].State == K.AssetBundleState.E.LoadComplete)
        {
          // The asset is looked up by kind's text form, so the name inside the bundle must match
          // it exactly for the load to find anything.
          resource = assetBundleData.AssetBundle.LoadAsset<AudioClip>(kind.ToString());
          // The slot is written even when the load returned null, which leaves it empty. Nothing
          // records the miss, so every later call repeats both the load and the warning.
          Instance.PhiliaRSounds[index] = resource;
          
          if (resource == null)
          {
            // The bundle index is turned back into its named form only on the warning paths, so a
            // successful fetch does no extra lookup.
            var assetBundleEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
            Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 PhiliaRSounds.{1}을 가져오지 못했다 ", assetBundleEnum, kind);
          }
        }
        else
        {
          var assetBundleEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
          Dev.LogWarningFormat("리소스 PhiliaRSounds.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, assetBundleEnum, assetBundleData.State);
          return NotExistSound;
        }
        
        // This check is reached only from the LoadComplete branch, because the other branch has
        // already returned. It turns a failed load into the placeholder.
        if (resource == null)
        {
          return NotExistSound;
        }
      }
      
      return resource;
    }
    
    /// <summary>
    /// Follows the same fetch-or-load flow, bound to the RaelRSounds cache and returning
    /// NotExistSound on every failure path. Each getter reads and writes only its own cache array,
    /// so categories never share slots even when their index values are equal.
    /// </summary>
    public static AudioClip GetRaelRSounds(K.RaelRSounds.E kind, int assetBundleIndex)
    {
      int index = K.RaelRSounds.ToIndex(kind);
      if (index == -1)
      {
        Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum RaelRSounds.{0}에 속해 있지 않는다.", kind, (int)kind);
        return NotExistSound;
      }
      
      // A hit returns at once without checking the bundle state, so a clip fetched earlier stays
      // available even if that bundle's state changes later.
      var resource = Instance.RaelRSounds[index];
      if (resource == null)
      {
        var assetBundleData = AssetBundleDatas[assetBundleIndex];
        if (AssetBundleDatas[assetBundleIndex].State == K.AssetBundleState.E.LoadComplete)
        {
          resource = assetBundleData.AssetBundle.LoadAsset<AudioClip>(kind.ToString());
          Instance.RaelRSounds[index] = resource;
          
          if (resource == null)
          {
            var assetBundleEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
            Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 RaelRSounds.{1}을 가져오지 못했다 ", assetBundleEnum, kind);
          }
        }
        else
        {
          var assetBundleEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
          Dev.LogWarningFormat("리소스 RaelRSounds.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, assetBundleEnum, assetBundleData.State);
          return NotExistSound;
        }
        
        if (resource == null)
        {
          return NotExistSound;
        }
      }
      
      return resource;
    }
    
    /// <summary>
    /// Serves RainerRSounds clips. The bundle is chosen by the caller through assetBundleIndex and
    /// is not derived from kind. If the index points at a different bundle that is ready, the load
    /// searches that bundle for kind's name, finds nothing, and the call logs a warning and returns
    /// NotExistSound.
    /// </summary>
    public static AudioClip GetRainerRSounds(K.RainerRSounds.E kind, int assetBundleIndex)
    {
      int index = K.RainerRSounds.ToIndex(kind);
      if (index == -1)
      {
        Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum RainerRSounds.{0}에 속해 있지 않는다.", kind, (int)kind);
        return NotExistSound;
      }
      
      var resource = Instance.RainerRSounds[index];
      if (resource == null)
      {
        var assetBundleData = AssetBundleDatas[assetBundleIndex];
        if (AssetBundleDatas[assetBundleIndex].State == K.AssetBundleState.E.LoadComplete)
        {
          resource = assetBundleData.AssetBundle.LoadAsset<AudioClip>(kind.ToString());
          Instance.RainerRSounds[index] = resource;
          
          if (resource == null)
          {
            var assetBundleEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
            Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 RainerRSounds.{1}을 가져오지 못했다 ", assetBundleEnum, kind);
          }
        }
        else
        {
          var assetBundleEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
          // The current state goes into the warning so that a bundle still loading can be told
          // apart from one in some other state.
          Dev.LogWarningFormat("리소스 RainerRSounds.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, assetBundleEnum, assetBundleData.State);
          return NotExistSound;
        }
        
        if (resource == null)
        {
          return NotExistSound;
        }
      }
      
      return resource;
    }
    
    /// <summary>
    /// Returns a RoidRSounds clip, loading it on first use. There are three outcomes: the cached
    /// clip, a freshly loaded clip that is now cached, or NotExistSound after a logged warning when
    /// kind is rejected, the bundle is not at LoadComplete, or the load finds nothing.
    /// </summary>
    public static AudioClip GetRoidRSounds(K.RoidRSounds.E kind, int assetBundleIndex)
    {
      int index = K.RoidRSounds.ToIndex(kind);
      if (index == -1)
      {
        Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum RoidRSounds.{0}에 속해 있지 않는다.", kind, (int)kind);
        return NotExistSound;
      }
      
      var resource = Instance.RoidRSounds[index];
      if (resource == null)
      {
        var assetBundleData = AssetBundleDatas[assetBundleIndex];
        if (AssetBundleDatas[assetBundleIndex].State == K.AssetBundleState.E.LoadComplete)
        {
          resource = assetBundleData.AssetBundle.LoadAsset<AudioClip>(kind.ToString());
          Instance.RoidRSounds[index] = resource;
          
          if (resource == null)
          {
            var assetBundleEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
            Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 RoidRSounds.{1}을 가져오지 못했다 ", assetBundleEnum, kind);
          }
        }
        else
        {
          var assetBundleEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
          Dev.LogWarningFormat("리소스 RoidRSounds.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, assetBundleEnum, assetBundleData.State);
          return NotExistSound;
        }
        
        // NotExistSound is returned but never stored in the slot, so the cache only ever holds
        // clips actually loaded from a bundle.
        if (resource == null)
        {
          return NotExistSound;
        }
      }
      
      return resource;
    }
    
    /// <summary>
    /// Loads RyanRSounds clips lazily. The load runs synchronously inside this call, so the first
    /// request for a kind pays for the bundle read and later requests cost a single array access.
    /// </summary>
    public static AudioClip GetRyanRSounds(K.RyanRSounds.E kind, int assetBundleIndex)
    {
      int index = K.RyanRSounds.ToIndex(kind);
      if (index == -1)
      {
        Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum RyanRSounds.{0}에 속해 있지 않는다.", kind, (int)kind);
        return NotExistSound;
      }
      
      var resource = Instance.RyanRSounds[index];
      if (resource == null)
      {
        // The bundle entry is fetched only on a cache miss, so cached hits never index
        // AssetBundleDatas at all.
        var assetBundleData = AssetBundleDatas[assetBundleIndex];
        if (AssetBundleDatas[assetBundleIndex].State == K.AssetBundleState.E.LoadComplete)
        {
          resource = assetBundleData.AssetBundle.LoadAsset<AudioClip>(kind.ToString());
          Instance.RyanRSounds[index] = resource;
          
          if (resource == null)
          {
            var assetBundleEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
            Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 RyanRSounds.{1}을 가져오지 못했다 ", assetBundleEnum, kind);
          }
        }
        else
        {
          var assetBundleEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
          Dev.LogWarningFormat("리소스 RyanRSounds.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, assetBundleEnum, assetBundleData.State);
          return NotExistSound;
        }
        
        if (resource == null)
        {
          return NotExistSound;
        }
      }
      
      return resource;
    }
    
    /// <summary>
    /// Sprite version of the sound getters. The load asks the bundle for a Sprite under kind's
    /// name, and every failure path returns NotExistSprite instead of a clip placeholder.
    /// </summary>
    public static UnityEngine.Sprite GetSelectChapterRSprites(K.SelectChapterRSprites.E kind, int assetBundleIndex)
    {
      int index = K.SelectChapterRSprites.ToIndex(kind);
      if (index == -1)
      {
        Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum SelectChapterRSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
        return NotExistSprite;
      }
      
      var resource = Instance.SelectChapterRSprites[index];
      if (resource == null)
      {
        var assetBundleData = AssetBundleDatas[assetBundleIndex];
        if (AssetBundleDatas[assetBundleIndex].State == K.AssetBundleState.E.LoadComplete)
        {
          // The generic argument decides which asset type the bundle is asked for. Apart from the
          // placeholder, this is the only place where sprite getters differ from sound getters.
          resource = assetBundleData.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
          Instance.SelectChapterRSprites[index] = resource;
          
          if (resource == null)
          {
            var assetBundleEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
            Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 SelectChapterRSprites.{1}을 가져오지 못했다 ", assetBundleEnum, kind);
          }
        }
        else
        {
          var assetBundleEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
          Dev.LogWarningFormat("리소스 SelectChapterRSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, assetBundleEnum, assetBundleData.State);
          return NotExistSprite;
        }
        
        if (resource == null)
        {
          return NotExistSprite;
        }
      }
      
      return resource;
    }
    
    /// <summary>
    /// Fetches SelionRSounds clips and follows the sound path, returning NotExistSound on failure.
    /// Two calls for the same kind, one before the bundle completes and one after, return
    /// NotExistSound and then the real clip, because nothing is cached while the bundle is not
    /// ready.
    /// </summary>
    public static AudioClip GetSelionRSounds(K.SelionRSounds.E kind, int assetBundleIndex)
    {
      int index = K.SelionRSounds.ToIndex(kind);
      if (index == -1)
      {
        Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum SelionRSounds.{0}에 속해 있지 않는다.", kind, (int)kind);
        return NotExistSound;
      }
      
      var resource = Instance.SelionRSounds[index];
      if (resource == null)
      {
        var assetBundleData = AssetBundleDatas[assetBundleIndex];
        if (AssetBundleDatas[assetBundleIndex].State == K.AssetBundleState.E.LoadComplete)
        {
          resource = assetBundleData.AssetBundle.LoadAsset<AudioClip>(kind.ToString());
          Instance.SelionRSounds[index] = resource;
          
          if (resource == null)
          {
            var assetBundleEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
            Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 SelionRSounds.{1}을 가져오지 못했다 ", assetBundleEnum, kind);
          }
        }
        else
        {
          var assetBundleEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
          Dev.LogWarningFormat("리소스 SelionRSounds.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, assetBundleEnum, assetBundleData.State);
          return NotExistSound;
        }
        
        if (resource == null)
        {
          return NotExistSound;
        }
      }
      
      return resource;
    }
    
    /// <summary>
    /// Returns ServantRaidRSprites sprites. The index from the lookup is used directly to read and
    /// write the ServantRaidRSprites array, so that array must have a slot for every index the
    /// lookup can return.
    /// </summary>
    public static UnityEngine.Sprite GetServantRaidRSprites(K.ServantRaidRSprites.E kind, int assetBundleIndex)
    {
      int index = K.ServantRaidRSprites.ToIndex(kind);
      if (index == -1)
      {
        Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum ServantRaidRSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
        return NotExistSprite;
      }
      
      var resource = Instance.ServantRaidRSprites[index];
      if (resource == null)
      {
        var assetBundleData = AssetBundleDatas[assetBundleIndex];
        if (AssetBundleDatas[assetBundleIndex].State == K.AssetBundleState.E.LoadComplete)
        {
          resource = assetBundleData.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
          Instance.ServantRaidRSprites[index] = resource;
          
          if (resource == null)
          {
            var assetBundleEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
            Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 ServantRaidRSprites.{1}을 가져오지 못했다 ", assetBundleEnum, kind);
          }
        }
        else
        {
          var assetBundleEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
          Dev.LogWarningFormat("리소스 ServantRaidRSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, assetBundleEnum, assetBundleData.State);
          return NotExistSprite;
        }
        
        if (resource == null)
        {
          return NotExistSprite;
        }
      }
      
      return resource;
    }
    
    /// <summary>
    /// Serves ShadowRSprites sprites. The two bundle warnings differ: the not-ready warning names
    /// the resource first and includes the state, while the missing-asset warning names the bundle
    /// first and leaves the state out, since it is known to be LoadComplete.
    /// </summary>
    public static UnityEngine.Sprite GetShadowRSprites(K.ShadowRSprites.E kind, int assetBundleIndex)
    {
      int index = K.ShadowRSprites.ToIndex(kind);
      if (index == -1)
      {
        Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum ShadowRSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
        return NotExistSprite;
      }
      
      var resource = Instance.ShadowRSprites[index];
      if (resource == null)
      {
        var assetBundleData = AssetBundleDatas[assetBundleIndex];
        if (AssetBundleDatas[assetBundleIndex].State == K.AssetBundleState.E.LoadComplete)
        {
          resource = assetBundleData.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
          Instance.ShadowRSprites[index] = resource;
          
          if (resource == null)
          {
            var assetBundleEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
            Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 ShadowRSprites.{1}을 가져오지 못했다 ", assetBundleEnum, kind);
          }
        }
        else
        {
          var assetBundleEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
          Dev.LogWarningFormat("리소스 ShadowRSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, assetBundleEnum, assetBundleData.State);
          return NotExistSprite;
        }
        
        if (resource == null)
        {
          return NotExistSprite;
        }
      }
      
      return resource;
    }
    
    /// <summary>
    /// First of eight season-numbered sprite getters with identical logic. Each has its own kind
    /// parameter type and its own cache array, so a kind meant for one season cannot be passed to
    /// another season's getter.
    /// </summary>
    public static UnityEngine.Sprite GetShark_JP_Season000RSprites(K.Shark_JP_Season000RSprites.E kind, int assetBundleIndex)
    {
      int index = K.Shark_JP_Season000RSprites.ToIndex(kind);
      if (index == -1)
      {
        Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum Shark_JP_Season000RSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
        return NotExistSprite;
      }
      
      var resource = Instance.Shark_JP_Season000RSprites[index];
      if (resource == null)
      {
        var assetBundleData = AssetBundleDatas[assetBundleIndex];
        if (AssetBundleDatas[assetBundleIndex].State == K.AssetBundleState.E.LoadComplete)
        {
          resource = assetBundleData.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
          Instance.Shark_JP_Season000RSprites[index] = resource;
          
          if (resource == null)
          {
            var assetBundleEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
            Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 Shark_JP_Season000RSprites.{1}을 가져오지 못했다 ", assetBundleEnum, kind);
          }
        }
        else
        {
          var assetBundleEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
          Dev.LogWarningFormat("리소스 Shark_JP_Season000RSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, assetBundleEnum, assetBundleData.State);
          return NotExistSprite;
        }
        
        if (resource == null)
        {
          return NotExistSprite;
        }
      }
      
      return resource;
    }
    
    /// <summary>
    /// Fetches Shark_JP_Season001RSprites sprites. Because the caller supplies the bundle index,
    /// the caller must pair each season getter with the bundle that actually holds that season's
    /// sprites, or every miss ends in NotExistSprite.
    /// </summary>
    public static UnityEngine.Sprite GetShark_JP_Season001RSprites(K.Shark_JP_Season001RSprites.E kind, int assetBundleIndex)
    {
      int index = K.Shark_JP_Season001RSprites.ToIndex(kind);
      if (index == -1)
      {
        Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum Shark_JP_Season001RSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
        return NotExistSprite;
      }
      
      var resource = Instance.Shark_JP_Season001RSprites[index];
      if (resource == null)
      {
        var assetBundleData = AssetBundleDatas[assetBundleIndex];
        if (AssetBundleDatas[assetBundleIndex].State == K.AssetBundleState.E.LoadComplete)
        {
          resource = assetBundleData.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
          Instance.Shark_JP_Season001RSprites[index] = resource;
          
          if (resource == null)
          {
            var assetBundleEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
            Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 Shark_JP_Season001RSprites.{1}을 가져오지 못했다 ", assetBundleEnum, kind);
          }
        }
        else
        {
          var assetBundleEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
          Dev.LogWarningFormat("리소스 Shark_JP_Season001RSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, assetBundleEnum, assetBundleData.State);
          return NotExistSprite;
        }
        
        // A load that finds nothing leaves slot index null and returns the placeholder, so adding
        // the asset to the bundle later is picked up on the next call.
        if (resource == null)
        {
          return NotExistSprite;
        }
      }
      
      return resource;
    }
    
    /// <summary>
    /// Serves Shark_JP_Season002RSprites sprites. A rejected kind returns NotExistSprite before
    /// AssetBundleDatas is indexed, so even an invalid assetBundleIndex is not reached on that
    /// path.
    /// </summary>
    public static UnityEngine.Sprite GetShark_JP_Season002RSprites(K.Shark_JP_Season002RSprites.E kind, int assetBundleIndex)
    {
      int index = K.Shark_JP_Season002RSprites.ToIndex(kind);
      if (index == -1)
      {
        Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum Shark_JP_Season002RSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
        return NotExistSprite;
      }
      
      var resource = Instance.Shark_JP_Season002RSprites[index];
      if (resource == null)
      {
        var assetBundleData = AssetBundleDatas[assetBundleIndex];
        if (AssetBundleDatas[assetBundleIndex].State == K.AssetBundleState.E.LoadComplete)
        {
          resource = assetBundleData.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
          Instance.Shark_JP_Season002RSprites[index] = resource;
          
          if (resource == null)
          {
            var assetBundleEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
            Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 Shark_JP_Season002RSprites.{1}을 가져오지 못했다 ", assetBundleEnum, kind);
          }
        }
        else
        {
          var assetBundleEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
          Dev.LogWarningFormat("리소스 Shark_JP_Season002RSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, assetBundleEnum, assetBundleData.State);
          return NotExistSprite;
        }
        
        if (resource == null)
        {
          return NotExistSprite;
        }
      }
      
      return resource;
    }
    
    /// <summary>
    /// Returns Shark_JP_Season003RSprites sprites. When the bundle is at LoadComplete, the only
    /// costly step is the single LoadAsset call per kind, because the cached result short-circuits
    /// every later request.
    /// </summary>
    public static UnityEngine.Sprite GetShark_JP_Season003RSprites(K.Shark_JP_Season003RSprites.E kind, int assetBundleIndex)
    {
      int index = K.Shark_JP_Season003RSprites.ToIndex(kind);
      if (index == -1)
      {
        Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum Shark_JP_Season003RSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
        return NotExistSprite;
      }
      
      var resource = Instance.Shark_JP_Season003RSprites[index];
      if (resource == null)
      {
        var assetBundleData = AssetBundleDatas[assetBundleIndex];
        if (AssetBundleDatas[assetBundleIndex].State == K.AssetBundleState.E.LoadComplete)
        {
          resource = assetBundleData.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
          Instance.Shark_JP_Season003RSprites[index] = resource;
          
          if (resource == null)
          {
            var assetBundleEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
            Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 Shark_JP_Season003RSprites.{1}을 가져오지 못했다 ", assetBundleEnum, kind);
          }
        }
        else
        {
          var assetBundleEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
          Dev.LogWarningFormat("리소스 Shark_JP_Season003RSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, assetBundleEnum, assetBundleData.State);
          return NotExistSprite;
        }
        
        if (resource == null)
        {
          return NotExistSprite;
        }
      }
      
      return resource;
    }
    
    /// <summary>
    /// Fetches Shark_JP_Season004RSprites sprites. The return value is never null on the paths
    /// shown: it is either a loaded sprite or NotExistSprite.
    /// </summary>
    public static UnityEngine.Sprite GetShark_JP_Season004RSprites(K.Shark_JP_Season004RSprites.E kind, int assetBundleIndex)
    {
      int index = K.Shark_JP_Season004RSprites.ToIndex(kind);
      if (index == -1)
      {
        Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum Shark_JP_Season004RSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
        return NotExistSprite;
      }
      
      var resource = Instance.Shark_JP_Season004RSprites[index];
      if (resource == null)
      {
        var assetBundleData = AssetBundleDatas[assetBundleIndex];
        if (AssetBundleDatas[assetBundleIndex].State == K.AssetBundleState.E.LoadComplete)
        {
          resource = assetBundleData.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
          Instance.Shark_JP_Season004RSprites[index] = resource;
          
          if (resource == null)
          {
            var assetBundleEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
            Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 Shark_JP_Season004RSprites.{1}을 가져오지 못했다 ", assetBundleEnum, kind);
          }
        }
        else
        {
          // The bundle's named form and its state are both logged, because the index alone does
          // not say which bundle was not ready.
          var assetBundleEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
          Dev.LogWarningFormat("리소스 Shark_JP_Season004RSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, assetBundleEnum, assetBundleData.State);
          return NotExistSprite;
        }
        
        if (resource == null)
        {
          return NotExistSprite;
        }
      }
      
      return resource;
    }
    
    /// <summary>
    /// Serves Shark_JP_Season005RSprites sprites through the same cache-then-bundle order. Checking
    /// the cache before the state means no warning is logged for kinds already fetched.
    /// </summary>
    public static UnityEngine.Sprite GetShark_JP_Season005RSprites(K.Shark_JP_Season005RSprites.E kind, int assetBundleIndex)
    {
      int index = K.Shark_JP_Season005RSprites.ToIndex(kind);
      if (index == -1)
      {
        Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum Shark_JP_Season005RSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
        return NotExistSprite;
      }
      
      var resource = Instance.Shark_JP_Season005RSprites[index];
      if (resource == null)
      {
        var assetBundleData = AssetBundleDatas[assetBundleIndex];
        if (AssetBundleDatas[assetBundleIndex].State == K.AssetBundleState.E.LoadComplete)
        {
          resource = assetBundleData.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
          Instance.Shark_JP_Season005RSprites[index] = resource;
          
          if (resource == null)
          {
            var assetBundleEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
            Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 Shark_JP_Season005RSprites.{1}을 가져오지 못했다 ", assetBundleEnum, kind);
          }
        }
        else
        {
          var assetBundleEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
          Dev.LogWarningFormat("리소스 Shark_JP_Season005RSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, assetBundleEnum, assetBundleData.State);
          return NotExistSprite;
        }
        
        if (resource == null)
        {
          return NotExistSprite;
        }
      }
      
      return resource;
    }
    
    /// <summary>
    /// Returns Shark_JP_Season006RSprites sprites. Slot contents persist on Instance across calls,
    /// so a sprite stays cached for as long as that cache array keeps it.
    /// </summary>
    public static UnityEngine.Sprite GetShark_JP_Season006RSprites(K.Shark_JP_Season006RSprites.E kind, int assetBundleIndex)
    {
      int index = K.Shark_JP_Season006RSprites.ToIndex(kind);
      if (index == -1)
      {
        Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum Shark_JP_Season006RSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
        return NotExistSprite;
      }
      
      var resource = Instance.Shark_JP_Season006RSprites[index];
      if (resource == null)
      {
        var assetBundleData = AssetBundleDatas[assetBundleIndex];
        if (AssetBundleDatas[assetBundleIndex].State == K.AssetBundleState.E.LoadComplete)
        {
          resource = assetBundleData.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
          Instance.Shark_JP_Season006RSprites[index] = resource;
          
          if (resource == null)
          {
            var assetBundleEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
            Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 Shark_JP_Season006RSprites.{1}을 가져오지 못했다 ", assetBundleEnum, kind);
          }
        }
        else
        {
          var assetBundleEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
          Dev.LogWarningFormat("리소스 Shark_JP_Season006RSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, assetBundleEnum, assetBundleData.State);
          return NotExistSprite;
        }
        
        if (resource == null)
        {
          return NotExistSprite;
        }
      }
      
      return resource;
    }
    
    /// <summary>
    /// Fetches Shark_JP_Season007RSprites sprites, the last season getter. It repeats the same
    /// sequence: lookup, rejection on -1, cache hit, state gate, typed load, store, and placeholder
    /// on any miss.
    /// </summary>
    public static UnityEngine.Sprite GetShark_JP_Season007RSprites(K.Shark_JP_Season007RSprites.E kind, int assetBundleIndex)
    {
      int index = K.Shark_JP_Season007RSprites.ToIndex(kind);
      if (index == -1)
      {
        Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum Shark_JP_Season007RSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
        return NotExistSprite;
      }
      
      var resource = Instance.Shark_JP_Season007RSprites[index];
      if (resource == null)
      {
        var assetBundleData = AssetBundleDatas[assetBundleIndex];
        if (AssetBundleDatas[assetBundleIndex].State == K.AssetBundleState.E.LoadComplete)
        {
          resource = assetBundleData.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
          Instance.Shark_JP_Season007RSprites[index] = resource;
          
          if (resource == null)
          {
            var assetBundleEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
            Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 Shark_JP_Season007RSprites.{1}을 가져오지 못했다 ", assetBundleEnum, kind);
          }
        }
        else
        {
          var assetBundleEnum = K.AssetBundleR.GetByIndex(assetBundleIndex);
          Dev.LogWarningFormat("리소스 Shark_JP_Season007RSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, assetBundleEnum, assetBundleData.State);
          return NotExistSprite;
        }
        
        if (resource == null)
        {
          // This placeholder covers the LoadComplete case where the bundle had no sprite under
          // kind's name, after the warning above has been logged.
          return NotExistSprite;
        }
      }
      
      return resource;
    }
  }
}
