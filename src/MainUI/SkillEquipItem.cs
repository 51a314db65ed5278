/*
 * Shows the skill stone equipped for the focused party index and offers lock, unequip and upgrade
 * on it. Init reads the equipped stone id, caches its lock state and redraws the icon, texts and
 * slot board. Init reruns after the server answers a stone or equip packet, after a send that ends
 * with no response, and on an equip change once setup has finished. The button counts as enabled
 * only when a valid stone is equipped, and every action checks that state first. Lock and unlock
 * are requested at most once per refresh, because only Init clears the guard.
 */
using System;
using Cash = T.Cash;
using Sd = Telranor;
using UnityEngine.UI;

namespace MainUI
{
	using G = UI.G;
	public class SkillEquipItem : MenuWindowItem
	{
		public Image _frame, _lock, _itemGrade, _engraveS, _bg;
		public Image _magicCircle;

		int _index = -1;

		bool _lockClick = false, _isLock = false;
		int _skillId    = C.Storage.gNotHasEquipment.Id();
		int _engrave    = 0;

		protected override void Awake()
		{
			base.Awake();
			_langSetting = false;
		}

		protected override void SetEventRegiste()
		{
			_gameObjectEvents.Registe<E.EndSendPacket>(e =>
			{ 
				// Packet results are ignored until the start sequence reaches the in-game step.
				if (Melvania.Starter.GetStartStep() < Melvania.StartStep.Step10_WaitLoadingPanelToInGame) return;
				// A send that ends with no response also triggers a refresh, as do the two
				// stone-related packets.
				if (e.Res == null)
				{
					Init();
					SetMenu();
					SetInventoryMenu();
				}
				else
				{
					switch (e.Res.Packet)
					{
					case P.Packet.UpdateSkillStone:
					case P.Packet.UpdateEquipSkill:
						Init();
						SetMenu();
						SetInventoryMenu();
						break;
					}
				}
			})
			.Registe<E.UpdateCash>(e =>
			{
				// _setting is set by EndSetting, so equip changes that arrive before setup are
				// ignored.
				if (_setting)
				{
					if (e.Type == Cash.Type.SkillStorage_ChangeEquipSkill)
					{
						Init();
						SetMenu();
						SetInventoryMenu();
					}
				}
			});
			_gameObjectEvents.EndRegiste();
		}

		public void Init()
		{
			G.PartySkillId = Api.Query.SkillStorage.GetGameData().Ud.GetEquipSkillStone(G.FocusPartyIndex);
			
			SetData(G.PartySkillId);

			SetMenu();
			SetInventoryMenu();
			SetBoard(G.FocusPartyIndex);

			// Re-arms EquipLock after a refresh has picked up the new lock state.
			_lockClick = false;
		}

		void SetBoard(int index)
		{
			bool diff = false;

			// _index starts at -1, so the first call loads the slot icon; after that the icon
			// reloads only when the focused party index changes.
			Utl.Common.IsDifference(index, _index, ref diff);
			if (diff)
			{
				_index = index;

				_itemGrade.sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtExtend.UIPanelList__IconSkillSlot, _index));;
			}
		}

		void SetData(int weaponID)
		{
			_skillId = weaponID;
			// Always zero here, so SetImage always takes its first background choice.
			_engrave = 0;

			_isLock = Api.Id.SkillIdToIsLock(_skillId);
		}

		public void SetInventoryMenu()
		{
			// An invalid or empty stone id falls back to the not-has-equipment id, so the texts
			// still describe an item.
			int id = C.Storage.gNotHasEquipment.Id();

			bool isValidId = Melvania.Ask.Equip.IsValidEquipId(_skillId);
			if (isValidId)
				id = _skillId;
			
			Utl.Resource.Icon.Equip.SetText(Telranor.Storage.InventoryType.SkillStone, id, null, _levelText, _infoText);
			// The empty-slot circle, and through SetButtonState the slot board, show only when no
			// valid stone is equipped.
			_magicCircle.enabled = !isValidId;

			SetButtonState(isValidId);
		}

		protected override void SetButtonState(bool enable)
		{
			base.SetButtonState(enable);

			bool diff = false;
			// _itemGrade is the inverse of the button state and is written only when it must
			// change.
			Utl.Common.IsDifference(!enable, _itemGrade.enabled, ref diff);
			if (diff)
				_itemGrade.enabled = !enable;
		}

		public override void EndSetting()
		{
			SetMenu();
			_setting = true;
		}

		public override void SetLangaugeText()
		{
			_langSetting = true;
		}

		public void MenuClick()
		{
			if (_interactable == false)
				return;

			G.FocusUpgradeType = UI.UpgradeType.SkillStone;
			// The upgrade window reads these focus values to know which stone to upgrade.
			G.FocusEquipId = _skillId;

			Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
			Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.RelicUpgradeWindow, E.PopupUIRequest.OpenType.StandAlone));
		}

		public override void ButtonClick()
		{
			Api.Events.AddEvent(E.ButtonClick.GetFromPool((_interactable) ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));

			if (_interactable == true)
			{
				if (_isLock == true)
					Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.SkillStoneLock));
				else
				{
					G.FocusInventory = Telranor.Storage.InventoryType.SkillStone;
					G.PartySkillId = _skillId;

					Sd.SkillStorage.SkillStorage skillStorageGD = Api.Query.SkillStorage.GetGameData();
					// Unequipping needs room in the stone inventory; without it a full-inventory
					// popup is shown instead.
					bool isCanChange = skillStorageGD.CanChangeInventory(T.SkillStorage.ChangeInventoryKind.UnEquipItem);
					if (isCanChange == true)
					{
						bool isValidId = Melvania.Ask.Equip.IsValidEquipId(G.PartySkillId);
						if (isValidId == false)
							return;

						Api.Events.AddEvent(E.RequestChangeSkillStone.GetFromPool(G.FocusPartyIndex,
																		G.PartySkillId,
																		E.RequestChangeSkillStone.Type.UnEquip));
					}
					else
					{
						Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
						Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughSkillStoneInventory));
					}
				}
			}
			else
				Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NoEquipSkillStone));
		}

		public void UpgradeMagicStone()
		{
			Api.Events.AddEvent(E.ButtonClick.GetFromPool((_interactable) ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));

			if (_interactable == false)
			{
				Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NoEquipSkillStone));
				return;
			}

			// Passes the focused party index kept by SetBoard, not the stone id.
			Api.Events.AddEvent(E.SelectSkillStoneUpgrade.GetFromPool(_index));
		}

		protected override void SetMenu()
		{
			SetImage();
			SetInventoryMenu();
		}

		protected override void SetLevelText()
		{

		}

		public void EquipLock()
		{
			if (Melvania.Ask.Equip.IsValidEquipId(_skillId) == false)
				return;

			// Blocks repeated lock requests until Init runs after the server reply.
			if (_lockClick == true)
				return;

			_lockClick = true;

			if (_isLock == false)
				Api.Events.AddEvent(E.RequestUpdateEquipSkill.GetFromPool(G.FocusPartyIndex, E.RequestUpdateEquipSkill.Type.Lock));
			else if (_isLock == true)
				Api.Events.AddEvent(E.RequestUpdateEquipSkill.GetFromPool(G.FocusPartyIndex, E.RequestUpdateEquipSkill.Type.Unlock));
		}

		protected void SetImage()
		{
			Utl.Resource.Icon.Equip.SetIcon(Telranor.Storage.InventoryType.SkillStone, _skillId, _image, _frame, _engraveS, _lock);
			_bg.sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconBase, (_engrave <= 0) ? 5 : 7));
		}

		protected override void SetButtonImage()
		{
			Utl.Resource.SetStateButton(T.SubId.GetSpriteAtLanveVio.UIStateButton__BaseItem, ref _disableState, ref _enableState);
			_button.spriteState = _disableState;
			_button.image.sprite = _disableState.highlightedSprite;
		}
	}
}
