/*
 * Row of the select-box list: one sealed stone or skill stone type at the box's level. SetData turns
 * the type and UI.G.FocusItemLevel into an equipment id, and the inherited setters draw the icon and
 * texts from it. A click stores the id in UI.G.FocusEquipId, which the storage reads when the
 * SelectEventItem confirmation is accepted.
 */
using UnityEngine.UI;
using Utl;

namespace LanveVio
{
	public class SelectSealedStoneItem : MainUI.MenuWindowItem
	{
		//--------------------------------------------------------------
		#region Inspector
		public Image
			_frame,
			_engrave;
		#endregion

		//--------------------------------------------------------------
		#region Private Member Variables
		Telranor.Storage.InventoryType
			_iType;

		int
			_data;
		#endregion

		//--------------------------------------------------------------
		#region Interface
		public void SetData(T.Guardian.GuardianSkillType data)
		{
			_iType = Telranor.Storage.InventoryType.SealedStone;
			_data = Api.Id.ToId(data, UI.G.FocusItemLevel, false);
		}

		public void SetData(T.SkillStorage.SkillType data)
		{
			_iType = Telranor.Storage.InventoryType.SkillStone;
			_data = Api.Id.ToId(data, UI.G.FocusItemLevel, false);
		}
		#endregion

		//--------------------------------------------------------------
		#region Override : MenuWindowItem
		public override void SetLangaugeText()
		{
			_price = -1;

			SetTexts();

			_langSetting = true;
		}
		#endregion

		//--------------------------------------------------------------
		#region Private Methods
		bool IsValidData()
		{
			return Melvania.Ask.Equip.IsValidEquipId(_data);
		}
		#endregion

		//--------------------------------------------------------------
		#region Override : MenuWindowItem ( Setter )
		public override void SetImage()
		{
			if (IsValidData())
			{
				Resource.Icon.Equip.SetIcon(
					_iType,
					_data,
					_image,
					_frame,
					_engrave,
					null);
			}
		}

		protected override void SetMenu()
		{
			SetImage();
			SetTexts();
		}

		protected override void SetButtonImage()
		{

		}

		void SetTexts()
		{
			if (IsValidData())
			{
				Resource.Icon.Equip.SetText(
					_iType,
					_data,
					null,
					_nameText,
					_infoText,
					null,
					null,
					null,
					false);
			}
		}
		#endregion

		//--------------------------------------------------------------
		#region OnClick
		public override void ButtonClick()
		{
			_interactable = Melvania.Ask.Equip.IsValidEquipId(_data);

			Api.Events.AddEvent(E.ButtonClick.GetFromPool(_interactable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));

			if (false == _interactable) { return; }

			// The storage decodes UI.G.FocusEquipId when the confirmation is accepted.
			UI.G.FocusEquipId = _data;

			Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.SelectEventItem));
		}
		#endregion
	}
}
