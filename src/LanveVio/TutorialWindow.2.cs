/*
 * Shows the tutorial panel chosen by TutorialManager.TutorialType and fills its placeholder texts
 * with localized names and sample values. It then fills that chapter's texts from one flat
 * sequence of GuideExplain entries. Awake precomputes each chapter's starting offset in that
 * sequence. Opening a Start tutorial switches the game timer to OpenTutorial. Closing the window
 * restores Default and resets the tutorial type to None.
 */
using E;
using T;
using UI.Popup;
using UnityEngine;
using UnityEngine.UI;
using Lang = T.Lang.UI;

namespace LanveVio
{
    public class TutorialWindow : PopupWindow
    {
        /// <summary>
        /// Holds the guide texts of one chapter in the order they take their GuideExplain entries.
        /// </summary>
        [System.Serializable]
        public class Chapter
        {
            public Text[] _texts;
        }

        public GameObject[] _tutorialPanels;
        public Text[] _valradex;
        public Text[] _relic;
        public Text[] _guardian;
        public Text[] _grade;
        public Text[] _storeItem;
        public Text[] _skillName;
        public Text[] _skillDetail;
        public Text[] _ranking;
        public Chapter[] _chapters;
        /// <summary>
        /// Starting GuideExplain index of each chapter, built in Awake.
        /// </summary>
        int[] _textCounts;

        /// <summary>
        /// Builds running totals of the earlier chapters' text counts. For example, chapters with
        /// 3, 4 and 2 texts get offsets 0, 3 and 7.
        /// </summary>
        void Awake()
        {
            int chapterLength = _chapters.Length;
            _textCounts = new int[chapterLength];

            int count = 0;
            for (int i = 0; i < chapterLength; ++i)
            {
                if (i < 1)
                {
                    _textCounts[i] = 0;
                }
                else
                {
                    count += _chapters[i - 1]._texts.Length;
                    _textCounts[i] = count;
                }
            }
        }

        protected override void OpenWinodw()
        {
            base.OpenWinodw();
            SetTutorialPanel();
            if (UI.G.ShowTutorialType == ShowTutorialType.Start)
            {
                Melvania.Timer.SetState(T.Timer.State.OpenTutorial);
            }
        }

        public override void CloseThisWindow()
        {
            // Restores the timer only if the tutorial state is still set, so a different state set
            // elsewhere is left as it is.
            if (Melvania.Timer.GetState() == T.Timer.State.OpenTutorial)
            {
                Melvania.Timer.SetState(T.Timer.State.Default);
            }
            TutorialManager.TutorialType = TutorialType.None;
            base.CloseThisWindow();
        }

        void SetTutorialPanel()
        {
            for (int i = 0; i < _tutorialPanels.Length; ++i)
            {
                // The panel index equals the tutorial type's integer value, and only that panel is
                // shown.
                _tutorialPanels[i].SetActive(i == (int)TutorialManager.TutorialType);
            }

            switch (TutorialManager.TutorialType)
            {
                case TutorialType.MainView:
                    _valradex[0].text = R.Lang.Text(SubId.LangMaster.Name, 1);
                    _relic[0].text = R.Lang.Text(SubId.LangRelic.Name, 0);
                    break;
                case TutorialType.GameFlow:
                    break;
                case TutorialType.MagicStoneEquip:
                    _guardian[0].text = R.Lang.Text(SubId.LangGuardian.Name, 8);
                    break;
                case TutorialType.MagicStoneGrade:
                    for (int i = 0; i < 3; ++i)
                    {
                        // Grade ids 1 to 3 go into text slots 0 to 2.
                        _grade[i].text = R.Lang.Text(SubId.LangEquip.Grade, i + 1);
                    }
                    _storeItem[0].text = R.Lang.Text(SubId.LangStoreItem.Title, 7);
                    _storeItem[1].text = R.Lang.Text(SubId.LangStoreItem.Explain, 7);
                    break;
                case TutorialType.ValradexSkill:
                    _valradex[1].text = R.Lang.Text(SubId.LangMaster.Name, 1);
                    string skillName = R.Lang.Text(SubId.LangMaster.SkillName, 2);
                    string explainSkill = R.Lang.Text(SubId.LangMaster.SkillDetail, 2);
                    _skillName[0].text = skillName;
                    _skillName[1].text = skillName;
                    _skillDetail[0].text = string.Format(explainSkill, 0);
                    // The same skill detail is shown with the sample values 0 and 9.
                    _skillDetail[1].text = string.Format(explainSkill, 9);
                    break;
                case TutorialType.Rebirth:
                    string relicName = R.Lang.Text(SubId.LangRelic.Name, 0);
                    string explainRelic = string.Format(R.Lang.Text(SubId.LangRelic.Explain, 0), 0);
                    _relic[1].text = relicName;
                    _relic[2].text = relicName;
                    _relic[3].text = explainRelic;
                    break;
                case TutorialType.Guardian:
                    _guardian[1].text = R.Lang.Text(SubId.LangGuardian.Name, 5);
                    string skillGName = R.Lang.Text(SubId.LangGuardian.SkillName, 3);
                    string explainGSkill = R.Lang.Text(SubId.LangGuardian.SkillDetail, 3);
                    _skillName[2].text = skillGName;
                    _skillDetail[2].text = string.Format(explainGSkill, 0);
                    break;
                case TutorialType.GuardianCrew:
                    break;
                case TutorialType.Awaken:
                    for (int i = 3; i < 6; ++i)
                    {
                        // Guardian grade ids 1 to 3 go into text slots 3 to 5.
                        _grade[i].text = R.Lang.Text(SubId.LangGuardian.Grade, i - 2);
                    }
                    break;
                case TutorialType.RaidRanking:
                    string rank = string.Format(R.Lang.Text(Lang.Ranking.순위_위), 100);
                    _ranking[0].text = rank;
                    _ranking[1].text = string.Format(R.Lang.Text(Lang.Ranking.기록_층), 100);
                    _ranking[2].text = rank;
                    // Fills the sample ranking rows with fixed example values.
                    _ranking[3].text = string.Format(R.Lang.Text(Lang.Ranking.기록_점), "100,000");
                    _ranking[4].text = R.Lang.Text(Lang.Ranking.플레이어);
                    _ranking[5].text = R.Lang.Text(Lang.Ranking.스테이지);
                    _valradex[2].text = R.Lang.Text(SubId.LangMaster.Name, 1);
                    break;
            }

            // Chapters are indexed one below the type value, so the type's integer must be at
            // least 1 when the window opens. For example, a type value of 3 uses chapter 2, whose
            // texts start at _textCounts[2].
            int chapter = (int)TutorialManager.TutorialType - 1;
            var data = _chapters[chapter];
            for (int i = 0; i < data._texts.Length; ++i)
            {
                // Each text takes the GuideExplain entry at the chapter offset plus its position.
                // For example, offset 7 and position 1 give entry 8.
                data._texts[i].text = R.Lang.Text((Lang.GuideExplain)(_textCounts[chapter] + i));
            }
        }
    }
}
