using UnityEngine;
using System;

#if UNITY_EDITOR
#endif

namespace TORTEVIO
{
    public abstract partial class AssetBundleR_AutoGen : MonoBehaviour
    {
        public static K.AssetBundleR.E ToAssetBundleRKind(K.RSprites.E kind)
        {
            switch (kind)
            {
                case K.RSprites.E.BS_KR_Season001RSprites: return K.AssetBundleR.E.BS_KR_Season001;
                case K.RSprites.E.BS_KR_Season002RSprites: return K.AssetBundleR.E.BS_KR_Season002;
                case K.RSprites.E.BS_KR_Season003RSprites: return K.AssetBundleR.E.BS_KR_Season003;
                case K.RSprites.E.BS_KR_Season004RSprites: return K.AssetBundleR.E.BS_KR_Season004;
                case K.RSprites.E.BS_KR_Season005RSprites: return K.AssetBundleR.E.BS_KR_Season005;
                case K.RSprites.E.BS_KR_Season006RSprites: return K.AssetBundleR.E.BS_KR_Season006;
                case K.RSprites.E.BS_KR_Season007RSprites: return K.AssetBundleR.E.BS_KR_Season007;
                case K.RSprites.E.BS_KR_Season008RSprites: return K.AssetBundleR.E.BS_KR_Season008;
                case K.RSprites.E.BS_KR_Season009RSprites: return K.AssetBundleR.E.BS_KR_Season009;
                case K.RSprites.E.BS_KR_Season010RSprites: return K.AssetBundleR.E.BS_KR_Season010;
                case K.RSprites.E.BS_KR_Season011RSprites: return K.AssetBundleR.E.BS_KR_Season011;
                case K.RSprites.E.BS_KR_Season012RSprites: return K.AssetBundleR.E.BS_KR_Season012;
                case K.RSprites.E.BS_KR_Season013RSprites: return K.AssetBundleR.E.BS_KR_Season013;
                case K.RSprites.E.BS_KR_Season014RSprites: return K.AssetBundleR.E.BS_KR_Season014;
                case K.RSprites.E.BS_KR_Season015RSprites: return K.AssetBundleR.E.BS_KR_Season015;
                case K.RSprites.E.BS_KR_Season016RSprites: return K.AssetBundleR.E.BS_KR_Season016;
                case K.RSprites.E.BS_KR_Season017RSprites: return K.AssetBundleR.E.BS_KR_Season017;
                case K.RSprites.E.BS_KR_Season018RSprites: return K.AssetBundleR.E.BS_KR_Season018;
                case K.RSprites.E.BS_KR_Season019RSprites: return K.AssetBundleR.E.BS_KR_Season019;
                case K.RSprites.E.BS_KR_Season020RSprites: return K.AssetBundleR.E.BS_KR_Season020;
                case K.RSprites.E.BS_KR_Season021RSprites: return K.AssetBundleR.E.BS_KR_Season021;
                case K.RSprites.E.BS_KR_Season022RSprites: return K.AssetBundleR.E.BS_KR_Season022;
                case K.RSprites.E.BS_KR_Season023RSprites: return K.AssetBundleR.E.BS_KR_Season023;
                case K.RSprites.E.BS_KR_Season024RSprites: return K.AssetBundleR.E.BS_KR_Season024;
                case K.RSprites.E.BS_KR_Season025RSprites: return K.AssetBundleR.E.BS_KR_Season025;
                case K.RSprites.E.BS_KR_Season026RSprites: return K.AssetBundleR.E.BS_KR_Season026;
                case K.RSprites.E.BS_KR_Season027RSprites: return K.AssetBundleR.E.BS_KR_Season027;
                case K.RSprites.E.BS_KR_Season028RSprites: return K.AssetBundleR.E.BS_KR_Season028;
                case K.RSprites.E.BS_KR_Season029RSprites: return K.AssetBundleR.E.BS_KR_Season029;
                case K.RSprites.E.BS_KR_Season030RSprites: return K.AssetBundleR.E.BS_KR_Season030;
                case K.RSprites.E.BS_KR_Season031RSprites: return K.AssetBundleR.E.BS_KR_Season031;
                case K.RSprites.E.BS_KR_Season032RSprites: return K.AssetBundleR.E.BS_KR_Season032;
                case K.RSprites.E.BS_KR_Season033RSprites: return K.AssetBundleR.E.BS_KR_Season033;
                case K.RSprites.E.BS_KR_Season034RSprites: return K.AssetBundleR.E.BS_KR_Season034;
                case K.RSprites.E.BS_KR_Season035RSprites: return K.AssetBundleR.E.BS_KR_Season035;
                case K.RSprites.E.BS_KR_Season036RSprites: return K.AssetBundleR.E.BS_KR_Season036;
                case K.RSprites.E.BS_KR_Season037RSprites: return K.AssetBundleR.E.BS_KR_Season037;
                case K.RSprites.E.BS_KR_Season038RSprites: return K.AssetBundleR.E.BS_KR_Season038;
                case K.RSprites.E.BS_KR_Season039RSprites: return K.AssetBundleR.E.BS_KR_Season039;
                case K.RSprites.E.BS_KR_Season040RSprites: return K.AssetBundleR.E.BS_KR_Season040;
                case K.RSprites.E.BS_KR_Season041RSprites: return K.AssetBundleR.E.BS_KR_Season041;
                case K.RSprites.E.BS_KR_Season042RSprites: return K.AssetBundleR.E.BS_KR_Season042;
                case K.RSprites.E.BS_KR_Season043RSprites: return K.AssetBundleR.E.BS_KR_Season043;
                case K.RSprites.E.BS_KR_Season044RSprites: return K.AssetBundleR.E.BS_KR_Season044;
                case K.RSprites.E.BS_KR_Season045RSprites: return K.AssetBundleR.E.BS_KR_Season045;
                case K.RSprites.E.BS_KR_Season046RSprites: return K.AssetBundleR.E.BS_KR_Season046;
                case K.RSprites.E.ComicStoryBgRSprites: return K.AssetBundleR.E.ComicStoryBg;
                case K.RSprites.E.ComicStoryFaceRSprites: return K.AssetBundleR.E.ComicStoryFace;
                case K.RSprites.E.GuardianRSprites: return K.AssetBundleR.E.Guardian;
                case K.RSprites.E.AlbumBgRSprites: return K.AssetBundleR.E.AlbumBg;
                case K.RSprites.E.BackgroundRSprites: return K.AssetBundleR.E.Background;
                case K.RSprites.E.BasicBGRSprites: return K.AssetBundleR.E.LobbyMain;
                case K.RSprites.E.BasicMainCharaterRSprites: return K.AssetBundleR.E.LobbyMain;
                case K.RSprites.E.BuyCharaterRSprites: return K.AssetBundleR.E.LobbyMain;
                case K.RSprites.E.CommonPopupRSprites: return K.AssetBundleR.E.LobbyMain;
                case K.RSprites.E.LobbyBannerRSprites: return K.AssetBundleR.E.LobbyMain;
                case K.RSprites.E.MainTopRSprites: return K.AssetBundleR.E.LobbyMain;
                case K.RSprites.E.OptionRSprites: return K.AssetBundleR.E.LobbyMain;
                case K.RSprites.E.SelectChapterRSprites: return K.AssetBundleR.E.LobbyMain;
                case K.RSprites.E.ShadowRSprites: return K.AssetBundleR.E.LobbyMain;
                case K.RSprites.E.StoreRSprites: return K.AssetBundleR.E.LobbyMain;
                case K.RSprites.E.MBossRSprites: return K.AssetBundleR.E.MBoss;
                case K.RSprites.E.MBossHighRSprites: return K.AssetBundleR.E.MBossHigh;
                case K.RSprites.E.MimicRSprites: return K.AssetBundleR.E.Mimic;
                case K.RSprites.E.MonsterRSprites: return K.AssetBundleR.E.Monster;
                case K.RSprites.E.ServantRaidRSprites: return K.AssetBundleR.E.ServantRaid;
                case K.RSprites.E.Shark_JP_Season000RSprites: return K.AssetBundleR.E.Shark_JP_Season000;
                case K.RSprites.E.Shark_JP_Season001RSprites: return K.AssetBundleR.E.Shark_JP_Season001;
                case K.RSprites.E.Shark_JP_Season002RSprites: return K.AssetBundleR.E.Shark_JP_Season002;
                case K.RSprites.E.Shark_JP_Season003RSprites: return K.AssetBundleR.E.Shark_JP_Season003;
                case K.RSprites.E.Shark_JP_Season004RSprites: return K.AssetBundleR.E.Shark_JP_Season004;
                case K.RSprites.E.Shark_JP_Season005RSprites: return K.AssetBundleR.E.Shark_JP_Season005;
                case K.RSprites.E.Shark_JP_Season006RSprites: return K.AssetBundleR.E.Shark_JP_Season006;
                case K.RSprites.E.Shark_JP_Season007RSprites: return K.AssetBundleR.E.Shark_JP_Season007;
                case K.RSprites.E.Shark_JP_Season008RSprites: return K.AssetBundleR.E.Shark_JP_Season008;
                case K.RSprites.E.Shark_JP_Season009RSprites: return K.AssetBundleR.E.Shark_JP_Season009;
                case K.RSprites.E.Shark_JP_Season010RSprites: return K.AssetBundleR.E.Shark_JP_Season010;
                case K.RSprites.E.Shark_JP_Season011RSprites: return K.AssetBundleR.E.Shark_JP_Season011;
                case K.RSprites.E.Shark_JP_Season012RSprites: return K.AssetBundleR.E.Shark_JP_Season012;
                case K.RSprites.E.Shark_JP_Season013RSprites: return K.AssetBundleR.E.Shark_JP_Season013;
                case K.RSprites.E.StageRSprites: return K.AssetBundleR.E.Stage;
                case K.RSprites.E.StoryImageRSprites: return K.AssetBundleR.E.StoryImage;
                case K.RSprites.E.StoryUnitRSprites: return K.AssetBundleR.E.StoryUnit;
                default: return K.AssetBundleR.E.None;
            }
        }
        public static K.AssetBundleR.E ToAssetBundleRKind(K.FieldGroupPrefab.E kind)
        {
            switch (kind)
            {
                case K.FieldGroupPrefab.E.BGFieldGroupPrefab: return K.AssetBundleR.E.LobbyMain;
                case K.FieldGroupPrefab.E.ChangeSampleFieldGroupPrefab: return K.AssetBundleR.E.LobbyMain;
                case K.FieldGroupPrefab.E.LobbyMainCharaterFieldGroupPrefab: return K.AssetBundleR.E.LobbyMain;
                default: return K.AssetBundleR.E.None;
            }
        }
        public static K.AssetBundleR.E ToAssetBundleRKind(K.UIGroupPrefab.E kind)
        {
            switch (kind)
            {
                case K.UIGroupPrefab.E.BuyCharaterUIGroupPrefab: return K.AssetBundleR.E.LobbyMain;
                case K.UIGroupPrefab.E.CommonPopupUIGroupPrefab: return K.AssetBundleR.E.LobbyMain;
                case K.UIGroupPrefab.E.LobbyBannerUIGroupPrefab: return K.AssetBundleR.E.LobbyMain;
                case K.UIGroupPrefab.E.LobbyMainUIGroupPrefab: return K.AssetBundleR.E.LobbyMain;
                case K.UIGroupPrefab.E.MainTopUIGroupPrefab: return K.AssetBundleR.E.LobbyMain;
                case K.UIGroupPrefab.E.OptionUIGroupPrefab: return K.AssetBundleR.E.LobbyMain;
                case K.UIGroupPrefab.E.SelectChapterUIGroupPrefab: return K.AssetBundleR.E.LobbyMain;
                case K.UIGroupPrefab.E.ShadowUIGroupPrefab: return K.AssetBundleR.E.LobbyMain;
                case K.UIGroupPrefab.E.StoreUIGroupPrefab: return K.AssetBundleR.E.LobbyMain;
                default: return K.AssetBundleR.E.None;
            }
        }
        public static AudioClip GetAimelRSounds(K.AimelRSounds.E kind, int assetBundleIndex)
        {
            int kindIndex = K.AimelRSounds.ToIndex(kind);
            if (kindIndex == -1)
            {
                Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum AimelRSounds.{0}에 속해 있지 않는다.", kind, (int)kind);
                return NotExistSound;
            }

            AudioClip ret = Instance.AimelRSounds[kindIndex];
            if (ret == null)
            {
                AssetBundleData assetBundleData = AssetBundleDatas[assetBundleIndex];
                if (AssetBundleDatas[assetBundleIndex].State == K.AssetBundleState.E.LoadComplete)
                {
                    ret = assetBundleData.AssetBundle.LoadAsset<AudioClip>(kind.ToString());
                    Instance.AimelRSounds[kindIndex] = ret;
                    if (ret == null)
                    {
                        K.AssetBundleR.E assetBundleKind = K.AssetBundleR.GetByIndex(assetBundleIndex);
                        Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 AimelRSounds.{1}을 가져오지 못했다 ", assetBundleKind, kind);
                    }
                }
                else
                {
                    K.AssetBundleR.E assetBundleKind = K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("리소스 AimelRSounds.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, assetBundleKind, assetBundleData.State);
                    return NotExistSound;
                }

                if (ret == null)
                {
                    return NotExistSound;
                }
            }

            return ret;
        }
        public static UnityEngine.Sprite GetAlbumBgRSprites(K.AlbumBgRSprites.E kind, int assetBundleIndex)
        {
            int kindIndex = K.AlbumBgRSprites.ToIndex(kind);
            if (kindIndex == -1)
            {
                Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum AlbumBgRSprites.{0}에 속해 있지 않는다.", kind, (int)kind);
                return NotExistSprite;
            }

            UnityEngine.Sprite ret = Instance.AlbumBgRSprites[kindIndex];
            if (ret == null)
            {
                AssetBundleData assetBundleData = AssetBundleDatas[assetBundleIndex];
                if (AssetBundleDatas[assetBundleIndex].State == K.AssetBundleState.E.LoadComplete)
                {
                    ret = assetBundleData.AssetBundle.LoadAsset<UnityEngine.Sprite>(kind.ToString());
                    Instance.AlbumBgRSprites[kindIndex] = ret;
                    if (ret == null)
                    {
                        K.AssetBundleR.E assetBundleKind = K.AssetBundleR.GetByIndex(assetBundleIndex);
                        Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 AlbumBgRSprites.{1}을 가져오지 못했다 ", assetBundleKind, kind);
                    }
                }
                else
                {
                    K.AssetBundleR.E assetBundleKind = K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("리소스 AlbumBgRSprites.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, assetBundleKind, assetBundleData.State);
                    return NotExistSprite;
                }

                if (ret == null)
                {
                    return NotExistSprite;
                }
            }

            return ret;
        }
        public static AudioClip GetAlleyRSounds(K.AlleyRSounds.E kind, int assetBundleIndex)
        {
            int kindIndex = K.AlleyRSounds.ToIndex(kind);
            if (kindIndex == -1)
            {
                Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum AlleyRSounds.{0}에 속해 있지 않는다.", kind, (int)kind);
                return NotExistSound;
            }

            AudioClip ret = Instance.AlleyRSounds[kindIndex];
            if (ret == null)
            {
                AssetBundleData assetBundleData = AssetBundleDatas[assetBundleIndex];
                if (AssetBundleDatas[assetBundleIndex].State == K.AssetBundleState.E.LoadComplete)
                {
                    ret = assetBundleData.AssetBundle.LoadAsset<AudioClip>(kind.ToString());
                    Instance.AlleyRSounds[kindIndex] = ret;
                    if (ret == null)
                    {
                        K.AssetBundleR.E assetBundleKind = K.AssetBundleR.GetByIndex(assetBundleIndex);
                        Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 AlleyRSounds.{1}을 가져오지 못했다 ", assetBundleKind, kind);
                    }
                }
                else
                {
                    K.AssetBundleR.E assetBundleKind = K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("리소스 AlleyRSounds.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, assetBundleKind, assetBundleData.State);
                    return NotExistSound;
                }

                if (ret == null)
                {
                    return NotExistSound;
                }
            }

            return ret;
        }
        public static AudioClip GetAnteaRSounds(K.AnteaRSounds.E kind, int assetBundleIndex)
        {
            int kindIndex = K.AnteaRSounds.ToIndex(kind);
            if (kindIndex == -1)
            {
                Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum AnteaRSounds.{0}에 속해 있지 않는다.", kind, (int)kind);
                return NotExistSound;
            }

            AudioClip ret = Instance.AnteaRSounds[kindIndex];
            if (ret == null)
            {
                AssetBundleData assetBundleData = AssetBundleDatas[assetBundleIndex];
                if (AssetBundleDatas[assetBundleIndex].State == K.AssetBundleState.E.LoadComplete)
                {
                    ret = assetBundleData.AssetBundle.LoadAsset<AudioClip>(kind.ToString());
                    Instance.AnteaRSounds[kindIndex] = ret;
                    if (ret == null)
                    {
                        K.AssetBundleR.E assetBundleKind = K.AssetBundleR.GetByIndex(assetBundleIndex);
                        Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 AnteaRSounds.{1}을 가져오지 못했다 ", assetBundleKind, kind);
                    }
                }
                else
                {
                    K.AssetBundleR.E assetBundleKind = K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("리소스 AnteaRSounds.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, assetBundleKind, assetBundleData.State);
                    return NotExistSound;
                }

                if (ret == null)
                {
                    return NotExistSound;
                }
            }

            return ret;
        }
        public static AudioClip GetArcaneRSounds(K.ArcaneRSounds.E kind, int assetBundleIndex)
        {
            int kindIndex = K.ArcaneRSounds.ToIndex(kind);
            if (kindIndex == -1)
            {
                Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum ArcaneRSounds.{0}에 속해 있지 않는다.", kind, (int)kind);
                return NotExistSound;
            }

            AudioClip ret = Instance.ArcaneRSounds[kindIndex];
            if (ret == null)
            {
                AssetBundleData assetBundleData = AssetBundleDatas[assetBundleIndex];
                if (AssetBundleDatas[assetBundleIndex].State == K.AssetBundleState.E.LoadComplete)
                {
                    ret = assetBundleData.AssetBundle.LoadAsset<AudioClip>(kind.ToString());
                    Instance.ArcaneRSounds[kindIndex] = ret;
                    if (ret == null)
                    {
                        K.AssetBundleR.E assetBundleKind = K.AssetBundleR.GetByIndex(assetBundleIndex);
                        Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 ArcaneRSounds.{1}을 가져오지 못했다 ", assetBundleKind, kind);
                    }
                }
                else
                {
                    K.AssetBundleR.E assetBundleKind = K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("리소스 ArcaneRSounds.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, assetBundleKind, assetBundleData.State);
                    return NotExistSound;
                }

                if (ret == null)
                {
                    return NotExistSound;
                }
            }

            return ret;
        }
        public static AudioClip GetArielRSounds(K.ArielRSounds.E kind, int assetBundleIndex)
        {
            int kindIndex = K.ArielRSounds.ToIndex(kind);
            if (kindIndex == -1)
            {
                Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum ArielRSounds.{0}에 속해 있지 않는다.", kind, (int)kind);
                return NotExistSound;
            }

            AudioClip ret = Instance.ArielRSounds[kindIndex];
            if (ret == null)
            {
                AssetBundleData assetBundleData = AssetBundleDatas[assetBundleIndex];
                if (AssetBundleDatas[assetBundleIndex].State == K.AssetBundleState.E.LoadComplete)
                {
                    ret = assetBundleData.AssetBundle.LoadAsset<AudioClip>(kind.ToString());
                    Instance.ArielRSounds[kindIndex] = ret;
                    if (ret == null)
                    {
                        K.AssetBundleR.E assetBundleKind = K.AssetBundleR.GetByIndex(assetBundleIndex);
                        Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 ArielRSounds.{1}을 가져오지 못했다 ", assetBundleKind, kind);
                    }
                }
                else
                {
                    K.AssetBundleR.E assetBundleKind = K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("리소스 ArielRSounds.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, assetBundleKind, assetBundleData.State);
                    return NotExistSound;
                }

                if (ret == null)
                {
                    return NotExistSound;
                }
            }

            return ret;
        }
        public static AudioClip GetAruRSounds(K.AruRSounds.E kind, int assetBundleIndex)
        {
            int kindIndex = K.AruRSounds.ToIndex(kind);
            if (kindIndex == -1)
            {
                Dev.LogWarningFormat("{0}(int 값 = {1})은 Enum AruRSounds.{0}에 속해 있지 않는다.", kind, (int)kind);
                return NotExistSound;
            }

            AudioClip ret = Instance.AruRSounds[kindIndex];
            if (ret == null)
            {
                AssetBundleData assetBundleData = AssetBundleDatas[assetBundleIndex];
                if (AssetBundleDatas[assetBundleIndex].State == K.AssetBundleState.E.LoadComplete)
                {
                    ret = assetBundleData.AssetBundle.LoadAsset<AudioClip>(kind.ToString());
                    Instance.AruRSounds[kindIndex] = ret;
                    if (ret == null)
                    {
                        K.AssetBundleR.E assetBundleKind = K.AssetBundleR.GetByIndex(assetBundleIndex);
                        Dev.LogWarningFormat("Asset Bundle {0}의 로드가 완료되었지만 리소스 AruRSounds.{1}을 가져오지 못했다 ", assetBundleKind, kind);
                    }
                }
                else
                {
                    K.AssetBundleR.E assetBundleKind = K.AssetBundleR.GetByIndex(assetBundleIndex);
                    Dev.LogWarningFormat("리소스 AruRSounds.{0}을 가져오려 할 때, Asset Bundle {1}이 로드 되지 않았다. 현재 상태 = {2}", kind, assetBundleKind, assetBundleData.State);
                    return NotExistSound;
                }

                if (ret == null)
                {
                    return NotExistSound;
                }
            }

            return ret;
        }
    }
}
