/*
 * Represents one row of the mini-game coin store, bound to a Server.Msg through SetData. The five
 * listed Msg values are plain items. Any other value is looked up as a special costume and counts
 * as buyable only if its master or guardian does not own it and no message in the box equals it.
 * Name, description, price text and button state all follow this split, and ButtonClick sends
 * costumes and plain items to different popups. Start refreshes the button and price on each
 * E.UpdateServerConnectUI once _setting is true.
 */
namespace LanveVio
{
	using T;
	using C;
	using L;
	using T.Db.Guardian;
	using UnityEngine.UI;
	using MainUI;
	using UI;

	public class MiniGameStoreItem : MenuWindowItem
	{
		private Server.Msg _data;
		private GameObjectEvents _event;

		protected override void Start()
		{
			_event = new GameObjectEvents(this).
			Registe((E.UpdateServerConnectUI e) =>
			{
				if (_setting)
				{
					SetButtonEnable();
					SetPriceText();
				}
			});
			_event.EndRegiste();
            SetButtonImage();
        }

		private bool CanBuyCostume()
		{
			// Returns false when _data has no costume entry, so non-costume values are never
			// reported as buyable here.
			SpecialCostume v = DataBase.Instance.GuardiansValue.GetSpecialCostume(_data);
			if (null == v)
			{
				return false;
			}
			// 보유 코스튬인가
			if (v.UnitType == T.Unit.Type.마스터)
			{
				Telranor.Master.Master master = Api.Query.Master.GetGameData;
				if (master.HasCostume(v.CostumeIndex))
				{
					return false;
				}
			}
			else if (v.UnitType == T.Unit.Type.가디언)
			{
				Guardian.GuardianType g = (Guardian.GuardianType)v.UnitIndex;
				Telranor.Guardian.Guardian guardian = Api.Query.Guardian.GetGuardianGameData(g);
				if (guardian.HasCostume(v.CostumeIndex))
				{
					return false;
				}
			}

			// 우편에 있는 항목인가
			Ud.Server s = UserData.Instance.ServerValue;
			// When any message exists, slots 0 to 29 are scanned, and a slot equal to _data means
			// the costume is already waiting in the box.
			int count = Melvania.Ask.Msg.Count(s);
			if (count > 0)
			{
				for (int i = 0; i < 30; ++i)
				{
					Server.Msg msg = s.GetMsg(i);
					if (msg == _data)
					{
						return false;
					}
				}
			}
			return true;
		}

		public void SetData(Server.Msg itemType)
		{
			_data = itemType;
		}

        public override void SetImage()
        {
            Utl.Resource.Icon.Storage.SetMessageIcon(_data, _image);
        }

        protected override void SetMenu()
		{
            SetImage();
            SetPriceText();
            SetLangaugeText();
		}

		/// <summary>
		/// Plain items need only enough MiniGameMoney, while costumes also need CanBuyCostume. If
		/// _data is not in StoreItemList the method returns without calling SetButtonState, so the
		/// previous state stays.
		/// </summary>
		protected override void SetButtonEnable()
		{
			bool interactalbe = false;
			Ud.Server s = UserData.Instance.ServerValue;
			switch (_data)
			{
				case Server.Msg.누르기:
				case Server.Msg.자동_사냥:
				case Server.Msg.쿨타임_초기화:
				case Server.Msg.이그드라실열매:
				case Server.Msg.마력_결정:
					{
						int i = MiniGameStoreItemIndex();
						if (i < 0)
						{
							return;
						}
						interactalbe = (s.MiniGameMoney >= MiniGame.StoreItemPrice[i]);
					}
					break;
				default:
					{
						int i = MiniGameStoreItemIndex();
						if (i < 0)
						{
							return;
						}
						interactalbe = ((s.MiniGameMoney >= MiniGame.StoreItemPrice[i]) && CanBuyCostume());
					}
					break;
			}
			SetButtonState(interactalbe);
		}

		/// <summary>
		/// Linear search that returns the first position matching _data, or -1 when there is none.
		/// </summary>
		private int MiniGameStoreItemIndex()
		{
			for (int i = 0; i < MiniGame.StoreItemList.Length; ++i)
			{
				if (MiniGame.StoreItemList[i] == _data)
				{
					return i;
				}
			}
			return -1;
		}
		/// <summary>
		/// 이름 설정
		/// </summary>
		public override void SetNameText()
		{
			string str = string.Empty;
			switch (_data)
			{
				case Server.Msg.누르기:
					{
						str = R.Lang.Text(SubId.LangStoreItem.Title, 1);
					}
					break;
				case Server.Msg.자동_사냥:
					{
						str = R.Lang.Text(SubId.LangStoreItem.Title, 2);
					}
					break;
				case Server.Msg.쿨타임_초기화:
					{
						str = R.Lang.Text(SubId.LangStoreItem.Title, 3);
					}
					break;
				case Server.Msg.이그드라실열매:
					{
						str = R.Lang.Text(SubId.LangMessage.Name, 8);
					}
					break;
				case Server.Msg.마력_결정:
					{
						str = R.Lang.Text(SubId.LangMessage.Name, 41);
					}
					break;
				default:
					{
						// When there is no costume entry the method returns before the assignment,
						// leaving _nameText unchanged.
						SpecialCostume v = DataBase.Instance.GuardiansValue.GetSpecialCostume(_data);
						if (null == v)
						{
							return;
						}
						if (v.UnitType == T.Unit.Type.마스터)
						{
							str = R.Lang.Text(SubId.LangMasterCostume.Title, 1, v.CostumeIndex);
						}
						else if (v.UnitType == T.Unit.Type.가디언)
						{
							Guardian.GuardianType g = (Guardian.GuardianType)v.UnitIndex;
							str = R.Lang.Text(SubId.LangGuardianCostume.Title, (int)g, v.CostumeIndex);
						}
					}
					break;
			}
			_nameText.text = str;
		}
		/// <summary>
		/// 설명 설정
		/// </summary>
		protected override void SetInfoText()
		{
			string str = string.Empty;
			switch (_data)
			{
				case Server.Msg.누르기:
					{
						str = R.Lang.Text(SubId.LangStoreItem.Explain, 1);
					}
					break;
				case Server.Msg.자동_사냥:
					{
						str = R.Lang.Text(SubId.LangStoreItem.Explain, 2);
					}
					break;
				case Server.Msg.쿨타임_초기화:
					{
						str = R.Lang.Text(SubId.LangStoreItem.Explain, 3);
					}
					break;
				case Server.Msg.이그드라실열매:
					{
						str = R.Lang.Text(SubId.LangStoreItem.Explain, 32);
					}
					break;
				case Server.Msg.마력_결정:
					{
						str = R.Lang.Text(SubId.LangStoreItem.Explain, 33);
					}
					break;
				default:
					{
						// When there is no costume entry the method returns early and the old
						// description stays.
						SpecialCostume v = DataBase.Instance.GuardiansValue.GetSpecialCostume(_data);
						if (null == v)
						{
							return;
						}
						if (v.UnitType == T.Unit.Type.마스터)
						{
							str = R.Lang.Text(SubId.LangMasterCostume.Title, 1, v.CostumeIndex);
						}
						else if (v.UnitType == T.Unit.Type.가디언)
						{
							Guardian.GuardianType g = (Guardian.GuardianType)v.UnitIndex;
							str = R.Lang.Text(SubId.LangGuardianCostume.Explain, (int)g, v.CostumeIndex);
						}
					}
					break;
			}
			_infoText.text = str;
		}

		/// <summary>
		/// Applies to costumes only. It stores the focus album, unit and costume, and then opens
		/// AlbumDetailWindow as an added popup.
		/// </summary>
		public void MenuClick()
		{
			SpecialCostume v = DataBase.Instance.GuardiansValue.GetSpecialCostume(_data);
			if (null == v)
			{
				return;
			}
			G.FocusAlbumType = AlbumType.Guardian;
			if (v.UnitType == T.Unit.Type.마스터)
			{
				Telranor.Master.Master master = Api.Query.Master.GetGameData;
				G.FocusUnitId = master.UnitId();
				G.FocusCostume = v.CostumeIndex;
			}
			else if (v.UnitType == T.Unit.Type.가디언)
			{
				Guardian.GuardianType g = (Guardian.GuardianType)v.UnitIndex;
				Telranor.Guardian.Guardian guardian = Api.Query.Guardian.GetGuardianGameData(g);
				G.FocusUnitId = guardian.UnitId();
				G.FocusCostume = v.CostumeIndex;
			}
			Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
			Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.AlbumDetailWindow, E.PopupUIRequest.OpenType.AddPopup));
		}

		protected override void SetPriceText()
		{
			// Stays 0 when _data is not in StoreItemList. The n0 format adds group separators, so
			// 12500 shows as 12,500 in an English culture.
			int nPrice = 0;
			for (int i = 0; i < MiniGame.StoreItemList.Length; ++i)
			{
				if (_data == MiniGame.StoreItemList[i])
				{
					nPrice = MiniGame.StoreItemPrice[i];
					break;
				}
			}

			switch (_data)
			{
				case Server.Msg.누르기:
				case Server.Msg.자동_사냥:
				case Server.Msg.쿨타임_초기화:
				case Server.Msg.이그드라실열매:
				case Server.Msg.마력_결정:
					_priceText.text = nPrice.ToString("n0");
					break;
				default:
					// A costume that is already owned or in the message box shows SOLD OUT instead
					// of a price.
					if (CanBuyCostume() == true)
						_priceText.text = nPrice.ToString("n0");
					else
						_priceText.text = "SOLD OUT";
					break;
			}
		}

		protected override void SetButtonImage()
		{
			Utl.Resource.SetStateButton(SubId.GetSpriteAtMainUI.UIStateButton__ButtonBuy, ref _disableState, ref _enableState);
            _button.spriteState = _enableState;
            // Starts from the enabled state's highlighted sprite; SetButtonState changes it later.
            _button.image.sprite = _enableState.highlightedSprite;
        }

		public override void ButtonClick()
		{
			// The click sound type is raised before the checks, so a disabled button still gives
			// feedback.
			Api.Events.AddEvent(E.ButtonClick.GetFromPool(_interactable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));
			if (false == _interactable)
			{
				return;
			}
			if (Melvania.Ask.Msg.CanAddUserMsg(UserData.Instance.ServerValue) == false)
			{
				Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughMsgBox));
				return;
			}
			// Set before either popup request is raised.
			G.FocusSubStoreItemType = _data;
			switch (_data)
			{
				case Server.Msg.이그드라실열매:
				case Server.Msg.마력_결정:
					Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.BuyMultipleWindow, E.PopupUIRequest.OpenType.AddPopup));
					break;
				default:
					Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.BuyMiniGameStoreItem));
					break;
			}
		}
	}
}
