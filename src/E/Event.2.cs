/*
 * Defines the messages that the game's input, UI, battle, stage and progression code send to each
 * other. There is one class per message kind. Each derives from Event, except Touching, which
 * derives from Touch, and each tags itself with a Header value through its base constructor.
 * Senders get an instance from the class's static GetFromPool, which asks Pool.GetFromPool<T> for
 * an object under the same Header key and writes the payload fields onto it. Because the objects
 * come from a pool, a factory writes only the fields it lists, and overloads that fill different
 * subsets leave the other fields untouched. Some classes carry a Request/Response enum so one type
 * can serve both directions, while other pairs are split into two classes with the same payload.
 */
using UnityEngine;

using E;
using T;
using T.Map;
using T.Bs;
using Inside;
using Inside.Battle;
using Inside.Events;
using Inside.Plot;
using Plot;

using T.Editor;

namespace E
{
    /// <summary>
    /// Touch message that adds ScDelta to the Identity and scTouch fields it inherits from Touch;
    /// the factory writes all three.
    /// </summary>
    public class Touching : Touch
    {
        public Vector2 ScDelta;

        public Touching() : base(Header.Touching) { }

        /// <summary>
        /// Uses Header.Touching as the pool key, the same value passed to the base constructor.
        /// Every class here keeps that pairing, so a new message type should match its constructor
        /// Header with its factory key.
        /// </summary>
        public static Touching GetFromPool(int identity, Vector2 scTouch, Vector2 scDelta)
        {
            Touching ev = Pool.GetFromPool<Touching>(Header.Touching);
            ev.Identity = identity;
            ev.scTouch = scTouch;
            ev.ScDelta = scDelta;
            return ev;
        }
    }

    /// <summary>
    /// Carries a menu index together with a flag that tells the receiver whether the request is for
    /// the popup form.
    /// </summary>
    public class MenuWindow : Event
    {
        public bool MenuPopup;
        public int Index;

        public MenuWindow() : base(Header.MenuWindow) { }

        /// <summary>
        /// Arguments come index first and flag second, the reverse of the field declaration order,
        /// so check call sites when reading them.
        /// </summary>
        public static MenuWindow GetFromPool(int index, bool menuPopup)
        {
            MenuWindow ev = Pool.GetFromPool<MenuWindow>(Header.MenuWindow);
            ev.Index = index;
            ev.MenuPopup = menuPopup;
            return ev;
        }
    }

    /// <summary>
    /// Carries no payload, so the Header alone tells receivers what happened.
    /// </summary>
    public class MenuSetting : Event
    {
        public MenuSetting() : base(Header.MenuSetting) { }

        public static MenuSetting GetFromPool()
        {
            MenuSetting ev = Pool.GetFromPool<MenuSetting>(Header.MenuSetting);
            return ev;
        }
    }

    /// <summary>
    /// Asks for one of the popups listed in EventType.
    /// </summary>
    public class ShowEventPopup : Event
    {
        /// <summary>
        /// The values are numbered explicitly, so reordering the entries would not change the
        /// numbers stored in Type.
        /// </summary>
        public enum EventType
        {
            RewardPopup = 0,
            EventPackagePopup = 1,          //e_act_ui_payment_pack_01_pop        <기간한정 이벤트 이용권>
            EventDailyCheckPopup = 2        //e_act_ui_day_sign_02
        };

        public EventType Type;

        public ShowEventPopup() : base(Header.ShowEventPopup) { }

        /// <summary>
        /// The default is EventPackagePopup (1), not the zero value RewardPopup. A bare
        /// GetFromPool() therefore requests the package popup, and a reward popup has to be asked
        /// for explicitly.
        /// </summary>
        public static ShowEventPopup GetFromPool(EventType eventType = EventType.EventPackagePopup)
        {
            ShowEventPopup ev = Pool.GetFromPool<ShowEventPopup>(Header.ShowEventPopup);
            ev.Type = eventType;
            return ev;
        }
    }

    /// <summary>
    /// Carries no payload; receivers act on the TimerOff header alone.
    /// </summary>
    public class TimerOff : Event
    {
        public TimerOff() : base(Header.TimerOff) { }

        public static TimerOff GetFromPool()
        {
            TimerOff ev = Pool.GetFromPool<TimerOff>(Header.TimerOff);
            return ev;
        }
    }

    /// <summary>
    /// Carries no payload; receivers act on the ChangeLanguage header alone.
    /// </summary>
    public class ChangeLanguage : Event
    {
        public ChangeLanguage() : base(Header.ChangeLanguage) { }

        public static ChangeLanguage GetFromPool()
        {
            ChangeLanguage ev = Pool.GetFromPool<ChangeLanguage>(Header.ChangeLanguage);
            return ev;
        }
    }

    /// <summary>
    /// Carries only a menu index, with no popup flag, unlike MenuWindow.
    /// </summary>
    public class SelectMenu : Event
    {
        public int Index;

        public SelectMenu() : base(Header.SelectMenu) { }

        public static SelectMenu GetFromPool(int index)
        {
            SelectMenu ev = Pool.GetFromPool<SelectMenu>(Header.SelectMenu);
            ev.Index = index;
            return ev;
        }
    }

    /// <summary>
    /// Carries one ButtonClickType value; when none is passed, the factory uses EnableButton.
    /// </summary>
    public class ButtonClick : Event
    {
        public ButtonClickType BtnClickType;

        public ButtonClick() : base(Header.ButtonClick) { }

        /// <summary>
        /// With no argument this writes ButtonClickType.EnableButton, so a bare call never sends
        /// any other click type.
        /// </summary>
        public static ButtonClick GetFromPool(ButtonClickType btnClickType = ButtonClickType.EnableButton)
        {
            ButtonClick ev = Pool.GetFromPool<ButtonClick>(Header.ButtonClick);
            ev.BtnClickType = btnClickType;
            return ev;
        }
    }

    /// <summary>
    /// Carries no payload; receivers act on the LogoOff header alone.
    /// </summary>
    public class LogoOff : Event
    {
        public LogoOff() : base(Header.LogoOff) { }

        public static LogoOff GetFromPool()
        {
            LogoOff ev = Pool.GetFromPool<LogoOff>(Header.LogoOff);
            return ev;
        }
    }

    /// <summary>
    /// Reports which step of a door or item-box animation sequence is happening, using the nested
    /// Type enum.
    /// </summary>
    public class ProduceAnimState : Event
    {
        public enum Type
        {
            DoorMove = 0,
            DoorOpen = 1,
            DoorClose = 2,
            ItemBoxEffect = 3,
            ItemBoxOpen = 4
        }

        public Type State;

        public ProduceAnimState() : base(Header.ProduceAnimState) { }

        /// <summary>
        /// The state argument is required and has no default, so every use names an explicit
        /// animation step.
        /// </summary>
        public static ProduceAnimState GetFromPool(Type animState)
        {
            ProduceAnimState ev = Pool.GetFromPool<ProduceAnimState>(Header.ProduceAnimState);
            ev.State = animState;
            return ev;
        }
    }

    /// <summary>
    /// One class serves both opening and closing popups. The open overload fills Type and OType,
    /// the close overload fills Type and CType, and neither writes the third field.
    /// </summary>
    public class PopupUIRequest : Event
    {
        public enum OpenType
        {
            AddPopup = 0,   //뒤로가기할 창으로 오픈됨
            StandAlone = 1  //뒤로가기하면 bg페인트만 닫힘
        }

        public enum CloseType
        {
            PressUI = 0,   //팝업창 내 나가기버튼
            BackButton = 1  //뒤로가기버튼
        }

        public WindowType Type;
        public OpenType OType;
        public CloseType CType;

        public PopupUIRequest() : base(Header.PopupUIRequest) { }

        /// <summary>
        /// Opens a popup of the given WindowType. OpenType defaults to AddPopup. CType is not
        /// written here, so receivers handling an open should not read it.
        /// </summary>
        public static PopupUIRequest GetFromPool(WindowType type, OpenType openType = OpenType.AddPopup)
        {
            PopupUIRequest ev = Pool.GetFromPool<PopupUIRequest>(Header.PopupUIRequest);
            ev.Type = type;
            ev.OType = openType;
            return ev;
        }

        /// <summary>
        /// Builds a close request. Type is forced to WindowType.None, CType defaults to PressUI,
        /// and OType is left unwritten. GetFromPool() with no arguments resolves to this overload,
        /// because the open overload requires a WindowType.
        /// </summary>
        public static PopupUIRequest GetFromPool(CloseType closeType = CloseType.PressUI)
        {
            PopupUIRequest ev = Pool.GetFromPool<PopupUIRequest>(Header.PopupUIRequest);
            ev.Type = WindowType.None;
            ev.CType = closeType;
            return ev;
        }
    }

    /// <summary>
    /// Carries a request to open or close a window, with the same payload shape as
    /// PopupWindowResponse.
    /// </summary>
    public class PopupWindowRequest : Event
    {
        public bool IsOpen;
        public WindowType PopupWindowType;

        public PopupWindowRequest() : base(Header.PopupWindowRequest) { }

        /// <summary>
        /// The window type defaults to WindowType.None, so a call that passes only isOpen names no
        /// window.
        /// </summary>
        public static PopupWindowRequest GetFromPool(bool isOpen, WindowType type = WindowType.None)
        {
            PopupWindowRequest ev = Pool.GetFromPool<PopupWindowRequest>(Header.PopupWindowRequest);
            ev.IsOpen = isOpen;
            ev.PopupWindowType = type;
            return ev;
        }
    }

    /// <summary>
    /// Carries the answer to a PopupWindowRequest, using the same IsOpen and window fields so
    /// receivers can match one to the other.
    /// </summary>
    public class PopupWindowResponse : Event
    {
        public bool IsOpen;
        public WindowType PopupWindowType;

        public PopupWindowResponse() : base(Header.PopupWindowResponse) { }

        public static PopupWindowResponse GetFromPool(bool isOpen, WindowType type = WindowType.None)
        {
            PopupWindowResponse ev = Pool.GetFromPool<PopupWindowResponse>(Header.PopupWindowResponse);
            ev.IsOpen = isOpen;
            ev.PopupWindowType = type;
            return ev;
        }
    }

    /// <summary>
    /// Carries no payload, unlike PopupUIRequest, which also names the close type.
    /// </summary>
    public class ClosePopup : Event
    {
        public ClosePopup() : base(Header.ClosePopup) { }

        public static ClosePopup GetFromPool()
        {
            ClosePopup ev = Pool.GetFromPool<ClosePopup>(Header.ClosePopup);
            return ev;
        }
    }

    /// <summary>
    /// Carries the Master.SkillKind whose cut-in should play.
    /// </summary>
    public class PlayCutIn : Event
    {
        public Master.SkillKind Type;

        public PlayCutIn() : base(Header.PlayCutIn) { }

        public static PlayCutIn GetFromPool(Master.SkillKind type)
        {
            PlayCutIn ev = Pool.GetFromPool<PlayCutIn>(Header.PlayCutIn);
            ev.Type = type;
            return ev;
        }
    }

    /// <summary>
    /// Adds a party slot index to the skill type, so the receiver knows which party member's
    /// skill-stone cut-in to play.
    /// </summary>
    public class PlaySkillStoneCutIn : Event
    {
        public int PartyIndex;
        public SkillStorage.SkillType Type;

        public PlaySkillStoneCutIn() : base(Header.PlaySkillStoneCutIn) { }

        public static PlaySkillStoneCutIn GetFromPool(int partyIndex, SkillStorage.SkillType type)
        {
            PlaySkillStoneCutIn ev = Pool.GetFromPool<PlaySkillStoneCutIn>(Header.PlaySkillStoneCutIn);
            ev.PartyIndex = partyIndex;
            ev.Type = type;
            return ev;
        }
    }

    /// <summary>
    /// Names the enemy by id. IsWarp separates the warp variant of the warning from the normal one.
    /// </summary>
    public class PlayWarning : Event
    {
        public int EnemyId;
        public bool IsWarp;

        public PlayWarning() : base(Header.PlayWarning) { }

        /// <summary>
        /// isWarp defaults to false, so a call that passes only the enemy id sends the normal
        /// warning.
        /// </summary>
        public static PlayWarning GetFromPool(int enemyId, bool isWarp = false)
        {
            PlayWarning ev = Pool.GetFromPool<PlayWarning>(Header.PlayWarning);
            ev.EnemyId = enemyId;
            ev.IsWarp = isWarp;
            return ev;
        }
    }

    /// <summary>
    /// Reports how a play session ended, plus either a minigame flag or a voice index, depending on
    /// which overload built it.
    /// </summary>
    public class PlayResult : Event
    {
        public enum Type
        {
            Clear = 0,
            TimeOut = 1,
            GiveUp = 2
        }

        public Type PlayType;
        public bool Minigame;
        public int VoiceIndex;

        public PlayResult() : base(Header.PlayResult) { }

        /// <summary>
        /// The bool overload always writes VoiceIndex 0. For example, GetFromPool(Type.Clear)
        /// resolves here and yields Minigame false, VoiceIndex 0.
        /// </summary>
        public static PlayResult GetFromPool(Type playType, bool minigame = false)
        {
            PlayResult ev = Pool.GetFromPool<PlayResult>(Header.PlayResult);
            ev.PlayType = playType;
            ev.Minigame = minigame;
            ev.VoiceIndex = 0;
            return ev;
        }

        /// <summary>
        /// The index overload always writes Minigame false, so a minigame result never carries a
        /// voice index. For example, GetFromPool(Type.TimeOut, 2) resolves here and yields Minigame
        /// false, VoiceIndex 2.
        /// </summary>
        public static PlayResult GetFromPool(Type playType, int index)
        {
            PlayResult ev = Pool.GetFromPool<PlayResult>(Header.PlayResult);
            ev.PlayType = playType;
            ev.Minigame = false;
            ev.VoiceIndex = index;
            return ev;
        }
    }

    /// <summary>
    /// Turns a "new" badge on or off for one target. SType decides whether View replaces the badge
    /// state or is combined with it.
    /// </summary>
    public class SetNewIcon : Event
    {
        /// <summary>
        /// The values jump from 13 to 96. Because every value is numbered explicitly, adding an
        /// entry elsewhere will not shift any existing number.
        /// </summary>
        public enum TargetType
        {
            Achievement = 0,        //업적
            Guardian = 1,           //길드
            Post = 2,               //우편함
            Raid = 3,               //레이드
            Story = 4,              //스토리
            Shop = 5,               //상점
            AlbumGuardian = 6,      //도감-길드라인
            AlbumAwaken = 7,        //도감-각성
            AlbumLimit = 8,         //도감-도감
            AlbumStory = 9,         //도감-사건길
            AlbumServant = 10,      //도감-사신부하
            AlbumAwakenServant = 11,//도감-각성부하
            EventAchievement = 12,  //이벤트 퀘스트(일반퀘스트) 얻을수 있는 보상 존재함 (백그라운드-LoadLocalView-CheckNotice)
            MissionPoint = 13,       //출석 이벤트 보상 존재함 (백그라운드-LoadLocalView-CheckNotice)
            ZenDesk = 96,           //고객센터 답변
            TutorialLock = 97,      //튜토리얼 잠긴 메뉴
            RaidEx = 98,            //레이드 EX
            BanCashBtn = 99,        //강화 리롤
            DeathCount = 100,       //죽은 식신
            InventoryCount = 101,   //강화 가능한 식신
            MiniEx = 102,           //미니게임 EX
            ExplorEx = 103,         //탐사 EX
            BuffEx = 104,           //버프 EX
            SkillStoneDPS = 105     //강화석 DPS 증가율
        };

        public enum SetType
        {
            Set = 0,                //새롭게 세팅(갱신이 아님)
            Or = 1                  //show 가 트루일때만 활성
        };

        public TargetType NewType;
        public bool View;
        public SetType SType;

        public SetNewIcon() : base(Header.SetNewIcon) { }

        /// <summary>
        /// setType defaults to Or, so a bare call with (target, view) uses the combining mode
        /// rather than Set.
        /// </summary>
        public static SetNewIcon GetFromPool(TargetType newType, bool view, SetType setType = SetType.Or)
        {
            SetNewIcon ev = Pool.GetFromPool<SetNewIcon>(Header.SetNewIcon);
            ev.NewType = newType;
            ev.View = view;
            ev.SType = setType;
            return ev;
        }
    }

    /// <summary>
    /// Carries a confirm-popup state together with its ConfirmPopupType, unlike
    /// ConfirmPopupRequest, which carries only the type.
    /// </summary>
    public class PopupConfirm : Event
    {
        public PopupConfirmState State;
        public ConfirmPopupType ConfirmPopupType;

        public PopupConfirm() : base(Header.PopupConfirm) { }

        public static PopupConfirm GetFromPool(PopupConfirmState state, ConfirmPopupType confirmPopupType)
        {
            PopupConfirm ev = Pool.GetFromPool<PopupConfirm>(Header.PopupConfirm);
            ev.State = state;
            ev.ConfirmPopupType = confirmPopupType;
            return ev;
        }
    }

    /// <summary>
    /// Carries only the confirm-popup type to be shown, with no state.
    /// </summary>
    public class ConfirmPopupRequest : Event
    {
        public ConfirmPopupType Type;

        public ConfirmPopupRequest() : base(Header.ConfirmPopupRequest) { }

        public static ConfirmPopupRequest GetFromPool(ConfirmPopupType type)
        {
            ConfirmPopupRequest ev = Pool.GetFromPool<ConfirmPopupRequest>(Header.ConfirmPopupRequest);
            ev.Type = type;
            return ev;
        }
    }

    /// <summary>
    /// Carries developer toasts. Both overloads share Header.SavedToast, and ToastType tells the
    /// receiver which payload field was filled.
    /// </summary>
    public class DevToast : Event
    {
        public LanveVio.ToastType ToastType;
        public IBsData.Kind Type;
        public string Message;

        /// <summary>
        /// The Header is SavedToast rather than a value named after the class; the factories use
        /// the same key.
        /// </summary>
        public DevToast() : base(Header.SavedToast) { }

        /// <summary>
        /// Saved-data toast: writes Type and sets ToastType to Dev_Saved. Message is not written,
        /// so receivers should branch on ToastType before reading it.
        /// </summary>
        public static DevToast GetFromPool(IBsData.Kind type)
        {
            DevToast ev = Pool.GetFromPool<DevToast>(Header.SavedToast);
            ev.Type = type;
            ev.ToastType = LanveVio.ToastType.Dev_Saved;
            return ev;
        }

        /// <summary>
        /// Free-text toast: writes Message and sets ToastType to Dev_Message. Type is not written,
        /// so it is meaningful only for Dev_Saved toasts.
        /// </summary>
        public static DevToast GetFromPool(string message)
        {
            DevToast ev = Pool.GetFromPool<DevToast>(Header.SavedToast);
            ev.Message = message;
            ev.ToastType = LanveVio.ToastType.Dev_Message;
            return ev;
        }
    }

    /// <summary>
    /// Carries a signed int Amount; the factory passes it through with no range check.
    /// </summary>
    public class ChangeAwakenGageRequest : Event
    {
        public int Amount;

        public ChangeAwakenGageRequest() : base(Header.ChangeAwakenGageRequest) { }

        public static ChangeAwakenGageRequest GetFromPool(int amount)
        {
            ChangeAwakenGageRequest ev = Pool.GetFromPool<ChangeAwakenGageRequest>(Header.ChangeAwakenGageRequest);
            ev.Amount = amount;
            return ev;
        }
    }

    /// <summary>
    /// Identifies a story entry by type and index, with the same payload as RewardStoryRequest.
    /// </summary>
    public class RewardStory : Event
    {
        public Story.Type StoryType;
        public int StoryIndex;

        public RewardStory() : base(Header.RewardStory) { }

        public static RewardStory GetFromPool(Story.Type storyType, int storyIndex)
        {
            RewardStory ev = Pool.GetFromPool<RewardStory>(Header.RewardStory);
            ev.StoryType = storyType;
            ev.StoryIndex = storyIndex;
            return ev;
        }
    }

    /// <summary>
    /// IsShow chooses between showing and hiding the loading display.
    /// </summary>
    public class DisplayLoading : Event
    {
        public bool IsShow;

        public DisplayLoading() : base(Header.DisplayLoading) { }

        public static DisplayLoading GetFromPool(bool isShow)
        {
            DisplayLoading ev = Pool.GetFromPool<DisplayLoading>(Header.DisplayLoading);
            ev.IsShow = isShow;
            return ev;
        }
    }

    /// <summary>
    /// Carries the current combo count as given by the sender, with no clamping.
    /// </summary>
    public class ServantRaidCombo : Event
    {
        public int Combo;

        public ServantRaidCombo() : base(Header.ServantRaidCombo) { }

        public static ServantRaidCombo GetFromPool(int combo)
        {
            ServantRaidCombo ev = Pool.GetFromPool<ServantRaidCombo>(Header.ServantRaidCombo);
            ev.Combo = combo;
            return ev;
        }
    }

    /// <summary>
    /// Names the WindowType whose popup has finished opening.
    /// </summary>
    public class CompleteOpenPopup : Event
    {
        public WindowType PopupWindowType;

        public CompleteOpenPopup() : base(Header.CompleteOpenPopup) { }

        public static CompleteOpenPopup GetFromPool(WindowType type)
        {
            CompleteOpenPopup ev = Pool.GetFromPool<CompleteOpenPopup>(Header.CompleteOpenPopup);
            ev.PopupWindowType = type;
            return ev;
        }
    }

    /// <summary>
    /// Carries no payload; it only reports a touch on the loading panel.
    /// </summary>
    public class TouchLoadingPanel : Event
    {
        public TouchLoadingPanel() : base(Header.TouchLoadingPanel) { }

        public static TouchLoadingPanel GetFromPool()
        {
            TouchLoadingPanel ev = Pool.GetFromPool<TouchLoadingPanel>(Header.TouchLoadingPanel);
            return ev;
        }
    }

    /// <summary>
    /// IsView chooses between showing and hiding the party menu.
    /// </summary>
    public class ViewPartyMenu : Event
    {
        public bool IsView;

        public ViewPartyMenu() : base(Header.ViewPartyMenu) { }

        public static ViewPartyMenu GetFromPool(bool isView)
        {
            ViewPartyMenu ev = Pool.GetFromPool<ViewPartyMenu>(Header.ViewPartyMenu);
            ev.IsView = isView;
            return ev;
        }
    }

    /// <summary>
    /// Speech-balloon message. Its two overloads build either a hide message or a full show
    /// message.
    /// </summary>
    public class BalloonMessage : Event
    {
        public Unit.Type UnitType;
        public int UnitIndex;
        public int CostumeIndex;
        public int VoiceIndex;
        public bool HaveVoice;
        public bool View;

        public BalloonMessage() : base(Header.BalloonMessage) { }

        /// <summary>
        /// Hide form: only View is set to false, and the unit, costume and voice fields are not
        /// written.
        /// </summary>
        public static BalloonMessage GetFromPool()
        {
            BalloonMessage ev = Pool.GetFromPool<BalloonMessage>(Header.BalloonMessage);
            ev.View = false;
            return ev;
        }

        /// <summary>
        /// Show form: writes every payload field and sets View to true. HaveVoice tells the
        /// receiver whether voice playback comes with the balloon.
        /// </summary>
        public static BalloonMessage GetFromPool(Unit.Type unitType, int unitIndex, int costumeIndex, int voiceIndex, bool haveVoice)
        {
            BalloonMessage ev = Pool.GetFromPool<BalloonMessage>(Header.BalloonMessage);
            ev.UnitType = unitType;
            ev.UnitIndex = unitIndex;
            ev.CostumeIndex = costumeIndex;
            ev.VoiceIndex = voiceIndex;
            ev.HaveVoice = haveVoice;           //play였으면 play, balloon이였으면 balloon만 띄우면 됨
            ev.View = true;
            return ev;
        }
    }

    /// <summary>
    /// UnitIndex uses -1 to mean that no unit was given.
    /// </summary>
    public class MonsterScript : Event
    {
        public bool IsAlbumEvent;
        public bool IsMBossHigh;
        /// <summary>
        /// The -1 initializer covers only the first construction; after that, the factory default
        /// of -1 is what resets the field on reuse.
        /// </summary>
        public int UnitIndex = -1;

        public MonsterScript() : base(Header.MonsterScript) { }

        /// <summary>
        /// Because unitIndex defaults to -1 and is always written, an omitted unit index yields -1
        /// even on a reused instance. isMBossHigh defaults to false.
        /// </summary>
        public static MonsterScript GetFromPool(bool isAlbumEvent, int unitIndex = -1, bool isMBossHigh = false)
        {
            MonsterScript ev = Pool.GetFromPool<MonsterScript>(Header.MonsterScript);
            ev.IsAlbumEvent = isAlbumEvent;
            ev.UnitIndex = unitIndex;
            ev.IsMBossHigh = isMBossHigh;
            return ev;
        }
    }

    /// <summary>
    /// A damage message that can travel as a Request or a Response, chosen by EventType.
    /// </summary>
    public class EnemyDamagedEvent : Event
    {
        public enum Type
        {
            Request = 0,
            Response = 1
        }

        public Type EventType;

        public bool IsCritical;
        /// <summary>
        /// The initializer applies once, when the instance is constructed; the factory sets the
        /// field back to true on every reuse.
        /// </summary>
        public bool IsReallyDamaged = true;             //약점으로 인해(false)든 어디론가 소환됐어서(false)든 실질적으로 데미지가 들어갔냐 여부
        public EnemyDamageKind EnemyDamageKind;
        public Vector2 ScTouch;
        /// <summary>
        /// Damage is a long.
        /// </summary>
        public long Damage;

        public EnemyDamagedEvent() : base(Header.EnemyDamagedEvent) { }

        /// <summary>
        /// The parameter names match the field names. Every assignment goes through ev, so none of
        /// them assigns a value to itself. IsReallyDamaged is reset to true here, so a value a
        /// receiver set on an earlier use of this instance does not carry over.
        /// </summary>
        public static EnemyDamagedEvent GetFromPool(long Damage, EnemyDamageKind EnemyDamageKind, Vector2 ScTouch, bool IsCritical = false, Type eventType = Type.Request)
        {
            EnemyDamagedEvent ev = Pool.GetFromPool<EnemyDamagedEvent>(Header.EnemyDamagedEvent);
            ev.IsCritical = IsCritical;
            ev.EnemyDamageKind = EnemyDamageKind;
            ev.ScTouch = ScTouch;
            ev.Damage = Damage;
            ev.IsReallyDamaged = true;
            ev.EventType = eventType;

            return ev;
        }
    }

    /// <summary>
    /// Reports the area, the kind of enemy that died and its world position.
    /// </summary>
    public class EnemyDead : Event
    {
        public int Area;
        public Enemy.EnemyType DeadEnemyKind;                    //지금은 미니골드 골드인지 정해서 줄바에 암튼 보상주는거임
        /// <summary>
        /// Unlike the touch messages' Vector2 fields, this is a Vector3.
        /// </summary>
        public Vector3 EnemyPosition;

        public EnemyDead() : base(Header.EnemyDead) { }

        public static EnemyDead GetFromPool(int area, Enemy.EnemyType deadEnemyKind, Vector3 enemyPosition)
        {
            EnemyDead ev = Pool.GetFromPool<EnemyDead>(Header.EnemyDead);
            ev.Area = area;
            ev.DeadEnemyKind = deadEnemyKind;
            ev.EnemyPosition = enemyPosition;
            return ev;
        }
    }

    /// <summary>
    /// Sends the enemy's Hp as a long, together with a dead flag.
    /// </summary>
    public class UpdateEnemyStatus : Event
    {
        public long Hp;
        public bool IsEnemyDead;        //true면 데미지 없이 죽은거임

        public UpdateEnemyStatus() : base(Header.UpdateEnemyStatus) { }

        public static UpdateEnemyStatus GetFromPool(long hp, bool isEnemyDead)
        {
            UpdateEnemyStatus ev = Pool.GetFromPool<UpdateEnemyStatus>(Header.UpdateEnemyStatus);
            ev.Hp = hp;
            ev.IsEnemyDead = isEnemyDead;
            return ev;
        }
    }

    /// <summary>
    /// Carries the touch position that landed inside the enemy panel area.
    /// </summary>
    public class TouchEnemyPanelArea : Event
    {
        public Vector2 ScTouch;

        public TouchEnemyPanelArea() : base(Header.TouchEnemyPanelArea) { }

        public static TouchEnemyPanelArea GetFromPool(Vector2 scTouch)
        {
            TouchEnemyPanelArea ev = Pool.GetFromPool<TouchEnemyPanelArea>(Header.TouchEnemyPanelArea);
            ev.ScTouch = scTouch;
            return ev;
        }
    }

    /// <summary>
    /// Asks the stage logic to change area. Kind picks the case and Automatics picks the mode.
    /// </summary>
    public class ForceAreaMoveRequest : Event
    {
        public enum RequestKind
        {
            GiveUpBossClear = 0,    //거부하면 다음영역으로 이동,      보스클리어
            ChallengeBoss = 1       //현재영역에서 보스도전을 수락할수없으면 영역으로 이동
        }
        public RequestKind Kind;
        public bool Automatics;      //true 보스이벤트 쌓일때 광고보고 30s쿠폰 획득,
                                //false  보스이벤트 상관없이 수락시 보스도전, 관심없으면 다음스테이지로

        public ForceAreaMoveRequest() : base(Header.ForceAreaMoveRequest) { }

        /// <summary>
        /// automatic defaults to true and is stored in the field named Automatics.
        /// </summary>
        public static ForceAreaMoveRequest GetFromPool(RequestKind kind, bool automatic = true)
        {
            ForceAreaMoveRequest ev = Pool.GetFromPool<ForceAreaMoveRequest>(Header.ForceAreaMoveRequest);
            ev.Kind = kind;
            ev.Automatics = automatic;
            return ev;
        }
    }

    /// <summary>
    /// Asks the stage logic to change both stage and area. RequestKind currently has only the
    /// single Dev value.
    /// </summary>
    public class ForceStageAndAreaMoveRequest : Event
    {
        public enum RequestKind
        {
            Dev = 0,    //영역 강제 이동   (사냥모드에서 쓰이지 않기 때문에 dev에서만 사용할것)
        }
        public RequestKind Kind;

        public ForceStageAndAreaMoveRequest() : base(Header.ForceStageAndAreaMoveRequest) { }

        public static ForceStageAndAreaMoveRequest GetFromPool(RequestKind kind)
        {
            ForceStageAndAreaMoveRequest ev = Pool.GetFromPool<ForceStageAndAreaMoveRequest>(Header.ForceStageAndAreaMoveRequest);
            ev.Kind = kind;
            return ev;
        }
    }

    /// <summary>
    /// Carries no payload; it asks for an awaken change with no further detail.
    /// </summary>
    public class AwakenChangeRequest : Event
    {
        public AwakenChangeRequest() : base(Header.AwakenChangeRequest) { }

        public static AwakenChangeRequest GetFromPool()
        {
            AwakenChangeRequest ev = Pool.GetFromPool<AwakenChangeRequest>(Header.AwakenChangeRequest);
            return ev;
        }
    }

    /// <summary>
    /// Updates the area display with the current area, the enemy's maximum HP as a long, the enemy
    /// name, a boss-challenge flag and the move kind.
    /// </summary>
    public class UpdateAreaStatus : Event
    {
        public bool CanChallengeBoss;
        public Stage.MoveAreaKind MoveAreaKind;
        public int CurrentArea;
        public long MaxEnemyHP;
        public string EnemyName;

        public UpdateAreaStatus() : base(Header.UpdateAreaStatus) { }

        /// <summary>
        /// The parameter order differs from the field order. Positional calls must follow this
        /// signature: area, max HP, name, boss flag, move kind.
        /// </summary>
        public static UpdateAreaStatus GetFromPool(int currentArea, long maxEnemyHP, string enemyName, 
            bool canChallengeBoss, Stage.MoveAreaKind moveAreaKind)
        {
            UpdateAreaStatus ev = Pool.GetFromPool<UpdateAreaStatus>(Header.UpdateAreaStatus);
            ev.CanChallengeBoss = canChallengeBoss;
            ev.MoveAreaKind = moveAreaKind; 
            ev.CurrentArea = currentArea;
            ev.MaxEnemyHP = maxEnemyHP;
            ev.EnemyName = enemyName;
            return ev;
        }
    }

    /// <summary>
    /// Carries both the previous and the current stage number, so a receiver can tell whether the
    /// stage changed.
    /// </summary>
    public class UpdateStageStatus : Event
    {
        public bool IsFinish;
        public Stage.RemakeStageKind RemakeStageKind;        //0 새로고침없이        1 백에서 새로고침       2 예약되어있지만 새로고침   
        public int BeforeStage;
        public int CurrentStage;

        public UpdateStageStatus() : base(Header.UpdateStageStatus) { }

        /// <summary>
        /// The remakeAreaKind argument is stored in RemakeStageKind.
        /// </summary>
        public static UpdateStageStatus GetFromPool(Stage.RemakeStageKind remakeAreaKind, int beforeStage, int currentStage, bool isFinish)
        {
            UpdateStageStatus ev = Pool.GetFromPool<UpdateStageStatus>(Header.UpdateStageStatus);
            ev.RemakeStageKind = remakeAreaKind;
            ev.IsFinish = isFinish;
            ev.BeforeStage = beforeStage;
            ev.CurrentStage = currentStage;
            return ev;
        }
    }

    /// <summary>
    /// HasReward and Amount are independent inputs; the factory does not tie them together, so a
    /// receiver should check both.
    /// </summary>
    public class RewardGold : Event
    {
        public bool HasReward;
        public long Amount;

        public RewardGold() : base(Header.RewardGold) { }

        /// <summary>
        /// The Amount parameter has the same name as the field; ev.Amount makes it clear which one
        /// is written.
        /// </summary>
        public static RewardGold GetFromPool(bool hasReward, long Amount)
        {
            RewardGold ev = Pool.GetFromPool<RewardGold>(Header.RewardGold);
            ev.HasReward = hasReward;
            ev.Amount = Amount;
            return ev;
        }
    }

    /// <summary>
    /// Carries no payload; receivers act on the PlayBossThema header alone.
    /// </summary>
    public class PlayBossThema : Event
    {
        public PlayBossThema() : base(Header.PlayBossThema) { }

        public static PlayBossThema GetFromPool()
        {
            PlayBossThema ev = Pool.GetFromPool<PlayBossThema>(Header.PlayBossThema);
            return ev;
        }
    }

    /// <summary>
    /// Carries the new enemy name string, passed through unchanged.
    /// </summary>
    public class ChangeEnemyName : Event
    {
        public string Name;

        public ChangeEnemyName() : base(Header.ChangeEnemyName) { }

        public static ChangeEnemyName GetFromPool(string name)
        {
            ChangeEnemyName ev = Pool.GetFromPool<ChangeEnemyName>(Header.ChangeEnemyName);
            ev.Name = name;
            return ev;
        }
    }

    /// <summary>
    /// Ends a warp. Kind separates giving up from running out of time.
    /// </summary>
    public class WarpEndRequest : Event
    {
        public enum RequestKind
        {
            GiveUpWarp = 0,         //throw away widot 성공하기전에 나가기 -> 0, 5, 20초쿠폰 (anything)
            FailedWarp = 1          //witdot 제한시간 내 실패 함      그냥 꽝
        }
        public RequestKind Kind;

        public WarpEndRequest() : base(Header.WarpEndRequest) { }

        /// <summary>
        /// The default is FailedWarp (1), not the zero value GiveUpWarp, so a bare call reports a
        /// failure.
        /// </summary>
        public static WarpEndRequest GetFromPool(RequestKind kind = RequestKind.FailedWarp)
        {
            WarpEndRequest ev = Pool.GetFromPool<WarpEndRequest>(Header.WarpEndRequest);
            ev.Kind = kind;
            return ev;
        }
    }

    /// <summary>
    /// Resets skill cooldowns, either for all skills or for one. It can travel as a request or a
    /// response.
    /// </summary>
    public class CoolTimeReset : Event
    {
        public enum ResetType
        {
            All = 0,
            Each = 1
        }

        public enum EventType
        {
            Request = 0,
            Response = 1
        }

        public Master.SkillKind SType;
        public ResetType RType;
        public EventType Type;

        public CoolTimeReset() : base(Header.CoolTimeReset) { }

        /// <summary>
        /// rType is required. sType defaults to Master.SkillKind.None, so a call for ResetType.All
        /// can leave it out, and eType defaults to Request.
        /// </summary>
        public static CoolTimeReset GetFromPool(ResetType rType, Master.SkillKind sType = Master.SkillKind.None, EventType eType = EventType.Request)
        {
            CoolTimeReset ev = Pool.GetFromPool<CoolTimeReset>(Header.CoolTimeReset);
            ev.SType = sType;
            ev.RType = rType;
            ev.Type = eType;
            return ev;
        }
    }

    /// <summary>
    /// AddLevel is the number of levels to add in one request.
    /// </summary>
    public class MasterLevelUpRequest : Event
    {
        public int AddLevel;

        public MasterLevelUpRequest() : base(Header.MasterLevelUpRequest) { }

        /// <summary>
        /// addLevel defaults to 1, so a bare call asks for a single level.
        /// </summary>
        public static MasterLevelUpRequest GetFromPool(int addLevel = 1)
        {
            MasterLevelUpRequest ev = Pool.GetFromPool<MasterLevelUpRequest>(Header.MasterLevelUpRequest);
            ev.AddLevel = addLevel;
            return ev;
        }
    }

    /// <summary>
    /// Names the master skill to upgrade.
    /// </summary>
    public class MasterSkillUpgradeRequest : Event
    {
        public Master.SkillKind Kind;

        public MasterSkillUpgradeRequest() : base(Header.MasterSkillUpgradeRequest) { }

        public static MasterSkillUpgradeRequest GetFromPool(Master.SkillKind kind)
        {
            MasterSkillUpgradeRequest ev = Pool.GetFromPool<MasterSkillUpgradeRequest>(Header.MasterSkillUpgradeRequest);
            ev.Kind = kind;
            return ev;
        }
    }

    /// <summary>
    /// Kind names the skill; Active chooses between using it and releasing it.
    /// </summary>
    public class ActiveSkillRequest : Event
    {
        public Master.SkillKind Kind;
        public bool Active;     //true면 사용중    false면 해제

        public ActiveSkillRequest() : base(Header.ActiveSkillRequest) { }

        /// <summary>
        /// active defaults to true, so a call that passes only the skill kind requests activation.
        /// </summary>
        public static ActiveSkillRequest GetFromPool(Master.SkillKind kind, bool active = true)
        {
            ActiveSkillRequest ev = Pool.GetFromPool<ActiveSkillRequest>(Header.ActiveSkillRequest);
            ev.Kind = kind;
            ev.Active = active;
            return ev;
        }
    }

    /// <summary>
    /// Active defaults to false, so a bare GetFromPool() sends the off state.
    /// </summary>
    public class RequestPush : Event
    {
        public bool Active;

        public RequestPush() : base(Header.RequestPush) { }

        public static RequestPush GetFromPool(bool active = false)
        {
            RequestPush ev = Pool.GetFromPool<RequestPush>(Header.RequestPush);
            ev.Active = active;
            return ev;
        }
    }

    /// <summary>
    /// Active defaults to false, so a bare GetFromPool() sends the off state.
    /// </summary>
    public class RequestAuto : Event
    {
        public bool Active;

        public RequestAuto() : base(Header.RequestAuto) { }

        public static RequestAuto GetFromPool(bool active = false)
        {
            RequestAuto ev = Pool.GetFromPool<RequestAuto>(Header.RequestAuto);
            ev.Active = active;
            return ev;
        }
    }

    /// <summary>
    /// IsPush defaults to false.
    /// </summary>
    public class PushState : Event
    {
        public bool IsPush;

        public PushState() : base(Header.PushState) { }

        public static PushState GetFromPool(bool isPush = false)
        {
            PushState ev = Pool.GetFromPool<PushState>(Header.PushState);
            ev.IsPush = isPush;
            return ev;
        }
    }

    /// <summary>
    /// Rebirth message. Its two overloads fill different fields: one writes AddVenus, the other
    /// writes RType.
    /// </summary>
    public class Rebirth : Event
    {
        public enum Type
        {
            Request = 0,
            Response = 1,
        }

        public Type EventType;
        public RebirthType RType;

        public int AddVenus;

        public Rebirth() : base(Header.Rebirth) { }

        /// <summary>
        /// Writes EventType and AddVenus but not RType. A literal 0 as the second argument resolves
        /// here, because int matches exactly while 0-to-enum needs a conversion.
        /// </summary>
        public static Rebirth GetFromPool(Type eventType, int addVenus)
        {
            Rebirth ev = Pool.GetFromPool<Rebirth>(Header.Rebirth);
            ev.EventType = eventType;
            ev.AddVenus = addVenus;
            return ev;
        }

        /// <summary>
        /// Writes EventType and RType but not AddVenus. GetFromPool() with no arguments resolves
        /// here and yields Request with RebirthType.Normal.
        /// </summary>
        public static Rebirth GetFromPool(Type eventType = Type.Request, RebirthType type = RebirthType.Normal)
        {
            Rebirth ev = Pool.GetFromPool<Rebirth>(Header.Rebirth);
            ev.EventType = eventType;
            ev.RType = type;
            return ev;
        }
    }

    /// <summary>
    /// Equips or obtains the master costume at CostumeIndex.
    /// </summary>
    public class RequestMasterCostume : Event
    {
        public enum RequestKind
        {
            Equip = 0,
            Get = 1,
        }

        public RequestKind Kind;
        public int CostumeIndex;

        public RequestMasterCostume() : base(Header.RequestMasterCostume) { }

        public static RequestMasterCostume GetFromPool(RequestKind kind, int index)
        {
            RequestMasterCostume ev = Pool.GetFromPool<RequestMasterCostume>(Header.RequestMasterCostume);
            ev.Kind = kind;
            ev.CostumeIndex = index;
            return ev;
        }
    }

    /// <summary>
    /// Carries the id of the unit to make the main unit.
    /// </summary>
    public class ChangeMainUnit : Event
    {
        public int MainUnitId;

        public ChangeMainUnit() : base(Header.ChangeMainUnit) { }

        public static ChangeMainUnit GetFromPool(int mainUnitId)
        {
            ChangeMainUnit ev = Pool.GetFromPool<ChangeMainUnit>(Header.ChangeMainUnit);
            ev.MainUnitId = mainUnitId;
            return ev;
        }
    }

    /// <summary>
    /// Carries no payload; receivers act on the SetCashSkill header alone.
    /// </summary>
    public class SetCashSkill : Event
    {
        public SetCashSkill() : base(Header.SetCashSkill) { }

        public static SetCashSkill GetFromPool()
        {
            SetCashSkill ev = Pool.GetFromPool<SetCashSkill>(Header.SetCashSkill);
            return ev;
        }
    }

    /// <summary>
    /// Carries the same story type and index as RewardStory, but under its own header.
    /// </summary>
    public class RewardStoryRequest : Event
    {
        public Story.Type StoryType;
        public int StoryIndex;

        public RewardStoryRequest() : base(Header.RewardStoryRequest) { }

        public static RewardStoryRequest GetFromPool(Story.Type storyType, int storyIndex)
        {
            RewardStoryRequest ev = Pool.GetFromPool<RewardStoryRequest>(Header.RewardStoryRequest);
            ev.StoryType = storyType;
            ev.StoryIndex = storyIndex;
            return ev;
        }
    }

    /// <summary>
    /// Names the Master.BlessingKind to upgrade.
    /// </summary>
    public class UpgradeBlessingRequest : Event
    {
        public Master.BlessingKind BType;

        public UpgradeBlessingRequest() : base(Header.UpgradeBlessingRequest) { }

        public static UpgradeBlessingRequest GetFromPool(Master.BlessingKind type)
        {
            UpgradeBlessingRequest ev = Pool.GetFromPool<UpgradeBlessingRequest>(Header.UpgradeBlessingRequest);
            ev.BType = type;
            return ev;
        }
    }

    /// <summary>
    /// Upgrades the magic stick by level, by step or by change, with a step index.
    /// </summary>
    public class UpgradeMagicStickRequest : Event
    {
        public enum UpgradeType
        {
            LevelUp = 0,
            StepUp = 1,
            Change = 2
        }

        public UpgradeType UType;
        public int StepIndex;

        public UpgradeMagicStickRequest() : base(Header.UpgradeMagicStickRequest) { }

        /// <summary>
        /// index defaults to 0, so LevelUp calls that don't need a step can leave it out and still
        /// get a known value.
        /// </summary>
        public static UpgradeMagicStickRequest GetFromPool(UpgradeType type, int index = 0)
        {
            UpgradeMagicStickRequest ev = Pool.GetFromPool<UpgradeMagicStickRequest>(Header.UpgradeMagicStickRequest);
            ev.UType = type;
            ev.StepIndex = index;
            return ev;
        }
    }
}
