/*
 * Keeps the game's downloadable content packs and the sprites taken from them in step with what
 * the current screen needs. CheckDownloadAllList builds the static list of packs still missing for
 * the active publisher, skipping LobbyMain and filtered voice packs. GetDownloadDataSize sums that
 * list's size, and LoadAllAssetBundle loads packs while IncreaseDowndLoadCount turns each finished
 * pack on that list into a progress fraction. The Set*Sprite coroutines and UnitSpriteRequest fill
 * static caches shared by every caller. UnloadAssets later frees cached sprites by category,
 * keeping the ones the current stage, lobby or party still shows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Melvania;
using R;
using UnityEngine;
using UnityEngine.UI;
using Utl;
using TORTEVIO;
using TORTEVIO.App;
using TORTEVIO.K;
using Sprite = UnityEngine.Sprite;
using AssetBundleR = TORTEVIO.K.AssetBundleR;

/// <summary>
/// Scene singleton: Awake registers the one instance, while all progress and cache state is static
/// and persists across instances.
/// </summary>
public class AssetBundleManager : MonoBehaviour
{
	/// <summary>
	/// The four values from 0 to 3 are the categories UnloadAssets walks by integer, so its loop
	/// bound of 4 must match End.
	/// </summary>
	private enum ResourceType
	{
		None = -1,
		AlbumAndComicBg,
		MapObjectBg,
		UnitIncludeUI,
		UnitOnlyMap,
		End
	}

	public const string SignalKey = "AddtionalDataDownload";

	private const string SeasonBundleName = "BS_KR_Season{0:D3}";

	private static AssetBundleManager gInstance;

	private static float DownloadCount;

	/// <summary>
	/// Packs still to fetch, rebuilt by CheckDownloadAllList; both the size total and the progress
	/// fraction depend on it being filled first.
	/// </summary>
	private static List<AssetBundleR.E> NotDownloadList;

	private static float _downloadPercent;

	/// <summary>
	/// Caches the file name derived from a unit resource id, so the path is built once per id;
	/// UnloadAsset walks these ids to decide what to free.
	/// </summary>
	private static Dictionary<int, string> _unitFilename;

	/// <summary>
	/// Background sprites for album, comic and scenario screens, keyed by id; all three setters
	/// share it.
	/// </summary>
	private static Dictionary<int, Sprite> _uiBgDic;

	private static Dictionary<int, Sprite> _mapBgDic;

	/// <summary>
	/// Unit sprites are keyed by file name rather than id, so different ids that resolve to the
	/// same file share one entry.
	/// </summary>
	private static Dictionary<string, Sprite> _uiUnitDic;

	private static Dictionary<string, Sprite> _mapUnitDic;

	/// <summary>
	/// _bgID and _stageID hold the last map background and stage sprite ids set, which the
	/// MapObjectBg unload keeps.
	/// </summary>
	private static int _bgID;

	private static int _stageID;

	/// <summary>
	/// File names of the last normal and hit map enemy sprites, which the UnitOnlyMap unload keeps.
	/// </summary>
	private static string _enemyFname;

	private static string _enemyHitFname;

	/// <summary>
	/// Scratch key arrays: UnloadAsset copies dictionary keys here so it can remove entries while
	/// looping, since removing during enumeration of Keys would throw.
	/// </summary>
	private static int[] _intKeys;

	private static string[] _stringKeys;

	private static int _index;

	private static int _length;

	public static AssetBundleManager Instance
	{
		get
		{
			// Throws or logs through DevCheck if accessed before Awake has set the instance.
			DevCheck.AssertSingtonInstanceMustBeInitialized(gInstance);
			return gInstance;
		}
	}

	private void Awake()
	{
		DevCheck.AssertSingtonInstanceMustBeNull(gInstance);
		gInstance = this;
	}

	private IEnumerator Start()
	{
		// Waits one frame so the signal is sent after the first frame rather than during startup.
		yield return null;
		Api.Process.SendSignal<AssetBundleManager>();
	}

	public static float GetDowndLoadPercent()
	{
		return _downloadPercent;
	}

	/// <summary>
	/// Called once per finished pack that is on NotDownloadList; for example, with 4 missing packs
	/// the third call sets the fraction to 3 / 4 = 0.75.
	/// </summary>
	private static void IncreaseDowndLoadCount()
	{
		DownloadCount += 1f;
		// An empty list would divide by zero, so progress is reported as complete instead.
		if (NotDownloadList.Count < 1)
		{
			_downloadPercent = 1f;
			return;
		}
		float total = NotDownloadList.Count;
		_downloadPercent = DownloadCount / total;
	}

	/// <summary>
	/// Adds FileMByteSize of every missing pack and rounds to two decimals, e.g. 12.3 + 3.456 =
	/// 15.756 gives 15.76; an empty list gives 0.
	/// </summary>
	public static double GetDownloadDataSize()
	{
		double totalSize = 0.0;
		int index = 0;
		AssetBundleR.E kind = AssetBundleR.E.None;
		for (int i = 0; i < NotDownloadList.Count; i++)
		{
			kind = NotDownloadList[i];
			index = AssetBundleR.ToIndex(kind);
			AssetBundleData assetBundleData = AssetBundleR_AutoGen.AssetBundleDatas[index];
			totalSize += assetBundleData.FileMByteSize;
		}
		totalSize = Math.Round(totalSize, 2);
		return totalSize;
	}

	/// <summary>
	/// Returns true only for the listed voice packs and only when the publisher is not Shark, so
	/// under Shark voice packs are never filtered out.
	/// </summary>
	private bool IsVoiceKind(AssetBundleR.E kind)
	{
		if (kind == AssetBundleR.E.LuciferVoice || kind == AssetBundleR.E.SelionVoice || kind == AssetBundleR.E.OrfeoVoice || kind == AssetBundleR.E.EllaimVoice || kind == AssetBundleR.E.LilielVoice || kind == AssetBundleR.E.AimelVoice || kind == AssetBundleR.E.ParacelVoice || kind == AssetBundleR.E.PhiliaVoice || kind == AssetBundleR.E.AlleyVoice || kind == AssetBundleR.E.CecilyVoice || kind == AssetBundleR.E.SonyaVoice || kind == AssetBundleR.E.DorothyVoice || kind == AssetBundleR.E.RainerVoice || kind == AssetBundleR.E.BrunhildVoice || kind == AssetBundleR.E.SylpheedVoice || kind == AssetBundleR.E.EdanVoice || kind == AssetBundleR.E.MichaelVoice || kind == AssetBundleR.E.AnteaVoice || kind == AssetBundleR.E.ArielVoice || kind == AssetBundleR.E.ValradexVoice || kind == AssetBundleR.E.ArcaneVoice || kind == AssetBundleR.E.LusidVoice || kind == AssetBundleR.E.RaelVoice || kind == AssetBundleR.E.OlivierVoice || kind == AssetBundleR.E.StellaVoice || kind == AssetBundleR.E.LawrenceVoice || kind == AssetBundleR.E.AruVoice || kind == AssetBundleR.E.IreneVoice || kind == AssetBundleR.E.SigrunVoice || kind == AssetBundleR.E.GerrardVoice || kind == AssetBundleR.E.EmilyVoice || kind == AssetBundleR.E.TitaniaVoice || kind == AssetBundleR.E.RyanVoice || kind == AssetBundleR.E.RoidVoice || kind == AssetBundleR.E.EckartVoice || kind == AssetBundleR.E.EleanorVoice || kind == AssetBundleR.E.GaiaVoice)
		{
			if (Act.Publisher == TORTEVIO.App.K.Publisher.Shark)
			{
				return false;
			}
			return true;
		}
		return false;
	}

	/// <summary>
	/// Rebuilds NotDownloadList and returns true only when no eligible pack is missing. A pack is
	/// eligible when its publisher is 0, meaning any publisher, or equals Act.Publisher and it is
	/// not a filtered voice pack; it is missing when not loaded and not found in the cache.
	/// </summary>
	public bool CheckDownloadAllList()
	{
		if (NotDownloadList.Count > 0)
		{
			NotDownloadList.Clear();
		}
		bool result = true;
		// The enumerator is walked by hand with try/finally disposal, which is what a foreach loop
		// would do.
		IEnumerator enumerator = AssetBundleR.Kinds.GetEnumerator();
		try
		{
			while (enumerator.MoveNext())
			{
				AssetBundleR.E eAssetBundle = (AssetBundleR.E)enumerator.Current;
				// LobbyMain is always excluded from the missing list.
				if (eAssetBundle == AssetBundleR.E.LobbyMain)
				{
					continue;
				}
				int index = AssetBundleR.ToIndex(eAssetBundle);
				Publisher.E publisher = AssetBundleR_AutoGen.AssetBundleDatas[index].Publisher;
				bool canDown = true;
				// Publisher 0 skips both the publisher match and the voice filter, so a voice pack
				// marked 0 is kept.
				if (publisher != 0)
				{
					int publisherValue = (int)publisher;
					if (publisherValue != (int)Act.Publisher)
					{
						canDown = false;
					}
					if (canDown && IsVoiceKind(eAssetBundle))
					{
						canDown = false;
					}
				}
				if (canDown && AssetBundleR_AutoGen.AssetBundleDatas[index].State != AssetBundleState.E.LoadComplete && !CheckDownload(eAssetBundle))
				{
					result = false;
					NotDownloadList.Add(eAssetBundle);
				}
			}
		}
		finally
		{
			IDisposable disposable = enumerator as IDisposable;
			if (disposable != null)
			{
				disposable.Dispose();
			}
		}
		return result;
	}

	private static bool CheckDownload(AssetBundleR.E type)
	{
		bool result = false;
		result = TORTEVIO.AssetBundleR.IsCashing(type);
		return result;
	}

	/// <summary>
	/// True only when the pack belongs to the active publisher (or to 0) and its state is
	/// LoadComplete; unlike the download checks it applies no voice filter.
	/// </summary>
	public static bool IsLoadedBundle(AssetBundleR.E type)
	{
		int index = AssetBundleR.ToIndex(type);
		Publisher.E publisher = AssetBundleR_AutoGen.AssetBundleDatas[index].Publisher;
		bool canLoad = true;
		if (publisher != 0)
		{
			int publisherValue = (int)publisher;
			if (publisherValue != (int)Act.Publisher)
			{
				canLoad = false;
			}
		}
		if (!canLoad)
		{
			return false;
		}
		bool result = AssetBundleR_AutoGen.AssetBundleDatas[index].State == AssetBundleState.E.LoadComplete;
		return result;
	}

	/// <summary>
	/// Maps a season number to its pack by name; under Shark the number is lowered by one first, so
	/// season 5 looks up "BS_KR_Season004" instead of "BS_KR_Season005". D3 pads to three digits.
	/// </summary>
	public static AssetBundleR.E GetSeasonBundleEnum(int season)
	{
		string name = string.Empty;
		if (Act.Publisher == TORTEVIO.App.K.Publisher.Shark)
		{
			season--;
		}
		name = string.Format("BS_KR_Season{0:D3}", season);
		AssetBundleR.E bundleKind = AssetBundleR.GetByName(name);
		return bundleKind;
	}

	/// <summary>
	/// Loads only the pack holding the saved representative guardian, using the "Representation"
	/// and "Costume" disk values. It does nothing unless the id is valid, of type 가디언, and its pack
	/// belongs to the active publisher.
	/// </summary>
	public static IEnumerator LoadDownloadedGuardianAssetBundle()
	{
		// Caching.ready must be true before packs can be read from Unity's cache, so the coroutine
		// waits for it.
		while (!Caching.ready)
		{
			yield return null;
		}
		int guardianUnitId = Api.Disk.GetInt("Representation", 0);
		yield return null;
		if (Api.Unit.IsValidId(guardianUnitId))
		{
			T.Unit.Type unitType;
			int index;
			Api.Id.FromId(guardianUnitId, out unitType, out index);
			if (unitType == T.Unit.Type.가디언)
			{
				int costume = Api.Disk.GetInt("Costume", 0);
				AssetBundleData mainGuardianAbData = GetMainGuardianAssetBundleData(index, costume);
				if (mainGuardianAbData != null)
				{
					int abIdx = AssetBundleR.ToIndex(mainGuardianAbData.Kind);
					Publisher.E checkPublisher = mainGuardianAbData.Publisher;
					bool checkResult = true;
					if (checkPublisher != 0)
					{
						int publisherValue = (int)checkPublisher;
						if (publisherValue != (int)Act.Publisher)
						{
							checkResult = false;
						}
					}
					if (checkResult)
					{
						TORTEVIO.AssetBundleR.LoadAssetBundle(mainGuardianAbData.Kind);
						// Waits until the load ends in success or failure, one frame per check.
						while (!AssetBundleR_AutoGen.AssetBundleDatas[abIdx].IsCompleteLoad)
						{
							yield return null;
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Loads every eligible pack not yet loaded, one at a time, using the same LobbyMain, publisher
	/// and voice rules as CheckDownloadAllList. Run CheckDownloadAllList first, since progress
	/// counts only packs on its list.
	/// </summary>
	public IEnumerator LoadAllAssetBundle()
	{
		while (!Caching.ready)
		{
			yield return null;
		}
		DownloadCount = 0f;
		IEnumerator enumerator = AssetBundleR.Kinds.GetEnumerator();
		try
		{
			while (enumerator.MoveNext())
			{
				AssetBundleR.E eAssetBundle = (AssetBundleR.E)enumerator.Current;
				int assetBundleIndex = AssetBundleR.ToIndex(eAssetBundle);
				if (eAssetBundle == AssetBundleR.E.LobbyMain)
				{
					continue;
				}
				Publisher.E checkPublisher = AssetBundleR_AutoGen.AssetBundleDatas[assetBundleIndex].Publisher;
				bool checkResult = true;
				if (checkPublisher != 0)
				{
					int publisherValue = (int)checkPublisher;
					if (publisherValue != (int)Act.Publisher)
					{
						checkResult = false;
					}
					if (checkResult && IsVoiceKind(eAssetBundle))
					{
						checkResult = false;
					}
				}
				if (checkResult && AssetBundleR_AutoGen.AssetBundleDatas[assetBundleIndex].State != AssetBundleState.E.LoadComplete)
				{
					TORTEVIO.AssetBundleR.LoadAssetBundle(eAssetBundle);
					// IsCompleteLoad ends the wait on success or failure; the state is then
					// checked to tell them apart.
					while (!AssetBundleR_AutoGen.AssetBundleDatas[assetBundleIndex].IsCompleteLoad)
					{
						yield return null;
					}
					if (AssetBundleR_AutoGen.AssetBundleDatas[assetBundleIndex].State == AssetBundleState.E.LoadFail)
					{
						// On the first failure the flag is cleared and the whole run stops; yield
						// break still runs the finally block that disposes the enumerator.
						G.IsDoneDownLoad = false;
						yield break;
					}
					if (NotDownloadList.Contains(eAssetBundle))
					{
						IncreaseDowndLoadCount();
					}
				}
			}
		}
		finally
		{
			IDisposable disposable = enumerator as IDisposable;
			if (disposable != null)
			{
				disposable.Dispose();
			}
		}
	}

	/// <summary>
	/// Sets an album background on an image, loading it on a cache miss; the cached path still
	/// yields once, so both paths take at least one frame. Unlike the comic and scenario setters, a
	/// missing sprite hides the image.
	/// </summary>
	public static IEnumerator SetAlbumBgSpriteToImage(int id, Image image)
	{
		Sprite sprite = null;
		bool containsKey = _uiBgDic.ContainsKey(id);
		if (containsKey)
		{
			sprite = _uiBgDic[id];
			yield return null;
		}
		else
		{
			// The sprite comes back through a ref parameter, so it holds whatever the call set
			// before returning; yielding the request only waits for it.
			ResourceRequest rr = LoadResource.AlbumBgSpriteRequest(id, ref sprite);
			yield return rr;
		}
		if (sprite == null)
		{
			image.enabled = false;
			yield break;
		}
		image.sprite = sprite;
		image.enabled = true;
		// Only a newly loaded sprite is added, so the cache never sees a duplicate key.
		if (!_uiBgDic.ContainsKey(id))
		{
			_uiBgDic.Add(id, sprite);
		}
	}

	/// <summary>
	/// Same cache-then-load pattern as the album setter, but a missing sprite leaves the image as
	/// it was.
	/// </summary>
	public static IEnumerator SetComicStoryBgSpriteToImage(int id, Image image)
	{
		Sprite sprite = null;
		bool containsKey = _uiBgDic.ContainsKey(id);
		if (containsKey)
		{
			sprite = _uiBgDic[id];
			yield return null;
		}
		else
		{
			ResourceRequest rr = LoadResource.ComicStoryBgSpriteRequest(id, ref sprite);
			yield return rr;
		}
		if (sprite != null)
		{
			image.sprite = sprite;
			if (!containsKey)
			{
				_uiBgDic.Add(id, sprite);
			}
		}
	}

	public static IEnumerator SetScenarioSpriteToImage(int id, Image image)
	{
		Sprite sprite = null;
		bool containsKey = _uiBgDic.ContainsKey(id);
		if (containsKey)
		{
			sprite = _uiBgDic[id];
			yield return null;
		}
		else
		{
			ResourceRequest rr = LoadResource.MainStorySpriteRequest(id, ref sprite);
			yield return rr;
		}
		if (sprite != null)
		{
			image.sprite = sprite;
			if (!containsKey)
			{
				_uiBgDic.Add(id, sprite);
			}
		}
	}

	/// <summary>
	/// Sets a stage sprite on a map renderer and records its id, so the MapObjectBg unload keeps
	/// the most recent stage sprite.
	/// </summary>
	public static IEnumerator SetStageSpriteToRenderer(int id, SpriteRenderer renderer)
	{
		Sprite sprite = null;
		bool containsKey = _mapBgDic.ContainsKey(id);
		if (containsKey)
		{
			sprite = _mapBgDic[id];
			yield return null;
		}
		else
		{
			ResourceRequest rr = LoadResource.StageSpriteRequest(id, ref sprite);
			yield return rr;
		}
		if (sprite != null)
		{
			renderer.sprite = sprite;
			renderer.enabled = true;
			if (!containsKey)
			{
				_mapBgDic.Add(id, sprite);
			}
			_stageID = id;
		}
	}

	/// <summary>
	/// Like SetStageSpriteToRenderer but records the id as the current background; both share
	/// _mapBgDic, so the same id from either returns the cached sprite.
	/// </summary>
	public static IEnumerator SetBgSpriteToRenderer(int id, SpriteRenderer renderer)
	{
		Sprite sprite = null;
		bool containsKey = _mapBgDic.ContainsKey(id);
		if (containsKey)
		{
			sprite = _mapBgDic[id];
			yield return null;
		}
		else
		{
			ResourceRequest rr = LoadResource.BgSpriteRequest(id, ref sprite);
			yield return rr;
		}
		if (sprite != null)
		{
			renderer.sprite = sprite;
			renderer.enabled = true;
			if (!containsKey)
			{
				_mapBgDic.Add(id, sprite);
			}
			_bgID = id;
		}
	}

	/// <summary>
	/// Resolves a unit resource id to a sprite delivered only through syncSprite; every path
	/// returns null. The id is split into model type, base index, index type and variation, turned
	/// into a file name, then looked up in the map or UI cache before the sprite registries.
	/// </summary>
	public static AssetBundleRequest UnitSpriteRequest(int id, ref Sprite syncSprite, bool isSync = false)
	{
		string fileName = string.Empty;
		T.SubId.UnitLoadResource modelType;
		int baseIndex;
		int variationIndex;
		T.IdIndexType.UnitLoadResource iiType;
		Api.Id.FromId(id, out modelType, out baseIndex, out iiType, out variationIndex);
		if (_unitFilename.ContainsKey(id))
		{
			fileName = _unitFilename[id];
		}
		else
		{
			T.Id.SubProperty subProperty = Api.Id.GetSubProperty(modelType, T.Id.MainType.UnitLoadResource);
			System.Type resourcePathType = subProperty.ResourcePathType;
			string path = null;
			// Only the first group builds the path with the variation index; every other handled
			// kind passes 0, so all variations of those units share one file.
			switch (modelType)
			{
			case T.SubId.UnitLoadResource.MapMBoss:
			case T.SubId.UnitLoadResource.MapMBossHigh:
			case T.SubId.UnitLoadResource.MapGuardian:
			case T.SubId.UnitLoadResource.UIMiddleMaster:
			case T.SubId.UnitLoadResource.UIMiddleGuardian:
			case T.SubId.UnitLoadResource.UIMiddleMBoss:
			case T.SubId.UnitLoadResource.UIMiddleMBossHigh:
			case T.SubId.UnitLoadResource.UILargeMaster:
			case T.SubId.UnitLoadResource.UILargeGuardian:
			case T.SubId.UnitLoadResource.UILargeStory:
			case T.SubId.UnitLoadResource.UILargeMBoss:
			case T.SubId.UnitLoadResource.UILargeMBossHigh:
			case T.SubId.UnitLoadResource.PopupLargeMaster:
			case T.SubId.UnitLoadResource.PopupLargeGuardian:
			case T.SubId.UnitLoadResource.PopupLargeStory:
			case T.SubId.UnitLoadResource.PopupLargeMBoss:
			case T.SubId.UnitLoadResource.PopupLargeMBossHigh:
				path = LoadResource.GetUnitPath(resourcePathType, modelType, baseIndex, variationIndex, (int)iiType);
				break;
			case T.SubId.UnitLoadResource.MapMonster:
			case T.SubId.UnitLoadResource.MapMimic:
				path = LoadResource.GetUnitPath(resourcePathType, modelType, baseIndex, 0, (int)iiType);
				break;
			case T.SubId.UnitLoadResource.MapChampion:
			case T.SubId.UnitLoadResource.MapDeath:
			case T.SubId.UnitLoadResource.UIMiddleChampion:
			case T.SubId.UnitLoadResource.UIMiddleStory:
			case T.SubId.UnitLoadResource.UILargeChampion:
			case T.SubId.UnitLoadResource.PopupLargeChampion:
				path = LoadResource.GetUnitPath(resourcePathType, modelType, baseIndex, 0, (int)iiType);
				break;
			case T.SubId.UnitLoadResource.MapServantRaid:
			case T.SubId.UnitLoadResource.UIMiddleServantRaid:
			case T.SubId.UnitLoadResource.UILargeServantRaid:
			case T.SubId.UnitLoadResource.PopupLargeServantRaid:
				path = LoadResource.GetUnitPath(resourcePathType, modelType, baseIndex, 0, (int)iiType);
				break;
			default:
				// An unhandled kind leaves path null, and its file name is still stored for this
				// id.
				Debug.LogErrorFormat("{0}은 리소스 로드 방법을 정의 하지 않았다", modelType);
				break;
			}
			fileName = Path.GetFileNameWithoutExtension(path);
			_unitFilename.Add(id, fileName);
		}
		bool isMap = false;
		// Only the kinds listed here go on to load a sprite; master, champion, death and any other
		// kinds return null with syncSprite untouched. MapMonster and MapMimic use the map cache,
		// the rest the UI cache.
		switch (modelType)
		{
		default:
			return null;
		case T.SubId.UnitLoadResource.MapMBoss:
		case T.SubId.UnitLoadResource.MapMBossHigh:
		case T.SubId.UnitLoadResource.MapGuardian:
		case T.SubId.UnitLoadResource.MapServantRaid:
		case T.SubId.UnitLoadResource.UIMiddleGuardian:
		case T.SubId.UnitLoadResource.UIMiddleStory:
		case T.SubId.UnitLoadResource.UIMiddleMBoss:
		case T.SubId.UnitLoadResource.UIMiddleMBossHigh:
		case T.SubId.UnitLoadResource.UIMiddleServantRaid:
		case T.SubId.UnitLoadResource.UILargeGuardian:
		case T.SubId.UnitLoadResource.UILargeStory:
		case T.SubId.UnitLoadResource.UILargeMBoss:
		case T.SubId.UnitLoadResource.UILargeMBossHigh:
		case T.SubId.UnitLoadResource.UILargeServantRaid:
		case T.SubId.UnitLoadResource.PopupLargeGuardian:
		case T.SubId.UnitLoadResource.PopupLargeStory:
		case T.SubId.UnitLoadResource.PopupLargeMBoss:
		case T.SubId.UnitLoadResource.PopupLargeMBossHigh:
		case T.SubId.UnitLoadResource.PopupLargeServantRaid:
			break;
		case T.SubId.UnitLoadResource.MapMonster:
		case T.SubId.UnitLoadResource.MapMimic:
			isMap = true;
			break;
		}
		bool isCached = false;
		isCached = (isMap ? _mapUnitDic.ContainsKey(fileName) : _uiUnitDic.ContainsKey(fileName));
		if (isCached)
		{
			syncSprite = ((!isMap) ? _uiUnitDic[fileName] : _mapUnitDic[fileName]);
		}
		else
		{
			// The general sprite registry is tried first; on None the publisher-specific registry
			// is used, and a miss there returns with syncSprite unchanged.
			TORTEVIO.K.Sprite.E spriteKind = TORTEVIO.K.Sprite.GetByName(fileName);
			if (spriteKind == TORTEVIO.K.Sprite.E.None)
			{
				if (Act.Publisher == TORTEVIO.App.K.Publisher.Shark)
				{
					global::TORTEVIO.K.Shark.E sharkKind = global::TORTEVIO.K.Shark.GetByName(fileName);
					if (sharkKind == global::TORTEVIO.K.Shark.E.None)
					{
						return null;
					}
					syncSprite = global::TORTEVIO.R.Shark.Get(sharkKind);
				}
				else
				{
					global::TORTEVIO.K.ValtaTec.E valtaTecKind = global::TORTEVIO.K.ValtaTec.GetByName(fileName);
					if (valtaTecKind == global::TORTEVIO.K.ValtaTec.E.None)
					{
						return null;
					}
					syncSprite = global::TORTEVIO.R.ValtaTec.Get(valtaTecKind);
				}
			}
			else
			{
				syncSprite = TORTEVIO.R.Sprite.Get(spriteKind);
			}
		}
		if (syncSprite != null)
		{
			if (isMap)
			{
				// Remembers the current normal and hit enemy files so the map unload keeps them.
				switch (iiType)
				{
				case T.IdIndexType.UnitLoadResource.Normal:
					_enemyFname = fileName;
					break;
				case T.IdIndexType.UnitLoadResource.NormalHit:
					_enemyHitFname = fileName;
					break;
				}
			}
			if (!isCached)
			{
				if (isMap)
				{
					_mapUnitDic.Add(fileName, syncSprite);
				}
				else
				{
					_uiUnitDic.Add(fileName, syncSprite);
				}
			}
		}
		return null;
	}

	/// <summary>
	/// Finds the pack holding a guardian's map sprite. Costumes below 2 all live in the shared
	/// Guardian pack; higher costumes build the MapGuardian file name with the costume as variation
	/// and ask the matching sprite registry, returning null if the publisher registry has no entry.
	/// </summary>
	public static AssetBundleData GetMainGuardianAssetBundleData(int unitIndex, int costumeIndex)
	{
		if (costumeIndex < 2)
		{
			int index = AssetBundleR.ToIndex(AssetBundleR.E.Guardian);
			return AssetBundleR_AutoGen.AssetBundleDatas[index];
		}
		T.Id.SubProperty subProperty = Api.Id.GetSubProperty(T.SubId.UnitLoadResource.MapGuardian, T.Id.MainType.UnitLoadResource);
		System.Type resourcePathType = subProperty.ResourcePathType;
		string fileFath = LoadResource.GetUnitPath(resourcePathType, T.SubId.UnitLoadResource.MapGuardian, unitIndex, costumeIndex, 0);
		string fileName = Path.GetFileNameWithoutExtension(fileFath);
		TORTEVIO.K.Sprite.E spriteKind = TORTEVIO.K.Sprite.GetByName(fileName);
		if (spriteKind == TORTEVIO.K.Sprite.E.None)
		{
			if (Act.Publisher == TORTEVIO.App.K.Publisher.Shark)
			{
				global::TORTEVIO.K.Shark.E sharkKind = global::TORTEVIO.K.Shark.GetByName(fileName);
				if (sharkKind == global::TORTEVIO.K.Shark.E.None)
				{
					return null;
				}
				return TORTEVIO.R.Shark.GetAssetBundleData(sharkKind);
			}
			global::TORTEVIO.K.ValtaTec.E valtaTecKind = global::TORTEVIO.K.ValtaTec.GetByName(fileName);
			if (valtaTecKind == global::TORTEVIO.K.ValtaTec.E.None)
			{
				return null;
			}
			return TORTEVIO.R.ValtaTec.GetAssetBundleData(valtaTecKind);
		}
		return TORTEVIO.R.Sprite.GetAssetBundleData(spriteKind);
	}

	/// <summary>
	/// Frees cached sprites of one category, keeping those the current state still uses; the isAll
	/// argument does not change which sprites are kept.
	/// </summary>
	private static void UnloadAsset(ResourceType type, bool isAll)
	{
		_index = (int)type;
		switch (type)
		{
		// Walks every recorded unit id but removes only from _uiUnitDic, and only when that file
		// name is cached there; _unitFilename itself is never trimmed.
		case ResourceType.UnitIncludeUI:
		{
			T.Ud.Map map = UserData.Instance.MapValue;
			int stageId = map.CurrentStage;
			T.Guardian.GuardianType guardianBoss = map.GuardianBoss;
			bool isSpecialStage = Api.Query.Stage.IsRaidStage || Api.Query.Stage.IsReprintStage || Api.Query.Stage.IsWarpStage;
			_length = _unitFilename.Keys.Count;
			_intKeys = new int[_length];
			_unitFilename.Keys.CopyTo(_intKeys, 0);
			int unitId = 0;
			string fileName = string.Empty;
			bool unload = false;
			for (int i = 0; i < _length; i++)
			{
				unload = true;
				unitId = _intKeys[i];
				T.SubId.UnitLoadResource model;
				int index;
				T.IdIndexType.UnitLoadResource indexType;
				int costume;
				Api.Id.FromId(unitId, out model, out index, out indexType, out costume);
				switch (model)
				{
				case T.SubId.UnitLoadResource.MapMBoss:
				case T.SubId.UnitLoadResource.MapMBossHigh:
				case T.SubId.UnitLoadResource.UIMiddleMBoss:
				case T.SubId.UnitLoadResource.UIMiddleMBossHigh:
				case T.SubId.UnitLoadResource.UILargeMBoss:
				case T.SubId.UnitLoadResource.UILargeMBossHigh:
				case T.SubId.UnitLoadResource.PopupLargeMBoss:
				case T.SubId.UnitLoadResource.PopupLargeMBossHigh:
					// A mid-boss sprite is kept when its index matches the current map's guardian
					// boss.
					if (index == (int)guardianBoss)
					{
						unload = false;
					}
					break;
				case T.SubId.UnitLoadResource.MapGuardian:
				case T.SubId.UnitLoadResource.UIMiddleGuardian:
				case T.SubId.UnitLoadResource.UILargeGuardian:
				case T.SubId.UnitLoadResource.PopupLargeGuardian:
					// Raid, reprint and warp stages keep every guardian sprite.
					if (isSpecialStage)
					{
						unload = false;
						break;
					}
					else
					{
						// Otherwise a guardian sprite is kept when 사신_적용 holds and it is 나자르; when
						// it is the guardian boss with costume below 2 or with its equipped
						// costume; when it is a crew or party member wearing that costume; or when
						// it is the main unit with the same index and costume.
						T.Guardian.GuardianType guardianType = (T.Guardian.GuardianType)index;
						if ((bool)Api.Cash.Map.사신_적용 && guardianType == T.Guardian.GuardianType.나자르)
						{
							unload = false;
						}
						if (unload && guardianType == guardianBoss)
						{
							Telranor.Guardian.Guardian guardian2 = Api.Query.Guardian.GetGameData(guardianType);
							if (costume < 2)
							{
								unload = false;
								break;
							}
							if (guardian2.EquipCostume() == costume)
							{
								unload = false;
							}
						}
						if (!unload)
						{
							break;
						}
						if (Api.Query.Master.IsGuardianCrew(guardianType))
						{
							Telranor.Guardian.Guardian guardian3 = Api.Query.Guardian.GetGameData(guardianType);
							if (guardian3.EquipCostume() == costume)
							{
								unload = false;
							}
							break;
						}
						if (Api.Query.SkillStorage.IsPartyMember(guardianType))
						{
							Telranor.Guardian.Guardian guardian4 = Api.Query.Guardian.GetGameData(guardianType);
							if (guardian4.EquipCostume() == costume)
							{
								unload = false;
							}
							break;
						}
						T.Ud.Master masterValue = UserData.Instance.MasterValue;
						global::T.Unit.IUnit mainUnit = Api.Unit.GetById(masterValue.MainUnit);
						global::T.Unit.Type mainUnitType = mainUnit.UnitType();
						if (mainUnitType == T.Unit.Type.가디언 && mainUnit.UnitIndex() == index && mainUnit.EquipCostume() == costume)
						{
							unload = false;
						}
					}
					break;
				case T.SubId.UnitLoadResource.UIMiddleStory:
				case T.SubId.UnitLoadResource.UILargeStory:
				case T.SubId.UnitLoadResource.PopupLargeStory:
					// Story sprites are kept for index 1 on stage 3000, and for index 2 while
					// 사신_적용 holds.
					if (stageId == 3000 && index == 1)
					{
						unload = false;
					}
					if ((bool)Api.Cash.Map.사신_적용 && index == 2)
					{
						unload = false;
					}
					break;
				case T.SubId.UnitLoadResource.MapServantRaid:
				case T.SubId.UnitLoadResource.UIMiddleServantRaid:
				case T.SubId.UnitLoadResource.UILargeServantRaid:
				case T.SubId.UnitLoadResource.PopupLargeServantRaid:
					if (Api.Query.Stage.IsServantRaidStage)
					{
						unload = false;
					}
					break;
				// These kinds keep unload true, so they are freed whenever their file name is in
				// the UI cache.
				case T.SubId.UnitLoadResource.MapMonster:
					break;
				case T.SubId.UnitLoadResource.MapMimic:
					break;
				case T.SubId.UnitLoadResource.MapChampion:
					break;
				case T.SubId.UnitLoadResource.MapDeath:
					break;
				case T.SubId.UnitLoadResource.UIMiddleMaster:
					break;
				case T.SubId.UnitLoadResource.UIMiddleChampion:
					break;
				case T.SubId.UnitLoadResource.UILargeMaster:
					break;
				case T.SubId.UnitLoadResource.UILargeChampion:
					break;
				case T.SubId.UnitLoadResource.PopupLargeMaster:
					break;
				case T.SubId.UnitLoadResource.PopupLargeChampion:
					break;
				}
				if (unload)
				{
					fileName = _unitFilename[unitId];
					if (_uiUnitDic.ContainsKey(fileName))
					{
						Resources.UnloadAsset(_uiUnitDic[fileName]);
						_uiUnitDic.Remove(fileName);
					}
				}
			}
			break;
		}
		case ResourceType.UnitOnlyMap:
		{
			// Map unit sprites are left alone on reprint stages; otherwise all but the last normal
			// and hit enemy files are freed.
			bool isReprint = Api.Query.Stage.IsReprintStage;
			if (!isReprint)
			{
				_length = _mapUnitDic.Keys.Count;
				_stringKeys = new string[_length];
				_mapUnitDic.Keys.CopyTo(_stringKeys, 0);
				string key = string.Empty;
				bool unload = false;
				for (int j = 0; j < _length; j++)
				{
					key = _stringKeys[j];
					if (key == _enemyFname || key == _enemyHitFname)
					{
						unload = false;
					}
					else
					{
						unload = true;
					}
					if (unload && _mapUnitDic.ContainsKey(key))
					{
						Resources.UnloadAsset(_mapUnitDic[key]);
						_mapUnitDic.Remove(key);
					}
				}
			}
			break;
		}
		case ResourceType.MapObjectBg:
		{
			_length = _mapBgDic.Keys.Count;
			_intKeys = new int[_length];
			_mapBgDic.Keys.CopyTo(_intKeys, 0);
			int bgKey = 0;
			bool unload = false;
			for (int k = 0; k < _length; k++)
			{
				bgKey = _intKeys[k];
				// Only the last background and stage ids set by the renderer setters survive.
				if (bgKey == _bgID || bgKey == _stageID)
				{
					unload = false;
				}
				else
				{
					unload = true;
				}
				if (unload && _mapBgDic.ContainsKey(bgKey))
				{
					Resources.UnloadAsset(_mapBgDic[bgKey]);
					_mapBgDic.Remove(bgKey);
				}
			}
			break;
		}
		case ResourceType.AlbumAndComicBg:
		{
			_length = _uiBgDic.Keys.Count;
			_intKeys = new int[_length];
			_uiBgDic.Keys.CopyTo(_intKeys, 0);
			// Only the lobby background is kept; when UI.G.LobbyBgId is 0 the album background id
			// for 선택안함 is kept instead.
			int lobbyBgResourceId = UI.G.LobbyBgId;
			if (lobbyBgResourceId == 0)
			{
				lobbyBgResourceId = Api.Id.AlbumGuardianBgResourceId(T.Guardian.GuardianType.선택안함, 0, true);
			}
			bool unload = true;
			int bgKey = 0;
			for (int i = 0; i < _length; i++)
			{
				unload = true;
				bgKey = _intKeys[i];
				unload = bgKey != lobbyBgResourceId;
				if (unload && _uiBgDic.ContainsKey(bgKey))
				{
					Resources.UnloadAsset(_uiBgDic[bgKey]);
					_uiBgDic.Remove(bgKey);
				}
			}
			break;
		}
		}
	}

	/// <summary>
	/// Frees cached sprites by category, then calls Resources.UnloadUnusedAssets. Map frees map
	/// backgrounds and map units, UI frees UI backgrounds and UI units, and any other type frees
	/// all four unless G.ResourceView is set, in which case only the map categories are freed.
	/// Nothing happens before the start step reaches 가디언_캐시_완료.
	/// </summary>
	public static void UnloadAssets(UnloadType type)
	{
		if (Starter.GetStartStep() < StartStep.가디언_캐시_완료)
		{
			return;
		}
		int start = 0;
		int end = 4;
		bool isAll = type == UnloadType.All;
		bool unload = false;
		ResourceType resourceType = ResourceType.None;
		for (int i = start; i < end; i++)
		{
			unload = false;
			resourceType = (ResourceType)i;
			switch (type)
			{
			case UnloadType.Map:
				if (resourceType == ResourceType.MapObjectBg || resourceType == ResourceType.UnitOnlyMap)
				{
					unload = true;
				}
				break;
			case UnloadType.UI:
				if (resourceType == ResourceType.AlbumAndComicBg || resourceType == ResourceType.UnitIncludeUI)
				{
					unload = true;
				}
				break;
			default:
				if (G.ResourceView)
				{
					if (resourceType == ResourceType.MapObjectBg || resourceType == ResourceType.UnitOnlyMap)
					{
						unload = true;
					}
				}
				else
				{
					unload = true;
				}
				break;
			}
			if (unload)
			{
				UnloadAsset(resourceType, isAll);
			}
		}
		Resources.UnloadUnusedAssets();
	}

	/// <summary>
	/// Creates every static cache once for the process, so sprites cached in one scene remain until
	/// an unload removes them.
	/// </summary>
	static AssetBundleManager()
	{
		DownloadCount = 0f;
		NotDownloadList = new List<AssetBundleR.E>();
		_downloadPercent = 0f;
		_unitFilename = new Dictionary<int, string>();
		_uiBgDic = new Dictionary<int, Sprite>();
		_mapBgDic = new Dictionary<int, Sprite>();
		_uiUnitDic = new Dictionary<string, Sprite>();
		_mapUnitDic = new Dictionary<string, Sprite>();
		_bgID = 0;
		_stageID = 0;
		_enemyFname = string.Empty;
		_enemyHitFname = string.Empty;
		_intKeys = null;
		_stringKeys = null;
	}

	/// <summary>
	/// Shows an Android long toast through JNI; the call is posted with runOnUiThread because
	/// Android requires toasts to be made on the UI thread.
	/// </summary>
	public static void ShowToastMessage(string message)
	{
		AndroidJavaClass unityPlayerClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject activity = unityPlayerClass.GetStatic<AndroidJavaObject>("currentActivity");
		AndroidJavaObject context = activity.Call<AndroidJavaObject>("getApplicationContext");
		AndroidJavaClass toastClass = new AndroidJavaClass("android.widget.Toast");
		activity.Call("runOnUiThread", new AndroidJavaRunnable(delegate
		{
			toastClass.CallStatic<AndroidJavaObject>("makeText", new object[3]
			{
				context,
				message,
				toastClass.GetStatic<int>("LENGTH_LONG")
			}).Call("show");
		}));
	}

	/// <summary>
	/// Decodes base64 to a UTF-8 string; Convert.FromBase64String throws FormatException on
	/// malformed input.
	/// </summary>
	public static string Base64Decode(string base64EncodedData)
	{
		byte[] bytes = Convert.FromBase64String(base64EncodedData);
		return Encoding.UTF8.GetString(bytes);
	}

	/// <summary>
	/// Encodes the string's UTF-8 bytes as base64, the inverse of Base64Decode.
	/// </summary>
	public static string Base64Encode(string plainText)
	{
		return Convert.ToBase64String(Encoding.UTF8.GetBytes(plainText));
	}
}
