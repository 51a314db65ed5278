/*
 * Builds a scrollable list of goal rows whose kind set is chosen by _type, then keeps it ordered
 * so that finished or unclaimable goals sink to the bottom. Init fills the list on first open by
 * reusing or creating rows, giving row i the kind with value i. For four kinds it also records
 * those kinds in a list that a comparer sorts. UpdateList then rebinds row i to the i-th kind in
 * sorted order, so rows stay in place and only their content moves. Events registered in Start
 * re-run the sort whenever the matching progress data changes.
 */
using System.Collections;
using System.Collections.Generic;

using UnityEngine;

using UI;

using K = TORTEVIO.App.K;
using SMT = T.Achievement.SeasonMissionType;
using ACT = TORTEVIO.App.Act;
using AchievementType = T.Achievement.AchievementType;
using MissionType = T.Achievement.MissionType;
using ChallengeMissionType = T.Achievement.ChallengeMissionType;



namespace LanveVio
{
    /// <summary>
    /// Orders challenge missions so that those at max step come after all others, with ties broken
    /// by enum value.
    /// </summary>
    public class ChallengeMissionComparer : IComparer<ChallengeMissionType>
    {
        /// <summary>
        /// Reused scratch fields, overwritten on every Compare call, so one instance must not serve
        /// two sorts at once.
        /// </summary>
        private Telranor.Achievement.ChallengeMission achX;
        private Telranor.Achievement.ChallengeMission achY;

        public ChallengeMissionComparer()
        {
        }

        /// <summary>
        /// Example: if x is at max step and y is not, the result is 1 and x sorts after y; if both
        /// or neither are, the enum values decide.
        /// </summary>
        public int Compare(ChallengeMissionType x, ChallengeMissionType y)
        {
            achX = Api.Query.Achievement.GetChallengMission(x);
            achY = Api.Query.Achievement.GetChallengMission(y);

            if(achX.IsMaxStep() && achY.IsMaxStep())
                return x.CompareTo(y);

            if (achX.IsMaxStep())
                return 1;
            if (achY.IsMaxStep())
                return -1;

            return x.CompareTo(y);
        }
    }

    /// <summary>
    /// Orders transcendence indexes in three tiers: unfinished and claimable first, unfinished but
    /// not claimable next, completed last, with each tier in ascending index order.
    /// </summary>
    public class TranscendenceComparer : IComparer<int>
    {
        private Telranor.Achievement.Transcendence transX;
        private Telranor.Achievement.Transcendence transY;

        public TranscendenceComparer()
        {
        }

        /// <summary>
        /// Completion is checked before reward state, so a completed entry goes last even when
        /// CanReward is true for it.
        /// </summary>
        public int Compare(int x, int y)
        {
            transX = Api.Query.Achievement.GetTranscendence(x);
            transY = Api.Query.Achievement.GetTranscendence(y);

            if(transX.Complete && transY.Complete)
                return x.CompareTo(y);

            if (transX.Complete)
                return 1;
            if (transY.Complete)
                return -1;

            if(!Api.Query.Achievement.CanReward(x) && !Api.Query.Achievement.CanReward(y))
                return x.CompareTo(y);

            if(!Api.Query.Achievement.CanReward(x))
                return 1;
            if(!Api.Query.Achievement.CanReward(y))
                return -1;
            
            return x.CompareTo(y);
        }
    }

    /// <summary>
    /// Orders achievements in four tiers: hidden ones last, then max-step ones, then those that
    /// cannot be rewarded, with visible claimable ones first and ties broken by enum value.
    /// </summary>
    public class AchievementComparer : IComparer<AchievementType>
    {
        private Telranor.Achievement.Achievement achX;
        private Telranor.Achievement.Achievement achY;

        public AchievementComparer()
        {
        }

        /// <summary>
        /// Hidden state is checked first, so a hidden achievement sorts after everything else
        /// whatever its step or reward state.
        /// </summary>
        public int Compare(AchievementType x, AchievementType y)
        {
            achX = Api.Query.Achievement.GetAchievement(x);
            achY = Api.Query.Achievement.GetAchievement(y);

            if(Melvania.Ask.Achievement.IsHide(x) && Melvania.Ask.Achievement.IsHide(y))
                return x.CompareTo(y);
            
            if(Melvania.Ask.Achievement.IsHide(x))
                return 1;
            if(Melvania.Ask.Achievement.IsHide(y))
                return -1;

            if(achX.IsMaxStep() && achY.IsMaxStep())
                return x.CompareTo(y);

            if (achX.IsMaxStep())
                return 1;
            if (achY.IsMaxStep())
                return -1;

            if(!Api.Query.Achievement.CanReward(x) && !Api.Query.Achievement.CanReward(y))
                return x.CompareTo(y);

            if(!Api.Query.Achievement.CanReward(x))
                return 1;
            if(!Api.Query.Achievement.CanReward(y))
                return -1;
            
            return x.CompareTo(y);
        }
    }

    /// <summary>
    /// Orders missions with completed ones last and non-claimable ones before them, using the same
    /// tiering as TranscendenceComparer.
    /// </summary>
    public class MissionComparer : IComparer<MissionType>
    {
        private Telranor.Achievement.Mission misX;
        private Telranor.Achievement.Mission misY;

        public MissionComparer()
        {
        }

        public int Compare(MissionType x, MissionType y)
        {
            misX = Api.Query.Achievement.GetMission(x);
            misY = Api.Query.Achievement.GetMission(y);

            if(misX.Complete && misY.Complete)
                return x.CompareTo(y);

            if (misX.Complete)
                return 1;
            if (misY.Complete)
                return -1;

            if(!Api.Query.Achievement.CanReward(x) && !Api.Query.Achievement.CanReward(y))
                return x.CompareTo(y);

            if(!Api.Query.Achievement.CanReward(x))
                return 1;
            if(!Api.Query.Achievement.CanReward(y))
                return -1;
            
            return x.CompareTo(y);
        }
    }

    public class AchievementPanel : PopupPanel
    {
        /// <summary>
        /// Prefab that is instantiated when the content has fewer children than the rows needed.
        /// </summary>
        public GameObject _achievementListItem;
        /// <summary>
        /// Chooses which goal family this panel shows; it is read in Awake, Start, Init and every
        /// refresh, so it must be set before Awake runs.
        /// </summary>
        public MissionTypes _type;

        /// <summary>
        /// These four lists map row index to kind. Awake creates only the list for the current
        /// _type, and each one grows alongside _listItems, so its length equals _listItems.Count.
        /// </summary>
        private List<MissionType> _missionTypes;
        private List<AchievementType> _achievementTypes;
        private List<int> _transcendenceIndexs;
        private List<ChallengeMissionType> _cmTypes;

        /// <summary>
        /// Rows in the order they were first set up; the index here is the position used by
        /// UpdateList.
        /// </summary>
        private List<AchievementItem> _listItems;
        private AchievementComparer _achiComparer;
        private MissionComparer _misComparer;
        private TranscendenceComparer _transComparer;
        private ChallengeMissionComparer _cmComparer;
        private T.GameObjectEvents _gameObjectEvents;

        /// <summary>
        /// Lists are allocated before base.Awake so that code run from the base class finds them
        /// ready.
        /// </summary>
        protected override void Awake()
        {
            _listItems = new List<AchievementItem>();

            _svg = GetComponent<ScrollViewGrid>();
            _content = _svg._content.GetComponent<RectTransform>();

            _langSetting = true;

            switch(_type)
            {
                case MissionTypes.Achievement:
                    _achievementTypes = new List<AchievementType>();
                    break;
                case MissionTypes.Mission:
                    _missionTypes = new List<MissionType>();
                    break;
                case MissionTypes.Transcendence:
                    _transcendenceIndexs = new List<int>();
                    break;
                case MissionTypes.ChallengeMission:
                    _cmTypes = new List<ChallengeMissionType>();
                    break;
            }

            base.Awake();
        }

        /// <summary>
        /// Each type subscribes only to the update event for its own data and builds its comparer
        /// here, so SortAchievement must not run for a sorted type before Start has run.
        /// </summary>
        private void Start()
        {
            _gameObjectEvents = new T.GameObjectEvents(this);
            switch(_type)
            {
                case MissionTypes.Achievement:
                    _achiComparer = new AchievementComparer();

                    _gameObjectEvents
                        .Registe<E.UpdateCash>(e => 
                        {
                            // Only this cash category and type trigger a re-sort; all other cash
                            // updates are ignored.
                            if(e.Category == T.Cash.Category.Guardian && e.Type == T.Cash.Type.Guardian_ServantGet)
                                SortAchievement();
                        })
                        .Registe<E.UpdateAchievement>(e => SortAchievement()); break;
                case MissionTypes.Mission:
                    _misComparer = new MissionComparer();
                    _gameObjectEvents
                        .Registe<E.UpdateMission>(e => SortAchievement());
                    break;
                // No comparer exists for this type, so the triggered SortAchievement only re-runs
                // SetMenu on each row.
                case MissionTypes.EventAchievement:
                    _gameObjectEvents
                        .Registe<E.UpdateEventAchievement>(e => SortAchievement());
                    break;
                case MissionTypes.ChallengeMission:
                    _cmComparer = new ChallengeMissionComparer();

                    _gameObjectEvents
                        .Registe<E.UpdateChallengeMission>(e => SortAchievement());
                    break;
                case MissionTypes.Transcendence:
                    _transComparer = new TranscendenceComparer();
                    _gameObjectEvents
                        .Registe<E.UpdateServerConnectUI>(e => SortAchievement())
                        .Registe<E.EndSendPacket>
                        (e =>
                        {
                            // Packet results that arrive before the starter has reached
                            // the server login step are ignored.
                            if(Melvania.Starter.GetStartStep() < Melvania.StartStep.Step8_LoginBsServer)
                                return;

                            // A null response still triggers a sort; otherwise only an
                            // achievement-complete packet does.
                            if(e.Res == null)
                                SortAchievement();
                            else if(e.Res.Packet == P.Packet.AchievementComplete)
                                SortAchievement();
                        });
                    break;
            }
            
            // Finishes registration after every handler for this type has been chained.
            _gameObjectEvents.EndRegiste();
        }

        /// <summary>
        /// Runs as a coroutine: the first yield gives layout a frame after SetDefaultPos, and the
        /// second lets the sorted rows settle before Setting is set and the panel is shown.
        /// </summary>
        public override IEnumerator Init()
        {
            SetDefaultPos();

            yield return null;

            // First open builds the rows, and later opens only refresh the existing ones.
            if(_listItems.Count == 0)
            {
                int listNum;

                // listNum is an exclusive bound: rows take kinds 1 to listNum - 1, so 22 yields 21
                // rows.
                switch(_type)
                {
                    case MissionTypes.Achievement:
                        listNum = 22; break;
                    case MissionTypes.Mission: 
                        listNum = 8; break;
                    case MissionTypes.Transcendence: 
                        listNum = 46; break;
                    case MissionTypes.EventAchievement:
                        listNum = 21; break;
                    case MissionTypes.ChallengeMission: 
                        listNum = 48; break;
                    case MissionTypes.SeasonMission: 
                        listNum = 49; break;
                    case MissionTypes.SeasonDetail: 
                        listNum = 5; break;
                    case MissionTypes.CultivateMission: 
                        listNum = 41; break;
                    case MissionTypes.CultivateDetail: 
                        listNum = 8; break;
                    default: listNum = 46; break;
                }

                // The loop covers at least listNum - 1 slots, or every existing child if there are
                // more. Example: listNum 8 with 10 children gives i from 1 to 10; slots 1 to 7
                // become rows and 8 to 10 are hidden.
                int active = _content.childCount + 1;

                if(active < listNum)
                    active = listNum;

                for(int i = 1; i < active; i++)
                {
                    GameObject obj = null;

                    // When no child exists at index i - 1, GetChild throws and the catch creates a
                    // new row at the end of the content.
                    try 
                    {
                        obj = _content.transform.GetChild(i - 1).gameObject;
                    }
                    catch(UnityException)
                    {
                        obj = Instantiate(_achievementListItem);

                        obj.transform.parent = _content;
                        obj.transform.SetAsLastSibling();
                    }

                    if(i < listNum)
                    {
                        AchievementItem item = obj.GetComponent<AchievementItem>();
                        item._type = _type;

                        switch(_type)
                        {
                            case MissionTypes.Achievement:
                                // Slot i is cast straight to the kind, so kind values 1 to listNum
                                // - 1 must each be valid for the type.
                                AchievementType type = (AchievementType)i;
                                item.SetKind(type);
                                // Hidden achievements stay in the kind list so that they can be
                                // sorted last, but their rows start inactive.
                                obj.SetActive(!Melvania.Ask.Achievement.IsHide(type));
                                _achievementTypes.Add(type); break;
                            case MissionTypes.Mission: 
                                MissionType missionType = (MissionType)i;
                                item.SetKind(missionType);
                                _missionTypes.Add(missionType); break;
                            case MissionTypes.EventAchievement:
                                T.Achievement.EventAchievementType eventAchievementType = (T.Achievement.EventAchievementType)i;
                                item.SetKind(eventAchievementType);
                                break;
                            case MissionTypes.Transcendence: 
                                int index = i;
                                item.SetKind(index); 
                                _transcendenceIndexs.Add(index);
                                break;
                            case MissionTypes.SeasonMission:
                                // Season rows run in reverse kind order: i = 1 gives kind 46, and
                                // i = 2 gives kind 45.
                                int kind = 47 - i;
                                item.SetKind(kind);
                                break;
                            case MissionTypes.SeasonDetail:
                                SMT missionKind = (SMT)i;
                                // This one season kind is shown only for the CalmeRix publisher,
                                // and only while UI.G.SeasonMission is below 8. Every other kind
                                // is always shown.
                                if(missionKind == SMT.레이드_일반_코스튬)
                                {
                                    if(ACT.Publisher == K.Publisher.CalmeRix)
                                        obj.SetActive(UI.G.SeasonMission < 8);
                                    else
                                        obj.SetActive(false);
                                }
                                else
                                {
                                    obj.SetActive(true);
                                }
                                
                                item.SetKind(missionKind);
                                break;
                            case MissionTypes.CultivateMission: 
                                T.Guardian.GuardianType guardianType = (T.Guardian.GuardianType)i;
                                item.SetKind(guardianType);
                                break;
                            case MissionTypes.CultivateDetail: 
                                T.Achievement.CultivateMissionType cultivateDetail = (T.Achievement.CultivateMissionType)i;
                                item.SetKind(cultivateDetail);
                                break;
                            case MissionTypes.ChallengeMission:
                                ChallengeMissionType challengeType = (ChallengeMissionType)i;
                                item.SetKind(challengeType);
                                _cmTypes.Add(challengeType);
                                break;
                        }

                        // Setup ends before progress is read, and only rows set up here are added
                        // to the grid and to _listItems.
                        item.EndSetting();
                        item.SetProgressing();

                        _svg.AddChild(obj);
                        _listItems.Add(item);
                    }
                    else
                        obj.SetActive(false);
                }
            }
            else
            {
                // Refresh path: no rows are created or removed, so the counts fixed on first open
                // stay in force.
                int count = _listItems.Count;

                switch(_type)
                {
                    // 시즌 미션
                    case MissionTypes.SeasonDetail:
                        for(int i = 0; i < count; i++)
                        {
                            // Row i was set up in the first open as kind i + 1, so it is mapped
                            // back the same way here.
                            SMT missionKind = (SMT)(i + 1);
                            if(missionKind == SMT.레이드_일반_코스튬)
                            {
                                if(ACT.Publisher == K.Publisher.CalmeRix)
                                    _listItems[i].gameObject.SetActive(UI.G.SeasonMission < 8);
                                else
                                    _listItems[i].gameObject.SetActive(false);
                            }
                            else
                            {
                                _listItems[i].gameObject.SetActive(true);
                            }

                            _listItems[i].SetProgressing();
                        }
                        
                        break;
                    // 격파 특수 임무
                    case MissionTypes.ChallengeMission:
                        for(int i = 0; i < count; i++)
                            _listItems[i].SetProgressing();
                        break;
                    // 업적
                    case MissionTypes.Achievement:
                        for(int i = 0; i < count; i++)
                        {
                            _listItems[i].SetProgressing();
                            // Because of earlier sorts, row i may now show _achievementTypes[i]
                            // instead of its original kind, so visibility is read from the sorted
                            // list.
                            _listItems[i].gameObject.SetActive(!Melvania.Ask.Achievement.IsHide(_achievementTypes[i]));
                        }
                        
                        break;
                    default:
                        for(int i = 0; i < count; i++)
                            _listItems[i].SetProgressing();
                        break;
                }
            }            

            SortAchievement();

            yield return null;

            Setting = true;
            SetHidePanel(false);
        }

        /// <summary>
        /// Clears the shared static title cache and marks every row as needing its language text,
        /// so the base call can rebuild the text in the new language.
        /// </summary>
        protected override void LanguageSetting()
        {
            AchievementItem._transcendenceTitles.Clear();

            int infoCount = _listItems.Count;

            for(int i = 0; i < infoCount; i++)
                _listItems[i]._langSetting = false;

            base.LanguageSetting();
        }

        /// <summary>
        /// Types without a kind list are not sorted, and UpdateList then only calls SetMenu on
        /// their rows.
        /// </summary>
        private void SortAchievement()
        {
            switch(_type)
            {
                case MissionTypes.Achievement: _achievementTypes.Sort(_achiComparer); break;
                case MissionTypes.Mission: _missionTypes.Sort(_misComparer); break;
                case MissionTypes.Transcendence: _transcendenceIndexs.Sort(_transComparer); break;
                case MissionTypes.ChallengeMission: _cmTypes.Sort(_cmComparer); break;
            }

            UpdateList();
        }

        /// <summary>
        /// Rebinds each row to the kind at the same index of the sorted list, so the list order
        /// becomes the on-screen order.
        /// </summary>
        private void UpdateList()
        {
            int count = _listItems.Count;

            for(int i = 0; i < count; i++)
            {
                switch(_type)
                {
                    case MissionTypes.Achievement: 
                        _listItems[i].SetKind(_achievementTypes[i]);
                        _listItems[i].gameObject.SetActive(!Melvania.Ask.Achievement.IsHide(_achievementTypes[i]));
                        break;
                    case MissionTypes.Mission: 
                        _listItems[i].SetKind(_missionTypes[i]); break;
                    case MissionTypes.Transcendence: 
                        _listItems[i].SetKind(_transcendenceIndexs[i]); break;
                    case MissionTypes.ChallengeMission: 
                        _listItems[i].SetKind(_cmTypes[i]); 
                        var _cmtype = _cmTypes[i];
                        var _cmActive = true;
                        // Each of the three repeat kinds checked here is shown only once the
                        // paired kind named in its branch has reached max step.
                        if(_cmtype == T.Achievement.ChallengeMissionType.레이드_보스_반복_격파)
                        {
                            Telranor.Achievement.ChallengeMission temp = Api.Query.Achievement.GetChallengMission(T.Achievement.ChallengeMissionType.레이드_보스_첫_격파);
                            _cmActive = temp.IsMaxStep();
                        }
                        else if(_cmtype == T.Achievement.ChallengeMissionType.레이드_보스_반복_페이탈)
                        {
                            Telranor.Achievement.ChallengeMission temp = Api.Query.Achievement.GetChallengMission(T.Achievement.ChallengeMissionType.레이드_보스_첫_페이탈);
                            _cmActive = temp.IsMaxStep();
                        }
                        else if(_cmtype == T.Achievement.ChallengeMissionType.서번트_레이드_반복_MAX_크리)
                        {
                            Telranor.Achievement.ChallengeMission temp = Api.Query.Achievement.GetChallengMission(T.Achievement.ChallengeMissionType.서번트_레이드_첫_MAX_크리);
                            _cmActive = temp.IsMaxStep();
                        }
                        else if(TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Shark)
                        {
                            if(_cmtype == T.Achievement.ChallengeMissionType.탐험_1단계_소환포션_10회_연속_미획득 || _cmtype == T.Achievement.ChallengeMissionType.탐험_1단계_소환포션_3회_연속_획득)
                            {
                                _cmActive = false;
                            }
                        }
                        _listItems[i].gameObject.SetActive(_cmActive);
                        break;
                }
                
                // SetMenu runs for every row and every type, after any rebinding.
                _listItems[i].SetMenu();
            }
        }
    }
}
