/*
 * Shows one slot's equipped skill stone: the stone icon and engraving when a valid stone is
 * equipped, a select image when not, plus a stone-type bar. SetEquipImage reads the slot's
 * equipped id and updates the bar and the icon separately, each only when its own cached value
 * changes.
 */
using UnityEngine;
using UnityEngine.UI;

namespace MainUI
{
    public class PartySetEquip : MonoBehaviour 
    {
		//UI Element
		public Image _icon;
		public Image _engrave;
		public Image _stoneBar;
        public Image _selectImage;
        private bool _interactable;

		//View Value
		int _index;
		int _skillStoneId;
		int _stoneIndex;

        void SetSkillStoneImage()
        {
            // Icon and engraving are toggled as a pair, keyed on the icon's current state.
            if(Melvania.Ask.Equip.IsValidEquipId(_skillStoneId))
            {
                if(!_icon.enabled)
                {
                    _icon.enabled = true;
                    _engrave.enabled = true;
                }

                if(_selectImage.enabled)
                {
                    _selectImage.enabled = false;
                }
            }
            else
            {
                if(_icon.enabled)
                {
                    _icon.enabled = false;
                    _engrave.enabled = false;
                }

                if(!_selectImage.enabled)
                {
                    _selectImage.enabled = true;
                }
            }
        }

        public void SetIndex(int index)
        {
            _index = index;
        }
		public void SetEquipImage() 
		{
			var storage = Api.Query.SkillStorage.GetGameData ();
			int id = storage.Ud.GetEquipSkillStone (_index);
			int skillStoneType = Melvania.Ask.Equip.SkillStoneTypeIndex (id);
			bool isDiff = false;
			Utl.Common.IsDifference (skillStoneType, _stoneIndex, ref isDiff);

			if (isDiff) {
				_stoneIndex = skillStoneType;
				int iId = Api.Id.ToId (T.SubId.GetSpriteAtMainUI.UIPanelList__CrewBar, _stoneIndex);
				_stoneBar.sprite = R.UI.CashedSprite (iId);
			}

			isDiff = false;
			// Checked apart from the type, so swapping to another stone of the same type still
			// updates the icon.
			Utl.Common.IsDifference (id, _skillStoneId, ref isDiff);
			
			if (isDiff) {
				_skillStoneId = id;
				SetSkillStoneImage();
				// The icon sprite is set only for a valid id; an invalid one just leaves icon and
				// engraving hidden.
				if (Melvania.Ask.Equip.IsValidEquipId (_skillStoneId)) {
					Utl.Resource.Icon.Equip.SetIcon (Telranor.Storage.InventoryType.SkillStone, _skillStoneId, _icon, null, _engrave, null);
				}
			}
		}

        public void SetInteractable(bool b)
        {
            _interactable = b;
        }

		public void ButtonClick()
		{
            // Clicks count only while the panel's settings view has made this slot interactable.
            if(!_interactable)
                return;

            UI.G.FocusPartyIndex = _index;
			
            Api.Events.AddEvent(E.RequestSKillInventorySort.GetFromPool(
                    T.SkillStorage.InventorySortType.SkillType, true, true));

            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
		}
	}
}
