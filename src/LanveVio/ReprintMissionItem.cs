/*
 * Draws one mission row of the current returning season: frame icon, title, progress, reward and
 * claim button. Index 0 is the fifty-clears mission tied to a costume unlock. Other indices show a
 * first-clear item reward until GetRewardLevel reports true, then a repeating amethyst reward. The
 * panel assigns an index with SetKind and redraws with SetMenu or EndSetting, while SetProgressing
 * updates only progress and the button. Titles sit in static caches shared by every row.
 */
using System.Collections.Generic;
using Melvania;
using T;
using UnityEngine;
using UnityEngine.UI;

namespace LanveVio
{
    using Server = T.Server;
    public class ReprintMissionItem : MonoBehaviour
    {
        public Image _frame;
        public Image _priceIcon;
        public Text _title;
        public Text _goal;
        public Text _current;
        public Text _rewardAmount;
        public Button _button;

        /// <summary>
        /// Cleared by the panel on a language change; Update then rebuilds the title once and sets
        /// this back to true.
        /// </summary>
        public bool _langSetting;

        /// <summary>
        /// Title caches keyed by mission index and shared across all rows. First-clear and loop
        /// titles are kept apart because one index has both. Mission 0's title goes in
        /// _missionsTitles.
        /// </summary>
        static public Dictionary<int, string> _missionsFirstTitles = new Dictionary<int, string>();
        static public Dictionary<int, string> _missionsTitles = new Dictionary<int, string>();

        private int _missionIndex;

        private bool _interactable;
        /// <summary>
        /// True only for mission 0 once the costume purchase lock is gone. It empties the reward
        /// text, shows the complete sprite, hides the price icon and makes clicks return early.
        /// </summary>
        private bool _complete;
        /// <summary>
        /// Set once a reward request is posted, so repeated taps send only one request; SetKind and
        /// SetMenu clear it on the next refresh.
        /// </summary>
        private bool _clicked;

        /// <summary>
        /// Last applied sprite ids, so a sprite is loaded again only when its id changes.
        /// </summary>
        private int _frameSpriteId = -1;
        private int _priceSpriteId = -1;

        private SpriteState _enableState = new SpriteState();
        private SpriteState _disableState = new SpriteState();
        private SpriteState _completeState = new SpriteState();

        protected bool _setting = false;
        private bool _isDiff = false;

        private void Awake()
        {
            _interactable = false;
            _langSetting = true;
        }

        private void Start()
        {
            SetButtonImage();
        }
		private void Update()
		{
			if(_langSetting == false)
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
        private void SetButtonImage()
        {
            // Builds enable/disable states from the reward button sprites, plus a complete state
            // whose highlighted and pressed sprites are both the complete icon; the button starts
            // disabled.
            Utl.Resource.SetStateButton(SubId.GetSpriteAtLanveVio.UIStateButton__ButtonReward, ref _disableState, ref _enableState);

            _completeState.highlightedSprite = R.UI.Sprite(Api.Id.ToId(SubId.GetSpriteAtLanveVio.UIPanel__IconComplete, 0));
            _completeState.pressedSprite = _completeState.highlightedSprite;

            _button.image.sprite = _disableState.highlightedSprite;
            _button.spriteState = _disableState;
        }
        /// <summary>
        /// Rows are reused when the panel re-sorts, so taking a new index also clears the
        /// pending-click guard.
        /// </summary>
        public void SetKind(int kind)
        {
            _missionIndex = kind;


            if (_clicked == true) _clicked = false;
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

            if (_clicked == true) _clicked = false;
        }
        /// <summary>
        /// Mission 0 and loop missions use the return icon set, while first-clear missions use the
        /// mission icon set; the mission index picks the entry in either set.
        /// </summary>
        private void SetIcon()
        {
            int id = -1;
            if (_missionIndex == 0)
            {
                id = Api.Id.ToId(SubId.GetSpriteAtExtend.UIPanelList__IconReturn, _missionIndex);
            }
            else
            {
                if(HasFirstReward() == true)
                {
                    id = Api.Id.ToId(SubId.GetSpriteAtExtend.UIPanelList__IconReturn, _missionIndex);
                }
                else
                {
                    id = Api.Id.ToId(SubId.GetSpriteAtLanveVio.UIPanelList__IconMission, _missionIndex);
                }
            }

            _isDiff = false;
            Utl.Common.IsDifference(_frameSpriteId, id, ref _isDiff);

            if (_isDiff == true)
            {
                _frameSpriteId = id;
                _frame.sprite = R.UI.Sprite(id);
            }
        }
        private void SetTitle()
        {
            _title.text = GetMissionTitle();
        }
        private string GetMissionTitle()
        {
            if (_missionIndex == 0)
            {
                if (_missionsTitles.ContainsKey(_missionIndex) == true) return _missionsTitles[_missionIndex];

                var title = R.Lang.Text(Lang.UI.Reprint.리턴시즌_50회_클리어);
                _missionsTitles.Add(_missionIndex, title);
                return title;
            }

            // The level title formats with the mission index, so row index 3 shows 3 in its text.
            if(HasFirstReward() == true)
            {
                // loop mission
                if (_missionsTitles.ContainsKey(_missionIndex) == true)
                {
                    return _missionsTitles[_missionIndex];
                }
                else
                {
                    var title = Utl.Common.StringFormat(R.Lang.Text(Lang.UI.Reprint.레벨_클리어), _missionIndex);
                    _missionsTitles.Add(_missionIndex, title);
                    return title;
                }
            }
            else
            {
                if(_missionsFirstTitles.ContainsKey(_missionIndex) == true)
                {
                    return _missionsFirstTitles[_missionIndex];
                }
                else
                {
                    var title = Utl.Common.StringFormat(R.Lang.Text(Lang.UI.Reprint.레벨_최초_클리어), _missionIndex);
                    _missionsFirstTitles.Add(_missionIndex, title);
                    return title;
                }
            }
        }
        /// <summary>
        /// Reads this season's GetRewardLevel flag for the mission. True switches the row to its
        /// loop form in title, icon, progress, reward and button.
        /// </summary>
        private bool HasFirstReward()
        {
            var reprint = UserData.Instance.ReprintValue;
            var result = Ask.ReprintDungeon.GetRewardLevel(reprint, G.ReprintDungeon.Season, _missionIndex);

            return result;
        }
        /// <summary>
        /// Mission 0 counts season clears against 50. Level missions show 1 / 1 when their reward
        /// can be claimed, else 0 / 1.
        /// </summary>
        private void SetProgress()
        {
            long current = 0;
            long goal = 0;

            var reprint = UserData.Instance.ReprintValue;

            if (_missionIndex == 0)
            {
                _complete = !Ask.ReprintDungeon.GetBuyCostumeLock(reprint, G.ReprintDungeon.Season);
                current = Ask.ReprintDungeon.GetClearCount(reprint, G.ReprintDungeon.Season);
                goal = 50;
            }
            else
            {
                _complete = false;
                if (HasFirstReward() == true)
                {
                    current = Ask.ReprintDungeon.GetRewardLevelLoop(reprint, G.ReprintDungeon.Season, _missionIndex) ? 1 : 0;
                    goal = 1;
                }
                else
                {
                    current = Ask.ReprintDungeon.CanRewardLevel(reprint, G.ReprintDungeon.Season, _missionIndex) ? 1 : 0;
                    goal = 1;
                }
            }

            // Clamps the display, so 73 clears show as 50 / 50.
            if (current > goal) current = goal;

            _goal.text = goal.ToString("n0");
            _current.text = current.ToString("n0");
        }
        private void SetReward()
        {
            // A finished mission 0 shows no reward amount.
            if (_complete == true)
            {
                _rewardAmount.text = string.Empty;
            }
            else
            {
                // The ruby icon is the default and stays for a first-clear item unless its MsgType
                // is 샛별.
                int priceSprireId = Api.Id.ToId(SubId.GetSpriteAtMainUI.UIPanel__IconRuby, 0);
                if (_missionIndex == 0)
                {
                    priceSprireId = Api.Id.ToId(SubId.GetSpriteAtExtend.UIPanel__IconUnlock, 0);
                    _rewardAmount.text = "UNLOCK";
                }
                else
                {
                    if (HasFirstReward() == true)
                    {
                        priceSprireId = Api.Id.ToId(SubId.GetSpriteAtExtend.UIPanel__IconAmethyst, 0);
                        // Loop rewards come from RewardMoney and first-clear rewards from
                        // RewardItemList, both indexed by mission index; the panel's rows use
                        // indices 1 to 10 here.
                        _rewardAmount.text = C.ReprintDungeon.RewardMoney[_missionIndex].ToString("n0");
                    }
                    else
                    {
                        var item = C.ReprintDungeon.RewardItemList[_missionIndex];
                        if (item.MsgType == Server.Msg.샛별)
                        {
                            priceSprireId = Api.Id.ToId(SubId.GetSpriteAtExtend.UIPanel__IconStar, 0);
                        }

                        _rewardAmount.text = item.Count.ToString("n0");
                    }
                }

                _isDiff = false;
                Utl.Common.IsDifference(_priceSpriteId, priceSprireId, ref _isDiff);

                if(_isDiff == true)
                {
                    _priceSpriteId = priceSprireId;
                    _priceIcon.sprite = R.UI.Sprite(priceSprireId);
                }
            }
        }
        /// <summary>
        /// Claimable means CanRewardLevel for mission 0 and first-clear missions, and
        /// GetRewardLevelLoop for loop missions; a complete mission is passed false.
        /// </summary>
        private void SetButtonEnable()
        {
            bool enable = false;
            var reprint = UserData.Instance.ReprintValue;
            if (_missionIndex == 0)
            {
                enable = Ask.ReprintDungeon.CanRewardLevel(reprint, G.ReprintDungeon.Season, _missionIndex);
            }
            else
            {
                if (HasFirstReward() == true)
                {
                    enable = Ask.ReprintDungeon.GetRewardLevelLoop(reprint, G.ReprintDungeon.Season, _missionIndex);
                }
                else
                {
                    enable = Ask.ReprintDungeon.CanRewardLevel(reprint, G.ReprintDungeon.Season, _missionIndex);
                }
            }

            SetButtonState(enable && !_complete);
        }
        private void SetButtonState(bool enable)
        {
            if(_complete == true)
            {
                _interactable = false;
                _button.spriteState = _completeState;
                _button.image.sprite = _completeState.highlightedSprite;
            }
            else
            {
                var isDiff = false;
                // The net effect is _interactable = enable; the sprite state is applied again
                // either way.
                Utl.Common.IsDifference(_interactable, enable, ref isDiff);

                if (isDiff == true) _interactable = enable;

                if (_interactable == true)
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

            // The price icon is visible for every mission that is not complete.
            _priceIcon.enabled = _complete == false;
        }

        /// <summary>
        /// The click event type follows the current state. Only an enabled row that has not yet
        /// been clicked posts the reward request for the current season and index.
        /// </summary>
        public void ButtonClick()
        {
            if (_complete == true) return;

            Api.Events.AddEvent(E.ButtonClick.GetFromPool(_interactable == false ? ButtonClickType.DisableButton : ButtonClickType.EnableButton));

            if (_interactable == false) return;
            if (_clicked == true) return;

            Api.Events.AddEvent(E.RewardReprintMission.GetFromPool(G.ReprintDungeon.Season, _missionIndex));
            _clicked = true;
        }
    }
}
