/*
 * Confirmation popup for three unit upgrades, chosen by G.FocusUnitUpgradeType: guardian
 * transcendence paid in transcendence stones, guardian promotion paid in rubies, and servant
 * transcendence paid in Baldr potions. OpenWinodw fills the texts, cost and button look for the
 * current mode and records whether the player can pay. OKBtn then posts the matching upgrade
 * request once and closes the window. SetButtonImage loads the sprite pairs that SetButtonState
 * switches between.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace LanveVio
{
	using T = T;
	using Lang = R.Lang;
	using Utl = Utl;
	using Gd = Telranor;
	using Api = Api;
	using Bs = Melvania;
	using E = E;
	using G = UI.G;

	public class TranscendenceWindow : PopupWindow
	{
		public Text _message;
		public Text _detail;
		public Text _beforeLevel;
		public Text _afterLevel;
		public Text _price;
		public Image[] _priceIcons;
		public Image _ymirIcon;
		public Image _baldrIcon;

		public Button _buyBtn;

		/// <summary>
		/// Sprite pairs for the normal and promotion modes, loaded by SetButtonImage.
		/// </summary>
		private SpriteState _enableState;
		private SpriteState _disableState;
		private SpriteState _promoEnableState;
		private SpriteState _promoDisableState;
		/// <summary>
		/// Records whether the cost can be paid. OKBtn checks this flag instead of the Button being
		/// disabled, so a click on an unaffordable offer still posts a Cancel click event.
		/// </summary>
		private bool _interactable;

		private Gd.Guardian.Guardian _data;
		private int _sData;

		/// <summary>
		/// Set by the first accepted OK click and cleared on each open, so one opening sends at
		/// most one request.
		/// </summary>
		private bool _btnClick;
		private int _amount;

		private void Awake()
		{
			_btnClick = false;
			_interactable = false;
		}

		protected override void SetButtonImage()
		{
			Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__ButtonBeyond,
				ref _disableState, ref _enableState);
			Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__ButtonPromotion,
				ref _promoDisableState, ref _promoEnableState);
		}

		private void SetButtonState(bool enable)
		{
			_interactable = enable;

			if (G.FocusUnitUpgradeType == UI.UnitUpgradeType.GuardianPromo)
			{
				if (_interactable)
				{
					// The highlighted sprite becomes the resting image, so the enabled and
					// disabled looks differ even without a press.
					_buyBtn.image.sprite = _promoEnableState.highlightedSprite;
					_buyBtn.spriteState = _promoEnableState;
				}
				else
				{
					_buyBtn.image.sprite = _promoDisableState.highlightedSprite;
					_buyBtn.spriteState = _promoDisableState;
				}
			}
			else
			{
				if (_interactable)
				{
					_buyBtn.image.sprite = _enableState.highlightedSprite;
					_buyBtn.spriteState = _enableState;
				}
				else
				{
					_buyBtn.image.sprite = _disableState.highlightedSprite;
					_buyBtn.spriteState = _disableState;
				}
			}
		}

		protected override void OpenWinodw()
		{
			base.OpenWinodw();

			T.Ud.Server server = UserData.Instance.ServerValue;
			if (G.FocusUnitUpgradeType == UI.UnitUpgradeType.GuardianTrans)
			{
				var unit = Api.Unit.GetById(G.FocusUnitId);
				if (unit.UnitType() != T.Unit.Type.가디언)
					UnityEngine.Debug.LogError("잘못된 타입");
				else
					_data = unit as Gd.Guardian.Guardian;

				_amount = 0;
				// Before the first transcendence, the price comes from TranscendencePrices,
				// indexed by the HaveOverGradeCount result for Platinum. After that,
				// AdvancementPrices is indexed by the current grade.
				if (_data.TranscendenceGrade < 1)
				{
					var overCount = Bs.Ask.Guardian.HaveOverGradeCount(UserData.Instance.GuardiansValue, T.Guardian.Grade.Platinum);
					_amount = DataBase.Instance.GuardiansValue.TranscendencePrices[overCount];
				}
				else
				{
					_amount = DataBase.Instance.GuardiansValue.AdvancementPrices[_data.TranscendenceGrade];
				}

				_message.text = Utl.Common.StringFormat(Lang.Text(T.Lang.UI.Common.이미르_포션을_사용하여_가디언을_초월하시겠습니까), server.TranscendenceStone);
				// The stated new cap is 1000 plus 100 per grade after upgrading: grade 0 shows
				// 1100 and grade 2 shows 1300.
				_detail.text = Utl.Common.StringFormat(Lang.Text(T.Lang.UI.Common.환생_레벨_최대치가_증가합니다), 1000 + (_data.TranscendenceGrade + 1) * 100);
				_detail.color = C.Ui.Pink;
				_price.text = _amount.ToString("n0");
				_beforeLevel.text = Utl.Common.StringFormat("{0}<color=#E0DD00FF><size=\"20\"> LV</size></color>", _data.RebirthLevel);
				_afterLevel.text = Utl.Common.StringFormat("{0}<color=#E0DD00FF><size=\"20\"> LV</size></color>", _data.RebirthLevel + 1);

				// The button is enabled only when the stone count covers the price.
				SetButtonState(server.TranscendenceStone >= _amount);
			}
			else if (G.FocusUnitUpgradeType == UI.UnitUpgradeType.GuardianPromo)
			{
				var unit = Api.Unit.GetById(G.FocusUnitId);
				if (unit.UnitType() != T.Unit.Type.가디언)
					UnityEngine.Debug.LogError("잘못된 타입");
				else
					_data = unit as Gd.Guardian.Guardian;

				var currentScale = _data.Scale;
				var nextScale = currentScale + 1;
				// Promotion has a fixed ruby cost of 1000 and raises Scale by one.
				// MaxGuardianLevel, indexed by scale, gives the level caps before and after.
				_amount = 1000;

				_message.text = Utl.Common.StringFormat(Lang.Text(T.Lang.UI.Common.루비를_소모하여_가디언을_승급_하시겠습니까),
					Lang.Text(T.SubId.LangGuardian.Name, (int)_data.Type));
				_detail.text = string.Format(Lang.Text(T.Lang.UI.Common.승급_보너스),
					Lang.Text(T.SubId.LangGuardian.Scale, (int)nextScale));
				_detail.color = C.Ui.White;
				_price.text = _amount.ToString("n0");
				_beforeLevel.text = Utl.Common.StringFormat("{0}<color=#E0DD00FF><size=\"20\"> LV</size></color>", C.Guardian.MaxGuardianLevel[(int)currentScale]);
				_afterLevel.text = Utl.Common.StringFormat("{0}<color=#E0DD00FF><size=\"20\"> LV</size></color>", C.Guardian.MaxGuardianLevel[(int)nextScale]);

				var span = (int)nextScale - (int)currentScale;
				// The button is enabled when CanChangeRuby accepts a change of minus the cost.
				var interactable = S.Storage.Instance.GameData.CanChangeRuby(-_amount) && !(span > 1);
				SetButtonState(interactable);
			}
			else if (G.FocusUnitUpgradeType == UI.UnitUpgradeType.ServantTrans)
			{
				_sData = G.FocusUnitId;

				// Servant transcendence costs one Baldr potion, and the level texts are fixed at
				// 100 and 150.
				_amount = 1;
				var baldrPotion = Bs.Ask.User.GetBaldrPotion(server);

				_message.text = Utl.Common.StringFormat(Lang.Text(T.Lang.UI.Common.발드르_포션을_사용하여_서번트를_초월하시겠습니까), baldrPotion);
				_detail.text = Utl.Common.StringFormat(Lang.Text(T.Lang.UI.Common.서번트_레벨_최대치가_증가합니다), 150);
				_detail.color = C.Ui.Pink;
				_price.text = _amount.ToString("n0");
				_beforeLevel.text = Utl.Common.StringFormat("{0}<color=#E0DD00FF><size=\"20\"> LV</size></color>", 100);
				_afterLevel.text = Utl.Common.StringFormat("{0}<color=#E0DD00FF><size=\"20\"> LV</size></color>", 150);

				SetButtonState(baldrPotion >= _amount);
			}

			SetPriceIcon();
			_btnClick = false;
		}

		private void SetPriceIcon()
		{
			for (int i = 0; i < _priceIcons.Length; i++)
			{
				// Only the icon whose index equals the numeric upgrade type is shown, so
				// _priceIcons must follow the enum's order.
				_priceIcons[i].enabled = i == (int)G.FocusUnitUpgradeType;
			}
		}

		public override void OKBtn()
		{
			// A click event goes out whether or not the offer is affordable, marked OK or Cancel
			// according to _interactable.
			Api.Events.AddEvent(E.ButtonClick.GetFromPool(_interactable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));
			if (_interactable == false)
			{
				return;
			}

			if (_btnClick)
			{
				return;
			}
			_btnClick = true;

			if (G.FocusUnitUpgradeType == UI.UnitUpgradeType.GuardianTrans)
			{
				// The request carries the cost computed in OpenWinodw, so OpenWinodw must run
				// before OKBtn.
				Api.Events.AddEvent(E.RequestGuardianUpgrade.GetFromPool(E.RequestGuardianUpgrade.RequestKind.Transcendence, _data.Type, _amount));
			}
			else if (G.FocusUnitUpgradeType == UI.UnitUpgradeType.GuardianPromo)
			{
				Api.Events.AddEvent(E.RequestGuardianUpgrade.GetFromPool(E.RequestGuardianUpgrade.RequestKind.Promotion, _data.Type, _amount));
			}
			else if (G.FocusUnitUpgradeType == UI.UnitUpgradeType.ServantTrans)
			{
				Api.Events.AddEvent(E.GetOrUpgradeServant.GetFromPool(E.GetOrUpgradeServant.EventType.Transcendence, _sData));
			}

			CloseBtn();
		}
	}
}
