/*
 * Drives one row of the achievement list: it shows the icon, title, progress, reward and claim
 * button for a single achievement, mission or transcendence entry, picked by _type and the kind
 * set through SetKind. SetMenu rebuilds the whole row, and SetProgressing rebuilds only the
 * numbers and the button. The handlers registered in Start call these when an update event matches
 * this row's kind. ButtonClick sends a reward request and sets _clicked, which blocks repeat
 * requests until DelaySetting or the UpdateServerConnectUI handler refreshes the row and clears
 * it. _type and the kind must be set before EndSetting or SetMenu read them.
 */
using System;

using UnityEngine;
using UnityEngine.UI;

using System.Collections;
using System.Collections.Generic;
using T;
using Api;
using Melvania;

namespace LanveVio
{
    public class AchievementItem : MonoBehaviour
    {
        public Image _icon;
        public Image _priceIcon;
        public Text _title;
        public Text _goal;
        public Text _current;
        public Text _rewardAmount;

        public Button _button;

        /// <summary>
        /// Only the kind matching _type is read; the other two keep whatever was last set.
        /// </summary>
        private Achievement.AchievementType _achievementType;
        private Achievement.MissionType _missionType;
        private int _transcendenceIndex;

        /// <summary>
        /// Whether the button currently accepts a claim; ButtonClick reads it to pick the
        /// ButtonClick event type and to decide whether to send a request.
        /// </summary>
        private bool _interactable;
        /// <summary>
        /// Set by SetProgress from the entry's own data, and SetReward, SetButtonEnable and
        /// SetButtonState depend on it, so SetProgress must run before them.
        /// </summary>
        private bool _complete;
        /// <summary>
        /// True from a sent reward request until the row is refreshed, so a second click can't send
        /// a duplicate request.
        /// </summary>
        private bool _clicked;

        /// <summary>
        /// Cleared by the panel when the language changes; Update then rebuilds the title once and
        /// sets it back to true.
        /// </summary>
        public bool _langSetting;

        private SpriteState _enableState = new SpriteState();
        private SpriteState _disableState = new SpriteState();
        private SpriteState _completeState = new SpriteState();

        protected bool _setting;

        private GameObjectEvents _gameObjectEvents;

        /// <summary>
        /// Assigned by the panel before EndSetting; selects which of the three kinds every Set
        /// method and event handler uses.
        /// </summary>
        [HideInInspector]
        public MissionTypes _type;

        void Awake()
        {
            // Starting with _langSetting true keeps Update from rebuilding the title before the
            // row has a kind.
            _interactable = false;
            _langSetting = true;
        }

        void Start()
        {
            // The sprite states must be filled before any handler can reach SetButtonState, which
            // copies them onto the button.
            SetButtonImage();

            _gameObjectEvents = new GameObjectEvents(this)
            .Registe<E.UpdateAchievement>((e) =>
            {
                // Rows of another type or another achievement kind ignore the event; a match also
                // refreshes the icon, because the icon depends on the achievement step.
                if (_type == MissionTypes.Achievement &&
                    _achievementType == e.Achievement.Type)
                {
                    SetIcon();
                    SetProgressing();
                }
            })
            .Registe<E.UpdateMission>((e) =>
            {
                if (_type == MissionTypes.Mission &&
                    _missionType == e.Mission.Type)
                {
                    SetProgressing();
                }
            })
            .Registe<E.UpdateServerConnectUI>((e) =>
            {
                // Only the row that sent a request reacts, rebuilding itself and allowing new
                // clicks; transcendence rows rely on this path because ButtonClick starts no
                // DelaySetting for them.
                if (_clicked)
                {
                    SetMenu();
                    _clicked = false;
                }
            })
            .Registe<E.UpdateCash>((e) =>
            {
                // Transcendence rows refresh only on this one cash update category and type.
                if (_type == MissionTypes.Transcendence &&
                    e.Category == T.Cash.Category.Upgrade &&
                    e.Type == T.Cash.Type.Map_UpdateStage)
                {
                    SetProgressing();
                }
            });
            _gameObjectEvents.EndRegiste();
        }

        void Update()
        {
            if (_langSetting == false)
            {
                SetTitle();
                _langSetting = true;
            }
        }

        public void EndSetting()
        {
            _setting = true;
            SetMenu();
        }

        void SetButtonImage()
        {
            // Fills _disableState and _enableState by reference; the complete state uses one
            // sprite for both highlighted and pressed, so a finished button looks the same when
            // touched.
            Utl.Resource.SetStateButton(SubId.GetSpriteAtLanveVio.UIStateButton__ButtonReward,
                                        ref _disableState, ref _enableState);

            _completeState.highlightedSprite = R.UI.Sprite(Id.ToId(SubId.GetSpriteAtLanveVio.UIPanel__IconComplete, 0));
            _completeState.pressedSprite = _completeState.highlightedSprite;

            // Rows start with the disabled look until SetButtonState runs.
            _button.image.sprite = _disableState.highlightedSprite;
            _button.spriteState = _disableState;
        }

        public void SetKind(Achievement.MissionType kind)
        {
            _missionType = kind;
        }

        public void SetKind(Achievement.AchievementType kind)
        {
            _achievementType = kind;
        }

        public void SetKind(int kind)
        {
            _transcendenceIndex = kind;
        }

        public void SetProgressing()
        {
            SetProgress();
            SetButtonEnable();
        }

        public void SetMenu()
        {
            SetIcon();
            SetTitle();
            SetProgressing();
            SetReward();
        }

        void SetIcon()
        {
            int iconId = 0;
            if (_type == MissionTypes.Achievement)
            {
                // The stored step is shifted by one and capped at 10, so a stored step of 0 gives
                // icon 1 and a stored step of 12 gives icon 10.
                int step = UserData.Instance.AchievementsValue.GetAchievementStep(_achievementType) + 1;
                if (step > 10)
                {
                    step = 10;
                }
                iconId = Id.ToId(SubId.GetSpriteAtLanveVio.UIPanelList__IconMission, step);
            }
            else if (_type == MissionTypes.Mission)
            {
                iconId = Id.ToId(SubId.GetSpriteAtLanveVio.UIPanel__IconMission, 0);
            }
            else
            {
                iconId = Id.ToId(SubId.GetSpriteAtLanveVio.UIPanel__IconSpMission, 0);
            }
            _icon.sprite = R.UI.Sprite(iconId);
        }

        void SetTitle()
        {
            string title = string.Empty;
            if (_type == MissionTypes.Achievement)
            {
                title = R.Lang.Text(SubId.LangAchievement.Achievement, (int)_achievementType);
            }
            else if (_type == MissionTypes.Mission)
            {
                title = R.Lang.Text(SubId.LangAchievement.Mission, (int)_missionType);
            }
            else
            {
                // Transcendence titles come from one format text, with the entry's target value
                // inserted through string.Format.
                title = string.Format(R.Lang.Text(SubId.LangETC.Content, 2), DataBase.Achievement.TranscendenceData(_transcendenceIndex).Value);
            }

            _title.text = title;
        }

        void SetProgress()
        {
            long goal = 0;
            long progress = 0;
            if (_type == MissionTypes.Achievement)
            {
                var achievement = Api.Query.Achievement.GetAchievement(_achievementType);
                _complete = achievement.IsMaxStep();
                progress = achievement.Count;
                // The goal is read from the step table at the current Step index.
                goal = achievement.Db.Value[achievement.Step];
            }
            else if (_type == MissionTypes.Mission)
            {
                var mission = Api.Query.Achievement.GetMission(_missionType);
                _complete = mission.Complete;
                progress = mission.Count;
                goal = DataBase.Achievement.MissionData(_missionType).Value;
            }
            else if (_type == MissionTypes.Transcendence)
            {
                var transcendence = Api.Query.Achievement.GetTranscendence(_transcendenceIndex);
                _complete = transcendence.Complete;
                progress = transcendence.Count;
                goal = DataBase.Achievement.TranscendenceData(_transcendenceIndex).Value;
            }

            // Progress is capped at the goal for display: a count of 150 against a goal of 100
            // shows 100 of 100. If _type matches no branch, both values stay 0.
            if (progress > goal)
            {
                progress = goal;
            }

            // n0 formats with group separators and no decimals, e.g. 12345 as 12,345 in cultures
            // that use commas.
            _goal.text = goal.ToString("n0");
            _current.text = progress.ToString("n0");
        }

        void SetReward()
        {
            // Finished entries show no reward amount; SetButtonState also hides the price icon for
            // them.
            if (_complete)
            {
                _rewardAmount.text = string.Empty;
            }
            else if (_type == MissionTypes.Achievement)
            {
                // Achievement rewards are indexed by the current Step, the same index SetProgress
                // uses for the goal.
                _rewardAmount.text =
                DataBase.Achievement.AchievementData(_achievementType).
                RewardAmount[Api.Query.Achievement.GetAchievement(_achievementType).Step].ToString("n0");
            }
            else if (_type == MissionTypes.Mission)
            {
                _rewardAmount.text =
                DataBase.Achievement.MissionData(_missionType).RewardAmount.ToString("n0");
            }
            else if (_type == MissionTypes.Transcendence)
            {
                _rewardAmount.text =
                DataBase.Achievement.TranscendenceData(_transcendenceIndex).RewardAmount.ToString("n0");
            }
        }

        void SetButtonEnable()
        {
            if (_type == MissionTypes.Achievement)
            {
                // A claim is offered only when CanReward allows it and the entry isn't finished.
                SetButtonState(Api.Query.Achievement.CanReward(_achievementType) && _complete == false);
            }
            else if (_type == MissionTypes.Mission)
            {
                SetButtonState(Api.Query.Achievement.CanReward(_missionType) && _complete == false);
            }
            else if (_type == MissionTypes.Transcendence)
            {
                SetButtonState(Api.Query.Achievement.CanReward(_transcendenceIndex) && _complete == false);
            }
        }


        void SetButtonState(bool enable)
        {
            // A finished entry always shows the complete sprites and can't be clicked, whatever
            // enable says.
            if (_complete)
            {
                _interactable = false;
                _button.spriteState = _completeState;
                _button.image.sprite = _completeState.highlightedSprite;
            }
            else
            {
                bool isInteractableChanged = false;
                // _interactable takes the new value only when IsDifference sets the changed flag.
                Utl.Common.IsDifference(_interactable, enable, ref isInteractableChanged);
                if (isInteractableChanged)
                {
                    _interactable = enable;
                }

                if (_interactable)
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

            // The price icon is shown only while the entry is unfinished.
            _priceIcon.enabled = (_complete == false);
        }

        public void ButtonClick()
        {
            // Finished rows send neither a click event nor a request.
            if (_complete)
            {
                return;
            }

            // The click event goes out even when the button is inactive, using Deny1 instead of
            // Normal2.
            Events.AddEvent(E.ButtonClick.GetFromPool(_interactable ? ButtonClickType.Normal2 : ButtonClickType.Deny1));
            if (_interactable == false)
            {
                return;
            }

            // Blocks a second request until the previous one has been followed by a refresh.
            if (_clicked == true)
            {
                return;
            }

            if (_type == MissionTypes.Achievement)
            {
                Events.AddEvent(E.RewardAchievementRequest.GetFromPool(_achievementType));
            }
            else if (_type == MissionTypes.Mission)
            {
                Events.AddEvent(E.RewardMissionRequest.GetFromPool(_missionType));
            }
            else if (_type == MissionTypes.Transcendence)
            {
                Events.AddEvent(E.RewardTranscendenceRequest.GetFromPool(_transcendenceIndex));
            }

            _clicked = true;
            // Transcendence rows wait for the UpdateServerConnectUI event instead of the timed
            // refresh.
            if (_type != MissionTypes.Transcendence)
            {
                StartCoroutine(DelaySetting());
            }
        }

        /// <summary>
        /// Rebuilds the row and clears _clicked only after two end-of-frame waits, so the refresh
        /// reads the data as it stands then rather than at click time.
        /// </summary>
        IEnumerator DelaySetting()
        {
            yield return new WaitForEndOfFrame();
            yield return new WaitForEndOfFrame();

            SetMenu();
            _clicked = false;
        }
    }
}
