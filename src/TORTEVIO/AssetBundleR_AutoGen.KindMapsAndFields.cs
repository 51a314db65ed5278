//**********************
// 이 파일은 자동 생성됩니다. 수정하지 마세요.
//**********************

using System;

namespace TORTEVIO
{
    public abstract partial class AssetBundleR_AutoGen : UnityEngine.MonoBehaviour
    {
        /// <summary>
        /// Maps a sprite category from K.RSprites.E to the System.Type of the nested enum whose
        /// name matches that category, so callers get a Type object, not an enum value. Each case
        /// name also matches a Sprite[] field below. For example, BackgroundRSprites gives
        /// typeof(K.BackgroundRSprites.E) and has the BackgroundRSprites field. The method is
        /// static and reads no instance state, so it can be called without a component instance.
        /// </summary>
        public static Type ToSystemEnum(K.RSprites.E kind)
        {
            // Every case returns at once, so no case falls through. The order of cases has no
            // effect on the result. A duplicate case label is a compile error, so one category can
            // never map to two types.
            switch(kind)
            {
                // Example: AlbumBgRSprites returns typeof(K.AlbumBgRSprites.E). The nested type
                // name is the case name followed by .E, and every case below follows that pattern.
                case K.RSprites.E.AlbumBgRSprites: return typeof(K.AlbumBgRSprites.E);
                case K.RSprites.E.BackgroundRSprites: return typeof(K.BackgroundRSprites.E);
                // The BS_KR_Season cases run without gaps from 001 to 046, 46 entries. Adding a
                // season here also needs a matching K.RSprites.E member, a nested type of the same
                // name, and a Sprite[] field with that name.
                case K.RSprites.E.BS_KR_Season001RSprites: return typeof(K.BS_KR_Season001RSprites.E);
                case K.RSprites.E.BS_KR_Season002RSprites: return typeof(K.BS_KR_Season002RSprites.E);
                case K.RSprites.E.BS_KR_Season003RSprites: return typeof(K.BS_KR_Season003RSprites.E);
                case K.RSprites.E.BS_KR_Season004RSprites: return typeof(K.BS_KR_Season004RSprites.E);
                case K.RSprites.E.BS_KR_Season005RSprites: return typeof(K.BS_KR_Season005RSprites.E);
                case K.RSprites.E.BS_KR_Season006RSprites: return typeof(K.BS_KR_Season006RSprites.E);
                case K.RSprites.E.BS_KR_Season007RSprites: return typeof(K.BS_KR_Season007RSprites.E);
                case K.RSprites.E.BS_KR_Season008RSprites: return typeof(K.BS_KR_Season008RSprites.E);
                case K.RSprites.E.BS_KR_Season009RSprites: return typeof(K.BS_KR_Season009RSprites.E);
                case K.RSprites.E.BS_KR_Season010RSprites: return typeof(K.BS_KR_Season010RSprites.E);
                case K.RSprites.E.BS_KR_Season011RSprites: return typeof(K.BS_KR_Season011RSprites.E);
                case K.RSprites.E.BS_KR_Season012RSprites: return typeof(K.BS_KR_Season012RSprites.E);
                case K.RSprites.E.BS_KR_Season013RSprites: return typeof(K.BS_KR_Season013RSprites.E);
                case K.RSprites.E.BS_KR_Season014RSprites: return typeof(K.BS_KR_Season014RSprites.E);
                case K.RSprites.E.BS_KR_Season015RSprites: return typeof(K.BS_KR_Season015RSprites.E);
                case K.RSprites.E.BS_KR_Season016RSprites: return typeof(K.BS_KR_Season016RSprites.E);
                case K.RSprites.E.BS_KR_Season017RSprites: return typeof(K.BS_KR_Season017RSprites.E);
                case K.RSprites.E.BS_KR_Season018RSprites: return typeof(K.BS_KR_Season018RSprites.E);
                case K.RSprites.E.BS_KR_Season019RSprites: return typeof(K.BS_KR_Season019RSprites.E);
                case K.RSprites.E.BS_KR_Season020RSprites: return typeof(K.BS_KR_Season020RSprites.E);
                case K.RSprites.E.BS_KR_Season021RSprites: return typeof(K.BS_KR_Season021RSprites.E);
                case K.RSprites.E.BS_KR_Season022RSprites: return typeof(K.BS_KR_Season022RSprites.E);
                case K.RSprites.E.BS_KR_Season023RSprites: return typeof(K.BS_KR_Season023RSprites.E);
                case K.RSprites.E.BS_KR_Season024RSprites: return typeof(K.BS_KR_Season024RSprites.E);
                case K.RSprites.E.BS_KR_Season025RSprites: return typeof(K.BS_KR_Season025RSprites.E);
                case K.RSprites.E.BS_KR_Season026RSprites: return typeof(K.BS_KR_Season026RSprites.E);
                case K.RSprites.E.BS_KR_Season027RSprites: return typeof(K.BS_KR_Season027RSprites.E);
                case K.RSprites.E.BS_KR_Season028RSprites: return typeof(K.BS_KR_Season028RSprites.E);
                case K.RSprites.E.BS_KR_Season029RSprites: return typeof(K.BS_KR_Season029RSprites.E);
                case K.RSprites.E.BS_KR_Season030RSprites: return typeof(K.BS_KR_Season030RSprites.E);
                case K.RSprites.E.BS_KR_Season031RSprites: return typeof(K.BS_KR_Season031RSprites.E);
                case K.RSprites.E.BS_KR_Season032RSprites: return typeof(K.BS_KR_Season032RSprites.E);
                case K.RSprites.E.BS_KR_Season033RSprites: return typeof(K.BS_KR_Season033RSprites.E);
                case K.RSprites.E.BS_KR_Season034RSprites: return typeof(K.BS_KR_Season034RSprites.E);
                case K.RSprites.E.BS_KR_Season035RSprites: return typeof(K.BS_KR_Season035RSprites.E);
                case K.RSprites.E.BS_KR_Season036RSprites: return typeof(K.BS_KR_Season036RSprites.E);
                case K.RSprites.E.BS_KR_Season037RSprites: return typeof(K.BS_KR_Season037RSprites.E);
                case K.RSprites.E.BS_KR_Season038RSprites: return typeof(K.BS_KR_Season038RSprites.E);
                case K.RSprites.E.BS_KR_Season039RSprites: return typeof(K.BS_KR_Season039RSprites.E);
                case K.RSprites.E.BS_KR_Season040RSprites: return typeof(K.BS_KR_Season040RSprites.E);
                case K.RSprites.E.BS_KR_Season041RSprites: return typeof(K.BS_KR_Season041RSprites.E);
                case K.RSprites.E.BS_KR_Season042RSprites: return typeof(K.BS_KR_Season042RSprites.E);
                case K.RSprites.E.BS_KR_Season043RSprites: return typeof(K.BS_KR_Season043RSprites.E);
                case K.RSprites.E.BS_KR_Season044RSprites: return typeof(K.BS_KR_Season044RSprites.E);
                case K.RSprites.E.BS_KR_Season045RSprites: return typeof(K.BS_KR_Season045RSprites.E);
                case K.RSprites.E.BS_KR_Season046RSprites: return typeof(K.BS_KR_Season046RSprites.E);
                // BuyCharaterRSprites and BasicMainCharaterRSprites are spelled as they stand. The
                // enum member, the nested type and the field must all use the same spelling, or
                // this line will not compile or the names will stop matching.
                case K.RSprites.E.BuyCharaterRSprites: return typeof(K.BuyCharaterRSprites.E);
                case K.RSprites.E.ComicStoryBgRSprites: return typeof(K.ComicStoryBgRSprites.E);
                case K.RSprites.E.ComicStoryFaceRSprites: return typeof(K.ComicStoryFaceRSprites.E);
                // Cases are not in alphabetical order from here on, with GuardianRSprites before
                // BasicBGRSprites. Since every case returns directly, reordering them changes
                // nothing.
                case K.RSprites.E.GuardianRSprites: return typeof(K.GuardianRSprites.E);
                case K.RSprites.E.BasicBGRSprites: return typeof(K.BasicBGRSprites.E);
                case K.RSprites.E.BasicMainCharaterRSprites: return typeof(K.BasicMainCharaterRSprites.E);
                case K.RSprites.E.CommonPopupRSprites: return typeof(K.CommonPopupRSprites.E);
                case K.RSprites.E.LobbyBannerRSprites: return typeof(K.LobbyBannerRSprites.E);
                case K.RSprites.E.MainTopRSprites: return typeof(K.MainTopRSprites.E);
                case K.RSprites.E.OptionRSprites: return typeof(K.OptionRSprites.E);
                case K.RSprites.E.SelectChapterRSprites: return typeof(K.SelectChapterRSprites.E);
                case K.RSprites.E.ShadowRSprites: return typeof(K.ShadowRSprites.E);
                case K.RSprites.E.StoreRSprites: return typeof(K.StoreRSprites.E);
                case K.RSprites.E.MBossRSprites: return typeof(K.MBossRSprites.E);
                case K.RSprites.E.MBossHighRSprites: return typeof(K.MBossHighRSprites.E);
                case K.RSprites.E.MimicRSprites: return typeof(K.MimicRSprites.E);
                case K.RSprites.E.MonsterRSprites: return typeof(K.MonsterRSprites.E);
                case K.RSprites.E.ServantRaidRSprites: return typeof(K.ServantRaidRSprites.E);
                // This run of seasons starts at 000, unlike the BS_KR run, which starts at 001. It
                // covers 000 through 013, fourteen entries.
                case K.RSprites.E.Shark_JP_Season000RSprites: return typeof(K.Shark_JP_Season000RSprites.E);
                case K.RSprites.E.Shark_JP_Season001RSprites: return typeof(K.Shark_JP_Season001RSprites.E);
                case K.RSprites.E.Shark_JP_Season002RSprites: return typeof(K.Shark_JP_Season002RSprites.E);
                case K.RSprites.E.Shark_JP_Season003RSprites: return typeof(K.Shark_JP_Season003RSprites.E);
                case K.RSprites.E.Shark_JP_Season004RSprites: return typeof(K.Shark_JP_Season004RSprites.E);
                case K.RSprites.E.Shark_JP_Season005RSprites: return typeof(K.Shark_JP_Season005RSprites.E);
                case K.RSprites.E.Shark_JP_Season006RSprites: return typeof(K.Shark_JP_Season006RSprites.E);
                case K.RSprites.E.Shark_JP_Season007RSprites: return typeof(K.Shark_JP_Season007RSprites.E);
                case K.RSprites.E.Shark_JP_Season008RSprites: return typeof(K.Shark_JP_Season008RSprites.E);
                case K.RSprites.E.Shark_JP_Season009RSprites: return typeof(K.Shark_JP_Season009RSprites.E);
                case K.RSprites.E.Shark_JP_Season010RSprites: return typeof(K.Shark_JP_Season010RSprites.E);
                case K.RSprites.E.Shark_JP_Season011RSprites: return typeof(K.Shark_JP_Season011RSprites.E);
                case K.RSprites.E.Shark_JP_Season012RSprites: return typeof(K.Shark_JP_Season012RSprites.E);
                case K.RSprites.E.Shark_JP_Season013RSprites: return typeof(K.Shark_JP_Season013RSprites.E);
                case K.RSprites.E.StageRSprites: return typeof(K.StageRSprites.E);
                case K.RSprites.E.StoryImageRSprites: return typeof(K.StoryImageRSprites.E);
                case K.RSprites.E.StoryUnitRSprites: return typeof(K.StoryUnitRSprites.E);
                // Any K.RSprites.E value without a case returns null instead of throwing. That
                // includes a value cast from an integer outside the declared members. Callers must
                // check for null before using the Type. For example, Enum.GetValues(null) throws
                // ArgumentNullException.
                default: return null;
            }
        }
        /// <summary>
        /// Atlas overload. C# picks it over the sound overload by the argument's static type. A
        /// bare literal 0 converts to both enum types, so ToAssetBundleRKind(0) is ambiguous and
        /// will not compile without a cast.
        /// </summary>
        public static K.AssetBundleR.E ToAssetBundleRKind(K.RSpriteAtlas.E kind)
        {
            // The result starts at None, so any atlas value that matches no case comes back as
            // None and never throws.
            K.AssetBundleR.E assetBundleRKind = K.AssetBundleR.E.None;
            // This switch has no default and needs none: a value with no matching case skips the
            // switch and keeps the initial None.
            switch(kind)
            {
                // This is the only mapping. LobbyMainRSpriteAtlas gives LobbyMain, and every other
                // K.RSpriteAtlas.E value gives None. A new atlas category needs its own case here,
                // or it will silently resolve to None.
                case K.RSpriteAtlas.E.LobbyMainRSpriteAtlas: assetBundleRKind = K.AssetBundleR.E.LobbyMain; break;
            }
            // Returns either the single mapped package kind or None. Callers can compare the
            // result against K.AssetBundleR.E.None to detect an atlas with no package.
            return assetBundleRKind;
        }

        /// <summary>
        /// Sound overload. It maps each character sound category to its voice package kind using
        /// the same start-at-None pattern as the atlas overload. Unlike ToSystemEnum, an unknown
        /// input never returns null here: it returns None.
        /// </summary>
        public static K.AssetBundleR.E ToAssetBundleRKind(K.RSounds.E kind)
        {
            // Starting at None keeps the method total: every input, listed or not, returns a valid
            // K.AssetBundleR.E value.
            K.AssetBundleR.E assetBundleRKind = K.AssetBundleR.E.None;
            switch(kind)
            {
                // Example: AimelRSounds gives AimelVoice. Every case follows the rule that the
                // name with the RSounds suffix maps to the same name with the Voice suffix. A case
                // that broke the rule would still compile, so the rule is kept only by hand.
                case K.RSounds.E.AimelRSounds: assetBundleRKind = K.AssetBundleR.E.AimelVoice; break;
                case K.RSounds.E.AlleyRSounds: assetBundleRKind = K.AssetBundleR.E.AlleyVoice; break;
                case K.RSounds.E.AnteaRSounds: assetBundleRKind = K.AssetBundleR.E.AnteaVoice; break;
                case K.RSounds.E.ArcaneRSounds: assetBundleRKind = K.AssetBundleR.E.ArcaneVoice; break;
                case K.RSounds.E.ArielRSounds: assetBundleRKind = K.AssetBundleR.E.ArielVoice; break;
                case K.RSounds.E.AruRSounds: assetBundleRKind = K.AssetBundleR.E.AruVoice; break;
                case K.RSounds.E.BrunhildRSounds: assetBundleRKind = K.AssetBundleR.E.BrunhildVoice; break;
                case K.RSounds.E.CecilyRSounds: assetBundleRKind = K.AssetBundleR.E.CecilyVoice; break;
                case K.RSounds.E.DorothyRSounds: assetBundleRKind = K.AssetBundleR.E.DorothyVoice; break;
                case K.RSounds.E.EckartRSounds: assetBundleRKind = K.AssetBundleR.E.EckartVoice; break;
                case K.RSounds.E.EdanRSounds: assetBundleRKind = K.AssetBundleR.E.EdanVoice; break;
                case K.RSounds.E.EleanorRSounds: assetBundleRKind = K.AssetBundleR.E.EleanorVoice; break;
                case K.RSounds.E.EllaimRSounds: assetBundleRKind = K.AssetBundleR.E.EllaimVoice; break;
                case K.RSounds.E.EmilyRSounds: assetBundleRKind = K.AssetBundleR.E.EmilyVoice; break;
                case K.RSounds.E.GaiaRSounds: assetBundleRKind = K.AssetBundleR.E.GaiaVoice; break;
                case K.RSounds.E.GerrardRSounds: assetBundleRKind = K.AssetBundleR.E.GerrardVoice; break;
                case K.RSounds.E.IreneRSounds: assetBundleRKind = K.AssetBundleR.E.IreneVoice; break;
                case K.RSounds.E.LawrenceRSounds: assetBundleRKind = K.AssetBundleR.E.LawrenceVoice; break;
                case K.RSounds.E.LilielRSounds: assetBundleRKind = K.AssetBundleR.E.LilielVoice; break;
                case K.RSounds.E.LuciferRSounds: assetBundleRKind = K.AssetBundleR.E.LuciferVoice; break;
                // LusidRSounds and ValradexRSounds are separate categories with separate packages.
                // Their names differ by only a few letters, so check each spelling when editing.
                case K.RSounds.E.LusidRSounds: assetBundleRKind = K.AssetBundleR.E.LusidVoice; break;
                case K.RSounds.E.ValradexRSounds: assetBundleRKind = K.AssetBundleR.E.ValradexVoice; break;
                case K.RSounds.E.MichaelRSounds: assetBundleRKind = K.AssetBundleR.E.MichaelVoice; break;
                case K.RSounds.E.OlivierRSounds: assetBundleRKind = K.AssetBundleR.E.OlivierVoice; break;
                case K.RSounds.E.OrfeoRSounds: assetBundleRKind = K.AssetBundleR.E.OrfeoVoice; break;
                case K.RSounds.E.ParacelRSounds: assetBundleRKind = K.AssetBundleR.E.ParacelVoice; break;
                case K.RSounds.E.PhiliaRSounds: assetBundleRKind = K.AssetBundleR.E.PhiliaVoice; break;
                case K.RSounds.E.RaelRSounds: assetBundleRKind = K.AssetBundleR.E.RaelVoice; break;
                case K.RSounds.E.RainerRSounds: assetBundleRKind = K.AssetBundleR.E.RainerVoice; break;
                case K.RSounds.E.RoidRSounds: assetBundleRKind = K.AssetBundleR.E.RoidVoice; break;
                case K.RSounds.E.RyanRSounds: assetBundleRKind = K.AssetBundleR.E.RyanVoice; break;
                case K.RSounds.E.SelionRSounds: assetBundleRKind = K.AssetBundleR.E.SelionVoice; break;
                case K.RSounds.E.SigrunRSounds: assetBundleRKind = K.AssetBundleR.E.SigrunVoice; break;
                case K.RSounds.E.SonyaRSounds: assetBundleRKind = K.AssetBundleR.E.SonyaVoice; break;
                case K.RSounds.E.StellaRSounds: assetBundleRKind = K.AssetBundleR.E.StellaVoice; break;
                case K.RSounds.E.SylpheedRSounds: assetBundleRKind = K.AssetBundleR.E.SylpheedVoice; break;
                // This is the last of 37 sound cases, one for each AudioClip[] field below, in the
                // same alphabetical order. Any K.RSounds.E value not listed, including one added
                // later without a case, falls through to None.
                case K.RSounds.E.TitaniaRSounds: assetBundleRKind = K.AssetBundleR.E.TitaniaVoice; break;
            }
            // Each case only assigns and breaks, so control always reaches this single return,
            // whichever case matched.
            return assetBundleRKind;
        }
    }

    // 리소스들.
    public abstract partial class AssetBundleR_AutoGen : UnityEngine.MonoBehaviour
    {
        /// <summary>
        /// This is the only SpriteAtlas field, and it pairs with the single case in the atlas
        /// overload through the shared name LobbyMainRSpriteAtlas. As a public field on a
        /// MonoBehaviour subclass, Unity serializes it and shows it in the Inspector. None of the
        /// shown methods read it.
        /// </summary>
        public UnityEngine.U2D.SpriteAtlas LobbyMainRSpriteAtlas;
        
        /// <summary>
        /// These are 37 AudioClip arrays. Each one shares its name with a K.RSounds.E member
        /// handled by the sound overload, for example AimelRSounds and AimelVoice. The shown code
        /// does not fill, read or size any of these arrays, so their length and contents come from
        /// whatever assigns them.
        /// </summary>
        public UnityEngine.AudioClip[] AimelRSounds;
        public UnityEngine.AudioClip[] AlleyRSounds;
        public UnityEngine.AudioClip[] AnteaRSounds;
        public UnityEngine.AudioClip[] ArcaneRSounds;
        public UnityEngine.AudioClip[] ArielRSounds;
        public UnityEngine.AudioClip[] AruRSounds;
        public UnityEngine.AudioClip[] BrunhildRSounds;
        public UnityEngine.AudioClip[] CecilyRSounds;
        public UnityEngine.AudioClip[] DorothyRSounds;
        public UnityEngine.AudioClip[] EckartRSounds;
        public UnityEngine.AudioClip[] EdanRSounds;
        public UnityEngine.AudioClip[] EleanorRSounds;
        public UnityEngine.AudioClip[] EllaimRSounds;
        public UnityEngine.AudioClip[] EmilyRSounds;
        public UnityEngine.AudioClip[] GaiaRSounds;
        public UnityEngine.AudioClip[] GerrardRSounds;
        public UnityEngine.AudioClip[] IreneRSounds;
        public UnityEngine.AudioClip[] LawrenceRSounds;
        public UnityEngine.AudioClip[] LilielRSounds;
        public UnityEngine.AudioClip[] LuciferRSounds;
        public UnityEngine.AudioClip[] LusidRSounds;
        public UnityEngine.AudioClip[] ValradexRSounds;
        public UnityEngine.AudioClip[] MichaelRSounds;
        public UnityEngine.AudioClip[] OlivierRSounds;
        public UnityEngine.AudioClip[] OrfeoRSounds;
        public UnityEngine.AudioClip[] ParacelRSounds;
        public UnityEngine.AudioClip[] PhiliaRSounds;
        public UnityEngine.AudioClip[] RaelRSounds;
        public UnityEngine.AudioClip[] RainerRSounds;
        public UnityEngine.AudioClip[] RoidRSounds;
        public UnityEngine.AudioClip[] RyanRSounds;
        public UnityEngine.AudioClip[] SelionRSounds;
        public UnityEngine.AudioClip[] SigrunRSounds;
        public UnityEngine.AudioClip[] SonyaRSounds;
        public UnityEngine.AudioClip[] StellaRSounds;
        public UnityEngine.AudioClip[] SylpheedRSounds;
        public UnityEngine.AudioClip[] TitaniaRSounds;

        /// <summary>
        /// These are 83 Sprite arrays, one for each ToSystemEnum case, in the same order and with
        /// the same names. Nothing shown ties an array index to a value of the matching nested
        /// enum, so do not assume the two line up.
        /// </summary>
        public UnityEngine.Sprite[] AlbumBgRSprites;
        public UnityEngine.Sprite[] BackgroundRSprites;
        /// <summary>
        /// These are the BS_KR_Season arrays, 001 through 046. Removing a field here without
        /// removing its case in ToSystemEnum leaves a category that still resolves to a Type but
        /// has no field of that name.
        /// </summary>
        public UnityEngine.Sprite[] BS_KR_Season001RSprites;
        public UnityEngine.Sprite[] BS_KR_Season002RSprites;
        public UnityEngine.Sprite[] BS_KR_Season003RSprites;
        public UnityEngine.Sprite[] BS_KR_Season004RSprites;
        public UnityEngine.Sprite[] BS_KR_Season005RSprites;
        public UnityEngine.Sprite[] BS_KR_Season006RSprites;
        public UnityEngine.Sprite[] BS_KR_Season007RSprites;
        public UnityEngine.Sprite[] BS_KR_Season008RSprites;
        public UnityEngine.Sprite[] BS_KR_Season009RSprites;
        public UnityEngine.Sprite[] BS_KR_Season010RSprites;
        public UnityEngine.Sprite[] BS_KR_Season011RSprites;
        public UnityEngine.Sprite[] BS_KR_Season012RSprites;
        public UnityEngine.Sprite[] BS_KR_Season013RSprites;
        public UnityEngine.Sprite[] BS_KR_Season014RSprites;
        public UnityEngine.Sprite[] BS_KR_Season015RSprites;
        public UnityEngine.Sprite[] BS_KR_Season016RSprites;
        public UnityEngine.Sprite[] BS_KR_Season017RSprites;
        public UnityEngine.Sprite[] BS_KR_Season018RSprites;
        public UnityEngine.Sprite[] BS_KR_Season019RSprites;
        public UnityEngine.Sprite[] BS_KR_Season020RSprites;
        public UnityEngine.Sprite[] BS_KR_Season021RSprites;
        public UnityEngine.Sprite[] BS_KR_Season022RSprites;
        public UnityEngine.Sprite[] BS_KR_Season023RSprites;
        public UnityEngine.Sprite[] BS_KR_Season024RSprites;
        public UnityEngine.Sprite[] BS_KR_Season025RSprites;
        public UnityEngine.Sprite[] BS_KR_Season026RSprites;
        public UnityEngine.Sprite[] BS_KR_Season027RSprites;
        public UnityEngine.Sprite[] BS_KR_Season028RSprites;
        public UnityEngine.Sprite[] BS_KR_Season029RSprites;
        public UnityEngine.Sprite[] BS_KR_Season030RSprites;
        public UnityEngine.Sprite[] BS_KR_Season031RSprites;
        public UnityEngine.Sprite[] BS_KR_Season032RSprites;
        public UnityEngine.Sprite[] BS_KR_Season033RSprites;
        public UnityEngine.Sprite[] BS_KR_Season034RSprites;
        public UnityEngine.Sprite[] BS_KR_Season035RSprites;
        public UnityEngine.Sprite[] BS_KR_Season036RSprites;
        public UnityEngine.Sprite[] BS_KR_Season037RSprites;
        public UnityEngine.Sprite[] BS_KR_Season038RSprites;
        public UnityEngine.Sprite[] BS_KR_Season039RSprites;
        public UnityEngine.Sprite[] BS_KR_Season040RSprites;
        public UnityEngine.Sprite[] BS_KR_Season041RSprites;
        public UnityEngine.Sprite[] BS_KR_Season042RSprites;
        public UnityEngine.Sprite[] BS_KR_Season043RSprites;
        public UnityEngine.Sprite[] BS_KR_Season044RSprites;
        public UnityEngine.Sprite[] BS_KR_Season045RSprites;
        public UnityEngine.Sprite[] BS_KR_Season046RSprites;
        /// <summary>
        /// This spelling must stay identical to the BuyCharaterRSprites case in ToSystemEnum so
        /// that the field and the enum member keep sharing one name.
        /// </summary>
        public UnityEngine.Sprite[] BuyCharaterRSprites;
        public UnityEngine.Sprite[] ComicStoryBgRSprites;
        public UnityEngine.Sprite[] ComicStoryFaceRSprites;
        public UnityEngine.Sprite[] GuardianRSprites;
        public UnityEngine.Sprite[] BasicBGRSprites;
        public UnityEngine.Sprite[] BasicMainCharaterRSprites;
        public UnityEngine.Sprite[] CommonPopupRSprites;
        public UnityEngine.Sprite[] LobbyBannerRSprites;
        public UnityEngine.Sprite[] MainTopRSprites;
        public UnityEngine.Sprite[] OptionRSprites;
        public UnityEngine.Sprite[] SelectChapterRSprites;
        public UnityEngine.Sprite[] ShadowRSprites;
        public UnityEngine.Sprite[] StoreRSprites;
        public UnityEngine.Sprite[] MBossRSprites;
        public UnityEngine.Sprite[] MBossHighRSprites;
        public UnityEngine.Sprite[] MimicRSprites;
        public UnityEngine.Sprite[] MonsterRSprites;
        public UnityEngine.Sprite[] ServantRaidRSprites;
        /// <summary>
        /// These are the Shark_JP_Season arrays, 000 through 013. They match the fourteen cases
        /// that start at Shark_JP_Season000RSprites in ToSystemEnum.
        /// </summary>
        public UnityEngine.Sprite[] Shark_JP_Season000RSprites;
        public UnityEngine.Sprite[] Shark_JP_Season001RSprites;
        public UnityEngine.Sprite[] Shark_JP_Season002RSprites;
        public UnityEngine.Sprite[] Shark_JP_Season003RSprites;
        public UnityEngine.Sprite[] Shark_JP_Season004RSprites;
        public UnityEngine.Sprite[] Shark_JP_Season005RSprites;
        public UnityEngine.Sprite[] Shark_JP_Season006RSprites;
        public UnityEngine.Sprite[] Shark_JP_Season007RSprites;
        public UnityEngine.Sprite[] Shark_JP_Season008RSprites;
        public UnityEngine.Sprite[] Shark_JP_Season009RSprites;
        public UnityEngine.Sprite[] Shark_JP_Season010RSprites;
        public UnityEngine.Sprite[] Shark_JP_Season011RSprites;
        public UnityEngine.Sprite[] Shark_JP_Season012RSprites;
        public UnityEngine.Sprite[] Shark_JP_Season013RSprites;
        public UnityEngine.Sprite[] StageRSprites;
        public UnityEngine.Sprite[] StoryImageRSprites;
        /// <summary>
        /// This is the last sprite field. A new sprite category needs a field here, a K.RSprites.E
        /// member, a nested enum type and a case in ToSystemEnum, all with the same name. If the
        /// case is left out, ToSystemEnum returns null for it.
        /// </summary>
        public UnityEngine.Sprite[] StoryUnitRSprites;
    }
}
