/*
 * Shows a popup with three mission tabs (a daily mission range, step-based achievements and
 * transcendence entries). Each tab shows a total count, a completed count and a marker for rewards
 * that can be claimed. Opening the window refreshes all three summaries, which fill the shared
 * _isNew flags, and then picks the starting tab from those flags. Event handlers registered in
 * Start refresh one summary at a time while the window lives. Switching tabs swaps the currency
 * shown at the top, restyles the tab buttons and slides the panels, and closing reports whether
 * any tab still has a claimable reward.
 */
using N;
using UnityEngine;
using UnityEngine.UI;


namespace LanveVio
{
    public class MissionsWindow : PopupWindow
    {
        /// <summary>
        /// Tab order used to index the sprite-state arrays built in SetButtonImage.
        /// </summary>
        public enum ButtonState
        {
            Daily = 0,
            Limit,
            Beyond,
        }

        public MainUI.MainUIText _rubyText;
        public Text[] _daily;
        public Text[] _limit;
        public Text[] _transcendence;
        public Text[] _amounts;        
        public Image[] _icons;
        public Image[] _newIcons;
        public Button[] _menuBtns;
        public Transform _transcendenceObj;
        public RectTransform _content;

        /// <summary>
        /// Per-tab sprite states filled in SetButtonImage; SetViewButtonImage reads them by tab
        /// index, so they must exist before a tab is opened.
        /// </summary>
        private SpriteState[] _enableStates;
        private SpriteState[] _disableStates;
        /// <summary>
        /// One flag per tab, indexed by the Cs.MissionMenu_* constants; each Set*Info method clears
        /// and recomputes only its own entry, and OpenWinodw and CloseThisWindow read all of them.
        /// </summary>
        private bool[] _isNew = new bool[3];
        private T.GameObjectEvents _events;

        protected override void Start()
        {
            base.Start();
            
            // Each handler refreshes only the summary its event touches: a mission update counts
            // only once that mission is complete, an achievement update only once its step is 1 or
            // more, and every server-connect UI update redraws the transcendence summary.
            _events = new T.GameObjectEvents(this)
                .Registe<E.UpdateMission>
                    (e =>
                    {
                        if (e.Mission.Complete)
                        {
                            SetDailyInfo();
                        }
                    })
                .Registe<E.UpdateAchievement>
                    (e =>
                    {
                        if (0 < e.Achievement.Step)
                        {
                            SetLimitInfo();
                        }
                    })
                .Registe<E.UpdateServerConnectUI>
                    (e =>
                    {
                        SetTranscendenceInfo();
                    });
            _events.EndRegiste();
        }

        /// <summary>
        /// Shows either the transcendence stone amount in slot 1 (Beyond tab) or the ruby amount in
        /// slot 0 (any other index); only the slot that becomes visible gets new text.
        /// </summary>
        private void SetAmount(int index)
        {
            if (index == Cs.MissionMenu_Beyond)
            {
                // "n0" adds group separators and drops decimals, e.g. 1234567 becomes "1,234,567"
                // under an English culture.
                _amounts[1].text = UserData.Instance.ServerValue.TranscendenceStone.ToString("n0");
               
            }
            else
            {
                _amounts[0].text = UserData.Instance.StorageValue.Ruby.ToString("n0");
               
            }

            // Each amount text is enabled together with its icon, so exactly one text-and-icon
            // pair is visible for any index.
            _amounts[0].enabled = index != Cs.MissionMenu_Beyond;
            _amounts[1].enabled = index == Cs.MissionMenu_Beyond;
            _icons[0].enabled = index != Cs.MissionMenu_Beyond;
            _icons[1].enabled = index == Cs.MissionMenu_Beyond;
        }

        protected override void OpenWinodw()
        {
            base.OpenWinodw();
            // Resets the scroll content to the top before the summaries are refreshed.
            _content.anchoredPosition = Vector3.zero;
            _rubyText.SetGoods();
            if (0 < _panels.Length)
            {
                for (int iCount = _panels.Length, i = 0; i < iCount; i++)
                {
                    _panels[i].gameObject.SetActive(true);
                }
            }
            // All three summaries must run before OpenMenu because they set the _isNew flags it
            // reads: a claimable transcendence reward opens that tab, otherwise Daily opens.
            SetDailyInfo();
            SetLimitInfo();
            SetTranscendenceInfo();
            OpenMenu(_isNew[Cs.MissionMenu_Beyond] ? Cs.MissionMenu_Beyond : Cs.MissionMenu_Daily);
        }

        public override void CloseThisWindow()
        {
            // Posts one flag for the whole window, true if any tab still has a claimable reward,
            // so the outside new-icon matches these tabs.
            Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.Achievement,
                _isNew[Cs.MissionMenu_Daily] || _isNew[Cs.MissionMenu_Limit] || _isNew[Cs.MissionMenu_Beyond],
                E.SetNewIcon.SetType.Set));
            base.CloseThisWindow();
        }

        private void SetDailyInfo()
        {
            // max is the width of the half-open range, e.g. if EndDaily is five above BeginDaily,
            // five missions are counted and EndDaily itself is excluded.
            const int begin = (int)T.Achievement.MissionType.BeginDaily;
            const int end = (int)T.Achievement.MissionType.EndDaily;

            var max = end - begin;

            var achievements = UserData.Instance.AchievementsValue;
            _isNew[Cs.MissionMenu_Daily] = false;
            var complete = 0;
            for (var i = begin; i < end; i++)
            {
                if (achievements.GetMissionComplete((T.Achievement.MissionType)i))
                    complete++;
                // The tab is flagged when a mission can be rewarded but is not yet marked
                // complete; once any mission sets the flag, the OR keeps it true for the rest of
                // the loop.
                _isNew[Cs.MissionMenu_Daily] = _isNew[Cs.MissionMenu_Daily] ||
                                              (Api.Query.Achievement.CanReward((T.Achievement.MissionType)i) &&
                                               !Api.Query.Achievement.GetMission((T.Achievement.MissionType)i).Complete);
            }
            _daily[0].text = string.Format(R.Lang.Text(T.Lang.UI.Common.미션_수_표시), max);
            _daily[1].text = string.Format(R.Lang.Text(T.Lang.UI.Common.완료_수_표시), complete);
            _newIcons[Cs.MissionMenu_Daily].enabled = _isNew[Cs.MissionMenu_Daily];
        }

        /// <summary>
        /// Totals here are in steps, not entries: max sums each achievement's MaxStep and complete
        /// sums the player's current steps. For example, two achievements with 5 and 3 steps, at
        /// steps 2 and 3, show 8 and 5.
        /// </summary>
        private void SetLimitInfo()
        {
            var max = 0;
            var achievements = UserData.Instance.AchievementsValue;
            _isNew[Cs.MissionMenu_Limit] = false;
            var complete = 0;
            const int endIndex = (int)T.Achievement.AchievementType.End;
            // Starts after Begin and stops before End, so both marker values are skipped.
            for (var i = (int)T.Achievement.AchievementType.Begin + 1; i < endIndex; i++)
            {
                var type = (T.Achievement.AchievementType)i;
                var data = Api.Query.Achievement.GetAchievement(type);
                max += data.MaxStep();
                _isNew[Cs.MissionMenu_Limit] = _isNew[Cs.MissionMenu_Limit] || 
                                               (Api.Query.Achievement.CanReward(type) && !data.IsMaxStep());
                complete += achievements.GetAchievementStep(type);
            }
            _limit[0].text = string.Format(R.Lang.Text(T.Lang.UI.Common.미션_수_표시), max);
            _limit[1].text = string.Format(R.Lang.Text(T.Lang.UI.Common.완료_수_표시), complete);
            _newIcons[Cs.MissionMenu_Limit].enabled = _isNew[Cs.MissionMenu_Limit];
        }

        private void SetTranscendenceInfo()
        {
            var beginIndex = (int)T.Achievement.TranscendenceType.Begin + 1;
            // The loop covers indices from Begin + 1 up to Count - 1 of the database list, and the
            // total shown is Count - 1, e.g. a list of 11 shows 10.
            var maxIndex = DataBase.Instance.AchievementsValue.Transcendences.Count;
            
            var max = maxIndex - 1;
            var serverData = UserData.Instance.ServerValue;
            _isNew[Cs.MissionMenu_Beyond] = false;
            var complete = 0;
            for (var i = beginIndex; i < maxIndex; i++)
            {
                if (Melvania.Ask.User.GetTranscendenceComplete(serverData, i))
                    complete++;
                _isNew[Cs.MissionMenu_Beyond] = _isNew[Cs.MissionMenu_Beyond] ||
                                               (Api.Query.Achievement.CanReward(i) &&
                                                !Api.Query.Achievement.GetTranscendence(i).Complete);
            }
            _transcendence[0].text = string.Format(R.Lang.Text(T.Lang.UI.Common.미션_수_표시), max);
            _transcendence[1].text = string.Format(R.Lang.Text(T.Lang.UI.Common.완료_수_표시), complete);
            _newIcons[2].enabled = _isNew[Cs.MissionMenu_Beyond];

            // A claimable reward moves this entry to the first sibling position in its parent;
            // otherwise it goes to the last.
            if (_isNew[Cs.MissionMenu_Beyond])
            {
                _transcendenceObj.SetAsFirstSibling();
            }
            else
            {
                _transcendenceObj.SetAsLastSibling();
            }
        }
        

        public void BannerClick()
        {
            // The platform achievements UI opens only for Google login; any other login type
            // ignores the click.
            if (UI.G.LoginType == Api.Game.LogInType.Google)
            {
                Social.ShowAchievementsUI();
            }
        }

        public void MenuBtnClick(int index)
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            OpenMenu(index);
        }

        /// <summary>
        /// The selected panel sits at x = 0 and the others move to x = 600 with y kept. Every panel
        /// resets to its default position, and each non-selected panel re-runs its Init coroutine.
        /// </summary>
        private void OpenMenu(int index)
        {
            SetAmount(index);
            SetViewButtonImage(index);
            var panelCount = _panels.Length;
            for (int i = 0; i < panelCount; i++)
            {
                _panels[i].transform.localPosition =
                    index == i ? new Vector3(0.0f, _panels[i].transform.localPosition.y) : new Vector3(600, _panels[i].transform.localPosition.y);
                _panels[i].SetDefaultPos();
                if (index != i)
                {
                    StartCoroutine(_panels[i].Init());
                }
            }
        }

        /// <summary>
        /// The selected button gets its enable state and the rest get their disable state; the
        /// image sprite is set to that state's highlightedSprite so the look changes without a
        /// hover.
        /// </summary>
        private void SetViewButtonImage(int index)
        {
            var max = _menuBtns.Length;
            for (var i = 0; i < max; i++)
            {
                if (i == index)
                {
                    _menuBtns[i].spriteState = _enableStates[i];
                    _menuBtns[i].image.sprite = _enableStates[i].highlightedSprite;
                }
                else
                {
                    _menuBtns[i].spriteState = _disableStates[i];
                    _menuBtns[i].image.sprite = _disableStates[i].highlightedSprite;
                }
            }
        }

        protected override void SetButtonImage()
        {
            // Arrays are sized by the end of the ButtonState range and indexed by ButtonState
            // values, so _menuBtns needs at least that many entries.
            var end = Utl.Common.EnumRange<ButtonState>().End;
            _enableStates = new SpriteState[end];
            _disableStates = new SpriteState[end];
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtLanveVio.UIStateButton__ButtonDaily, (int)ButtonState.Daily, _disableStates, _enableStates);
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtLanveVio.UIStateButton__ButtonLimit, (int)ButtonState.Limit, _disableStates, _enableStates);
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtLanveVio.UIStateButton__ButtonSpecial, (int)ButtonState.Beyond, _disableStates, _enableStates);

            // The initial look marks the Daily tab as selected, the same result SetViewButtonImage
            // gives for Cs.MissionMenu_Daily.
            for (int i = 0; i < end; i++)
            {
                _menuBtns[i].spriteState = i == Cs.MissionMenu_Daily ? _enableStates[i] : _disableStates[i];
                _menuBtns[i].image.sprite = i == Cs.MissionMenu_Daily ? _enableStates[i].highlightedSprite : _disableStates[i].highlightedSprite;
            }
        }
    }
}
