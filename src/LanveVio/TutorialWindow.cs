/*
 * Tutorial popup that shows the page for TutorialManager.TutorialType and fills its labels with
 * localized text. Awake precomputes where each chapter's lines start in the T.Lang.UI.GuideExplain
 * sequence. SetTutorialPanel activates the matching panel, fills the type-specific names, then
 * writes the chapter's guide lines. Opening by timeout sets the OpenTutorial timer state, and
 * closing restores Default and clears the tutorial type.
 */
using UnityEngine;
using UnityEngine.UI;

namespace LanveVio
{
	using E = E;
	using T = T;
	using Bs = Melvania;
	using Utl = Utl;
	using G = UI.G;

	using Common = T.Lang.UI.Common;
	using M = T.SubId.LangMaster;
	using Relic = T.Relic;
	using Lang = R.Lang;
	using Ranking = T.Lang.UI.Ranking;

	public class TutorialWindow : PopupWindow
	{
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
		/// Start offset of each chapter's lines in GuideExplain, filled by Awake.
		/// </summary>
		private int[] _textCounts;

		[System.Serializable]
		public class Chapter
		{
			public Text[] _texts;
		}

		private void Awake()
		{
			var chapterCount = _chapters.Length;
			_textCounts = new int[chapterCount];
			var sum = 0;
			// Running sum of the earlier chapters' text counts: chapters holding 3, 2 and 4 texts
			// give offsets 0, 3 and 5.
			for (int i = 0; i < chapterCount; i++)
			{
				if (i < 1)
				{
					_textCounts[i] = 0;
				}
				else
				{
					sum += _chapters[i - 1]._texts.Length;
					_textCounts[i] = sum;
				}
			}
		}

		protected override void OpenWinodw()
		{
			base.OpenWinodw();

			SetTutorialPanel();

			if(G.ShowTutorialType == E.ShowTutorial.ShowType.fromEvent)
			{
				Bs.Timer.SetState(T.Timer.State.OpenTutorial);
			}
		}

		public override void CloseThisWindow()
		{
			// The timer state is reset only if it is still OpenTutorial, so a state set elsewhere
			// in the meantime is left as it is.
			if(Bs.Timer.GetState() == T.Timer.State.OpenTutorial)
			{
				Bs.Timer.SetState(T.Timer.State.Default);
			}

			// Cleared before the base close; TutorialType must be set again before the next
			// opening, because SetTutorialPanel reads it.
			TutorialManager.TutorialType = E.TutorialType.None;
			base.CloseThisWindow();
		}

		private void SetTutorialPanel()
		{
			for (int i = 0; i < _tutorialPanels.Length; i++)
			{
				// A panel's index equals the tutorial type's numeric value.
				_tutorialPanels[i].SetActive(i ==  (int)TutorialManager.TutorialType);
			}
			switch (TutorialManager.TutorialType)
			{
				case E.TutorialType.MainView:
					_valradex[0].text = Lang.Text(M.Name, (int)T.Master.Type.루티에);
					_relic[0].text = Bs.Game.F.GetRelicText(T.SubId.LangRelic.Name, Relic.RelicType.None);
					break;
				case E.TutorialType.GameFlow:
					break;
				case E.TutorialType.MagicStoneEquip:
					_guardian[0].text = Lang.Text(T.SubId.LangGuardian.Name, (int)T.Guardian.GuardianType.리리엘);
					break;
				case E.TutorialType.MagicStoneGrade:
					// Equip grade labels use consecutive ids from 일반마석 upward.
					for (int i = 0; i < 3; i++)
					{
						_grade[i].text = Lang.Text(T.SubId.LangEquip.Grade, i + (int)T.Storage.Equip.일반마석);
					}
					_storeItem[0].text = Lang.Text(T.SubId.LangStoreItem.Title, (int)T.Storage.StoreItemType.고급_장비_상자);
					_storeItem[1].text = Lang.Text(T.SubId.LangStoreItem.Explain, (int)T.Storage.StoreItemType.고급_장비_상자);
					break;
				case E.TutorialType.ValradexSkill:
					_valradex[1].text = Lang.Text(M.Name, (int)T.Master.Type.루티에);
					var skillName = Lang.Text(M.SkillName, 2);
					var skillDetail = Lang.Text(M.SkillDetail, 2);
					_skillName[0].text = skillName;
					_skillName[1].text = skillName;
					// The same skill detail text is formatted with 0 and with 9 as its first
					// argument for the two sample labels.
					_skillDetail[0].text = Utl.Common.StringFormat(skillDetail, 0, Utl.Number.HexInts[255]);
					_skillDetail[1].text = Utl.Common.StringFormat(skillDetail, 9, Utl.Number.HexInts[255]);
					break;
				case E.TutorialType.Rebirth:
					var relicName = Bs.Game.F.GetRelicText(T.SubId.LangRelic.Name, Relic.RelicType.None);
					var relicDetail = Utl.Common.StringFormat(Bs.Game.F.GetRelicText(T.SubId.LangRelic.Explain, Relic.RelicType.None), 0);
					_relic[1].text = relicName;
					_relic[2].text = relicName;
					_relic[3].text = relicDetail;
					break;
				case E.TutorialType.Guardian:
					_guardian[1].text = Lang.Text(T.SubId.LangGuardian.Name, (int)T.Guardian.GuardianType.올리비에);
					var vookSkillName = Lang.Text(T.SubId.LangGuardian.SkillName, 3);
					var vookSkillDetail = Lang.Text(T.SubId.LangGuardian.SkillDetail, 3);
					_skillName[2].text = vookSkillName;
					_skillDetail[2].text = Utl.Common.StringFormat(vookSkillDetail, 0);
					break;
				case E.TutorialType.GuardianCrew:
					break;
				case E.TutorialType.Awaken:
					// Grade labels 3 to 5 take guardian grade ids 1 to 3.
					for (int i = 3; i < 6; i++)
					{
						_grade[i].text = Lang.Text(T.SubId.LangGuardian.Grade, i - 2);
					}
					break;
				case E.TutorialType.RaidRanking:
					var format100 = Utl.Common.StringFormat(Lang.Text(Ranking.순위_위), 100);
					_ranking[0].text = format100;
					_ranking[1].text = Utl.Common.StringFormat(Lang.Text(Ranking.기록_층), 100);
					_ranking[2].text = format100;
					_ranking[3].text = Utl.Common.StringFormat(Lang.Text(Ranking.기록_점), "100,000");
					_ranking[4].text = Lang.Text(Ranking.플레이어);
					_ranking[5].text = Lang.Text(Ranking.스테이지);
					_valradex[2].text = Lang.Text(M.Name, (int)T.Master.Type.루티에);
					break;
			}

			// Chapters start at tutorial type value 1, so chapter 0 belongs to type 1.
			// GuideExplain ids are the chapter offset plus the line index: with the offsets 0, 3
			// and 5 above, type 3 reads ids 5 to 8.
			var tutorialIndex = (int)TutorialManager.TutorialType - 1;
			var chapter = _chapters[tutorialIndex];
			for (int i = 0; i < chapter._texts.Length; i++)
			{
				chapter._texts[i].text = Lang.Text((T.Lang.UI.GuideExplain)(_textCounts[tutorialIndex] + i));
			}
		}
	}
}
