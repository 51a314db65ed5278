/*
 * Drives one row of a mission list: it picks frame, icon and background sprites, a title, current
 * and goal counts and a reward text for whichever mission kind _type selects, then decides how the
 * claim button looks. A caller sets _type and the matching SetKind value, then calls EndSetting,
 * which runs SetMenu: SetIcon, SetTitle, SetProgressing (SetProgress then SetButtonEnable) and
 * SetReward, in that order, because SetProgress recomputes _complete and the later steps read it.
 * Start subscribes to game events so that only the rows whose kind matches the changed data redraw
 * themselves. Claim-style rows send a reward request from ButtonClick, lock against repeats with
 * _clicked and redraw a few frames later through DelaySetting. Mission-point rows only display
 * points and open a detail menu through ViewDetail, passing the chosen season or guardian to
 * detail rows through UI.G.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using T;
using TORTEVIO.App;
using TORTEVIO.Game;
using Cash = T.Cash;
using K = TORTEVIO.App.K;
using Ud = T.Ud;
using Unit = T.Unit;
using Sid = T.SubId;
using Ask = Melvania.Ask;
using App = TORTEVIO.App;
using Achievement = T.Achievement;
using Guardian = T.Guardian;
using Db = T.Db;

namespace LanveVio
{
    using Server = T.Server;
    public class AchievementItem : MonoBehaviour
    {
        /// <summary>
        /// Every reference below is used without a null check except _viewButton and _progressBar,
        /// so a prefab may leave only those two unassigned; all the others must be wired in the
        /// inspector or the first draw throws.
        /// </summary>
        public Image _bg;
        public Image _icon;
        public Image _frame;
        public Image _priceIcon;
        public Text _title;
        public Text _goal;
        public Text _current;
        public Text _rewardAmount;
        public Button _button;
        public Button _viewButton;
        public Slider _progressBar;

        /// <summary>
        /// Sprite ids last pushed to each Image, with -1 meaning nothing has been loaded yet.
        /// SetIcon and SetReward compare each newly chosen id against these and reload a sprite
        /// only when IsDifference reports a change, so repeated refreshes of an unchanged row skip
        /// the sprite lookup.
        /// </summary>
        private int _bgSpriteId = -1;
        private int _iconSpriteId = -1;
        private int _frameSpriteId = -1;
        private int _priceSpriteId = -1;

        /// <summary>
        /// Only the field that matches _type is meaningful for a given row; the others keep their
        /// defaults. The SetKind overloads fill them, and the event handlers in Start compare
        /// against them to decide whether an update concerns this row.
        /// </summary>
        private Achievement.AchievementType _achievementType;
        private Achievement.MissionType _missionType;
        private Achievement.EventAchievementType _eventAchType;
        private Achievement.ChallengeMissionType _challengeType;
        private Achievement.SeasonMissionType _seasonType;
        private Achievement.CultivateMissionType _cultivateType;
        private Guardian.GuardianType _gType;

        /// <summary>
        /// For Transcendence rows this is the transcendence entry; SeasonMission rows reuse it as
        /// the season number, where a positive value is a numbered season and 0 or a negative value
        /// selects one of the two special sets.
        /// </summary>
        private int _transcendenceIndex;
        /// <summary>
        /// Title cache shared by every row and keyed by transcendence index. GetTranscendenceTitle
        /// builds an entry once per index and returns the stored string on every later call, so a
        /// title rebuilt after a language change still shows the text built the first time.
        /// </summary>
        public static Dictionary<int, string> _transcendenceTitles = new Dictionary<int, string>();

        /// <summary>
        /// _interactable mirrors whether the claim button is drawn enabled; _complete is recomputed
        /// by SetProgress for every type; _clicked blocks a second reward request until SetMenu, or
        /// SetKind(int) on a Transcendence row, clears it.
        /// </summary>
        private bool _interactable;
        private bool _complete;
        private bool _clicked;

        /// <summary>
        /// Sprite sets for the button: reward enabled and disabled, the completed look, and the two
        /// looks used by mission-point rows. SpriteState is a struct, so assigning one to a button
        /// stores a copy that later changes to these fields do not reach.
        /// </summary>
        private SpriteState _enableState = new SpriteState();
        private SpriteState _disableState = new SpriteState();
        private SpriteState _completeState = new SpriteState();
        private SpriteState _mpEnState = new SpriteState();
        private SpriteState _mpDisState = new SpriteState();

        protected bool _setting;

        /// <summary>
        /// Scratch flag for the IsDifference calls in SetIcon and SetReward; it carries nothing
        /// between calls and every use resets it to false first.
        /// </summary>
        private bool _isDiff;

        private const string LevelFormat = "+<color=#E0DD00FF>{0}</color>";
        /// <summary>
        /// {0:D2} pads the number to two digits, so season 3 shows as SEASON 03 and special set 1
        /// as SPECIAL 01, wrapped in a rich-text colour tag that the Text component must have rich
        /// text enabled to render.
        /// </summary>
        private const string SeasonFormat = "<color=#E0DD00FF>SEASON {0:D2}</color>";
        private const string SpecialFormat = "<color=#E0DD00FF>SPECIAL {0:D2}</color>";

        /// <summary>
        /// Hidden from the inspector, so the code that creates the row has to set it before
        /// EndSetting; every Set method and every event handler switches on it.
        /// </summary>
        [HideInInspector]
        public MissionTypes _type;

        private GameObjectEvents _gameObjectEvents;

        /// <summary>
        /// Public so other code can set it to false; the next Update then rebuilds the title once
        /// and sets it back to true, which lets a language change retitle rows without a full
        /// SetMenu.
        /// </summary>
        public bool _langSetting;

        void Awake()
        {
            // A new row starts non-interactable and with no pending title rebuild; the button
            // looks are set later by Start or by SetButtonState.
            _interactable = false;
            _langSetting = true;
        }

        void Start()
        {
            // Builds the button sprite sets before any event can arrive; if EndSetting already ran
            // before Start, SetButtonState will have built them on demand and this call simply
            // rebuilds the same sets.
            SetButtonImage();

            // Each handler below filters on _type and on the row's stored kind, so an update
            // redraws only the rows about the changed data; the chained registrations are closed
            // with EndRegiste.
            _gameObjectEvents
                = new GameObjectEvents( this )

                .Registe<E.UpdateCash>( ( e ) =>
                {
                    // Servant-acquisition cash updates change the 서번트_처치 achievement, whose reward
                    // text and step depend on servant progress, so that single achievement redraws
                    // its icon as well as its progress and button.
                    if( _type == MissionTypes.Achievement && _achievementType == Achievement.AchievementType.서번트_처치
                        && e.Category == Cash.Category.Guardian && e.Type == Cash.Type.Guardian_ServantGet )
                    {
                        SetIcon();
                        SetProgressing();
                    }
                } )

                .Registe<E.UpdateAchievement>( ( e ) =>
                {
                    if( _type == MissionTypes.Achievement && _achievementType == e.Achievement.Type )
                    {
                        // The icon is redrawn too because an achievement's frame sprite follows
                        // its current step, which this update may have advanced.
                        SetIcon();
                        SetProgressing();
                    }
                } )

                .Registe<E.UpdateEventAchievement>( ( e ) =>
                {
                    if( _type == MissionTypes.EventAchievement && _eventAchType == e.EventAchievement.Type )
                    {
                        // Event achievement frames depend on the day index and purchase limit, so
                        // the icon is redrawn along with progress and the button.
                        SetIcon();
                        SetProgressing();
                    }
                } )

                .Registe<E.UpdateMission>( ( e ) =>
                {
                    if( _type == MissionTypes.Mission && _missionType == e.Mission.Type )
                    {
                        // Daily missions use one fixed frame, so only the counts and the button
                        // state need redrawing.
                        SetProgressing();
                    }
                } )

                .Registe<E.UpdateChallengeMission>( ( e ) =>
                {
                    if( _type == MissionTypes.ChallengeMission && _challengeType == e.ChallengeMission.Type )
                    {
                        // Challenge titles carry a step suffix and their reward is mission points,
                        // so title, progress and reward are all rebuilt when the challenge
                        // changes.
                        SetTitle();
                        SetProgressing();
                        SetReward();
                    }
                } )

                .Registe<E.UpdateCash>( ( e ) =>
                {
                    // A further UpdateCash handler: Transcendence rows follow stage changes on the
                    // map, while cultivate rows follow guardian changes.
                    if( _type == MissionTypes.Transcendence )
                    {
                        if( e.Category == Cash.Category.Map && e.Type == Cash.Type.Map_UpdateStage )
                        {
                            SetProgressing();
                        }
                    }
                    else if ( e.Category == Cash.Category.Guardian )
                    {
                        if( _type == MissionTypes.CultivateMission )
                        {
                            // CultivateMission rows react only to their own guardian in _gType;
                            // CultivateDetail rows react to the guardian whose detail menu is
                            // open, held in UI.G.CultivateMission by ViewDetail.
                            if( _gType == e.GuardianType )
                            {
                                SetProgressing();
                                SetReward();
                            }
                        }
                        else if ( _type == MissionTypes.CultivateDetail )
                        {
                            if( UI.G.CultivateMission == e.GuardianType )
                            {
                                SetProgressing();
                                SetReward();
                            }
                        }
                    }
                } )
                ;

            _gameObjectEvents.EndRegiste();
        }

        void Update()
        {
            if( !_langSetting )
            {
                SetTitle();
                _langSetting = true;
            }
        }

        /// <summary>
        /// Called once the caller has set _type and the kind: marks the row as set up and draws
        /// everything through SetMenu. It may run before Start, which is why SetButtonState builds
        /// missing sprite sets itself.
        /// </summary>
        public void EndSetting()
        {
            _setting = true;
            SetMenu();
        }

        void SetButtonImage()
        {
            // The view button gets the story-button sprites. Because SpriteState is a struct, the
            // copy assigned here is not affected when _enableState and _disableState are
            // overwritten just below with the reward-button sprites.
            if( _viewButton != null )
            {
                Utl.Resource.SetStateButton(
                    Sid.GetSpriteAtLanveVio.UIStateButton__BaseStory,
                    ref _disableState, ref _enableState );

                _viewButton.spriteState = _enableState;
                _viewButton.image.sprite = _enableState.highlightedSprite;
            }

            Utl.Resource.SetStateButton(
                Sid.GetSpriteAtLanveVio.UIStateButton__ButtonReward,
                ref _disableState, ref _enableState );

            // The completed look uses one sprite for both highlighted and pressed, so tapping a
            // finished row shows no visual change.
            _completeState.highlightedSprite = R.UI.Sprite( Api.Id.ToId( Sid.GetSpriteAtLanveVio.UIPanel__IconComplete, 0 ) );
            _completeState.pressedSprite = _completeState.highlightedSprite;

            Utl.Resource.SetButton(
                Sid.GetSpriteAtLanveVio.UIButton__ButtonMP, ref _mpEnState );

            // Order matters: the disabled MP state must copy the original pressed sprite before
            // the next line overwrites it. A row without points therefore shows the pressed MP
            // sprite, and a row with points shows its highlighted sprite even while pressed.
            _mpDisState.pressedSprite = _mpEnState.pressedSprite;
            _mpDisState.highlightedSprite = _mpEnState.pressedSprite;
            _mpEnState.pressedSprite = _mpEnState.highlightedSprite;

            // The claim button starts in the disabled look until SetButtonState decides otherwise
            // on the first draw.
            _button.image.sprite = _disableState.highlightedSprite;
            _button.spriteState = _disableState;
        }

        /// <summary>
        /// Each overload stores the kind for one MissionTypes value; only the one matching _type
        /// changes what the row draws.
        /// </summary>
        public void SetKind( Achievement.MissionType kind ) { _missionType = kind; }
        public void SetKind( Achievement.AchievementType kind ) { _achievementType = kind; }
        public void SetKind( Achievement.EventAchievementType kind ) { _eventAchType = kind; }
        public void SetKind( Achievement.ChallengeMissionType kind ) { _challengeType = kind; }
        public void SetKind( Achievement.SeasonMissionType kind ) { _seasonType = kind; }
        public void SetKind( Achievement.CultivateMissionType kind ) { _cultivateType = kind; }
        public void SetKind( Guardian.GuardianType kind ) { _gType = kind; }
        public void SetKind( int kind ) 
        {
            // Sets the transcendence index, which is also the season number for SeasonMission
            // rows. On a Transcendence row it also drops any pending click lock, so a row pointed
            // at an index can be claimed again.
            _transcendenceIndex = kind;

            if( _type == MissionTypes.Transcendence )
            {
                if( _clicked )
                {
                    _clicked = false;
                }
            }
        }

        public void SetProgressing()
        {
            // SetProgress must run first because it recomputes _complete, which SetButtonEnable
            // and SetButtonState read.
            SetProgress();
            SetButtonEnable();
        }

        public void SetMenu()
        {
            // SetProgressing runs before SetReward because SetReward reads _complete; SetIcon and
            // SetTitle do not depend on it.
            SetIcon();
            SetTitle();
            SetProgressing();
            SetReward();

            if( _clicked )
            {
                if( _type == MissionTypes.Transcendence )
                {
                    // For Transcendence the lock stays on while the server data already marks this
                    // index complete, so the row cannot resend the same claim; for any other type
                    // the lock is simply cleared once the row has been redrawn.
                    bool comp = Ask.User.GetTranscendenceComplete(
                        UserData.Instance.ServerValue, _transcendenceIndex );

                    if( comp ) return;

                    _clicked = false;
                }
                else
                {
                    _clicked = false;
                }
            }
        }

        /// <summary>
        /// Sprite ids shared by every row and filled on first use; -1 means the id has not been
        /// computed yet.
        /// </summary>
        static int MissionSprite = -1;
        static int TransSprite = -1;
        static int FrameSprite = -1;

        void SetIcon()
        {
            // A layer a type does not use keeps -1. Achievement-style rows only set the frame,
            // while mission-point rows set background, icon and frame.
            int bgId = -1;
            int frameId = -1;
            int iconId = -1;

            switch( _type )
            {
                case MissionTypes.Achievement:
                    if( _achievementType == Achievement.AchievementType.서번트_처치 )
                    {
                        // 서번트_처치 always uses frame index 22, whatever its step.
                        frameId = Api.Id.ToId( Sid.GetSpriteAtLanveVio.UIPanelList__IconMission, 22 );
                    }
                    else 
                    {
                        // The frame follows the achievement step: step index 0 gives frame index
                        // 1, and anything above 20 is capped, so step index 25 also gives 20.
                        int step = UserData.Instance.AchievementsValue.GetAchievementStep( _achievementType ) + 1;

                        if( step > 20 )
                            step = 20;

                        frameId = Api.Id.ToId( Sid.GetSpriteAtLanveVio.UIPanelList__IconMission, step );
                    }

                    break;

                case MissionTypes.Mission:
                    if( MissionSprite == -1 )
                    {
                        MissionSprite = Api.Id.ToId( Sid.GetSpriteAtLanveVio.UIPanel__IconMission, 0 );
                    }

                    frameId = MissionSprite;
                    break;

                case MissionTypes.EventAchievement:
                    {
                        // Event frames sit after an offset of 30 on the day index, and an event
                        // with a purchase limit above zero adds 20 more: day index 2 gives 32
                        // without a limit and 52 with one.
                        int day = Ask.Achievement.GetEventAchievementDayIndex( _eventAchType ) + 30;
                        int limit = Ask.Achievement.GetEventAchievementLimit( _eventAchType );

                        if( limit > 0 )
                        {
                            day += 20;
                        }

                        frameId = Api.Id.ToId( Sid.GetSpriteAtLanveVio.UIPanelList__IconMission, day );
                    }
                    break;

                case MissionTypes.Transcendence:
                    if( TransSprite == -1 )
                    {
                        // Every Transcendence row shares frame index 21, computed once and kept in
                        // TransSprite.
                        TransSprite = Api.Id.ToId( Sid.GetSpriteAtLanveVio.UIPanelList__IconMission, 21 );
                    }

                    frameId = TransSprite;
                    break;

                case MissionTypes.SeasonMission:
                    {
                        bgId = Api.Id.ToId( Sid.GetSpriteAtLanveVio.UIPanelList__IconBase, 7 );

                        // Positive seasons use their own icon, one lower when App.Act.Publisher is
                        // Shark, so season 5 uses icon 4 there; season 0 uses icon 2 and negative
                        // seasons icon 1, matching the SPECIAL numbers SetTitle shows.
                        if( _transcendenceIndex > 0 )
                        {
                            int index = _transcendenceIndex;

                            if( App.Act.Publisher == K.Publisher.Shark )
                            {
                                index -= 1;
                            }

                            iconId = Api.Id.ToId( Sid.GetSpriteAtLanveVio.UIPanelList__IconSeasonB, index );
                        }
                        else if ( _transcendenceIndex == 0 )
                        {
                            iconId = Api.Id.ToId( Sid.GetSpriteAtLanveVio.UIPanelList__IconSeasonB, 2 );
                        }
                        else
                        {
                            iconId = Api.Id.ToId( Sid.GetSpriteAtLanveVio.UIPanelList__IconSeasonB, 1 );
                        }

                        // FrameSprite is shared by every mission-point case, so whichever case
                        // runs first fills it for all of them.
                        if( FrameSprite == -1 )
                        {
                            FrameSprite = Api.Id.ToId( Sid.GetSpriteAtMainUI.UIPanelList__ItemFrame, 1 );
                        }

                        frameId = FrameSprite;
                    }
                    break;

                case MissionTypes.SeasonDetail:
                    // The bonus entry shows the season's icon chosen exactly as for SeasonMission
                    // but from UI.G.SeasonMission, the season the detail menu was opened for;
                    // every other entry shows the icon of its costume.
                    if( _seasonType == Achievement.SeasonMissionType.추가_보너스 )
                    {
                        bgId = Api.Id.ToId( Sid.GetSpriteAtLanveVio.UIPanelList__IconBase, 7 );

                        if( UI.G.SeasonMission > 0 )
                        {
                            int index = UI.G.SeasonMission;

                            if( App.Act.Publisher == K.Publisher.Shark )
                            {
                                index -= 1;
                            }

                            iconId = Api.Id.ToId( Sid.GetSpriteAtLanveVio.UIPanelList__IconSeasonB, index );
                        }
                        else if( UI.G.SeasonMission == 0 )
                        {
                            iconId = Api.Id.ToId( Sid.GetSpriteAtLanveVio.UIPanelList__IconSeasonB, 2 );
                        }
                        else
                        {
                            iconId = Api.Id.ToId( Sid.GetSpriteAtLanveVio.UIPanelList__IconSeasonB, 1 );
                        }
                    }
                    else
                    {
                        bgId = Api.Id.ToId( Sid.GetSpriteAtLanveVio.UIPanelList__IconBase, 4 );

                        Db.Guardian.SpecialCostume cost = GetSpecialCostume();

                        // When no costume is found the icon id stays -1 for this row.
                        if( cost != null )
                        {
                            iconId = Melvania.Game.F.GetCostumeIconId( cost.UnitType, cost.UnitIndex, cost.CostumeIndex, true );
                        }
                    }

                    if( FrameSprite == -1 )
                    {
                        FrameSprite = Api.Id.ToId( Sid.GetSpriteAtMainUI.UIPanelList__ItemFrame, 1 );
                    }

                    frameId = FrameSprite;

                    break;

                case MissionTypes.CultivateMission:
                    bgId = Api.Id.ToId( Sid.GetSpriteAtLanveVio.UIPanelList__IconBase, 7 );

                    // Uses costume 0 of this row's guardian, _gType, for the icon.
                    iconId = Melvania.Game.F.GetCostumeIconId( 
                        Unit.Type.가디언, (int)_gType, 0, true );

                    if( FrameSprite == -1 )
                    {
                        FrameSprite = Api.Id.ToId( Sid.GetSpriteAtMainUI.UIPanelList__ItemFrame, 1 );
                    }
                    
                    frameId = FrameSprite;
                    break;

                case MissionTypes.CultivateDetail:
                    // The 가디언_획득 entry shows the open guardian's costume-0 icon; every other
                    // cultivate kind shares medal index 0 on background 4.
                    if( _cultivateType == Achievement.CultivateMissionType.가디언_획득 )
                    {
                        bgId = Api.Id.ToId( Sid.GetSpriteAtLanveVio.UIPanelList__IconBase, 7 );

                        iconId = Melvania.Game.F.GetCostumeIconId( 
                            Unit.Type.가디언, (int)UI.G.CultivateMission, 0, true );
                    }
                    else
                    {
                        bgId = Api.Id.ToId( Sid.GetSpriteAtLanveVio.UIPanelList__IconBase, 4 );

                        iconId = Api.Id.ToId( Sid.GetSpriteAtMainUI.UIPanelList__IconMedal, 0 );
                    }

                    if( FrameSprite == -1 )
                    {
                        FrameSprite = Api.Id.ToId( Sid.GetSpriteAtMainUI.UIPanelList__ItemFrame, 1 );
                    }

                    frameId = FrameSprite;
                    break;

                case MissionTypes.ChallengeMission:
                    {
                        bgId = Api.Id.ToId( Sid.GetSpriteAtLanveVio.UIPanelList__IconBase, 4 );

                        int diff = GetChallengeDifficult();

                        // The medal index is the tier from GetChallengeDifficult, so it is always
                        // 3, 2 or 1.
                        iconId = Api.Id.ToId( Sid.GetSpriteAtMainUI.UIPanelList__IconMedal, diff );

                        if( FrameSprite == -1 )
                        {
                            FrameSprite = Api.Id.ToId( Sid.GetSpriteAtMainUI.UIPanelList__ItemFrame, 1 );
                        }

                        frameId = FrameSprite;
                    }

                    break;
            }

            _isDiff = false;
            // Each of the three layers is reloaded only when IsDifference reports that the new id
            // differs from the cached one, and the cached id is updated at the same time.
            Utl.Common.IsDifference( _frameSpriteId, frameId, ref _isDiff );

            if( _isDiff )
            {
                _frameSpriteId = frameId;
                _frame.sprite = R.UI.Sprite( frameId );
            }

            _isDiff = false;
            Utl.Common.IsDifference( _iconSpriteId, iconId, ref _isDiff );

            if( _isDiff )
            {
                _iconSpriteId = iconId;
                _icon.sprite = R.UI.Sprite( iconId );
            }

            _isDiff = false;
            Utl.Common.IsDifference( _bgSpriteId, bgId, ref _isDiff );

            if( _isDiff )
            {
                _bgSpriteId = bgId;
                _bg.sprite = R.UI.Sprite( bgId );
            }
        }

        Db.Guardian.SpecialCostume GetSpecialCostume()
        {
            // Returns the costume a SeasonDetail row is about, or null for any other type.
            // Positive seasons resolve the costume type for _seasonType through CostumeType;
            // season 0 and negative seasons use fixed costume ids with the GameCoin type, one per
            // costume kind.
            if( _type != MissionTypes.SeasonDetail ) return null;

            Db.Guardian.Guardians dbGuardians = DataBase.Instance.GuardiansValue;
            Db.Guardian.SpecialCostume costume = null;

            if( UI.G.SeasonMission > 0 )
            {
                Guardian.SpecialCostumeType type = Ask.MissionPoint.CostumeType(
                    UI.G.SeasonMission, _seasonType );

                costume = Ask.Guardian.GetRaidCostume(
                    dbGuardians, UI.G.SeasonMission, type );
            }
            else if ( UI.G.SeasonMission == 0 ) 
            {
                // Any _seasonType not listed here leaves the costume null for the special sets.
                switch( _seasonType )
                {
                    case Achievement.SeasonMissionType.한정_코스튬:
                        costume = Ask.Guardian.GetRaidCostume( dbGuardians, 
                            4, Guardian.SpecialCostumeType.GameCoin );
                        break;
                    case Achievement.SeasonMissionType.레이드_일반_코스튬:
                        costume = Ask.Guardian.GetRaidCostume( dbGuardians,
                            7, Guardian.SpecialCostumeType.GameCoin );
                        break;
                    case Achievement.SeasonMissionType.레이드_코스튬:
                        costume = Ask.Guardian.GetRaidCostume( dbGuardians,
                            5, Guardian.SpecialCostumeType.GameCoin );
                        break;
                }
            }
            else 
            {
                switch( _seasonType )
                {
                    case Achievement.SeasonMissionType.한정_코스튬:
                        costume = Ask.Guardian.GetRaidCostume( dbGuardians,
                            13, Guardian.SpecialCostumeType.GameCoin );
                        break;
                    case Achievement.SeasonMissionType.레이드_일반_코스튬:
                        costume = Ask.Guardian.GetRaidCostume( dbGuardians,
                            16, Guardian.SpecialCostumeType.GameCoin );
                        break;
                    case Achievement.SeasonMissionType.레이드_코스튬:
                        costume = Ask.Guardian.GetRaidCostume( dbGuardians,
                            10, Guardian.SpecialCostumeType.GameCoin );
                        break;
                }
            }

            return costume;
        }

        void SetTitle()
        {
            // Titles come from localized text per type; a type missing from the switch leaves the
            // title empty.
            string title = string.Empty;

            switch( _type )
            {
                case MissionTypes.Achievement:
                    // The kind's numeric value is the text index, so each kind's position in its
                    // enum selects its text.
                    title = R.Lang.Text( Sid.LangAchievement.Achievement, (int)_achievementType );
                    break;

                case MissionTypes.Mission:
                    title = R.Lang.Text( Sid.LangAchievement.Mission, (int)_missionType );
                    break;

                case MissionTypes.Transcendence:
                    title = GetTranscendenceTitle();
                    break;

                case MissionTypes.SeasonMission:
                    {
                        // With the same Shark adjustment as the icon, season 5 reads SEASON 04 on
                        // Shark and SEASON 05 elsewhere; season 0 reads SPECIAL 02 and negative
                        // seasons SPECIAL 01.
                        if( _transcendenceIndex > 0 )
                        {
                            int index = _transcendenceIndex;

                            if( App.Act.Publisher == K.Publisher.Shark )
                            {
                                index -= 1;
                            }

                            title = string.Format( SeasonFormat, index );
                        }
                        else if ( _transcendenceIndex == 0 )
                        {
                            title = string.Format( SpecialFormat, 2 );
                        }
                        else 
                        {
                            title = string.Format( SpecialFormat, 1 );
                        }
                    }
                    break;

                case MissionTypes.SeasonDetail:
                    {
                        // Text index 1 titles the bonus of a numbered season, 2 the bonus of a
                        // special set and 4 every costume entry; costume entries then insert the
                        // costume name into that text.
                        int type = 0;

                        if( _seasonType == Achievement.SeasonMissionType.추가_보너스 )
                        {
                            if( UI.G.SeasonMission > 0 )
                            {
                                type = 1;
                            }
                            else
                            {
                                type = 2;
                            }
                        }
                        else 
                        {
                            type = 4;
                        }

                        title = R.Lang.Text( Sid.LangAchievement.SeasonMission, type );

                        if( _seasonType != Achievement.SeasonMissionType.추가_보너스 )
                        {
                            Db.Guardian.SpecialCostume cost = GetSpecialCostume();

                            if( cost != null )
                            {
                                title = string.Format( title, 
                                    Melvania.Game.F.GetCostumeName( cost.UnitType, cost.UnitIndex, cost.CostumeIndex ) );
                            }
                        }
                    }
                    break;

                case MissionTypes.CultivateMission:
                    // Text 0 of the season-mission table takes the guardian's localized name as
                    // its argument.
                    title = string.Format( R.Lang.Text(
                        Sid.LangAchievement.SeasonMission, 0 ),
                        R.Lang.Text( Sid.LangGuardian.Name, (int)_gType ) );

                    break;

                case MissionTypes.CultivateDetail:
                    if( _cultivateType == Achievement.CultivateMissionType.가디언_획득 )
                    {
                        // For 가디언_획득, guardians up to 레이너 in enum order use the kind's own text
                        // and later guardians fall back to text 0; other kinds always use their
                        // own text.
                        if( UI.G.CultivateMission <= Guardian.GuardianType.레이너 )
                        {
                            title = R.Lang.Text( Sid.LangAchievement.CultivateMission, (int)_cultivateType );
                        }
                        else 
                        {
                            title = R.Lang.Text( Sid.LangAchievement.CultivateMission, 0 );
                        }
                    }
                    else 
                    {
                        title = R.Lang.Text( Sid.LangAchievement.CultivateMission, (int)_cultivateType );
                    }

                    break;

                case MissionTypes.ChallengeMission:
                    {
                        title = R.Lang.Text( Sid.LangAchievement.ChallengeMission, (int)_challengeType );

                        Telranor.Achievement.ChallengeMission mis = Api.Query.Achievement.GetChallengMission( _challengeType );

                        // Multi-step challenges append the current step, so step 2 gives "Title
                        // [2]"; single-step challenges show only the name.
                        if( mis.Db.MaxStep > 1 )
                        {
                            title += string.Format( " [{0}]", mis.Step );
                        }
                    }

                    break;

                case MissionTypes.EventAchievement:
                    title = R.Lang.Text( Sid.LangAchievement.EventAchievement, (int)_eventAchType );
                    break;
            }

            _title.text = title;
        }

        string GetTranscendenceTitle()
        {
            // The first call for an index formats text 2 of LangETC.Content with that entry's
            // Value and stores the result; later calls for the same index return the stored string
            // without formatting again.
            if( _transcendenceTitles.ContainsKey( _transcendenceIndex ) )
            {
                return _transcendenceTitles[ _transcendenceIndex ];
            }
            else 
            {
                string title = Utl.Common.StringFormat( R.Lang.Text( Sid.LangETC.Content, 2 ), 
                    DataBase.Achievement.TranscendenceData( _transcendenceIndex ).Value );

                _transcendenceTitles.Add( _transcendenceIndex, title );
                return title;
            }
        }

        int GetChallengeDifficult()
        {
            // Maps each challenge to a medal tier: the first list returns 3, the second 2, and
            // every other challenge, including any kind not listed, returns 1.
            switch( _challengeType )
            {
                case Achievement.ChallengeMissionType.한_스테이지_나자르_50회_처치:
                case Achievement.ChallengeMissionType.시즌_레이드_랭킹_1위_달성:
                case Achievement.ChallengeMissionType.레이드_보스_첫_페이탈:
                case Achievement.ChallengeMissionType.레이드_보스_반복_페이탈:
                case Achievement.ChallengeMissionType.서번트_레이드_랭킹_1위_달성:
                case Achievement.ChallengeMissionType.일반마석_3000레벨_제작:
                case Achievement.ChallengeMissionType.탐험_1단계_소환포션_10회_연속_미획득:
                case Achievement.ChallengeMissionType.탐험_1단계_소환포션_3회_연속_획득:
                case Achievement.ChallengeMissionType.고급_봉인석_제작_7레벨:
                case Achievement.ChallengeMissionType.디저트_러너_모든_단계_성공:
                case Achievement.ChallengeMissionType.레이드_탭_횟수_500회_달성:
                case Achievement.ChallengeMissionType.루티에_마법봉_15단계_달성:
                case Achievement.ChallengeMissionType.루티에_플래티넘_등급_달성:
                case Achievement.ChallengeMissionType.서번트_100레벨_달성:
                case Achievement.ChallengeMissionType.전설마석_6000레벨_제작:
                case Achievement.ChallengeMissionType.고급마석_4500레벨_획득:
                case Achievement.ChallengeMissionType.스테이지_6000클리어:
                case Achievement.ChallengeMissionType.스테이지_4500클리어:
                case Achievement.ChallengeMissionType.스테이지_4500이상_일반환생:
                case Achievement.ChallengeMissionType.샤이닝스타_110점달성:
                    return 3;

                case Achievement.ChallengeMissionType.한_스테이지_나자르_25회_처치:
                case Achievement.ChallengeMissionType.레이드_보스_첫_격파:
                case Achievement.ChallengeMissionType.레이드_보스_반복_격파:
                case Achievement.ChallengeMissionType.서번트_레이드_첫_MAX_크리:
                case Achievement.ChallengeMissionType.서번트_레이드_반복_MAX_크리:
                case Achievement.ChallengeMissionType.전설마석_레벨20이하:
                case Achievement.ChallengeMissionType.고급마석_777레벨_획득:
                case Achievement.ChallengeMissionType.워프_5회_연속_출현:
                case Achievement.ChallengeMissionType.젬스톤마인_나자르_조우_2번_15개_짝맞추기:
                case Achievement.ChallengeMissionType.일반_봉인석_제작_4레벨:
                case Achievement.ChallengeMissionType.루티에_마법봉_10단계_달성:
                case Achievement.ChallengeMissionType.루티에_골드_등급_달성:
                case Achievement.ChallengeMissionType.모든_서번트_골드_등급_달성:
                case Achievement.ChallengeMissionType.전설마석_3001레벨_판매:
                    return 2;

                default:
                    return 1;
            }
        }

        void SetProgress()
        {
            // count and goal are long so large counters fit; the switch sets _complete for every
            // type and, for mission-point types, also moves the progress bar and sometimes writes
            // the reward text.
            long count = 0;
            long goal = 0;

            switch( _type )
            {
                case MissionTypes.Achievement:
                    {
                        Telranor.Achievement.Achievement gd = Api.Query.Achievement.GetAchievement( _achievementType );
                        // For achievements _complete means the last step is reached; the goal
                        // shown is the threshold stored for the current step.
                        _complete = gd.IsMaxStep();
                        count = gd.Count;
                        goal = gd.Db.Value[gd.Step];
                    }
                    break;

                case MissionTypes.Mission:
                    {
                        Telranor.Achievement.Mission gd = Api.Query.Achievement.GetMission( _missionType );
                        _complete = gd.Complete;
                        count = gd.Count;
                        goal = gd.Db.Value;
                    }
                    break;

                case MissionTypes.Transcendence:
                    {
                        Telranor.Achievement.Transcendence gd = Api.Query.Achievement.GetTranscendence( _transcendenceIndex );
                        _complete = gd.Complete;
                        count = gd.Count;
                        goal = gd.Db.Value;
                    }
                    break;

                case MissionTypes.EventAchievement:
                    {
                        Telranor.Achievement.EventAchievement gd = Api.Query.Achievement.GetEventAchievement( _eventAchType );
                        // Counts only appear once the event has reached this entry's day: with the
                        // event day count at 3, an entry for day index 2 shows its count and one
                        // for day index 5 shows 0.
                        _complete = gd.IsMaxStep();

                        int day = Ask.Achievement.GetEventAchievementDayIndex( _eventAchType );

                        Ud.Server server = UserData.Instance.ServerValue;
                        int max = Ask.GameEvent.GetEventCount( server, Ask.GameEvent.EventType.이벤트_일수 );
                        bool isDay = ( max >= day );

                        if( isDay )
                        {
                            count = gd.Count;
                        }
                        else 
                        {
                            count = 0;
                        }
                        
                        // Past the last goal the MaxStep goal is used, so a finished entry does
                        // not index beyond Goals.
                        if( gd.Step < gd.Goals.Length )
                        {
                            goal = gd.Goals[gd.Step];
                        }
                        else
                        {
                            goal = gd.Goals[gd.MaxStep()];
                        }
                    }
                    break;

                case MissionTypes.SeasonMission:
                    {
                        Ud.Master master = UserData.Instance.MasterValue;
                        Ud.Guardians guardians = UserData.Instance.GuardiansValue;
                        bool max = false;
                        // _complete is true when SeasonMissionPoint reports more than zero points,
                        // and max is its out flag; when max is set the count is forced to the goal
                        // further down.
                        _complete = Ask.MissionPoint.SeasonMissionPoint( master, guardians, _transcendenceIndex, out max ) > 0;
                        Db.Guardian.Guardians dbGuardians = DataBase.Instance.GuardiansValue;

                        if( _transcendenceIndex > 0 )
                        {
                            // Numbered seasons use goal 4 for CalmeRix seasons below 8 and 3
                            // otherwise; the count is how many of costume types 0, 1 and 2 exist
                            // for the season and are owned.
                            if( App.Act.Publisher == K.Publisher.CalmeRix )
                            {
                                if( _transcendenceIndex < 8 )
                                {
                                    goal = 4;
                                }
                                else 
                                {
                                    goal = 3;
                                }
                            }
                            else 
                            {
                                goal = 3;
                            }

                            for( int i = 0, icount = 3; i < icount; ++i )
                            {
                                Db.Guardian.SpecialCostume cost = Ask.Guardian.GetRaidCostume(
                                    dbGuardians, _transcendenceIndex, (Guardian.SpecialCostumeType)( i ) );

                                if( cost != null )
                                {
                                    bool has = Ask.MissionPoint.HasCostume( master, guardians, cost );

                                    if( has )
                                    {
                                        ++count;
                                    }
                                }
                            }
                        }
                        else 
                        {
                            // The special sets use goal 4 and count ownership of three fixed
                            // costumes, chosen by whether the index is 0 or negative.
                            goal = 4;

                            Db.Guardian.SpecialCostume lc = null;
                            Db.Guardian.SpecialCostume nc = null;
                            Db.Guardian.SpecialCostume sc = null;

                            if( _transcendenceIndex == 0 )
                            {
                                lc = Ask.Guardian.GetRaidCostume( dbGuardians,
                                    4, Guardian.SpecialCostumeType.GameCoin );

                                nc = Ask.Guardian.GetRaidCostume( dbGuardians,
                                    7, Guardian.SpecialCostumeType.GameCoin );

                                sc = Ask.Guardian.GetRaidCostume( dbGuardians,
                                    5, Guardian.SpecialCostumeType.GameCoin );
                            }
                            else 
                            {
                                lc = Ask.Guardian.GetRaidCostume( dbGuardians,
                                    13, Guardian.SpecialCostumeType.GameCoin );

                                nc = Ask.Guardian.GetRaidCostume( dbGuardians,
                                    16, Guardian.SpecialCostumeType.GameCoin );

                                sc = Ask.Guardian.GetRaidCostume( dbGuardians,
                                    10, Guardian.SpecialCostumeType.GameCoin );
                            }

                            bool has = Ask.MissionPoint.HasCostume( master, guardians, lc );

                            if( has )
                            {
                                ++count;
                            }

                            has = Ask.MissionPoint.HasCostume( master, guardians, nc );

                            if( has )
                            {
                                ++count;
                            }

                            has = Ask.MissionPoint.HasCostume( master, guardians, sc );

                            if( has )
                            {
                                ++count;
                            }
                        }

                        if( max )
                        {
                            count = goal;
                        }

                        if( _progressBar != null )
                        {
                            // The bar fills to count over goal as a float, so 2 owned of 3 gives
                            // about 0.67.
                            float pos = (float)count / goal;
                            _progressBar.value = pos;
                        }
                    }

                    break;

                case MissionTypes.SeasonDetail:
                    {
                        Ud.Master master = UserData.Instance.MasterValue;
                        Ud.Guardians guardians = UserData.Instance.GuardiansValue;

                        if( _seasonType == Achievement.SeasonMissionType.추가_보너스 )
                        {
                            // Only the out flag is used here: it writes _complete directly and the
                            // returned point total is discarded.
                            Ask.MissionPoint.SeasonMissionPoint( 
                                master, guardians, UI.G.SeasonMission, out _complete );

                            Db.Guardian.Guardians dbGuardians = DataBase.Instance.GuardiansValue;

                            // Numbered bonuses use goal 3 for CalmeRix seasons below 8 and 2
                            // otherwise; special sets use goal 3.
                            if( UI.G.SeasonMission > 0 )
                            {
                                if( App.Act.Publisher == K.Publisher.CalmeRix )
                                {
                                    if( UI.G.SeasonMission < 8 )
                                    {
                                        goal = 3;
                                    }
                                    else 
                                    {
                                        goal = 2;
                                    }
                                }
                                else 
                                {
                                    goal = 2;
                                }

                                // Owned costumes are counted only while the bonus is incomplete,
                                // since a complete bonus replaces the count with the goal.
                                if( _complete == false )
                                {
                                    for( int i = 0, icount = 3; i < icount; ++i )
                                    {
                                        Db.Guardian.SpecialCostume cost = Ask.Guardian.GetRaidCostume(
                                            dbGuardians, UI.G.SeasonMission, (Guardian.SpecialCostumeType)( i ) );

                                        if( cost != null )
                                        {
                                            bool has = Ask.MissionPoint.HasCostume( master, guardians, cost );

                                            if( has )
                                            {
                                                ++count;
                                            }
                                        }
                                    }
                                }
                            }
                            else 
                            {
                                goal = 3;

                                if( _complete == false )
                                {
                                    Db.Guardian.SpecialCostume lc = null;
                                    Db.Guardian.SpecialCostume nc = null;
                                    Db.Guardian.SpecialCostume sc = null;

                                    if( UI.G.SeasonMission == 0 )
                                    {
                                        lc = Ask.Guardian.GetRaidCostume( dbGuardians,
                                            4, Guardian.SpecialCostumeType.GameCoin );

                                        nc = Ask.Guardian.GetRaidCostume( dbGuardians,
                                            7, Guardian.SpecialCostumeType.GameCoin );

                                        sc = Ask.Guardian.GetRaidCostume( dbGuardians,
                                            5, Guardian.SpecialCostumeType.GameCoin );
                                    }
                                    else 
                                    {
                                        lc = Ask.Guardian.GetRaidCostume( dbGuardians,
                                            13, Guardian.SpecialCostumeType.GameCoin );

                                        nc = Ask.Guardian.GetRaidCostume( dbGuardians,
                                            16, Guardian.SpecialCostumeType.GameCoin );

                                        sc = Ask.Guardian.GetRaidCostume( dbGuardians,
                                            10, Guardian.SpecialCostumeType.GameCoin );
                                    }

                                    bool has = Ask.MissionPoint.HasCostume( master, guardians, lc );

                                    if( has )
                                    {
                                        ++count;
                                    }

                                    has = Ask.MissionPoint.HasCostume( master, guardians, nc );

                                    if( has )
                                    {
                                        ++count;
                                    }

                                    has = Ask.MissionPoint.HasCostume( master, guardians, sc );

                                    if( has )
                                    {
                                        ++count;
                                    }
                                }
                            }

                            if( _complete )
                            {
                                count = goal;
                                // The reward text is written here rather than in SetReward, whose
                                // mission-point branch has no SeasonDetail case; a complete bonus
                                // shows CostumePoint[1] and an incomplete one shows 0.
                                _rewardAmount.text = C.MissionPoint.CostumePoint[1].ToString( "n0" );
                            }
                            else
                            {
                                _rewardAmount.text = "0";
                            }
                        }
                        else 
                        {
                            // A costume entry is a single check: goal 1, complete only when its
                            // costume exists and is owned, so cost is never null when the point
                            // lookup below runs.
                            _complete = false;
                            Db.Guardian.SpecialCostume cost = GetSpecialCostume();

                            if( cost != null )
                            {
                                _complete = Ask.MissionPoint.HasCostume( master, guardians, cost );
                            }

                            goal = 1;

                            if( _complete )
                            {
                                count = goal;
                                _rewardAmount.text = Ask.MissionPoint.CostumePoint( cost.Season, cost.SpecialCostumeType ).ToString( "n0" );
                            }
                            else
                            {
                                _rewardAmount.text = "0";
                            }
                        }
                    }
                    break;

                case MissionTypes.CultivateMission:
                    {
                        Ud.Guardians guardians = UserData.Instance.GuardiansValue;
                        int start = (int)Achievement.CultivateMissionType.Start;
                        int end = (int)Achievement.CultivateMissionType.End;
                        // The count is how many cultivate kinds from Start up to but not including
                        // End give this guardian points, and the goal is End minus 1, so End 9
                        // gives a goal of 8; any earned kind marks the row complete.
                        goal = ( end - 1 );

                        for( int i = start ; i<end; ++i )
                        {
                            if( Ask.MissionPoint.CultivateMissionPoint( guardians, 
                                _gType, (Achievement.CultivateMissionType)( i ) ) > 0 )
                            {
                                ++count;
                            }
                        }

                        _complete = count > 0;

                        if( _progressBar != null )
                        {
                            float pos = (float)count / goal;
                            _progressBar.value = pos;
                        }
                    }
                    break;

                case MissionTypes.CultivateDetail:
                    {
                        // rp is the points for this kind on the guardian open in the detail menu;
                        // any points mark the entry complete and become its reward text.
                        int rp = Ask.MissionPoint.CultivateMissionPoint(
                            UserData.Instance.GuardiansValue, 
                            UI.G.CultivateMission, _cultivateType );

                        _complete = rp > 0;

                        switch( _cultivateType )
                        {
                            case Achievement.CultivateMissionType.가디언_획득:
                            case Achievement.CultivateMissionType.가디언_골드_각성:
                            case Achievement.CultivateMissionType.가디언_초월:
                            case Achievement.CultivateMissionType.가디언_승급_영웅:
                                // Yes-or-no kinds use goal 1, filled only when complete.
                                goal = ( 1 );

                                if( _complete )
                                {
                                    count = goal;
                                }

                                break;

                            case Achievement.CultivateMissionType.가디언_환생레벨_500:
                                // Rebirth-level kinds show the guardian's current RebirthLevel
                                // until complete, such as 320 of 500; the clamp after the switch
                                // caps a level above the goal.
                                goal = ( 500 );

                                if( _complete )
                                {
                                    count = goal;
                                }
                                else
                                {
                                    Telranor.Guardian.Guardian guar = Api.Query.Guardian.GetGameData( UI.G.CultivateMission );
                                    count = guar.RebirthLevel;
                                }

                                break;

                            case Achievement.CultivateMissionType.가디언_환생레벨_1500:
                                goal = ( 1500 );

                                if( _complete )
                                {
                                    count = goal;
                                }
                                else
                                {
                                    Telranor.Guardian.Guardian guar = Api.Query.Guardian.GetGameData( UI.G.CultivateMission );
                                    count = guar.RebirthLevel;
                                }

                                break;

                            case Achievement.CultivateMissionType.가디언_환생레벨_2000:
                                goal = ( 2000 );

                                if( _complete )
                                {
                                    count = goal;
                                }
                                else
                                {
                                    Telranor.Guardian.Guardian guar = Api.Query.Guardian.GetGameData( UI.G.CultivateMission );
                                    count = guar.RebirthLevel;
                                }

                                break;
                        }

                        if( _progressBar != null )
                        {
                            float pos = (float)count / goal;
                            _progressBar.value = pos;
                        }

                        if( _complete )
                        {
                            _rewardAmount.text = rp.ToString( "n0" );
                        }
                        else 
                        {
                            _rewardAmount.text = "0";
                        }
                    }
                    break;

                case MissionTypes.ChallengeMission:
                    {
                        Telranor.Achievement.ChallengeMission gd = Api.Query.Achievement.GetChallengMission( _challengeType );
                        // Complete when the challenge yields points; the count jumps to the goal
                        // only when complete and at the last step, otherwise the raw count is
                        // shown.
                        _complete = Ask.MissionPoint.GetChallengeMissionPoint( 
                            UserData.Instance.AchievementsValue, _challengeType ) > 0;
                        goal = gd.Db.Value;

                        if( _complete && gd.IsMaxStep() )
                        {
                            count = goal;
                        }
                        else
                        {
                            count = gd.Count;
                        }
                    }
                    break;
            }

            if( _type != MissionTypes.ChallengeMission )
            {
                // Keeps the display within the goal, so 12 of 10 shows 10 / 10; challenge counts
                // are left unclamped.
                if( count > goal ) count = goal;
            }

            // The n0 format adds group separators and no decimals, so 12500 prints as 12,500 under
            // an English-style culture.
            _goal.text = goal.ToString( "n0" );
            _current.text = count.ToString( "n0" );
        }

        void SetReward()
        {
            // Claim-style rows, every type up to Transcendence plus EventAchievement, show the
            // next reward and its currency icon, or an empty text once complete; all other rows
            // show earned mission points with the MP icon.
            if( _type <= MissionTypes.Transcendence || _type == MissionTypes.EventAchievement )
            {
                if( _complete )
                {
                    _rewardAmount.text = string.Empty;
                }
                else 
                {
                    // The ruby icon is the default; individual cases below replace it with their
                    // own currency icon.
                    int priceIcon = Api.Id.ToId( Sid.GetSpriteAtMainUI.UIPanel__IconRuby, 0 );

                    switch( _type )
                    {
                        case MissionTypes.Achievement:
                            if( _achievementType == Achievement.AchievementType.서번트_처치 )
                            {
                                int step = UserData.Instance.AchievementsValue.GetAchievementStep( _achievementType ) + 1;

                                // 서번트_처치 shows its step progress as text, so step index 4 shows 5
                                // / 30, together with the servant icon.
                                _rewardAmount.text = Utl.Common.StringFormat( "{0} / {1}", step, 30 );

                                priceIcon = Api.Id.ToId( Sid.GetSpriteAtLanveVio.UIPanel__IconServant, 0 );
                            }
                            else 
                            {
                                if( App.Act.Publisher == App.K.Publisher.Ludic )
                                {
                                    int step = Api.Query.Achievement.GetAchievement( _achievementType ).Step;

                                    // When App.Act.Publisher is Ludic the amount is ten times the
                                    // step plus one, so step 2 gives 30; otherwise it reads
                                    // RewardAmount at the current step.
                                    _rewardAmount.text = ( 10 * ( step + 1 ) ).ToString( "n0" );
                                }
                                else 
                                {
                                    _rewardAmount.text = DataBase.Achievement.AchievementData( _achievementType ).RewardAmount[
                                        Api.Query.Achievement.GetAchievement( _achievementType ).Step].ToString( "n0" );
                                }
                            }

                            break;

                        case MissionTypes.Mission:
                            if( _missionType == Achievement.MissionType.일일_로그인 )
                            {
                                priceIcon = Api.Id.ToId( Sid.GetSpriteAtExtend.UIPanelList__IconAwake, 1 );
                                // The login reward is a percentage: a gauge of 7.5 becomes 15
                                // after doubling and the int cast, shown as 15%.
                                int value = (int)( G.MultipleLoginAwakenGauge * 2.0f );
                                _rewardAmount.text = string.Format( "{0}%", value );
                            }
                            else
                            {
                                _rewardAmount.text = DataBase.Achievement.MissionData( _missionType ).RewardAmount.ToString( "n0" );
                            }

                            break;

                        case MissionTypes.EventAchievement:
                            {
                                Telranor.Achievement.EventAchievement gd = Api.Query.Achievement.GetEventAchievement( _eventAchType );

                                int day = Ask.Achievement.GetEventAchievementDayIndex( _eventAchType );

                                Ud.Server server = UserData.Instance.ServerValue;
                                int max = Ask.GameEvent.GetEventCount( server, Ask.GameEvent.EventType.이벤트_일수 );
                                bool isDay = false;

                                // Here isDay is true when the entry is locked: its day has not
                                // arrived or, on CalmeRix, the purchase count is below this
                                // entry's limit. It is the exact negation of the unlock test in
                                // SetButtonEnable.
                                isDay = ( day > max );

                                if( App.Act.Publisher == K.Publisher.CalmeRix )
                                {
                                    int limit = Ask.Achievement.GetEventAchievementLimit( _eventAchType );
                                    int count = Ask.GameEvent.GetEventCount( server, Ask.GameEvent.EventType.패키지_구매제한 );

                                    isDay = isDay || ( limit > count );
                                }

                                if( isDay )
                                {
                                    priceIcon = Api.Id.ToId( Sid.GetSpriteAtExtend.UIPanel__IconUnlock, 0 );
                                    _rewardAmount.text = "LOCK";
                                }
                                else 
                                {
                                    int rwardValue = 0;

                                    // Past the last step the MaxStep reward is used, so a finished
                                    // entry does not index beyond Rewards.
                                    if( gd.Step < gd.Rewards.Length )
                                    {
                                        rwardValue = gd.Rewards[gd.Step];
                                    }
                                    else
                                    {
                                        rwardValue = gd.Rewards[gd.MaxStep()];
                                    }

                                    // battery marks rewards whose text is a fixed percentage
                                    // written in the switch; the plain amount is written only when
                                    // it stays false, so box rewards change the icon but keep the
                                    // numeric amount.
                                    bool battery = false;
                                    switch( gd.RewardType )
                                    {
                                        case Server.Msg.고급_장비_상자:
                                            priceIcon = Api.Id.ToId( Sid.GetSpriteAtExtend.UIPanelList__IconAwake, 8 );
                                            break;

                                        case Server.Msg.전설_장비_상자:
                                            priceIcon = Api.Id.ToId( Sid.GetSpriteAtExtend.UIPanelList__IconAwake, 9 );
                                            break;

                                        case Server.Msg.각성_물약_10_퍼센트:
                                            priceIcon = Api.Id.ToId( Sid.GetSpriteAtExtend.UIPanelList__IconAwake, 1 );
                                            _rewardAmount.text = "10%";
                                            battery = true;

                                            break;

                                        case Server.Msg.소환_물약_1_퍼센트:
                                            priceIcon = Api.Id.ToId( Sid.GetSpriteAtExtend.UIPanelList__IconAwake, 2 );

                                            // The summon reward reads 1% on Shark and 3%
                                            // everywhere else.
                                            if( App.Act.Publisher == K.Publisher.Shark )
                                            {
                                                _rewardAmount.text = "1%";
                                            }
                                            else 
                                            {
                                                _rewardAmount.text = "3%";
                                            }                                            

                                            battery = true;
                                            break;

                                        case Server.Msg.일반_아이템_상자:
                                            priceIcon = Api.Id.ToId( Sid.GetSpriteAtExtend.UIPanelList__IconAwake, 7 );

                                            break;
                                    }

                                    if( battery == false )
                                    {
                                        _rewardAmount.text = rwardValue.ToString();
                                    }
                                }
                            }
                            break;

                        case MissionTypes.Transcendence:
                            _rewardAmount.text = DataBase.Achievement.TranscendenceData( _transcendenceIndex ).RewardAmount.ToString( "n0" );
                            priceIcon = Api.Id.ToId( Sid.GetSpriteAtLanveVio.UIPanel__IconBeyond, 0 );
                            break;
                    }

                    _isDiff = false;
                    // The price icon is reloaded only when its id changes.
                    Utl.Common.IsDifference( _priceSpriteId, priceIcon, ref _isDiff );

                    if( _isDiff )
                    {
                        _priceSpriteId = priceIcon;
                        _priceIcon.sprite = R.UI.Sprite( priceIcon );
                    }
                }
            }
            else
            {
                // SeasonDetail and CultivateDetail have no case below; their reward text comes
                // from SetProgress, and only the MP icon is set here.
                int priceIcon = Api.Id.ToId( Sid.GetSpriteAtLanveVio.UIPanel__IconMP, 0 );

                int mp = 0;

                switch( _type )
                {
                    case MissionTypes.SeasonMission:
                        bool max = false;
                        // The season's point total is the reward shown; the max flag is not used
                        // on this path.
                        mp = Ask.MissionPoint.SeasonMissionPoint( 
                            UserData.Instance.MasterValue, UserData.Instance.GuardiansValue, 
                            _transcendenceIndex, out max );
                        _rewardAmount.text = mp.ToString("n0");
                        break;

                    case MissionTypes.CultivateMission:
                        mp = Ask.MissionPoint.GetGuardianCultivateMissionPoint(
                            UserData.Instance.GuardiansValue, _gType );
                        _rewardAmount.text = mp.ToString( "n0" );
                        break;

                    case MissionTypes.ChallengeMission:
                        mp = Ask.MissionPoint.GetChallengeMissionPoint( 
                            UserData.Instance.AchievementsValue, _challengeType );
                        _rewardAmount.text = mp.ToString( "n0" );
                        break;
                }

                _isDiff = false;
                Utl.Common.IsDifference( _priceSpriteId, priceIcon, ref _isDiff );

                if( _isDiff )
                {
                    _priceSpriteId = priceIcon;
                    _priceIcon.sprite = R.UI.Sprite( priceIcon );
                }
            }
        }

        void SetButtonEnable()
        {
            // Claim-style rows enable when the reward query says a reward is available and the row
            // is not complete; every other type passes false.
            switch( _type )
            {
                case MissionTypes.Achievement:
                    SetButtonState( Api.Query.Achievement.CanReward( _achievementType ) && _complete == false );
                    break;

                case MissionTypes.Mission:
                    SetButtonState( Api.Query.Achievement.CanReward( _missionType ) && _complete == false );
                    break;

                case MissionTypes.Transcendence:
                    SetButtonState( Api.Query.Achievement.CanReward( _transcendenceIndex ) && _complete == false );
                    break;

                case MissionTypes.EventAchievement:
                    {
                        int day = Ask.Achievement.GetEventAchievementDayIndex( _eventAchType );

                        Ud.Server server = UserData.Instance.ServerValue;
                        int max = Ask.GameEvent.GetEventCount( server, Ask.GameEvent.EventType.이벤트_일수 );
                        // Event achievements also need their day to have arrived and, on CalmeRix,
                        // the purchase count to reach this entry's limit, so a limit of 2 with a
                        // count of 1 stays disabled.
                        bool isDay = ( max >= day );

                        if( App.Act.Publisher == K.Publisher.CalmeRix )
                        {
                            int limit = Ask.Achievement.GetEventAchievementLimit( _eventAchType );
                            int count = Ask.GameEvent.GetEventCount( server, Ask.GameEvent.EventType.패키지_구매제한 );

                            isDay = isDay && ( count >= limit );
                        }

                        SetButtonState(( Api.Query.Achievement.CanReward( _eventAchType ) && _complete == false ) && isDay );
                    }
                    break;

                default:
                    SetButtonState( false );
                    break;
            }
        }

        void SetButtonState( bool enable )
        {
            // EndSetting can run before Start, so the sprite sets are built here on demand when
            // the enabled set is still empty.
            if( _enableState.highlightedSprite == null )
            {
                SetButtonImage();
            }

            if( _type <= MissionTypes.Transcendence || _type == MissionTypes.EventAchievement )
            {
                // A complete row shows the completed look and is never interactable, whatever the
                // caller passed in.
                if( _complete )
                {
                    _interactable = false;

                    _button.spriteState = _completeState;
                    _button.image.sprite = _completeState.highlightedSprite;
                }
                else
                {
                    bool isDiff = false;
                    Utl.Common.IsDifference( _interactable, enable, ref isDiff );

                    if( isDiff )
                    {
                        _interactable = enable;
                    }

                    if( _interactable )
                    {
                        _button.spriteState = _enableState;
                        _button.image.sprite = _enableState.highlightedSprite;
                    }
                    else
                    {
                        _button.spriteState = _disableState;
                        _button.image.sprite = _disableState.highlightedSprite;
                    }
                }

                // The currency icon is hidden once complete, matching the empty reward text
                // SetReward writes.
                _priceIcon.enabled = ( _complete == false );
            }
            else
            {
                // Mission-point rows are never claimable; the button only shows whether points
                // have been earned.
                _interactable = false;

                if( _complete )
                {
                    _button.spriteState = _mpEnState;
                    _button.image.sprite = _mpEnState.highlightedSprite;
                }
                else
                {
                    _button.spriteState = _mpDisState;
                    _button.image.sprite = _mpDisState.highlightedSprite;
                }
            }
        }

        public void ViewDetail()
        {
            // Only SeasonMission and CultivateMission rows open a detail menu; every other type
            // returns without raising events.
            int menu = 0;

            switch( _type )
            {
                case MissionTypes.SeasonMission:
                    // The selection is stored in UI.G before SelectMenu is raised, because detail
                    // rows read UI.G.SeasonMission and UI.G.CultivateMission when they draw.
                    UI.G.SeasonMission = _transcendenceIndex;
                    menu = (int)MissionTypes.SeasonDetail;
                    break;

                case MissionTypes.CultivateMission:
                    UI.G.CultivateMission = _gType;
                    menu = (int)MissionTypes.CultivateDetail;
                    break;

                default:
                    return;
            }

            Api.Events.AddEvent( E.ButtonClick.GetFromPool( ButtonClickType.EnableButton ) );
            Api.Events.AddEvent( E.SelectMenu.GetFromPool( menu ) );
        }

        public void ButtonClick()
        {
            // Mission-point rows and completed rows ignore clicks entirely and raise no events.
            if( _type > MissionTypes.Transcendence && _type != MissionTypes.EventAchievement ) return;

            if( _complete ) return;

            // A click event is raised for every remaining tap, with a different type for a
            // disabled button, before the lock checks below.
            Api.Events.AddEvent( E.ButtonClick.GetFromPool(
                _interactable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton ) );

            // No request goes out for a disabled button, or while an earlier request is still
            // waiting for the redraw that clears _clicked.
            if( _interactable == false )
            {
                return;
            }
            else if ( _clicked ) 
            {
                return;
            }

            // Each claim-style type sends its own request event carrying the row's kind.
            if( _type == MissionTypes.Achievement )
            {
                Api.Events.AddEvent( E.RewardAchievementRequest.GetFromPool( _achievementType ) );
            }
            else if ( _type == MissionTypes.Mission )
            {
                Api.Events.AddEvent( E.RewardMissionRequest.GetFromPool( _missionType ) );
            }
            else if ( _type == MissionTypes.EventAchievement )
            {
                if( App.Act.Publisher == K.Publisher.CalmeRix )
                {
                    Api.Events.AddEvent( E.RewardEventAchievementRequest.GetFromPool( _eventAchType ) );
                }
                else 
                {
                    Api.Events.AddEvent( E.RewardEventAchievementRequest.GetFromPool( _eventAchType ) );
                }
            }
            else if ( _type == MissionTypes.Transcendence )
            {
                Api.Events.AddEvent( E.RewardTranscendenceRequest.GetFromPool( _transcendenceIndex ) );
            }

            // Set after sending, so further taps before the redraw raise only the click event.
            _clicked = true;

            // 서번트_처치 skips the delayed redraw, so its lock stays until SetMenu is next called,
            // such as through EndSetting.
            if( _type == MissionTypes.Achievement && 
                _achievementType == Achievement.AchievementType.서번트_처치 )
            {
                return;
            }

            StartCoroutine( DelaySetting() );
        }

        IEnumerator DelaySetting()
        {
            // Waits two end-of-frames, six for Transcendence, then redraws through SetMenu, which
            // also releases the click lock; a Transcendence row keeps the lock while its index
            // reads as complete.
            yield return new WaitForEndOfFrame();
            yield return new WaitForEndOfFrame();

            if( _type == MissionTypes.Transcendence )
            {
                yield return new WaitForEndOfFrame();
                yield return new WaitForEndOfFrame();
                yield return new WaitForEndOfFrame();
                yield return new WaitForEndOfFrame();
            }

            SetMenu();
            yield break;
        }
    }
}
