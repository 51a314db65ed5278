/*
 * Offers a gold refill from the store item loaded on each opening. The window shows the gold total
 * after the refill, capped at the maximum, and the price, or "FREE" when a count is held. The buy
 * button's sprites show whether the refill can be bought. Storage events keep the preview and the
 * button current, and BuyBtn starts at most one purchase per opening or sends the player elsewhere
 * when the refill cannot go ahead.
 */
namespace LanveVio
{
	using UnityEngine;
	using UnityEngine.UI;
	using Telranor.Storage;
	using Melvania.Game;

	public class ChargeGoldWindow : PopupWindow
	{
		public Text 		_maxGold;
		public Text 		_priceText;
		public Text			_increaseGold;
		public MainUI.MainUIText	_gold;

		public Button 		_buyBtn;

		private SpriteState _enableState;
		private SpriteState _disableState;
		
		/// <summary>
		/// Gates BuyBtn; the button itself stays clickable and only its sprites change.
		/// </summary>
		private bool 		_interactable;
		private StoreItem _data;
		private bool		_dataSetting;

		/// <summary>
		/// Blocks a second purchase until the window is opened again.
		/// </summary>
		private bool		_buttonClick;

		private void Awake() {
			_dataSetting = false;
			_interactable = false;
		}
		
		protected override void SetEventRegiste() {
			_gameObjectEvents.Registe<E.UpdateStorageStatus>(evt=>{
				// Gold changes refresh the preview; ruby changes re-check whether the item can be
				// used, but only after the store item has been loaded.
				if (evt.Kind == T.Storage.UpdateStorageKind.ChangeGold) {
					SetMaxGold();
				}
				else if (evt.Kind == T.Storage.UpdateStorageKind.ChangeRuby) {
					if(_dataSetting) {
						SetButtonState(_data.CanUse == T.Result.Storage.Success);
					}
				}
			});
			base.SetEventRegiste();
		}

		protected override void OpenWinodw() {
			base.OpenWinodw();
			_dataSetting = false;
			// _dataSetting was just cleared, so the store item is fetched on every opening.
			if (_dataSetting == false) {
				var storage = S.Storage.Instance.GameData;
				_data = storage.GetStoreItem(T.Storage.StoreItemType.골드_충전);
				_dataSetting = true;
			}
			
			_gold.SetGoods();
			SetMaxGold();

			if (_data.HaveCount > 0) {
				_priceText.text = "FREE";
			}
			else {
				int price = _data.Price;
				_priceText.text = price.ToString("n0");
			}

			SetButtonState(_data.CanUse == T.Result.Storage.Success);

			_buttonClick = false;
		} // OpenWindow

		/// <summary>
		/// The preview is current gold plus the refill amount for the current storage level, capped
		/// at that level's maximum. For example, gold 800, refill 500 and maximum 1000 show 1,000.
		/// </summary>
		private void SetMaxGold()
		{
			var storage		= Api.Query.Storage.GetGameData();
			var maxStorage	= storage.MaxStorageGold(storage.Ud.GoldStorageLevel);
			var maxGold		= storage.MaxGold(storage.Ud.GoldStorageLevel);
			var calcGold	= storage.Ud.Gold +  maxStorage;
			
			if (calcGold > maxGold) 
			{
				calcGold = maxGold;
			}

			_maxGold.text 		= calcGold.ToString("n0");
			_increaseGold.text = Utl.Common.StringFormat(R.Lang.Text(T.Lang.UI.Common.골드가_증가합니다), maxStorage);
		} // SetMaxGold

		protected override void SetButtonImage() {
			Utl.Resource.SetStateButton(
				  T.SubId.GetSpriteAtMainUI.UIStateButton__ButtonBuy
				, ref _disableState
				, ref _enableState
			);
		} // SetButtonImage



		private void SetButtonState (bool enable)
		{
			_interactable = enable;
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
		} // SetButtonState


		/// <summary>
		/// With the button enabled, it buys only if storage can take the refill amount, and
		/// otherwise raises a not-enough-storage prompt. With the button disabled, it opens the
		/// not-enough-ruby window instead.
		/// </summary>
		public void	BuyBtn() 
		{
			if (_buttonClick) { return; }

			if	(_interactable) 
			{
				var storage		= S.Storage.Instance.GameData;
				var maxStorage	= storage.MaxStorageGold(storage.Ud.GoldStorageLevel);

				if (S.Storage.Instance.GameData.CanChangeGold(maxStorage))
				{
					_buttonClick = true;
					Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
					Melvania.Game.F.Purchase_v2(new T.Purchase.PurchaseInfo(T.Storage.StoreItemType.골드_충전));
					CloseBtn();
				}
				else 
				{
					Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
					Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughGoldStorage));
				}
			}
			else 
			{
				Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.NotEnoughRubyWindow, E.PopupUIRequest.OpenType.StandAlone));
			}
		} // BuyBtn
	}
}
