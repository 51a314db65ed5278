/*
 * Turns packed story, background, stage and unit IDs into resource paths and sprites. Each request
 * decodes the ID with Api.Id.FromId, looks up the sub-type's resource path type, and builds a path
 * through Inner.TypeToResourcePath. It then either starts an async Resources load and returns the
 * request, or fills a ref sprite synchronously and returns null. Unit paths are memoized in a
 * static dictionary that all callers share until DictinoaryClear empties it. Synchronous non-unit
 * loads go through GetSprite, which resolves by file name against sprite tables rather than
 * Resources.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using TORTEVIO.App;
namespace R 
{
	public sealed class LoadResource
	{
		/// <summary>
		/// Cache key for one unit path; all five fields take part in equality.
		/// </summary>
		public struct UnitResourceInfo { public Type PathType; public int SubType; public int UnitIndex; public int CostumeIndex; public int indexType; }

		public class UnitResourceInfoComparer : IEqualityComparer<UnitResourceInfo>
		{
			/// <summary>
			/// XORs the four int fields and leaves PathType out of the hash, though Equals still
			/// compares it. Keys that differ only by path type share a hash but remain separate
			/// entries. XOR also makes SubType 1 with UnitIndex 2 hash the same as SubType 2 with
			/// UnitIndex 1 (both 3 when the other fields are zero).
			/// </summary>
			public int GetHashCode(UnitResourceInfo obj) => obj.SubType ^ obj.UnitIndex ^ obj.CostumeIndex ^ obj.indexType;
			bool IEqualityComparer<UnitResourceInfo>.Equals(UnitResourceInfo x, UnitResourceInfo y) => x.PathType == y.PathType && x.SubType == y.SubType && x.UnitIndex == y.UnitIndex && x.CostumeIndex == y.CostumeIndex && x.indexType == y.indexType;
		}

		/// <summary>
		/// Compares keys by value through UnitResourceInfoComparer; being public and static,
		/// entries live until DictinoaryClear runs.
		/// </summary>
		public static Dictionary<UnitResourceInfo, string> UnitResourcePaths = new Dictionary<UnitResourceInfo, string>(new UnitResourceInfoComparer());

		public static void DictinoaryClear()
		{
			UnitResourcePaths.Clear();
		}

		/// <summary>
		/// Returns the cached path for the five-part key, or builds one and caches it. Sub-types
		/// fall into three groups according to which indexes reach the path builder. An unlisted
		/// sub-type returns the empty string without being cached, so it is recomputed on every
		/// call.
		/// </summary>
		public static string GetUnitPath(Type pathType, T.SubId.UnitLoadResource subType, int unitIndex, int costumeIndex, int indexType)
		{
			UnitResourceInfo key;
			key.PathType = pathType;
			key.SubType = (int)subType;
			key.UnitIndex = unitIndex;
			key.CostumeIndex = costumeIndex;
			key.indexType = indexType;

			if (UnitResourcePaths.ContainsKey(key))
				return UnitResourcePaths[key];

			string path = string.Empty;
			switch (subType)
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
				// Master, guardian, story and boss art pass both the unit index and the costume
				// index.
				case T.SubId.UnitLoadResource.PopupLargeMBossHigh: path = Inner.TypeToResourcePath(pathType, (int)subType, unitIndex, costumeIndex, indexType); break;
				case T.SubId.UnitLoadResource.MapMonster:
				// Monsters and mimics use the four-argument overload with no costume argument at
				// all.
				case T.SubId.UnitLoadResource.MapMimic: path = Inner.TypeToResourcePath(pathType, (int)subType, unitIndex, indexType); break;
				case T.SubId.UnitLoadResource.MapChampion:
				case T.SubId.UnitLoadResource.MapDeath:
				case T.SubId.UnitLoadResource.MapServantRaid:
				case T.SubId.UnitLoadResource.UIMiddleChampion:
				case T.SubId.UnitLoadResource.UIMiddleStory:
				case T.SubId.UnitLoadResource.UIMiddleServantRaid:
				case T.SubId.UnitLoadResource.UILargeChampion:
				case T.SubId.UnitLoadResource.UILargeServantRaid:
				case T.SubId.UnitLoadResource.PopupLargeChampion:
				// This group passes costume 0 whatever costumeIndex is, although the cache key
				// still stores the caller's costumeIndex.
				case T.SubId.UnitLoadResource.PopupLargeServantRaid: path = Inner.TypeToResourcePath(pathType, (int)subType, unitIndex, 0, indexType); break;
				default: return path;
			}
			UnitResourcePaths.Add(key, path);
			return path;
		}

		/// <summary>
		/// Resolves a sprite from the path's bare file name rather than loading from Resources, so
		/// "a/b/name.png" is looked up as "name". It tries the VV.K.Sprite table first. Only if
		/// that gives None does it fall back to a publisher table: Shark when Act.Publisher is
		/// Shark, otherwise ValtaTec. Returns null when no table knows the name.
		/// </summary>
		public static Sprite GetSprite(string path)
		{
			Sprite sprite = null;
			string fileName = Path.GetFileNameWithoutExtension(path);
			var sprit = TORTEVIO.K.Sprite.GetByName(fileName);
			if (sprit == TORTEVIO.K.Sprite.E.None)
			{
				if (Act.Publisher == TORTEVIO.App.K.Publisher.Shark)
				{
					var shark = TORTEVIO.K.Shark.GetByName(fileName);
					if (shark != TORTEVIO.K.Shark.E.None)
						sprite = TORTEVIO.R.Shark.Get(shark);
				}
				else
				{
					var valtaTec = TORTEVIO.K.ValtaTec.GetByName(fileName);
					if (valtaTec != TORTEVIO.K.ValtaTec.E.None)
						sprite = TORTEVIO.R.ValtaTec.Get(valtaTec);
				}
			}
			else
				sprite = TORTEVIO.R.Sprite.Get(sprit);

			return sprite;
		}

		/// <summary>
		/// Async variant: the story sub-type goes in the fourth argument and the second is fixed at
		/// 0. The caller has to wait on the returned request to get the sprite.
		/// </summary>
		public static ResourceRequest MainStorySpriteRequest(int id)
		{
			Api.Id.FromId(id, out T.SubId.StoryLoadResource type, out int index);
            T.Id.SubProperty sub = Api.Id.GetSubProperty(type, T.Id.MainType.StoryLoadResource);
			string resPath = Inner.TypeToResourcePath(sub.ResourcePathType, 0, index, (int)type);
			return Resources.LoadAsync<Sprite>(resPath);
		}

		/// <summary>
		/// Builds the same path as the async overload, but the sprite comes from GetSprite's name
		/// tables, not Resources, and the return value is always null.
		/// </summary>
		public static ResourceRequest MainStorySpriteRequest(int id, ref Sprite sprite)
		{
            Api.Id.FromId(id, out T.SubId.StoryLoadResource type, out int index);
            T.Id.SubProperty sub = Api.Id.GetSubProperty(type, T.Id.MainType.StoryLoadResource);
			string resPath = Inner.TypeToResourcePath(sub.ResourcePathType, 0, index, (int)type);
			sprite = GetSprite(resPath);
			return null;
		}

		/// <summary>
		/// The background payload packs two decimal fields: idFormat 1203 gives index 12 and
		/// subIndex 3.
		/// </summary>
		public static ResourceRequest BgSpriteRequest(int id, ref Sprite sprite)
		{
            Api.Id.FromId(id, out T.SubId.BgLoadResource type, out int idFormat);
            T.Id.SubProperty sub = Api.Id.GetSubProperty(type, T.Id.MainType.BgLoadResource);
			int index = idFormat / 100;
			int subIndex = idFormat % 100;
			string resPath = Inner.TypeToResourcePath(sub.ResourcePathType, 0, index, subIndex);
			sprite = GetSprite(resPath);
			return null;
		}

		/// <summary>
		/// Album backgrounds pack three decimal fields: idFormat 4567 gives subType 4, index 56 and
		/// subIndex 7. Unlike BgSpriteRequest, this passes the BgLoadResource sub-type itself as
		/// the second argument.
		/// </summary>
		public static ResourceRequest AlbumBgSpriteRequest(int id)
		{
			Api.Id.FromId(id, out T.SubId.BgLoadResource type, out int idFormat);
			T.Id.SubProperty sub = Api.Id.GetSubProperty(type, T.Id.MainType.BgLoadResource);
			int subType = idFormat / 1000;
			int index = idFormat % 1000 / 10;
			int subIndex = idFormat % 10;
			string resPath = Inner.TypeToResourcePath(sub.ResourcePathType, (int)type, subType, index, subIndex);
			return Resources.LoadAsync<Sprite>(resPath);
		}

		/// <summary>
		/// Decodes the ID exactly as the async overload does, then resolves the sprite
		/// synchronously through GetSprite; always returns null.
		/// </summary>
		public static ResourceRequest AlbumBgSpriteRequest(int id, ref Sprite sprite)
		{
			Api.Id.FromId(id, out T.SubId.BgLoadResource type, out int idFormat);
			T.Id.SubProperty sub = Api.Id.GetSubProperty(type, T.Id.MainType.BgLoadResource);
			int subType = idFormat / 1000;
			int index = idFormat % 1000 / 10;
			int subIndex = idFormat % 10;
			string resPath = Inner.TypeToResourcePath(sub.ResourcePathType, (int)type, subType, index, subIndex);
			sprite = GetSprite(resPath);
			return null;
		}

		/// <summary>
		/// Comic story backgrounds pass the whole payload unsplit, with 0 as the last argument.
		/// </summary>
		public static ResourceRequest ComicStoryBgSpriteRequest(int id, ref Sprite sprite)
		{
			Api.Id.FromId(id, out T.SubId.BgLoadResource type, out int idFormat);
			T.Id.SubProperty sub = Api.Id.GetSubProperty(type, T.Id.MainType.BgLoadResource);
			string resPath = Inner.TypeToResourcePath(sub.ResourcePathType, idFormat, 0);
			sprite = GetSprite(resPath);
			return null;
		}

		/// <summary>
		/// Stage IDs split the same way as backgrounds: idFormat 507 gives index 5 and subIndex 7.
		/// </summary>
		public static ResourceRequest StageSpriteRequest(int id, ref Sprite sprite)
		{
			Api.Id.FromId(id, out T.SubId.StageLoadResource type, out int idFormat);
			T.Id.SubProperty sub = Api.Id.GetSubProperty(type, T.Id.MainType.StageLoadResource);
			int index = idFormat / 100;
			int subIndex = idFormat % 100;
			string resPath = Inner.TypeToResourcePath(sub.ResourcePathType, 0, index, subIndex);
			sprite = GetSprite(resPath);
			return null;
		}

		/// <summary>
		/// Decodes the unit sub-type, unit index, index type and costume index, then maps them through the
		/// cached GetUnitPath. When isSync is true it loads straight from Resources into syncSprite
		/// and returns null. Otherwise syncSprite is left untouched and the caller gets an async
		/// request.
		/// </summary>
		public static ResourceRequest UnitSpriteRequest(int id, ref Sprite syncSprite, bool isSync = false)
		{
			Api.Id.FromId(id, out T.SubId.UnitLoadResource type, out int unitIndex, out T.IdIndexType.UnitLoadResource indexType, out int costumeIndex);
			T.Id.SubProperty sub = Api.Id.GetSubProperty(type, T.Id.MainType.UnitLoadResource);
			Type pathType = sub.ResourcePathType;
			string resPath = null;

			switch (type)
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
				// Only this group forwards costumeIndex.
				case T.SubId.UnitLoadResource.PopupLargeMBossHigh: resPath = GetUnitPath(pathType, type, unitIndex, costumeIndex, (int)indexType); break;
				case T.SubId.UnitLoadResource.MapMonster:
				// The remaining two groups pass costume 0, so their cache keys never vary by
				// costumeIndex.
				case T.SubId.UnitLoadResource.MapMimic: resPath = GetUnitPath(pathType, type, unitIndex, 0, (int)indexType); break;
				case T.SubId.UnitLoadResource.MapChampion:
				case T.SubId.UnitLoadResource.MapDeath:
				case T.SubId.UnitLoadResource.MapServantRaid:
				case T.SubId.UnitLoadResource.UIMiddleChampion:
				case T.SubId.UnitLoadResource.UIMiddleStory:
				case T.SubId.UnitLoadResource.UIMiddleServantRaid:
				case T.SubId.UnitLoadResource.UILargeChampion:
				case T.SubId.UnitLoadResource.UILargeServantRaid:
				case T.SubId.UnitLoadResource.PopupLargeChampion:
				case T.SubId.UnitLoadResource.PopupLargeServantRaid: resPath = GetUnitPath(pathType, type, unitIndex, 0, (int)indexType); break;
				// Logs an error naming the sub-type and leaves resPath null.
				default: UnityEngine.Debug.LogErrorFormat("{0}은 리소스 로드 방법을 정의 하지 않았다", type); break;
			}
			if (isSync)
			{
				syncSprite = Resources.Load<Sprite>(resPath);
				return null;
			}
			return Resources.LoadAsync<Sprite>(resPath);
		}
	}
}
