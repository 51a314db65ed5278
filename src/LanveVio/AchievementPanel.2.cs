/*
 * Builds and orders the achievement, mission or transcendence list shown by one popup panel,
 * chosen by _type. Init takes the rows already placed under the scroll content, gives each a kind
 * number starting at 1 and adds them to the grid. Three comparers order the kind lists so that
 * claimable entries come first, entries CanReward rejects come next, and finished entries go last,
 * with ties broken by number. After each sort, UpdateList hands the sorted kinds back to the rows
 * in order and rebuilds them, so rows stay in place while their contents move.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using T;
using Api;

namespace LanveVio
{
    /// <summary>
    /// Orders transcendence indexes: complete ones last, then those CanReward rejects, with the
    /// rest first and ties by index.
    /// </summary>
    public class TranscendenceComparer : IComparer<int>
    {
        Telranor.Achievement.Transcendence transX;
        Telranor.Achievement.Transcendence transY;

        public int Compare(int x, int y)
        {
            transX = Api.Query.Achievement.GetTranscendence(x);
            transY = Api.Query.Achievement.GetTranscendence(y);

            // Worked case: if index 3 is complete and 5 isn't, Compare(3, 5) returns 1 and 3 sorts
            // after 5; if neither is complete but only 5 can be claimed, 5 sorts before 3.
            if (transX.Complete && transY.Complete)
            {
                return x.CompareTo(y);
            }
            else if (transX.Complete)
            {
                return 1;
            }
            if (transY.Complete)
            {
                return -1;
            }

            // Among unfinished entries, one that CanReward accepts comes first; two in the same
            // group fall back to index order.
            if (!Api.Query.Achievement.CanReward(x) && !Api.Query.Achievement.CanReward(y))
            {
                return x.CompareTo(y);
            }
            else if (!Api.Query.Achievement.CanReward(x))
            {
                return 1;
            }
            else if (!Api.Query.Achievement.CanReward(y))
            {
                return -1;
            }
            return x.CompareTo(y);
        }
    }

    /// <summary>
    /// Same ordering as TranscendenceComparer, with IsMaxStep standing for completion, so
    /// achievements at their last step sort to the end.
    /// </summary>
    public class AchievementComparer : IComparer<Achievement.AchievementType>
    {
        Telranor.Achievement.Achievement achX;
        Telranor.Achievement.Achievement achY;

        public int Compare(Achievement.AchievementType x, Achievement.AchievementType y)
        {
            achX = Api.Query.Achievement.GetAchievement(x);
            achY = Api.Query.Achievement.GetAchievement(y);

            if (achX.IsMaxStep() && achY.IsMaxStep())
            {
                return x.CompareTo(y);
            }
            else if (achX.IsMaxStep())
            {
                return 1;
            }
            if (achY.IsMaxStep())
            {
                return -1;
            }

            // Ties fall back to enum order, so entries in the same state keep a fixed relative
            // order.
            if (!Api.Query.Achievement.CanReward(x) && !Api.Query.Achievement.CanReward(y))
            {
                return x.CompareTo(y);
            }
            else if (!Api.Query.Achievement.CanReward(x))
            {
                return 1;
            }
            else if (!Api.Query.Achievement.CanReward(y))
            {
                return -1;
            }
            return x.CompareTo(y);
        }
    }

    /// <summary>
    /// Same ordering again for missions, using the mission's Complete flag.
    /// </summary>
    public class MissionComparer : IComparer<Achievement.MissionType>
    {
        Telranor.Achievement.Mission misX;
        Telranor.Achievement.Mission misY;

        public int Compare(Achievement.MissionType x, Achievement.MissionType y)
        {
            misX = Api.Query.Achievement.GetMission(x);
            misY = Api.Query.Achievement.GetMission(y);

            if (misX.Complete && misY.Complete)
            {
                return x.CompareTo(y);
            }
            else if (misX.Complete)
            {
                return 1;
            }
            if (misY.Complete)
            {
                return -1;
            }

            if (!Api.Query.Achievement.CanReward(x) && !Api.Query.Achievement.CanReward(y))
            {
                return x.CompareTo(y);
            }
            else if (!Api.Query.Achievement.CanReward(x))
            {
                return 1;
            }
            else if (!Api.Query.Achievement.CanReward(y))
            {
                return -1;
            }
            return x.CompareTo(y);
        }
     }

    public class AchievementPanel : PopupPanel
    {
        public GameObject _achievementListItem;
        public MissionTypes _type;

        /// <summary>
        /// Only the list for the panel's _type is created in Awake; the other two stay null.
        /// </summary>
        private List<Achievement.MissionType> _missionTypes;
        private List<Achievement.AchievementType> _achievementTypes;
        private List<int> _transcendenceIndexs;

        /// <summary>
        /// Rows in display order; row i shows entry i of the sorted kind list.
        /// </summary>
        private List<AchievementItem> _listItems;

        private AchievementComparer _achiComparer;
        private MissionComparer _misComparer;
        private TranscendenceComparer _transComparer;

        private GameObjectEvents _gameObjectEvents;

        protected override void Awake()
        {
            _listItems = new List<AchievementItem>();
            _svg = GetComponent<ScrollViewGrid>();
            _content = _svg._content.transform;
            _langSetting = true;

            // _type must already be set when Awake runs, since it decides which list exists.
            if (_type == MissionTypes.Achievement)
            {
                _achievementTypes = new List<Achievement.AchievementType>();
            }
            else if (_type == MissionTypes.Mission)
            {
                _missionTypes = new List<Achievement.MissionType>();
            }
            else
            {
                _transcendenceIndexs = new List<int>();
            }

            base.Awake();
        }

        void Start()
        {
            _gameObjectEvents = new GameObjectEvents(this);

            // Each panel re-sorts only on its own update event; transcendence panels use
            // UpdateServerConnectUI, the same event that refreshes a clicked transcendence row.
            if (_type == MissionTypes.Achievement)
            {
                _achiComparer = new AchievementComparer();
                _gameObjectEvents.Registe<E.UpdateAchievement>((e) =>
                {
                    SortAchievement();
                });
            }
            else if (_type == MissionTypes.Mission)
            {
                _misComparer = new MissionComparer();
                _gameObjectEvents.Registe<E.UpdateMission>((e) =>
                {
                    SortAchievement();
                });
            }
            else
            {
                _transComparer = new TranscendenceComparer();
                _gameObjectEvents.Registe<E.UpdateServerConnectUI>((e) =>
                {
                    SortAchievement();
                });
            }
            _gameObjectEvents.EndRegiste();
        }

        public override IEnumerator Init()
        {
            SetDefaultPos();
            // The first call builds the rows; later calls only refresh progress and buttons before
            // the sort below rebuilds each row.
            if (_listItems.Count == 0)
            {
                // The loop runs from 1 to maxCount-1, giving 20 achievement rows, 6 mission rows
                // or 15 transcendence rows, and the content must already hold at least that many
                // children.
                int maxCount = (_type == MissionTypes.Achievement ? 21 : (_type == MissionTypes.Mission ? 7 : 16));
                for (int i = 1; i < maxCount; ++i)
                {
                    // Child i-1 becomes the row for kind i, because kind numbers start at 1.
                    GameObject achievementItem = _content.GetChild(i - 1).gameObject;
                    AchievementItem ai = achievementItem.GetComponent<AchievementItem>();
                    ai._type = _type;
                    if (_type == MissionTypes.Achievement)
                    {
                        Achievement.AchievementType type =
                            (Achievement.AchievementType)i;
                        ai.SetKind(type);
                        _achievementTypes.Add(type);
                    }
                    else if (_type == MissionTypes.Mission)
                    {
                        Achievement.MissionType type =
                            (Achievement.MissionType)i;
                        ai.SetKind(type);
                        _missionTypes.Add(type);
                    }
                    else
                    {
                        int index = i;
                        ai.SetKind(index);
                        _transcendenceIndexs.Add(index);
                    }
                    // EndSetting comes after _type and the kind are set, because it calls SetMenu,
                    // which reads both.
                    ai.EndSetting();

                    _svg.AddChild(achievementItem);
                    _listItems.Add(ai);
                }
            }
            else
            {
                int len = _listItems.Count;
                for (int i = 0; i < len; ++i)
                {
                    _listItems[i].SetProgressing();
                }
            }
            SortAchievement();

            // Setting and the panel's shown state change only after one frame has passed.
            yield return null;
            Setting = true;
            SetHidePanel(false);
        }

        protected override void LanguageSetting()
        {
            base.LanguageSetting();
            int len = _listItems.Count;
            for (int i = 0; i < len; ++i)
            {
                // Each row rebuilds its title on its next Update.
                _listItems[i]._langSetting = false;
            }
        }

        void SortAchievement()
        {
            if (_type == MissionTypes.Achievement)
            {
                _achievementTypes.Sort(_achiComparer);
            }
            else if (_type == MissionTypes.Mission)
            {
                _missionTypes.Sort(_misComparer);
            }
            else
            {
                _transcendenceIndexs.Sort(_transComparer);
            }
            UpdateList();
        }

        /// <summary>
        /// Reassigns kinds instead of moving rows: row i gets the i-th sorted kind and is fully
        /// rebuilt. The kind list and _listItems must have equal length, which Init keeps by adding
        /// to both in one loop.
        /// </summary>
        void UpdateList()
        {
            int len = _listItems.Count;
            for (int i = 0; i < len; ++i)
            {
                if (_type == MissionTypes.Achievement)
                {
                    _listItems[i].SetKind(_achievementTypes[i]);
                }
                else if (_type == MissionTypes.Mission)
                {
                    _listItems[i].SetKind(_missionTypes[i]);
                }
                else
                {
                    _listItems[i].SetKind(_transcendenceIndexs[i]);
                }
                _listItems[i].SetMenu();
            }
        }
    }
}
