/*
 * List entry for one craftable skill stone type. SetData turns the type into a skill stone id, and
 * the inherited setters draw the icon and texts from that id. A click that passes the validity
 * check stores the make type and id in UI.G and requests MakeAlchemyWindow, which reads them back
 * when it opens.
 */
using UnityEngine.UI;
using Utl;

namespace LanveVio
{
	public class MakeSkillStoneItem : MainUI.MenuWindowItem
	{
		//--------------------------------------------------------------
		#region Inspector
		public Image
			_frame,
			_engrave;
		#endregion

		//--------------------------------------------------------------
		#region Private Member Variables
		T.SkillStorage.SkillType
			_sType;

		/// <summary>
		/// Skill stone id built in SetData; drawing and clicking are keyed on it and skipped while
		/// Bs.Ask.Equip.IsValidEquipId rejects it.
		/// </summary>
		int
			_data;
		#endregion

		//--------------------------------------------------------------
		#region Interface
		public void SetData(T.SkillStorage.SkillType data)
		{
			// Builds the id with the arguments 1 and false; MakeAlchemyWindow decodes the same id
			// into type, grade and fragment flag, so this 1 becomes its cost-table row.
			int subID = Api.Id.ToId(data, 1, false);

			_data = subID;
		}
		#endregion

		//--------------------------------------------------------------
		#region Override : MenuWindowItem
		public override void SetLangaugeText()
		{
			// _price is set to -1 before the texts refresh; _langSetting then marks the refresh
			// done until MakeSkillStonePanel.LanguageSetting clears it.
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
					Telranor.Storage.InventoryType.SkillStone,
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
					Telranor.Storage.InventoryType.SkillStone,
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
			// Validity is rechecked at click time and stored in _interactable, which drives both
			// the click sound and the gate.
			_interactable = Melvania.Ask.Equip.IsValidEquipId(_data);

			Api.Events.AddEvent(E.ButtonClick.GetFromPool(_interactable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));

			if (false == _interactable) { return; }

			// Both globals must be set before the popup request, because
			// MakeAlchemyWindow.OpenWinodw reads them when it opens.
			UI.G.FocusMakeType = UI.AlchemyMakeType.NormalSkillStone;
			UI.G.FocusEquipId = _data;

			Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.MakeAlchemyWindow, E.PopupUIRequest.OpenType.AddPopup));
		}
		#endregion
	}
}
