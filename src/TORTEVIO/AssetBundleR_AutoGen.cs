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
    using Cysharp.Text;
    using Newtonsoft.Json;
    using UnityEngine;
    using UnityEngine.Networking;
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
        public static readonly SpriteAtlas NotExistSpriteAtlas;
        public static readonly Sprite NotExistSprite;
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
        public SpriteAtlas LobbyMainRSpriteAtlas;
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
        public Sprite[] AlbumBgRSprites = new Sprite[81];
        public AudioClip[] AlleyRSounds = new AudioClip[39];
        public AudioClip[] AnteaRSounds = new AudioClip[39];
        public AudioClip[] ArcaneRSounds = new AudioClip[39];
        public AudioClip[] ArielRSounds = new AudioClip[39];
        public AudioClip[] AruRSounds = new AudioClip[39];
        public Sprite[] BackgroundRSprites = new Sprite[30];
        public Sprite[] BasicBGRSprites = new Sprite[1];
        public Sprite[] BasicMainCharaterRSprites = new Sprite[1];
        public AudioClip[] BrunhildRSounds = new AudioClip[39];
        /// <summary>
        /// The BS_KR_Season arrays run from 001 to 046, with sizes between 10 and 21. The
        /// Shark_JP_Season arrays run from 000 to 013. Each set is numbered and sized
        /// independently, so a season number does not imply a sprite count.
        /// </summary>
        public Sprite[] BS_KR_Season001RSprites = new Sprite[13];
        public Sprite[] BS_KR_Season002RSprites = new Sprite[13];
        public Sprite[] BS_KR_Season003RSprites = new Sprite[13];
        public Sprite[] BS_KR_Season004RSprites = new Sprite[16];
        public Sprite[] BS_KR_Season005RSprites = new Sprite[16];
        public Sprite[] BS_KR_Season006RSprites = new Sprite[13];
        public Sprite[] BS_KR_Season007RSprites = new Sprite[18];
        public Sprite[] BS_KR_Season008RSprites = new Sprite[10];
        public Sprite[] BS_KR_Season009RSprites = new Sprite[10];
        public Sprite[] BS_KR_Season010RSprites = new Sprite[13];
        public Sprite[] BS_KR_Season011RSprites = new Sprite[10];
        public Sprite[] BS_KR_Season012RSprites = new Sprite[10];
        public Sprite[] BS_KR_Season013RSprites = new Sprite[13];
        public Sprite[] BS_KR_Season014RSprites = new Sprite[10];
        public Sprite[] BS_KR_Season015RSprites = new Sprite[10];
        public Sprite[] BS_KR_Season016RSprites = new Sprite[15];
        public Sprite[] BS_KR_Season017RSprites = new Sprite[10];
        public Sprite[] BS_KR_Season018RSprites = new Sprite[10];
        public Sprite[] BS_KR_Season019RSprites = new Sprite[10];
        public Sprite[] BS_KR_Season020RSprites = new Sprite[10];
        public Sprite[] BS_KR_Season021RSprites = new Sprite[10];
        public Sprite[] BS_KR_Season022RSprites = new Sprite[13];
        public Sprite[] BS_KR_Season023RSprites = new Sprite[10];
        public Sprite[] BS_KR_Season024RSprites = new Sprite[10];
        public Sprite[] BS_KR_Season025RSprites = new Sprite[10];
        public Sprite[] BS_KR_Season026RSprites = new Sprite[13];
        public Sprite[] BS_KR_Season027RSprites = new Sprite[10];
        public Sprite[] BS_KR_Season028RSprites = new Sprite[13];
        public Sprite[] BS_KR_Season029RSprites = new Sprite[13];
        public Sprite[] BS_KR_Season030RSprites = new Sprite[15];
        public Sprite[] BS_KR_Season031RSprites = new Sprite[18];
        public Sprite[] BS_KR_Season032RSprites = new Sprite[15];
        public Sprite[] BS_KR_Season033RSprites = new Sprite[15];
        public Sprite[] BS_KR_Season034RSprites = new Sprite[18];
        public Sprite[] BS_KR_Season035RSprites = new Sprite[15];
        public Sprite[] BS_KR_Season036RSprites = new Sprite[15];
        public Sprite[] BS_KR_Season037RSprites = new Sprite[18];
        public Sprite[] BS_KR_Season038RSprites = new Sprite[13];
        public Sprite[] BS_KR_Season039RSprites = new Sprite[15];
        public Sprite[] BS_KR_Season040RSprites = new Sprite[15];
        public Sprite[] BS_KR_Season041RSprites = new Sprite[18];
        public Sprite[] BS_KR_Season042RSprites = new Sprite[21];
        public Sprite[] BS_KR_Season043RSprites = new Sprite[16];
        public Sprite[] BS_KR_Season044RSprites = new Sprite[13];
        public Sprite[] BS_KR_Season045RSprites = new Sprite[13];
        public Sprite[] BS_KR_Season046RSprites = new Sprite[13];
        public Sprite[] BuyCharaterRSprites = new Sprite[39];
        public AudioClip[] CecilyRSounds = new AudioClip[39];
        public Sprite[] ComicStoryBgRSprites = new Sprite[13];
        public Sprite[] ComicStoryFaceRSprites = new Sprite[60];
        public Sprite[] CommonPopupRSprites = new Sprite[7];
        public AudioClip[] DorothyRSounds = new AudioClip[39];
        public AudioClip[] EckartRSounds = new AudioClip[39];
        public AudioClip[] EdanRSounds = new AudioClip[39];
        public AudioClip[] EleanorRSounds = new AudioClip[39];
        public AudioClip[] EllaimRSounds = new AudioClip[39];
        public AudioClip[] EmilyRSounds = new AudioClip[39];
        public AudioClip[] GaiaRSounds = new AudioClip[39];
        public AudioClip[] GerrardRSounds = new AudioClip[39];
        public Sprite[] GuardianRSprites = new Sprite[240];
        public AudioClip[] IreneRSounds = new AudioClip[39];
        public AudioClip[] LawrenceRSounds = new AudioClip[39];
        public AudioClip[] LilielRSounds = new AudioClip[39];
        public Sprite[] LobbyBannerRSprites = new Sprite[4];
        public AudioClip[] LuciferRSounds = new AudioClip[39];
        public AudioClip[] LusidRSounds = new AudioClip[39];
        public AudioClip[] ValradexRSounds = new AudioClip[39];
        public Sprite[] MainTopRSprites = new Sprite[8];
        public Sprite[] MBossHighRSprites = new Sprite[90];
        public Sprite[] MBossRSprites = new Sprite[90];
        public AudioClip[] MichaelRSounds = new AudioClip[39];
        public Sprite[] MimicRSprites = new Sprite[2];
        public Sprite[] MonsterRSprites = new Sprite[540];
        public AudioClip[] OlivierRSounds = new AudioClip[39];
        public Sprite[] OptionRSprites = new Sprite[6];
        public AudioClip[] OrfeoRSounds = new AudioClip[39];
        public AudioClip[] ParacelRSounds = new AudioClip[39];
        public AudioClip[] PhiliaRSounds = new AudioClip[39];
        public AudioClip[] RaelRSounds = new AudioClip[39];
        public AudioClip[] RainerRSounds = new AudioClip[39];
        public AudioClip[] RoidRSounds = new AudioClip[39];
        public AudioClip[] RyanRSounds = new AudioClip[39];
        public Sprite[] SelectChapterRSprites = new Sprite[12];
        public AudioClip[] SelionRSounds = new AudioClip[39];
        public Sprite[] ServantRaidRSprites = new Sprite[2];
        public Sprite[] ShadowRSprites = new Sprite[1];
        public Sprite[] Shark_JP_Season000RSprites = new Sprite[13];
        public Sprite[] Shark_JP_Season001RSprites = new Sprite[13];
        public Sprite[] Shark_JP_Season002RSprites = new Sprite[13];
        public Sprite[] Shark_JP_Season003RSprites = new Sprite[13];
        public Sprite[] Shark_JP_Season004RSprites = new Sprite[13];
        public Sprite[] Shark_JP_Season005RSprites = new Sprite[18];
        public Sprite[] Shark_JP_Season006RSprites = new Sprite[13];
        public Sprite[] Shark_JP_Season007RSprites = new Sprite[13];
        public Sprite[] Shark_JP_Season008RSprites = new Sprite[13];
        public Sprite[] Shark_JP_Season009RSprites = new Sprite[15];
        public Sprite[] Shark_JP_Season010RSprites = new Sprite[18];
        public Sprite[] Shark_JP_Season011RSprites = new Sprite[15];
        public Sprite[] Shark_JP_Season012RSprites = new Sprite[13];
        public Sprite[] Shark_JP_Season013RSprites = new Sprite[13];
        public AudioClip[] SigrunRSounds = new AudioClip[35];
        public AudioClip[] SonyaRSounds = new AudioClip[39];
        public Sprite[] StageRSprites = new Sprite[30];
        public AudioClip[] StellaRSounds = new AudioClip[39];
        public Sprite[] StoreRSprites = new Sprite[8];
        public Sprite[] StoryImageRSprites = new Sprite[18];
        public Sprite[] StoryUnitRSprites = new Sprite[8];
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
        public static SpriteAtlas GetSpriteAtlas(string resName)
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
