/*
 * Hub window for side content and the awaken gauge. On open it sets badge icons for raid and mini
 * games, shows the current guardian boss and the stage where awakening would apply, and draws the
 * gauge. It also enables the three gauge buttons based on gauge amount, guardian rank, daily
 * counts and whether the current stage is an awaken stage. Events for gauge changes, confirmed
 * conversions or extractions, and stage clears re-run the same refresh. Update blinks a scroll
 * hint arrow while the content sits near its left edge; the button handlers only post events and
 * popup requests.
 */
using UnityEngine;
using UnityEngine.UI;
using C = C.Ui;

namespace LanveVio
{
	public class SubContentsWindow : PopupWindow
	{
		public Button _activeBtn;
		public Button _conversionBtn;
		public Button _extractionBtn;
		public Image _arrow;
		public Image _charactor;
		public Image _frame;
		public Image _iconRaidEx;
		public Image _iconRaidNew;
		public Image _iconMiniEx;
		public Text _name;
		public Text _gage;
		public Text _infoText;
		public Text _buttonText;
		public Text _conversionBtnText;
		public Text _extractionBtnText;
		public Slider _awakenGage;
		public RectTransform _content;

		SpriteState _enableState;
		SpriteState _disableState;
		T.GameObjectEvents _events;
		bool _activeInteractable;
		bool _conversionInteractable;
		bool _extractionInteractable;
		bool _viewArrow;
		float _time;
		/// <summary>
		/// _time loops from 0 up to _duration and wraps back, giving one blink cycle per 1.5
		/// seconds.
		/// </summary>
		float _duration = 1.5f;

		protected override void Start()
		{
			base.Start();
			_activeInteractable = false;
			_conversionInteractable = false;
			_time = 0.0f;
			_viewArrow = true;

			_events = new T.GameObjectEvents(this);
			_events.Registe<E.AwakenChangeRequest>(
				(e) =>
				{
					SetAwakenGage();
					SetButtonState();
				}
			).Registe<E.PopupConfirm>(
				(e) =>
				{
					// Only a confirmed success popup for conversion or extraction refreshes the
					// view; other popups and other states are ignored.
					if(e.ConfirmPopupType == E.ConfirmPopupType.SuccessFulConversion ||
					   e.ConfirmPopupType == E.ConfirmPopupType.SuccessFulExtraction)
					{
						if(e.State == E.PopupConfirmState.Confirm)
						{
							SetAwakenGage();
							SetButtonState();
						}
					}
				}
			).Registe<E.UpdateStageStatus>(
				(e) =>
				{
					// A stage clear can change the current stage and boss, so the map info is
					// redrawn as well.
					if(e.RemakeStageKind == T.Map.Stage.RemakeStageKind.Clear)
					{
						SetGuardianMapInfo();
						SetAwakenGage();
						SetButtonState();
					}
				}
			);
			_events.EndRegiste();
		}

		protected override void Update()
		{
			base.Update();

			// The arrow counts as visible while the content has moved less than 20 units left.
			bool outView = _content.anchoredPosition.x > -20;

			bool changed = false;

			Utl.Common.IsDifference(outView, _viewArrow, ref changed);

			// State is touched only when visibility flips, and becoming visible restarts the blink
			// from zero.
			if (changed)
			{
				_viewArrow = outView;
				if (_viewArrow){_time = 0;}
				_arrow.enabled = _viewArrow;
			}

			if (_viewArrow)
			{
				BlinkArrow();
			}
		}

		void BlinkArrow()
		{
			Color color = _arrow.color;
			if (_time < _duration)
			{
				_time += Time.deltaTime;
			}
			else
			{
				// Wraps instead of resetting, which keeps the overflow: 1.52 becomes 0.02.
				_time -= _duration;
			}

			color.a = Melvania.Game.F.Alpha(_time, _duration, 1.0f);
			_arrow.color = color;
		}

		protected override void OpenWinodw()
		{
			var serverData = UserData.Instance.ServerValue;

			// The raid badge shows while RaidAccept is below 1. The mini game badge shows while
			// either the Mine or the Catch count is below 3.
			_iconRaidEx.enabled = serverData.RaidAccept < 1;
			_iconMiniEx.enabled = (Melvania.Ask.User.GetMiniGameCount(serverData, T.Server.MiniGame.Mine) < 3 || Melvania.Ask.User.GetMiniGameCount(serverData, T.Server.MiniGame.Catch) < 3);
			// Resets the scroll to the left edge and restarts the blink timer so each opening
			// looks the same.
			_content.anchoredPosition = Vector2.zero;
			_time = 0;

			// The new-reward badge shows if either the daily or the season raid reward can be
			// claimed.
			bool state = false;
			state |= CanReward(T.Map.RaidRewardType.Daily);
			state |= CanReward(T.Map.RaidRewardType.Season);
			_iconRaidNew.enabled = state;

			SetGuardianMapInfo();
			SetAwakenGage();
			SetButtonState();

			// All content is filled in before base.OpenWinodw runs.
			base.OpenWinodw();
		}

		bool CanReward(T.Map.RaidRewardType type)
		{
			var rInfo = Api.Query.Raid.GetSeasonInfo();
			// With no season info, the season key falls back to 0.
			bool isReceived = UserData.Server.IsGetRaidReward(type, (rInfo == null) ? 0 : rInfo.SeasonInt);
			long count = 0;
			long totalCount = 0;
			count = UserData.Server.RaidCount(type);
			totalCount = DataBase.Map.Raid.MissionCount(type);
			// Claimable only when not yet received and the count has reached the mission total: 5
			// of 5 qualifies, 4 of 5 does not.
			bool state = count >= totalCount;
			return isReceived == false && state == true;
		}

		void SetGuardianMapInfo()
		{
			var gType = UserData.Instance.MapValue.GuardianBoss;
			_charactor.sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconGuardian, gType, 1, false));

			var gData = Api.Query.Guardian.GetGuardianGameData(gType);
			var rank = gData.Rank;
			// The frame shows the next grade, except at Ultimate, which stays as it is.
			if(rank < T.Guardian.Grade.Ultimate){rank = (T.Guardian.Grade)((int)rank + 1);}
			Utl.Resource.Icon.SetFrame(rank, _frame);
			_name.text = R.Lang.Text(T.SubId.LangGuardian.Name, (int)gType);
			var sIndex = UserData.Instance.MapValue.CurrentStage;
			// Rounds the current stage up to a multiple of 10 by integer division: 23 gives 30, 30
			// gives 30, and 1 gives 10.
			var cStage = ((sIndex - 1)/10 + 1)*10;

			_infoText.text = string.Format(R.Lang.Text(T.Lang.UI.Common.각성_활성화후_스테이지_클리어시_각성합니다), cStage);
		}

		void SetAwakenGage()
		{
			var amount = UserData.Instance.ServerValue.AwakenGage;
			if (UserData.Instance.MapValue.IsAwakenGuardianBossStage)
			{
				// During an awaken stage, 50000 is taken off before anything is displayed.
				amount -= 50000L;
			}

			float curAmount = amount;
			long maxAmount = 100000L;
			float max = maxAmount;
			// The slider shows the share of 100000, so 12345 gives 0.12345.
			float sliderValue = curAmount / max;

			_awakenGage.value = sliderValue;
			// The text value is amount*2000/100000 in tenths of a percent, split by /10 and %10.
			// For example, 12345 gives 246 and shows 24.6 %, while 50000 shows 100.0 %.
			long calcAmount = amount * 2000L / maxAmount;

			_gage.text = string.Format("{0}.{1}<color=#E0DD00FF><size=\"13\"> %</size></color>", calcAmount/10, calcAmount%10);
		}

		public override void CloseThisWindow()
		{
			// Clears the global DoingOtherContents flag before the base window closes.
			UI.G.DoingOtherContents = false;
			base.CloseThisWindow();
		}

		public void MineGameBtn()
		{
			Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
			Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.MiniGameWindow, E.PopupUIRequest.OpenType.StandAlone));
		}

		public void StoryBtn()
		{
			Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
			Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.MainStoryWindow, E.PopupUIRequest.OpenType.StandAlone));
		}

		public void RaidBtn()
		{
			Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
			Api.Events.AddEvent(E.RaidInfoRequest.GetFromPool());
		}

		public void UseGageBtn()
		{
			if (_activeInteractable)
			{
				// A confirm popup opens in either case; only its type differs.
				Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UseAwakenGage));
			}
			else
			{
				Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.CantUseAwakenGage));
			}

			// The click event follows the popup request, with its kind matching the cached flag.
			Api.Events.AddEvent(E.ButtonClick.GetFromPool(_activeInteractable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));
		}

		public void ConversionGageBtn()
		{
			// Reads the flags cached by the last SetButtonState call rather than live values.
			if (_conversionInteractable)
			{
				UI.G.FocusConvertType = E.ConvertType.Yggdrasil;
				Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.ConversionGageWindow, E.PopupUIRequest.OpenType.AddPopup));
			}
			else
			{
				// When disabled, the popup names the limit of 3 conversions if it has been
				// reached, and not enough gauge otherwise.
				if (Melvania.Ask.User.GetConvertFruitCount( UserData.Instance.ServerValue) >= 3)
				{
					Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.ConversionCountOver));
				}
				else
				{
					Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughAwakenGage));
				}
			}

			Api.Events.AddEvent(E.ButtonClick.GetFromPool(_conversionInteractable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));
		}

		public void ExtractionGageBtn()
		{
			if (_extractionInteractable)
			{
				// Extraction opens the same window as conversion; only the FocusConvertType value
				// set here differs.
				UI.G.FocusConvertType = E.ConvertType.Cristal;
				Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.ConversionGageWindow, E.PopupUIRequest.OpenType.AddPopup));
			}
			else
			{
				if (Melvania.Ask.User.GetExtractionCount(UserData.Instance.ServerValue) >= 3)
				{
					Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.ExtractionCountOver));
				}
				else
				{
					Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughAwakenGage));
				}
			}

			Api.Events.AddEvent(E.ButtonClick.GetFromPool(_extractionInteractable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));
		}

		protected override void SetButtonImage()
		{
			// All three buttons start with the enabled sprite; SetButtonState replaces it on open
			// and on each refresh event.
			Utl.Resource.SetStateButton(T.SubId.GetSpriteAtLanveVio.UIStateButton__ButtonBase, ref _disableState, ref _enableState);

			_activeBtn.spriteState = _enableState;
			_activeBtn.image.sprite = _enableState.highlightedSprite;

			_conversionBtn.spriteState = _enableState;
			_conversionBtn.image.sprite = _enableState.highlightedSprite;

			_extractionBtn.spriteState = _enableState;
			_extractionBtn.image.sprite = _enableState.highlightedSprite;
		}

		void SetButtonState()
		{
			//엑티브버튼 활성화 조건
			//각성게이지 50,000이상 보유
			//가디언 궁극진화 안된 가디언임
			var gType = UserData.Instance.MapValue.GuardianBoss;
			var gData = Api.Query.Guardian.GetGuardianGameData(gType);
			var uServer = UserData.Instance.ServerValue;
			// In addition to the listed conditions, the active button also requires that the
			// current stage is not already an awaken stage.
			_activeInteractable = (uServer.AwakenGage >= 50000) &&
					(gData.Rank < T.Guardian.Grade.Ultimate) &&
					UserData.Instance.MapValue.IsAwakenGuardianBossStage == false;
			if (_activeInteractable)
			{
				_activeBtn.spriteState = _enableState;
				_activeBtn.image.sprite = _enableState.highlightedSprite;
				_buttonText.color = C.Brown;
			}
			else
			{
				_activeBtn.spriteState = _disableState;
				_activeBtn.image.sprite = _disableState.highlightedSprite;
				_buttonText.color = C.Gray;
			}
			
			// Conversion and extraction share a lower 25000 threshold and the awaken stage block,
			// but each has its own limit of 3.
			_conversionInteractable = (uServer.AwakenGage >= 25000) && !UserData.Instance.MapValue.IsAwakenGuardianBossStage &&
										Melvania.Ask.User.GetConvertFruitCount(uServer) < 3;
			if (_conversionInteractable)
			{
				_conversionBtn.spriteState = _enableState;
				_conversionBtn.image.sprite = _enableState.highlightedSprite;
				// Text colour follows the state: Brown when usable, Gray otherwise.
				_conversionBtnText.color = C.Brown;
			}
			else
			{
				_conversionBtn.spriteState = _disableState;
				_conversionBtn.image.sprite = _disableState.highlightedSprite;
				_conversionBtnText.color = C.Gray;
			}

			_extractionInteractable = (uServer.AwakenGage >= 25000) && !UserData.Instance.MapValue.IsAwakenGuardianBossStage &&
										Melvania.Ask.User.GetExtractionCount(uServer) < 3;
			if (_extractionInteractable)
			{
				_extractionBtn.spriteState = _enableState;
				_extractionBtn.image.sprite = _enableState.highlightedSprite;
				_extractionBtnText.color = C.Brown;
			}
			else
			{
				_extractionBtn.spriteState = _disableState;
				_extractionBtn.image.sprite = _disableState.highlightedSprite;
				_extractionBtnText.color = C.Gray;
			}
		}
	}
}
