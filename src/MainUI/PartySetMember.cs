/*
 * Draws one party slot: the guardian icon or a placeholder image, the equipped stone's type bar,
 * and a cooldown slider polled every frame with an effect shown inside a set value band.
 * PartySetPanel gives the index, calls SetPartyImage and SetEquipImage when data changes and sets
 * interactability; each step compares with cached values, so sprites and images are only rewritten
 * on change.
 */
using UnityEngine;
using UnityEngine.UI;

namespace MainUI
{
    public class PartySetMember : MonoBehaviour 
    {
		//UI Element
		public Image _icon;
		public Image _stoneBar;
		public Image _effect;
        public Image _selectImage;
        public Image _crewImage;
		public Slider _coolTimeBar;

		//View Value
        float _time = -1f;
		float _value;
		int _stoneIndex;
		int _index;
		bool _interactable = false;
		bool _isDiff = false;
		bool _viewEffect = false;
		bool _view = false;

		/// <summary>
		/// Starts at End, which Update treats like 선택안함, so no cooldown is queried until
		/// SetPartyImage stores a real type.
		/// </summary>
		T.Guardian.GuardianType _gType = T.Guardian.GuardianType.End;

        void Update()
        {
			_value = 1f;
			// For 선택안함 and End the value stays 1, so the bar stays full and the effect stays off.
			switch(_gType)
			{
				case T.Guardian.GuardianType.선택안함:
				case T.Guardian.GuardianType.End:
					break;
				default:
					_value = Api.Query.SkillStorage.GetSkillCoolTimeValue(_index);
					break;
			}

			// _time starts at -1, so the first reading differs and reaches the slider; after that
			// the slider is written only when the value changes.
			_isDiff = false;
			Utl.Common.IsDifference (_value, _time, ref _isDiff);
			if (_isDiff) 
			{
				_time = _value;
				_coolTimeBar.value = _time;
			}


			_isDiff = false;
			// The effect shows only while the value lies strictly between 0.8 and 1.0: 0.9 lights
			// it, while 0.8 and 1.0 do not.
			_view = (_time > 80.0f * 0.01f && _time < 100f * 0.01f);
			Utl.Common.IsDifference (_view, _viewEffect, ref _isDiff);
			if (_isDiff) 
			{
				_viewEffect = _view;
				_effect.enabled = _viewEffect;
			}
        }

		void SetCrewImage()
        {
            // For 선택안함, hide the icon and show the select image while interactable, otherwise the
            // crew image; any other type shows only the icon. Each write is guarded so unchanged
            // images are left alone.
            if(_gType == T.Guardian.GuardianType.선택안함)
            {
                if(_icon.enabled)
                    _icon.enabled = false;
                
                if(_interactable)
                {
                    if(!_selectImage.enabled)
                        _selectImage.enabled = true;
                    if(_crewImage.enabled)
                        _crewImage.enabled = false;
                }
                else
                {
                    if(!_crewImage.enabled)
                        _crewImage.enabled = true;
                    if(_selectImage.enabled)
                        _selectImage.enabled = false;
                }

                return;
            }
            else
            {
                if(_crewImage.enabled)
                    _crewImage.enabled = false;
                if(_selectImage.enabled)
                    _selectImage.enabled = false;
                if(!_icon.enabled)
                    _icon.enabled = true;
            }
        }

        public void SetIndex(int index)
        {
            _index = index;
        }

        public void SetPartyImage(T.Guardian.GuardianType changeCostumeType, bool init = false)
        {
            var storage = Api.Query.SkillStorage.GetGameData();
			var guardianType = storage.Ud.GetPartyMember(_index);

            bool isDiff = false;
            Utl.Common.IsDifference((int)guardianType, (int)_gType, ref isDiff);
            // A costume event for the type already cached here also counts as a change, so the
            // icon is rebuilt even though the type is the same.
            if(changeCostumeType != T.Guardian.GuardianType.선택안함 && !isDiff)
                isDiff = changeCostumeType == _gType;

            // init forces a repaint whatever the cached type.
            if(init)
                isDiff = true;
			
			if (isDiff) 
			{
				_gType = guardianType;

                SetCrewImage();

				if(_gType != T.Guardian.GuardianType.선택안함)
				{
                    var guardian = Api.Query.Guardian.GetGameData(_gType);
                    int id = Utl.Resource.Icon.Guardian.GetId(guardian);
					_icon.sprite = R.UI.CashedSprite(id);
				}
			}
        }
        public void SetEquipImage()
        {
			var storage = Api.Query.SkillStorage.GetGameData ();
			int equipSkillId = storage.Ud.GetEquipSkillStone(_index);
			int skillStoneTypeIndex = Melvania.Ask.Equip.SkillStoneTypeIndex (equipSkillId);
			bool isDiff = false;
			Utl.Common.IsDifference (skillStoneTypeIndex, _stoneIndex, ref isDiff);

			if (isDiff) 
			{
				_stoneIndex = skillStoneTypeIndex;
				int id = Api.Id.ToId (T.SubId.GetSpriteAtMainUI.UIPanelList__CrewBar, _stoneIndex);
				_stoneBar.sprite = R.UI.CashedSprite (id);
			}
        }

        public void SetInteractable(bool b)
        {
            _interactable = b;

            // Only 선택안함 slots change look with interactability, so other slots are left alone.
            if(_gType == T.Guardian.GuardianType.선택안함)
                SetCrewImage();
        }

		public void ButtonClick()
		{
            if(!_interactable)
                return;

            // Records which slot was clicked before asking for the guardian list sorted for party
            // selection.
            UI.G.FocusPartyIndex = _index;
            
            Api.Events.AddEvent(E.SortGuardiansRequest.GetFromPool(
                    T.Guardian.GuardianSortType.Standard, 
                    true, 
                    T.Guardian.SortTargetType.PartySelect,
                    true)); 

            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
		}
	}
}
