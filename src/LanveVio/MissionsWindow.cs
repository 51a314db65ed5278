/*
 * Drives a tabbed mission pop-up in which four top buttons and a row of mission-point sub-buttons
 * choose which of the inherited _panels is in view, while summary counters come from user and
 * achievement data. OpenWinodw resets the scroll and recomputes all four summaries. It then opens
 * the special tab if that tab has a claimable reward, and the daily tab otherwise. OpenMenu then
 * runs SetAmount, the two button-sprite methods and the panel positioning. The _isNew flags are
 * shared by the summary methods and SetAmount, and they are reported as new-icon events when the
 * window closes. OpenMenu reads the sprite-state arrays that SetButtonImage fills.
 */
using UnityEngine;
using UnityEngine.UI;


namespace LanveVio
{
	public class MissionsWindow : PopupWindow
	{
		/// <summary>
		/// Values double as indices into _menuBtns, _isNew, _newIcons and the sprite-state arrays;
		/// Daily and Limit are also reused as the first and second slot of each summary text array.
		/// </summary>
		public enum ButtonState { Daily, Limit, Beyond, MP }
		/// <summary>
		/// SetButtonImage sizes and fills the sub-button arrays from this enum, while
		/// SetSubButtonImage picks a slot by its MissionTypes offset from SeasonMission.
		/// </summary>
		public enum SubButtonState { Season, Cultivate, Challenge }

		private SpriteState[] _enableStates;
		private SpriteState[] _disableStates;
		private SpriteState[] _subEnableStates;
		private SpriteState[] _subDisableStates;
		/// <summary>
		/// One pending-reward flag per ButtonState, recomputed by the Set*Info methods and reported
		/// in CloseThisWindow.
		/// </summary>
		private bool[] _isNew = new bool[4];
		/// <summary>
		/// Holds the last arrow visibility, so Update touches the arrow only when that visibility
		/// flips.
		/// </summary>
		private bool _viewArrow;

		/// <summary>
		/// Holds both a _panels index and a MissionTypes value; it stays -1 until a menu opens.
		/// </summary>
		private int _menuIndex = -1;

		public MainUI.MainUIText _rubyText;
		public UnityEngine.UI.Text[] _daily;
		public UnityEngine.UI.Text[] _limit;
		public UnityEngine.UI.Text[] _transcendence;
		public UnityEngine.UI.Text[] _missionPoint;
		public UnityEngine.UI.Text[] _amounts;
		public UnityEngine.UI.Image[] _icons;
		public UnityEngine.UI.Image[] _newIcons;

		public UnityEngine.UI.Image _arrow;

		public UnityEngine.UI.Button[] _menuBtns;
		public UnityEngine.UI.Button[] _subMenuBtns;
		public UnityEngine.UI.Button _backBtn;

		public UnityEngine.Transform _transcendenceObj;
		public UnityEngine.Transform _missionPointObj;

		public UnityEngine.RectTransform _content;
		public UnityEngine.GameObject _sideMenuObj;
		public UnityEngine.GameObject _subBtnObj;

		protected override void Start()
		{
			base.Start();

			_viewArrow = false;
		}

		protected override void Update()
		{
			base.Update();

			// The arrow shows while the scroll content sits less than 50 units up.
			var viewArrow = _content.anchoredPosition.y < 50.0f;
			bool processed = false;
			Utl.Common.IsDifference(viewArrow, _viewArrow, ref processed);
			if (processed)
			{
				_viewArrow = viewArrow;
				// On hide, alpha is zeroed so the arrow isn't left at its last blink value.
				if (!_viewArrow)
					_arrow.color = C.Ui.Alpha0;
				_arrow.enabled = _viewArrow;
			}

			if (_viewArrow)
				BlinkArrow();
		}

		protected override void SetEventRegiste()
		{
			// Opening a panel happens only while the window is active; otherwise only _menuIndex
			// is recorded. The selected panel is re-initialised here because OpenMenu restarts
			// Init only for the other panels.
			_gameObjectEvents.Registe<E.SelectMenu>((e) =>
			{
				_menuIndex = e.Index;
				if (gameObject.activeSelf)
				{
					StartCoroutine(_panels[_menuIndex].Init());
					OpenMenu(_menuIndex, false);
				}
			}).Registe<E.UpdateMission>((e) =>
			{
				// Counters refresh only for completed missions, so progress that doesn't finish a
				// mission leaves the text as it was.
				if (e.Mission.Complete)
					SetDailyInfo();
			}).Registe<E.UpdateAchievement>((e) =>
			{
				if (e.Achievement.Step > 0)
					SetLimitInfo();
			}).Registe<E.UpdateChallengeMission>((e) =>
			{
				if (e.ChallengeMission.Step > 0)
					SetMissionPointInfo();
			}).Registe<E.UpdateServerConnectUI>((e) =>
			{
				// The transcendence summary is recomputed only after an AchievementComplete
				// packet.
				if (e.PacketType == P.Packet.AchievementComplete)
					SetTranscendenceInfo();
			});

			base.SetEventRegiste();
		}

		/// <summary>
		/// Shows one currency counter (ruby, transcendence stone or mission points) and hides the
		/// other two. Any menu past Transcendence counts as a mission-point sub-menu: it uses slot
		/// 2 and shows the side menu. For example, SeasonDetail gives slot 2, the back button and
		/// points for UI.G.SeasonMission.
		/// </summary>
		private void SetAmount(int index)
		{
			var menu = (MissionTypes)index;
			// Relies on MissionTypes order, in which every value after Transcendence is a
			// mission-point sub-menu.
			bool isSub = menu > MissionTypes.Transcendence;
			if (isSub)
			{
				bool backButton = false;
				index = 2;

				int missionPoint = 0;
				switch (menu)
				{
					case MissionTypes.SeasonMission:
						missionPoint = Melvania.Ask.MissionPoint.AllSeasonMissionPoint(UserData.Instance.MasterValue,
																				 UserData.Instance.GuardiansValue);
						break;
					case MissionTypes.SeasonDetail:
						backButton = true;
						bool over;
						missionPoint = Melvania.Ask.MissionPoint.SeasonMissionPoint(UserData.Instance.MasterValue,
																			  UserData.Instance.GuardiansValue,
																			  UI.G.SeasonMission,
																			  out over);
						break;
					case MissionTypes.CultivateMission:
						missionPoint = Melvania.Ask.MissionPoint.AllGuardiansCultivateMissionPoint(UserData.Instance.GuardiansValue);
						break;
					case MissionTypes.CultivateDetail:
						backButton = true;
						missionPoint = Melvania.Ask.MissionPoint.GetGuardianCultivateMissionPoint(UserData.Instance.GuardiansValue,
																							UI.G.CultivateMission);
						break;
					case MissionTypes.ChallengeMission:
						missionPoint = Melvania.Ask.MissionPoint.AllChallengesMissionPoint(UserData.Instance.AchievementsValue);
						break;
				}

				// Detail menus swap the sub-button bar for a back button, and a sub-menu not
				// listed in the switch shows 0 points.
				_backBtn.gameObject.SetActive(backButton);
				_subBtnObj.SetActive(!backButton);
				_amounts[index].text = missionPoint.ToString("n0");
				// Opening any mission-point menu clears its flag, so the MP new-icon event sent on
				// close reports false.
				_isNew[(int)MissionsWindow.ButtonState.MP] = false;
			}
			else if (menu == MissionTypes.Transcendence)
			{
				index = 1;
				_amounts[index].text = UserData.Instance.ServerValue.TranscendenceStone.ToString("n0");
			}
			else
			{
				index = 0;
				_amounts[index].text = UserData.Instance.StorageValue.GetAllRuby().ToString("n0");
			}
			_sideMenuObj.SetActive(isSub);
			// Assumes _icons is at least as long as _amounts.
			for (int i = 0; i < _amounts.Length; ++i)
			{
				_amounts[i].enabled = i == index;
				_icons[i].enabled = i == index;
			}
		}

		protected override void OpenWinodw()
		{
			base.OpenWinodw();

			// Resets the scroll, and Update then re-evaluates the arrow from this position.
			_content.anchoredPosition = Vector3.zero;
			_rubyText.SetGoods();

			if (_panels.Length > 0)
			{
				int count = _panels.Length;
				for (int i = 0; i < count; i++)
					_panels[i].gameObject.SetActive(true);
			}

			// The MP flag comes from a stored bool that defaults to false, not from reward data.
			_isNew[(int)MissionsWindow.ButtonState.MP] = Api.Disk.GetBool(C.Ui.NewIconDiskKey[13], false);
			SetDailyInfo();
			SetLimitInfo();
			SetTranscendenceInfo();
			SetMissionPointInfo();

			// The special tab opens first only when SetTranscendenceInfo has just found a
			// claimable reward.
			OpenMenu(_isNew[(int)MissionsWindow.ButtonState.Beyond] ? (int)MissionsWindow.ButtonState.Beyond : (int)MissionsWindow.ButtonState.Daily);
		}

		/// <summary>
		/// Folds the daily, limited and special flags into one achievement new-icon event and sends
		/// the MP flag separately, both before the base close.
		/// </summary>
		public override void CloseThisWindow()
		{
			Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.Achievement,    _isNew[(int)MissionsWindow.ButtonState.Daily]
																							  || _isNew[(int)MissionsWindow.ButtonState.Limit]
																							  || _isNew[(int)MissionsWindow.ButtonState.Beyond],            E.SetNewIcon.SetType.Set));
			Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.MissionPoint,   _isNew[(int)MissionsWindow.ButtonState.MP], E.SetNewIcon.SetType.Set));
			base.CloseThisWindow();
		}

		/// <summary>
		/// Counts completed daily missions for MissionType values 1 to 7 (the loop stops before
		/// max). A mission sets the new flag when it can be rewarded but isn't marked complete. The
		/// first text always shows 7. For example, with missions 1 and 3 complete the texts read 7
		/// and 2.
		/// </summary>
		private void SetDailyInfo()
		{
			int min   = 1;
			int max   = 8;
			int total = 7;

			var data    = UserData.Instance.AchievementsValue;
			_isNew[(int)MissionsWindow.ButtonState.Daily] = false;
			int count = 0;
			for (int i = min; i < max; ++i)
			{
				if (data.GetMissionComplete((T.Achievement.MissionType)i))
					++count;

				// && binds tighter than ||, so once any mission qualifies the flag stays true.
				_isNew[(int)MissionsWindow.ButtonState.Daily] = _isNew[(int)MissionsWindow.ButtonState.Daily] || Api.Query.Achievement.CanReward((T.Achievement.MissionType)i) && !Api.Query.Achievement.GetMission((T.Achievement.MissionType)i).Complete;
			}

			_daily[(int)MissionsWindow.ButtonState.Daily].text = Utl.Common.StringFormat(R.Lang.Text(T.Lang.UI.Common.미션_수_표시), total);
			_daily[(int)MissionsWindow.ButtonState.Limit].text = Utl.Common.StringFormat(R.Lang.Text(T.Lang.UI.Common.완료_수_표시), count);
			_newIcons[(int)MissionsWindow.ButtonState.Daily].enabled = _isNew[(int)MissionsWindow.ButtonState.Daily];
		}
		/// <summary>
		/// Sums MaxStep over the visible AchievementType values 1 to 21 as the total, and the
		/// user's current steps as the done count; hidden types are left out of both. For example,
		/// two visible types with max 5 and 3 at steps 2 and 3 show 8 and 5.
		/// </summary>
		private void SetLimitInfo()
		{
			int max = 0;
			var data = UserData.Instance.AchievementsValue;
			_isNew[(int)MissionsWindow.ButtonState.Limit] = false;
			int count = 0;
			int min = 1;
			int count_limit = 22;
			T.Achievement.AchievementType type = T.Achievement.AchievementType.None;
			for (int i = min; i < count_limit; ++i)
			{
				type = (T.Achievement.AchievementType)i;
				if (Melvania.Ask.Achievement.IsHide(type))
					continue;
				var achievement = Api.Query.Achievement.GetAchievement(type);
				max += achievement.MaxStep();
				// A type is new when it is claimable and not yet at its max step.
				_isNew[(int)MissionsWindow.ButtonState.Limit] = _isNew[(int)MissionsWindow.ButtonState.Limit] || Api.Query.Achievement.CanReward(type) && !achievement.IsMaxStep();
				count += data.GetAchievementStep(type);
			}

			_limit[(int)MissionsWindow.ButtonState.Daily].text = Utl.Common.StringFormat(R.Lang.Text(T.Lang.UI.Common.미션_수_표시), max);
			_limit[(int)MissionsWindow.ButtonState.Limit].text = Utl.Common.StringFormat(R.Lang.Text(T.Lang.UI.Common.완료_수_표시), count);
			_newIcons[(int)MissionsWindow.ButtonState.Limit].enabled = _isNew[(int)MissionsWindow.ButtonState.Limit];
		}
		/// <summary>
		/// Starts at index 1, so transcendence entry 0 is never counted and the displayed total is
		/// Count - 1. For example, 6 entries loop over indices 1 to 5 and show 5.
		/// </summary>
		private void SetTranscendenceInfo()
		{
			int min = 1;
			int total = DataBase.Instance.AchievementsValue.Transcendences.Count;
			int max = total - 1;

			var data = UserData.Instance.ServerValue;
			_isNew[(int)MissionsWindow.ButtonState.Beyond] = false;
			int count = 0;
			for (int i = min; i < total; ++i)
			{
				if (Melvania.Ask.User.GetTranscendenceComplete(data, i))
					++count;
				_isNew[(int)MissionsWindow.ButtonState.Beyond] = _isNew[(int)MissionsWindow.ButtonState.Beyond] || Api.Query.Achievement.CanReward(i) && !Api.Query.Achievement.GetTranscendence(i).Complete;
			}

			_transcendence[(int)MissionsWindow.ButtonState.Daily].text = Utl.Common.StringFormat(R.Lang.Text(T.Lang.UI.Common.미션_수_표시), max);
			_transcendence[(int)MissionsWindow.ButtonState.Limit].text = Utl.Common.StringFormat(R.Lang.Text(T.Lang.UI.Common.완료_수_표시), count);
			_newIcons[(int)MissionsWindow.ButtonState.Beyond].enabled = _isNew[(int)MissionsWindow.ButtonState.Beyond];
			// A pending reward moves the special entry to the top of its parent list; otherwise it
			// goes to the bottom.
			if (_isNew[(int)MissionsWindow.ButtonState.Beyond])
				_transcendenceObj.SetAsFirstSibling();
			else
				_transcendenceObj.SetAsLastSibling();
		}
		private void SetMissionPointInfo()
		{
			// Reads the stored flag directly instead of _isNew, so the clearing done in SetAmount
			// doesn't hide this icon.
			bool isNew = Api.Disk.GetBool(C.Ui.NewIconDiskKey[13], false);

			var achievement = UserData.Instance.AchievementsValue;
			var data	    = UserData.Instance.ServerValue;
			int count = Melvania.Ask.MissionPoint.AllMissionPoint(achievement,
															UserData.Instance.GuardiansValue,
															UserData.Instance.MasterValue);

			_missionPoint[0].text = Utl.Common.StringFormat(R.Lang.Text(T.Lang.UI.Ranking.미션_점), count);
			_newIcons[(int)MissionsWindow.ButtonState.MP].enabled = isNew;
			if (isNew)
				_missionPointObj.SetAsFirstSibling();
			else
				_missionPointObj.SetAsLastSibling();
		}
		public void BannerClick()
		{
			// Only a Google login opens the platform achievements UI; every other login type does
			// nothing.
			if (UI.G.LoginType == Api.Game.LogInType.Google)
				UnityEngine.Social.ShowAchievementsUI();
		}

		#region Button Click Event
		public void MenuBtnClick(int index)
		{
			Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
			OpenMenu(index);
		}
		public void BackButton()
		{
			// Only detail menus go back, to their list menu. Any other menu returns without a
			// click event. Passing false keeps the list panels' positions.
			var menuIndex = (MissionTypes)_menuIndex;
			int index = 0;
			switch (menuIndex)
			{
				case MissionTypes.SeasonDetail:
					index = (int)MissionTypes.SeasonMission;
					break;
				case MissionTypes.CultivateDetail:
					index = (int)MissionTypes.CultivateMission;
					break;
				default:
					return;
			}
			Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
			OpenMenu(index, false);
		}
		#endregion

		/// <summary>
		/// The selected panel sits at x 0 and every other panel is moved to x 600, keeping its y.
		/// With setDefaultPos false, the SeasonMission and CultivateMission panels skip
		/// SetDefaultPos, so they keep their current position. Init is restarted only for
		/// unselected panels.
		/// </summary>
		private void OpenMenu(int index, bool setDefaultPos = true)
		{
			_menuIndex = index;
			SetAmount(index);
			SetViewButtonImage(index);
			SetSubButtonImage(index);

			int count = _panels.Length;
			for (int i = 0; i < count; i++)
			{
				_panels[i].transform.localPosition = new Vector3((i != index) ? 600 : 0, _panels[i].transform.localPosition.y, 0);
				if (setDefaultPos)
					_panels[i].SetDefaultPos();
				else
				{
					if ((i == (int)MissionTypes.SeasonMission) || (i == (int)MissionTypes.CultivateMission))
						continue;
					_panels[i].SetDefaultPos();
				}
				if (i != index)
					StartCoroutine(_panels[i].Init());
			}
		}
		private void SetViewButtonImage(int index)
		{
			var menu = (MissionTypes)index;
			// All mission-point sub-menus highlight the MP button.
			if (menu > MissionTypes.Transcendence)
			{
				index = (int)MissionsWindow.ButtonState.MP;
			}
			int buttonCount = _menuBtns.Length;
			for (int i = 0; i < buttonCount; ++i)
			{
				if (i == index) // enable button setting
				{
					_menuBtns[i].spriteState = _enableStates[i];
					// The shown sprite is set straight to the state's highlighted sprite, so the
					// button's look changes at once instead of on the next interaction.
					_menuBtns[i].image.sprite = _enableStates[i].highlightedSprite;
				}
				else
				{
					_menuBtns[i].spriteState = _disableStates[i];
					_menuBtns[i].image.sprite = _disableStates[i].highlightedSprite;
				}
			}
		}
		private void SetSubButtonImage(int menuIndex)
		{
			var index = (MissionTypes)menuIndex;
			// Menus outside the mission-point range leave the sub-buttons as they were.
			if ((index < MissionTypes.SeasonMission) || (index > MissionTypes.ChallengeMission))
				return;
			// The offset from SeasonMission picks the lit sub-button, so SeasonMission lights slot
			// 0.
			index = (MissionTypes)(index - MissionTypes.SeasonMission);
			int buttonCount = _subMenuBtns.Length;
			for (int i = 0; i < buttonCount; ++i)
			{
				if (i == (int)index) // enable button setting
				{
					_subMenuBtns[i].spriteState = _subEnableStates[i];
					_subMenuBtns[i].image.sprite = _subEnableStates[i].highlightedSprite;
				}
				else
				{
					_subMenuBtns[i].spriteState = _subDisableStates[i];
					_subMenuBtns[i].image.sprite = _subDisableStates[i].highlightedSprite;
				}
			}
		}
		private void BlinkArrow()
		{
			var color = _arrow.color;
			// Only alpha changes, driven by the shared PopupPanel.BlinkTime, so the RGB stays as
			// set.
			color.a = Melvania.Game.F.Alpha(PopupPanel.BlinkTime, 1.5f, 1.0f);
			_arrow.color = color;
		}

		protected override void SetButtonImage()
		{
			// The array length comes from the ButtonState range, which must match _menuBtns.Length
			// or the loop below goes out of range.
			int buttonCount = Utl.Common.EnumRange<MissionsWindow.ButtonState>().End;
			_enableStates = new SpriteState[buttonCount];
			_disableStates = new SpriteState[buttonCount];

			Utl.Resource.SetButton(T.SubId.GetSpriteAtLanveVio.UIButton__ButtonBackB, ref _enableStates[0]);
			// SpriteState is a struct, so the back button keeps its own copy even though slot 0 is
			// passed to the state-button loads below.
			_backBtn.spriteState = _enableStates[0];
			_backBtn.image.sprite = _enableStates[0].highlightedSprite;

			Utl.Resource.SetStateButton(T.SubId.GetSpriteAtLanveVio.UIStateButton__ButtonDaily, (int)MissionsWindow.ButtonState.Daily, _disableStates, _enableStates);
			Utl.Resource.SetStateButton(T.SubId.GetSpriteAtLanveVio.UIStateButton__ButtonLimit, (int)MissionsWindow.ButtonState.Limit, _disableStates, _enableStates);
			Utl.Resource.SetStateButton(T.SubId.GetSpriteAtLanveVio.UIStateButton__ButtonSpecial, (int)MissionsWindow.ButtonState.Beyond, _disableStates, _enableStates);
			Utl.Resource.SetStateButton(T.SubId.GetSpriteAtLanveVio.UIStateButton__ButtonMP, (int)MissionsWindow.ButtonState.MP, _disableStates, _enableStates);
			for (int i = 0; i < buttonCount; ++i)
			{
				// The first button starts enabled, matching the default daily tab.
				_menuBtns[i].spriteState = (i != 0) ? _disableStates[i] : _enableStates[i];
				_menuBtns[i].image.sprite = (i != 0) ? _disableStates[i].highlightedSprite : _enableStates[i].highlightedSprite;
			}

			buttonCount = Utl.Common.EnumRange<MissionsWindow.SubButtonState>().End;
			_subEnableStates = new SpriteState[buttonCount];
			_subDisableStates = new SpriteState[buttonCount];


			Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__SortPart1, (int)MissionsWindow.SubButtonState.Season, _subDisableStates, _subEnableStates);
			Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__SortPart2, (int)MissionsWindow.SubButtonState.Cultivate, _subDisableStates, _subEnableStates);
			Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__SortPart3, (int)MissionsWindow.SubButtonState.Challenge, _subDisableStates, _subEnableStates);
			for (int i = 0; i < buttonCount; ++i)
			{
				// The first sub-button starts enabled, and the rest start disabled until
				// SetSubButtonImage runs.
				_subMenuBtns[i].spriteState = (i != 0) ? _subDisableStates[i] : _subEnableStates[i];
				_subMenuBtns[i].image.sprite = (i != 0) ? _subDisableStates[i].highlightedSprite : _subEnableStates[i].highlightedSprite;
			}
		}
	}
}
