/*
 * Turns packed numeric ids into Resources paths and loads sprites from them. Each method decodes
 * the id with Api.Id.FromId into a sub type and a resource index; the unit method also gets a sub
 * category and a unit type value. It then fetches that sub type's SubProperty to get
 * ResourcePathType, and passes that type with the decoded numbers to Inner.TypeToResourcePath. The
 * story, background and stage methods always load asynchronously and differ only in the enum and
 * main type they use. The unit method can also load synchronously.
 */
using System;
using UnityEngine;

// 네이밍은 Resources을 줄인것
namespace R
{
    // Utility 함수, 자주 사용하는 함수들 모음
    public sealed class LoadResource
    {
        /// <summary>
        /// The path arguments are 0, then resourceIndex, then the sub type value last. The unit
        /// method instead passes the sub type second.
        /// </summary>
        public static ResourceRequest MainStorySpriteRequest(int id)
        {
            T.SubId.StoryLoadResource subType;
            int resourceIndex;

            Api.Id.FromId(id, out subType, out resourceIndex);
            // The main type passed here must be the one the sub type enum belongs to, or the wrong
            // property table is consulted.
            T.Id.SubProperty subProp = Api.Id.GetSubProperty(subType, T.Id.MainType.StoryLoadResource);

            // 경로를 구한다
            System.Type pathType = subProp.ResourcePathType;
            string path = Inner.TypeToResourcePath(pathType, 0, resourceIndex, (int)subType);
            // LoadAsync returns at once. The request's asset is only available after it reports
            // done.
            return UnityEngine.Resources.LoadAsync<Sprite>(path);
        }

        /// <summary>
        /// Same decode-and-load steps as the story method, using the BgLoadResource enum and main
        /// type.
        /// </summary>
        public static ResourceRequest BgSpriteRequest(int id)
        {
            T.SubId.BgLoadResource subType;
            int resourceIndex;

            Api.Id.FromId(id, out subType, out resourceIndex);
            T.Id.SubProperty subProp = Api.Id.GetSubProperty(subType, T.Id.MainType.BgLoadResource);

            System.Type pathType = subProp.ResourcePathType;
            string path = Inner.TypeToResourcePath(pathType, 0, resourceIndex, (int)subType);
            return UnityEngine.Resources.LoadAsync<Sprite>(path);
        }

        /// <summary>
        /// Same steps again with StageLoadResource.
        /// </summary>
        public static ResourceRequest StageSpriteRequest(int id)
        {
            T.SubId.StageLoadResource subType;
            int resourceIndex;

            Api.Id.FromId(id, out subType, out resourceIndex);
            T.Id.SubProperty subProp = Api.Id.GetSubProperty(subType, T.Id.MainType.StageLoadResource);

            // 경로를 구한다
            System.Type pathType = subProp.ResourcePathType;
            string path = Inner.TypeToResourcePath(pathType, 0, resourceIndex, (int)subType);
            return UnityEngine.Resources.LoadAsync<Sprite>(path);
        }

        /// <summary>
        /// With isSync true, the sprite is loaded immediately into syncSprite and the method
        /// returns null. Otherwise syncSprite is left untouched and a ResourceRequest is returned,
        /// so callers must check which of the two they got.
        /// </summary>
        public static ResourceRequest UnitSpriteRequest(int id, ref Sprite syncSprite, bool isSync = false)
        {
            T.SubId.UnitLoadResource subType;
            int resourceIndex;
            int heroessUnitType;
            T.IdIndexType.UnitLoadResource subCategory;
            // This overload also decodes a sub category and a unit type value, and some cases
            // below use them to build the path.
            Api.Id.FromId(id, out subType, out resourceIndex, out subCategory, out heroessUnitType);

            T.Id.SubProperty subProp = Api.Id.GetSubProperty(subType, T.Id.MainType.UnitLoadResource);

            //  subCategory 이런것이 있으니 키값을 넘겨주자
            System.Type pathType = subProp.ResourcePathType;
            string path = null;

            // SilhouetteHit is folded into Silhouette, so both categories build the same path and
            // load the same asset.
            subCategory = subCategory == T.IdIndexType.UnitLoadResource.SilhouetteHit
                ? T.IdIndexType.UnitLoadResource.Silhouette
                : subCategory;

            // There are three argument shapes. MapMonster and MapMimic pass (sub type, index,
            // category). The Champion entries, MapDeath and UIMiddleStory pass 0 in place of the
            // unit type value. All other cases pass the decoded unit type value.
            switch (subType)
            {
                case T.SubId.UnitLoadResource.MapMonster:
                    path = Inner.TypeToResourcePath(pathType, (int)subType, resourceIndex, (int)subCategory);
                    break;
                case T.SubId.UnitLoadResource.MapMBoss:
                    path = Inner.TypeToResourcePath(pathType, (int)subType, resourceIndex, heroessUnitType, (int)subCategory);
                    break;
                case T.SubId.UnitLoadResource.MapMBossHigh:
                    path = Inner.TypeToResourcePath(pathType, (int)subType, resourceIndex, heroessUnitType, (int)subCategory);
                    break;
                case T.SubId.UnitLoadResource.MapMimic:
                    path = Inner.TypeToResourcePath(pathType, (int)subType, resourceIndex, (int)subCategory);
                    break;
                case T.SubId.UnitLoadResource.MapChampion:
                    path = Inner.TypeToResourcePath(pathType, (int)subType, resourceIndex, 0, (int)subCategory);
                    break;
                case T.SubId.UnitLoadResource.MapGuardian:
                    path = Inner.TypeToResourcePath(pathType, (int)subType, resourceIndex, heroessUnitType, (int)subCategory);
                    break;
                case T.SubId.UnitLoadResource.UIMiddleMBoss:
                    path = Inner.TypeToResourcePath(pathType, (int)subType, resourceIndex, heroessUnitType, (int)subCategory);
                    break;
                case T.SubId.UnitLoadResource.UIMiddleMBossHigh:
                    path = Inner.TypeToResourcePath(pathType, (int)subType, resourceIndex, heroessUnitType, (int)subCategory);
                    break;
                case T.SubId.UnitLoadResource.UIMiddleGuardian:
                    path = Inner.TypeToResourcePath(pathType, (int)subType, resourceIndex, heroessUnitType, (int)subCategory);
                    break;
                case T.SubId.UnitLoadResource.UIMiddleMaster:
                    path = Inner.TypeToResourcePath(pathType, (int)subType, resourceIndex, heroessUnitType, (int)subCategory);
                    break;
                case T.SubId.UnitLoadResource.UIMiddleChampion:
                    path = Inner.TypeToResourcePath(pathType, (int)subType, resourceIndex, 0, (int)subCategory);
                    break;
                case T.SubId.UnitLoadResource.UIMiddleStory:
                    path = Inner.TypeToResourcePath(pathType, (int)subType, resourceIndex, 0, (int)subCategory);
                    break;
                case T.SubId.UnitLoadResource.UILargeMBoss:
                    path = Inner.TypeToResourcePath(pathType, (int)subType, resourceIndex, heroessUnitType, (int)subCategory);
                    break;
                case T.SubId.UnitLoadResource.UILargeMBossHigh:
                    path = Inner.TypeToResourcePath(pathType, (int)subType, resourceIndex, heroessUnitType, (int)subCategory);
                    break;
                case T.SubId.UnitLoadResource.UILargeGuardian:
                    path = Inner.TypeToResourcePath(pathType, (int)subType, resourceIndex, heroessUnitType, (int)subCategory);
                    break;
                case T.SubId.UnitLoadResource.UILargeMaster:
                    path = Inner.TypeToResourcePath(pathType, (int)subType, resourceIndex, heroessUnitType, (int)subCategory);
                    break;
                case T.SubId.UnitLoadResource.UILargeChampion:
                    path = Inner.TypeToResourcePath(pathType, (int)subType, resourceIndex, 0, (int)subCategory);
                    break;
                case T.SubId.UnitLoadResource.UILargeStory:
                    path = Inner.TypeToResourcePath(pathType, (int)subType, resourceIndex, heroessUnitType, (int)subCategory);
                    break;
                case T.SubId.UnitLoadResource.PopupLargeMBoss:
                    path = Inner.TypeToResourcePath(pathType, (int)subType, resourceIndex, heroessUnitType, (int)subCategory);
                    break;
                case T.SubId.UnitLoadResource.PopupLargeMBossHigh:
                    path = Inner.TypeToResourcePath(pathType, (int)subType, resourceIndex, heroessUnitType, (int)subCategory);
                    break;
                case T.SubId.UnitLoadResource.PopupLargeGuardian:
                    path = Inner.TypeToResourcePath(pathType, (int)subType, resourceIndex, heroessUnitType, (int)subCategory);
                    break;
                case T.SubId.UnitLoadResource.PopupLargeMaster:
                    path = Inner.TypeToResourcePath(pathType, (int)subType, resourceIndex, heroessUnitType, (int)subCategory);
                    break;
                case T.SubId.UnitLoadResource.PopupLargeChampion:
                    path = Inner.TypeToResourcePath(pathType, (int)subType, resourceIndex, 0, (int)subCategory);
                    break;
                case T.SubId.UnitLoadResource.PopupLargeStory:
                    path = Inner.TypeToResourcePath(pathType, (int)subType, resourceIndex, heroessUnitType, (int)subCategory);
                    break;
                case T.SubId.UnitLoadResource.MapDeath:
                    path = Inner.TypeToResourcePath(pathType, (int)subType, resourceIndex, 0, (int)subCategory);
                    break;
                // A sub type with no case only logs an error and leaves path null. Any new
                // UnitLoadResource member therefore needs its own case here to get a path.
                default:
                    Debug.LogErrorFormat("{0}은 리소스 로드 방법을 정의 하지 않았다", subType);
                    break;
            }

            // The synchronous load uses the same path. The null return tells the caller to read
            // syncSprite instead.
            if (isSync)
            {
                syncSprite = UnityEngine.Resources.Load<Sprite>(path);
                return null;
            }

            return UnityEngine.Resources.LoadAsync<Sprite>(path);
        }
    }
}
