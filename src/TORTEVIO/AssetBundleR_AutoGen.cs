/*
 * Holds the game's bundled assets as fields on a Unity component and offers static lookups over
 * them. Voice clips are kept per character in AudioClip arrays, sprites in per-category arrays,
 * and prefabs and one atlas in single fields. GetSound picks a character group from an enum value,
 * turns the resource name into that group's key through the group's GetByName, and hands the key
 * to the group's getter. GetSpriteAtlas follows the same name-to-key-to-getter path for atlases.
 * Static state (Instance, AssetBundleDatas and the NotExist placeholders) is shared by every
 * caller, and nothing in this class assigns Instance or AssetBundleDatas.
 */
namespace TORTEVIO
{
    using Newtonsoft.Json;
    using UnityEngine;
    using UnityEngine.SceneManagement;
    using UnityEngine.U2D;
    using TORTEVIO.K;
    
    
    public abstract partial class AssetBundleR_AutoGen : MonoBehaviour
    {
        /// <summary>
        /// The NotExist fields are static readonly, so only a static initializer or static
        /// constructor of this class can set them, and they can never be replaced afterward.
        /// GetSound returns NotExistSound when kind matches none of its branches.
        /// </summary>
        public static readonly AudioClip NotExistSound;
        public static readonly UnityEngine.U2D.SpriteAtlas NotExistSpriteAtlas;
        public static readonly UnityEngine.Sprite NotExistSprite;
        public static readonly GameObject NotExistFieldGroupPrefab;
        public static readonly GameObject NotExistUIGroupPrefab;
        /// <summary>
        /// One reference shared across the whole process, typed as AssetBundleR and writable by any
        /// code; nothing in this class assigns it.
        /// </summary>
        public static AssetBundleR Instance;
        /// <summary>
        /// A public static array shared by all callers; its length and contents depend entirely on
        /// whatever code assigns it, since nothing here does.
        /// </summary>
        public static AssetBundleData[] AssetBundleDatas;

        /// <summary>
        /// Unity serializes public fields on a MonoBehaviour, so these prefab references come from
        /// the values saved on the component rather than from code. A slot left empty on the
        /// component compares equal to null at runtime.
        /// </summary>
        public GameObject BGFieldGroupPrefab;
        public GameObject BuyCharaterUIGroupPrefab;
        public GameObject ChangeSampleFieldGroupPrefab;
        public GameObject CommonPopupUIGroupPrefab;
        public GameObject LobbyBannerUIGroupPrefab;
        public GameObject LobbyMainCharaterFieldGroupPrefab;
        /// <summary>
        /// This is the only SpriteAtlas field. GetSpriteAtlas below does not read it directly; it
        /// goes through the overload that takes an RSpriteAtlas key.
        /// </summary>
        public UnityEngine.U2D.SpriteAtlas LobbyMainRSpriteAtlas;
        public GameObject LobbyMainUIGroupPrefab;
        public GameObject MainTopUIGroupPrefab;
        public GameObject OptionUIGroupPrefab;
        public GameObject SelectChapterUIGroupPrefab;
        public GameObject ShadowUIGroupPrefab;
        public GameObject StoreUIGroupPrefab;
        /// <summary>
        /// Array initializers only set the default length for a newly added component; when Unity
        /// loads the component, the saved array replaces this one, so the saved length can differ
        /// from the one written here. Most voice arrays hold 39 clips, but Sigrun's holds 35 and
        /// Titania's 41, so an index that is valid for one group is not always valid for another.
        /// </summary>
        public AudioClip[] AimelRSounds = new AudioClip[39];
        /// <summary>
        /// Sprite arrays are sized per category, from a single slot such as BasicBGRSprites up to
        /// 540 slots in MonsterRSprites.
        /// </summary>
        public UnityEngine.Sprite[] AlbumBgRSprites = new UnityEngine.Sprite[81];
        public AudioClip[] AlleyRSounds = new AudioClip[39];
        public AudioClip[] AnteaRSounds = new AudioClip[39];
        public AudioClip[] ArcaneRSounds = new AudioClip[39];
        public AudioClip[] ArielRSounds = new AudioClip[39];
        public AudioClip[] AruRSounds = new AudioClip[39];
        public UnityEngine.Sprite[] BackgroundRSprites = new UnityEngine.Sprite[30];
        public UnityEngine.Sprite[] BasicBGRSprites = new UnityEngine.Sprite[1];
        public UnityEngine.Sprite[] BasicMainCharaterRSprites = new UnityEngine.Sprite[1];
        public AudioClip[] BrunhildRSounds = new AudioClip[39];
        /// <summary>
        /// The BS_KR_Season arrays run from 001 to 046, with sizes between 10 and 21. The
        /// Shark_JP_Season arrays run from 000 to 013. Each set is numbered and sized
        /// independently, so a season number does not imply a sprite count.
        /// </summary>
        public UnityEngine.Sprite[] BS_KR_Season001RSprites = new UnityEngine.Sprite[13];
        public UnityEngine.Sprite[] BS_KR_Season002RSprites = new UnityEngine.Sprite[13];
        public UnityEngine.Sprite[] BS_KR_Season003RSprites = new UnityEngine.Sprite[13];
        public UnityEngine.Sprite[] BS_KR_Season004RSprites = new UnityEngine.Sprite[16];
        public UnityEngine.Sprite[] BS_KR_Season005RSprites = new UnityEngine.Sprite[16];
        public UnityEngine.Sprite[] BS_KR_Season006RSprites = new UnityEngine.Sprite[13];
        public UnityEngine.Sprite[] BS_KR_Season007RSprites = new UnityEngine.Sprite[18];
        public UnityEngine.Sprite[] BS_KR_Season008RSprites = new UnityEngine.Sprite[10];
        public UnityEngine.Sprite[] BS_KR_Season009RSprites = new UnityEngine.Sprite[10];
        public UnityEngine.Sprite[] BS_KR_Season010RSprites = new UnityEngine.Sprite[13];
        public UnityEngine.Sprite[] BS_KR_Season011RSprites = new UnityEngine.Sprite[10];
        public UnityEngine.Sprite[] BS_KR_Season012RSprites = new UnityEngine.Sprite[10];
        public UnityEngine.Sprite[] BS_KR_Season013RSprites = new UnityEngine.Sprite[13];
        public UnityEngine.Sprite[] BS_KR_Season014RSprites = new UnityEngine.Sprite[10];
        public UnityEngine.Sprite[] BS_KR_Season015RSprites = new UnityEngine.Sprite[10];
        public UnityEngine.Sprite[] BS_KR_Season016RSprites = new UnityEngine.Sprite[15];
        public UnityEngine.Sprite[] BS_KR_Season017RSprites = new UnityEngine.Sprite[10];
        public UnityEngine.Sprite[] BS_KR_Season018RSprites = new UnityEngine.Sprite[10];
        public UnityEngine.Sprite[] BS_KR_Season019RSprites = new UnityEngine.Sprite[10];
        public UnityEngine.Sprite[] BS_KR_Season020RSprites = new UnityEngine.Sprite[10];
        public UnityEngine.Sprite[] BS_KR_Season021RSprites = new UnityEngine.Sprite[10];
        public UnityEngine.Sprite[] BS_KR_Season022RSprites = new UnityEngine.Sprite[13];
        public UnityEngine.Sprite[] BS_KR_Season023RSprites = new UnityEngine.Sprite[10];
        public UnityEngine.Sprite[] BS_KR_Season024RSprites = new UnityEngine.Sprite[10];
        public UnityEngine.Sprite[] BS_KR_Season025RSprites = new UnityEngine.Sprite[10];
        public UnityEngine.Sprite[] BS_KR_Season026RSprites = new UnityEngine.Sprite[13];
        public UnityEngine.Sprite[] BS_KR_Season027RSprites = new UnityEngine.Sprite[10];
        public UnityEngine.Sprite[] BS_KR_Season028RSprites = new UnityEngine.Sprite[13];
        public UnityEngine.Sprite[] BS_KR_Season029RSprites = new UnityEngine.Sprite[13];
        public UnityEngine.Sprite[] BS_KR_Season030RSprites = new UnityEngine.Sprite[15];
        public UnityEngine.Sprite[] BS_KR_Season031RSprites = new UnityEngine.Sprite[18];
        public UnityEngine.Sprite[] BS_KR_Season032RSprites = new UnityEngine.Sprite[15];
        public UnityEngine.Sprite[] BS_KR_Season033RSprites = new UnityEngine.Sprite[15];
        public UnityEngine.Sprite[] BS_KR_Season034RSprites = new UnityEngine.Sprite[18];
        public UnityEngine.Sprite[] BS_KR_Season035RSprites = new UnityEngine.Sprite[15];
        public UnityEngine.Sprite[] BS_KR_Season036RSprites = new UnityEngine.Sprite[15];
        public UnityEngine.Sprite[] BS_KR_Season037RSprites = new UnityEngine.Sprite[18];
        public UnityEngine.Sprite[] BS_KR_Season038RSprites = new UnityEngine.Sprite[13];
        public UnityEngine.Sprite[] BS_KR_Season039RSprites = new UnityEngine.Sprite[15];
        public UnityEngine.Sprite[] BS_KR_Season040RSprites = new UnityEngine.Sprite[15];
        public UnityEngine.Sprite[] BS_KR_Season041RSprites = new UnityEngine.Sprite[18];
        public UnityEngine.Sprite[] BS_KR_Season042RSprites = new UnityEngine.Sprite[21];
        public UnityEngine.Sprite[] BS_KR_Season043RSprites = new UnityEngine.Sprite[16];
        public UnityEngine.Sprite[] BS_KR_Season044RSprites = new UnityEngine.Sprite[13];
        public UnityEngine.Sprite[] BS_KR_Season045RSprites = new UnityEngine.Sprite[13];
        public UnityEngine.Sprite[] BS_KR_Season046RSprites = new UnityEngine.Sprite[13];
        public UnityEngine.Sprite[] BuyCharaterRSprites = new UnityEngine.Sprite[39];
        public AudioClip[] CecilyRSounds = new AudioClip[39];
        public UnityEngine.Sprite[] ComicStoryBgRSprites = new UnityEngine.Sprite[13];
        public UnityEngine.Sprite[] ComicStoryFaceRSprites = new UnityEngine.Sprite[60];
        public UnityEngine.Sprite[] CommonPopupRSprites = new UnityEngine.Sprite[7];
        public AudioClip[] DorothyRSounds = new AudioClip[39];
        public AudioClip[] EckartRSounds = new AudioClip[39];
        public AudioClip[] EdanRSounds = new AudioClip[39];
        public AudioClip[] EleanorRSounds = new AudioClip[39];
        public AudioClip[] EllaimRSounds = new AudioClip[39];
        public AudioClip[] EmilyRSounds = new AudioClip[39];
        public AudioClip[] GaiaRSounds = new AudioClip[39];
        public AudioClip[] GerrardRSounds = new AudioClip[39];
        public UnityEngine.Sprite[] GuardianRSprites = new UnityEngine.Sprite[240];
        public AudioClip[] IreneRSounds = new AudioClip[39];
        public AudioClip[] LawrenceRSounds = new AudioClip[39];
        public AudioClip[] LilielRSounds = new AudioClip[39];
        public UnityEngine.Sprite[] LobbyBannerRSprites = new UnityEngine.Sprite[4];
        public AudioClip[] LuciferRSounds = new AudioClip[39];
        public AudioClip[] LusidRSounds = new AudioClip[39];
        public AudioClip[] ValradexRSounds = new AudioClip[39];
        public UnityEngine.Sprite[] MainTopRSprites = new UnityEngine.Sprite[8];
        public UnityEngine.Sprite[] MBossHighRSprites = new UnityEngine.Sprite[90];
        public UnityEngine.Sprite[] MBossRSprites = new UnityEngine.Sprite[90];
        public AudioClip[] MichaelRSounds = new AudioClip[39];
        public UnityEngine.Sprite[] MimicRSprites = new UnityEngine.Sprite[2];
        public UnityEngine.Sprite[] MonsterRSprites = new UnityEngine.Sprite[540];
        public AudioClip[] OlivierRSounds = new AudioClip[39];
        public UnityEngine.Sprite[] OptionRSprites = new UnityEngine.Sprite[6];
        public AudioClip[] OrfeoRSounds = new AudioClip[39];
        public AudioClip[] ParacelRSounds = new AudioClip[39];
        public AudioClip[] PhiliaRSounds = new AudioClip[39];
        public AudioClip[] RaelRSounds = new AudioClip[39];
        public AudioClip[] RainerRSounds = new AudioClip[39];
        public AudioClip[] RoidRSounds = new AudioClip[39];
        public AudioClip[] RyanRSounds = new AudioClip[39];
        public UnityEngine.Sprite[] SelectChapterRSprites = new UnityEngine.Sprite[12];
        public AudioClip[] SelionRSounds = new AudioClip[39];
        public UnityEngine.Sprite[] ServantRaidRSprites = new UnityEngine.Sprite[2];
        public UnityEngine.Sprite[] ShadowRSprites = new UnityEngine.Sprite[1];
        public UnityEngine.Sprite[] Shark_JP_Season000RSprites = new UnityEngine.Sprite[13];
        public UnityEngine.Sprite[] Shark_JP_Season001RSprites = new UnityEngine.Sprite[13];
        public UnityEngine.Sprite[] Shark_JP_Season002RSprites = new UnityEngine.Sprite[13];
        public UnityEngine.Sprite[] Shark_JP_Season003RSprites = new UnityEngine.Sprite[13];
        public UnityEngine.Sprite[] Shark_JP_Season004RSprites = new UnityEngine.Sprite[13];
        public UnityEngine.Sprite[] Shark_JP_Season005RSprites = new UnityEngine.Sprite[18];
        public UnityEngine.Sprite[] Shark_JP_Season006RSprites = new UnityEngine.Sprite[13];
        public UnityEngine.Sprite[] Shark_JP_Season007RSprites = new UnityEngine.Sprite[13];
        public UnityEngine.Sprite[] Shark_JP_Season008RSprites = new UnityEngine.Sprite[13];
        public UnityEngine.Sprite[] Shark_JP_Season009RSprites = new UnityEngine.Sprite[15];
        public UnityEngine.Sprite[] Shark_JP_Season010RSprites = new UnityEngine.Sprite[18];
        public UnityEngine.Sprite[] Shark_JP_Season011RSprites = new UnityEngine.Sprite[15];
        public UnityEngine.Sprite[] Shark_JP_Season012RSprites = new UnityEngine.Sprite[13];
        public UnityEngine.Sprite[] Shark_JP_Season013RSprites = new UnityEngine.Sprite[13];
        public AudioClip[] SigrunRSounds = new AudioClip[35];
        public AudioClip[] SonyaRSounds = new AudioClip[39];
        public UnityEngine.Sprite[] StageRSprites = new UnityEngine.Sprite[30];
        public AudioClip[] StellaRSounds = new AudioClip[39];
        public UnityEngine.Sprite[] StoreRSprites = new UnityEngine.Sprite[8];
        public UnityEngine.Sprite[] StoryImageRSprites = new UnityEngine.Sprite[18];
        public UnityEngine.Sprite[] StoryUnitRSprites = new UnityEngine.Sprite[8];
        public AudioClip[] SylpheedRSounds = new AudioClip[39];
        public AudioClip[] TitaniaRSounds = new AudioClip[41];

        /// <summary>
        /// Tests kind against one group at a time and returns on the first match. Each branch tests
        /// a distinct value, so the order of branches does not change any result. Each branch
        /// converts resName with that group's own GetByName and passes the key to the matching
        /// getter along with a fixed integer that differs per group; for example, DorothyRSounds
        /// passes 58 and AimelRSounds passes 0. A kind with no branch here, including any newly
        /// added character, falls through to NotExistSound.
        /// </summary>
        public static AudioClip GetSound(TORTEVIO.K.RSounds.E kind, string resName)
        {
            // Worked example: kind DorothyRSounds with resName r becomes
            // GetDorothyRSounds(DorothyRSounds.GetByName(r), 58). What happens for a name the
            // group does not know is decided by GetByName and the getter, not by this chain.
            if (kind == TORTEVIO.K.RSounds.E.DorothyRSounds) { return GetDorothyRSounds(TORTEVIO.K.DorothyRSounds.GetByName(resName), 58); }
            else if (kind == TORTEVIO.K.RSounds.E.RyanRSounds) { return GetRyanRSounds(TORTEVIO.K.RyanRSounds.GetByName(resName), 86); }
            else if (kind == TORTEVIO.K.RSounds.E.RaelRSounds) { return GetRaelRSounds(TORTEVIO.K.RaelRSounds.GetByName(resName), 83); }
            else if (kind == TORTEVIO.K.RSounds.E.LuciferRSounds) { return GetLuciferRSounds(TORTEVIO.K.LuciferRSounds.GetByName(resName), 71); }
            else if (kind == TORTEVIO.K.RSounds.E.AnteaRSounds) { return GetAnteaRSounds(TORTEVIO.K.AnteaRSounds.GetByName(resName), 3); }
            else if (kind == TORTEVIO.K.RSounds.E.AruRSounds) { return GetAruRSounds(TORTEVIO.K.AruRSounds.GetByName(resName), 6); }
            else if (kind == TORTEVIO.K.RSounds.E.LawrenceRSounds) { return GetLawrenceRSounds(TORTEVIO.K.LawrenceRSounds.GetByName(resName), 68); }
            else if (kind == TORTEVIO.K.RSounds.E.EdanRSounds) { return GetEdanRSounds(TORTEVIO.K.EdanRSounds.GetByName(resName), 60); }
            else if (kind == TORTEVIO.K.RSounds.E.BrunhildRSounds) { return GetBrunhildRSounds(TORTEVIO.K.BrunhildRSounds.GetByName(resName), 8); }
            else if (kind == TORTEVIO.K.RSounds.E.AlleyRSounds) { return GetAlleyRSounds(TORTEVIO.K.AlleyRSounds.GetByName(resName), 2); }
            else if (kind == TORTEVIO.K.RSounds.E.LusidRSounds) { return GetLusidRSounds(TORTEVIO.K.LusidRSounds.GetByName(resName), 72); }
            else if (kind == TORTEVIO.K.RSounds.E.EllaimRSounds) { return GetEllaimRSounds(TORTEVIO.K.EllaimRSounds.GetByName(resName), 62); }
            else if (kind == TORTEVIO.K.RSounds.E.SylpheedRSounds) { return GetSylpheedRSounds(TORTEVIO.K.SylpheedRSounds.GetByName(resName), 109); }
            else if (kind == TORTEVIO.K.RSounds.E.ArielRSounds) { return GetArielRSounds(TORTEVIO.K.ArielRSounds.GetByName(resName), 5); }
            else if (kind == TORTEVIO.K.RSounds.E.ValradexRSounds) { return GetValradexRSounds(TORTEVIO.K.ValradexRSounds.GetByName(resName), 73); }
            else if (kind == TORTEVIO.K.RSounds.E.StellaRSounds) { return GetStellaRSounds(TORTEVIO.K.StellaRSounds.GetByName(resName), 106); }
            else if (kind == TORTEVIO.K.RSounds.E.LilielRSounds) { return GetLilielRSounds(TORTEVIO.K.LilielRSounds.GetByName(resName), 69); }
            else if (kind == TORTEVIO.K.RSounds.E.EleanorRSounds) { return GetEleanorRSounds(TORTEVIO.K.EleanorRSounds.GetByName(resName), 61); }
            else if (kind == TORTEVIO.K.RSounds.E.SonyaRSounds) { return GetSonyaRSounds(TORTEVIO.K.SonyaRSounds.GetByName(resName), 104); }
            else if (kind == TORTEVIO.K.RSounds.E.ParacelRSounds) { return GetParacelRSounds(TORTEVIO.K.ParacelRSounds.GetByName(resName), 81); }
            else if (kind == TORTEVIO.K.RSounds.E.PhiliaRSounds) { return GetPhiliaRSounds(TORTEVIO.K.PhiliaRSounds.GetByName(resName), 82); }
            else if (kind == TORTEVIO.K.RSounds.E.RoidRSounds) { return GetRoidRSounds(TORTEVIO.K.RoidRSounds.GetByName(resName), 85); }
            else if (kind == TORTEVIO.K.RSounds.E.IreneRSounds) { return GetIreneRSounds(TORTEVIO.K.IreneRSounds.GetByName(resName), 67); }
            else if (kind == TORTEVIO.K.RSounds.E.SigrunRSounds) { return GetSigrunRSounds(TORTEVIO.K.SigrunRSounds.GetByName(resName), 103); }
            else if (kind == TORTEVIO.K.RSounds.E.ArcaneRSounds) { return GetArcaneRSounds(TORTEVIO.K.ArcaneRSounds.GetByName(resName), 4); }
            else if (kind == TORTEVIO.K.RSounds.E.CecilyRSounds) { return GetCecilyRSounds(TORTEVIO.K.CecilyRSounds.GetByName(resName), 55); }
            else if (kind == TORTEVIO.K.RSounds.E.TitaniaRSounds) { return GetTitaniaRSounds(TORTEVIO.K.TitaniaRSounds.GetByName(resName), 110); }
            else if (kind == TORTEVIO.K.RSounds.E.EmilyRSounds) { return GetEmilyRSounds(TORTEVIO.K.EmilyRSounds.GetByName(resName), 63); }
            else if (kind == TORTEVIO.K.RSounds.E.EckartRSounds) { return GetEckartRSounds(TORTEVIO.K.EckartRSounds.GetByName(resName), 59); }
            else if (kind == TORTEVIO.K.RSounds.E.GerrardRSounds) { return GetGerrardRSounds(TORTEVIO.K.GerrardRSounds.GetByName(resName), 65); }
            else if (kind == TORTEVIO.K.RSounds.E.OrfeoRSounds) { return GetOrfeoRSounds(TORTEVIO.K.OrfeoRSounds.GetByName(resName), 80); }
            else if (kind == TORTEVIO.K.RSounds.E.OlivierRSounds) { return GetOlivierRSounds(TORTEVIO.K.OlivierRSounds.GetByName(resName), 79); }
            else if (kind == TORTEVIO.K.RSounds.E.MichaelRSounds) { return GetMichaelRSounds(TORTEVIO.K.MichaelRSounds.GetByName(resName), 76); }
            else if (kind == TORTEVIO.K.RSounds.E.SelionRSounds) { return GetSelionRSounds(TORTEVIO.K.SelionRSounds.GetByName(resName), 87); }
            else if (kind == TORTEVIO.K.RSounds.E.RainerRSounds) { return GetRainerRSounds(TORTEVIO.K.RainerRSounds.GetByName(resName), 84); }
            else if (kind == TORTEVIO.K.RSounds.E.GaiaRSounds) { return GetGaiaRSounds(TORTEVIO.K.GaiaRSounds.GetByName(resName), 64); }
            else if (kind == TORTEVIO.K.RSounds.E.AimelRSounds) { return GetAimelRSounds(TORTEVIO.K.AimelRSounds.GetByName(resName), 0); }
            else { return NotExistSound; }
        }

        /// <summary>
        /// Converts resName into an RSpriteAtlas key and delegates to the overload that takes that
        /// key. Name matching, and any fallback for a name that does not match, therefore live in
        /// RSpriteAtlas.GetByName and that overload rather than here.
        /// </summary>
        public static UnityEngine.U2D.SpriteAtlas GetSpriteAtlas(string resName)
        {
            return GetSpriteAtlas(TORTEVIO.K.RSpriteAtlas.GetByName(resName));
        }

        /// <summary>
        /// The constructor is protected on an abstract class, so only subclasses can run it. Unity
        /// creates MonoBehaviour instances itself when a component is added or loaded, so code
        /// should add the component rather than construct a subclass with new.
        /// </summary>
        protected AssetBundleR_AutoGen()
        {
        }
    }
}

namespace TORTEVIO
{
    using System;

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
}
