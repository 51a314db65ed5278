/*
 * Drives the bottom menu bar: one open panel at a time, the matching bottom button highlighted,
 * and the window shown or hidden. Menu requests come in mainly through the event bus; button
 * clicks post events rather than switching directly, and handlers registered in Start call
 * MenuSelect. MenuSelect moves every panel and caption, enables only the chosen panel's canvas,
 * and resets the sort state of the panel being left. Update applies the shown or hidden flag to
 * the window position, and sort and sub-tab buttons post request events. Start must run
 * SetButtonImage first, because MenuSelect and the sort methods index the sprite-state arrays it
 * builds.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Melvania.Game;
using Utl;

namespace MainUI
{
	public class MenuWindow : MonoBehaviour
	{
		/// <summary>
		/// Indexed by the same number as _menuObjects in MenuSelect, so it must hold at least as
		/// many buttons as there are panels.
		/// </summary>
		[SerializeField] public Button[] _menuBtns;
		[SerializeField] public Button[] _sortBtns;
		[SerializeField] public Button[] _servantSortBtns;
		[SerializeField] public Button[] _relicSubBtns;
		[SerializeField] public Button[] _shopSubBtns;
		[SerializeField] public Button[] _masterSubBtns;
		[SerializeField] public Button[] _partySortBtns;
		[SerializeField] public Button[] _skillSortBtns;
		[SerializeField] public Button _allReceieveBtn;
		/// <summary>
		/// One caption per panel, indexed like _menuObjects; MenuSelect and BienesTextChange show a
		/// caption by moving it to _textDefaultPos and hide it by moving it to _textHidePos.
		/// </summary>
		[SerializeField] public RectTransform[] _texts;
		[SerializeField] public GameObject _sortBtn;	// 히어로 정렬 버튼
		[SerializeField] public GameObject _servantSortBtn;		// 부하 정렬 버튼
		[SerializeField] public GameObject _blessingBtn;
		[SerializeField] public GameObject _magicStickBtn;
		[SerializeField] public GameObject _eventBtn;
		[SerializeField] public GameObject _partySortBtn;       // 파티선택 정렬
		[SerializeField] public GameObject _skillSortBtn;       // 스킬 정렬 버튼
		[SerializeField] public GameObject[] _menuObjects;
		[SerializeField] public GameObject _bienesChangeBtn;
		[SerializeField] public GameObject _lastCostumeBtn;
		[SerializeField] public GameObject _eventPackageBtn;   // 이벤트 버튼    
		/// <summary>
		/// Each enable/disable pair is filled once by SetButtonImage and is indexed by button
		/// position; a button shows its enable state when selected and its disable state otherwise.
		/// </summary>
		private UnityEngine.UI.SpriteState[] _enableStatesMenu;
		private UnityEngine.UI.SpriteState[] _disableStatesMenu;
		private UnityEngine.UI.SpriteState[] _enableStatesSort;
		private UnityEngine.UI.SpriteState[] _disableStatesSort;
		private UnityEngine.UI.SpriteState[] _enableStatesServantSort;
		private UnityEngine.UI.SpriteState[] _disableStatesServantSort;
		private UnityEngine.UI.SpriteState[] _enableStatesRelicSub;
		private UnityEngine.UI.SpriteState[] _disableStatesRelicSub;
		private UnityEngine.UI.SpriteState[] _enableStatesShopSub;
		private UnityEngine.UI.SpriteState[] _disableStatesShopSub;
		private UnityEngine.UI.SpriteState[] _enableStatesMasterSub;
		private UnityEngine.UI.SpriteState[] _disableStatesMasterSub;
		private UnityEngine.UI.SpriteState[] _enableStatesSkillSort;
		private UnityEngine.UI.SpriteState[] _disableStatesSkillSort;
		

		/// <summary>
		/// Cleared before each Common.IsDifference call in WindowMove, so only a result from the
		/// current frame moves the window.
		/// </summary>
		private bool _isDiff = false;
		/// <summary>
		/// The view state last applied to the window position; WindowMove acts only when it differs
		/// from _windowView and then copies _windowView into it.
		/// </summary>
		private bool _changed;
		/// <summary>
		/// Toggled by BienesTextChange to swap the Special or Buff caption for the Shop caption,
		/// and cleared on every panel selection.
		/// </summary>
		private bool _bienesChanged;
        private bool _windowView;
		/// <summary>
		/// One sort direction per sort button; after any sort call only the selected entry can be
		/// true, and it is the value sent with the sort request.
		/// </summary>
		private bool[] _sortASC;
		private bool[] _servantSortASC;
		private bool[] _partSortASC;
		private bool[] _skillSortASC;
		/// <summary>
		/// Read by the MenuSetting handler: while it is negative the event is ignored and the
		/// counter moves up by one.
		/// </summary>
		private int _settingCount;
		/// <summary>
		/// Open panel index, or -1 when all are closed; the initial -2 matches no index, so the
		/// first MenuSelect(-1) is not skipped by its early return.
		/// </summary>
		private int _selectMenu;
		/// <summary>
		/// Off-screen window position, mirrored from the on-screen one at twice the distance, e.g.
		/// an anchored position of (0, 200) gives (0, -400).
		/// </summary>
		private Vector3 _startPosition;
		private Vector3 _destPositon;
		private Vector3 _menuDefaultPos;
		private Vector3 _menuHidePos;
		private Vector3 _textDefaultPos;
		private Vector3 _textHidePos;
		private MenuPanel[] _menuPanels;
		private Canvas[] _menuCanvas;
		private T.GameObjectEvents _gameObjectEvents;
		private RectTransform _rectTransform;

		private void Awake()
		{
			_windowView = false;
			_changed = !_windowView;
			_settingCount = 0;
			_selectMenu = -2;

			_rectTransform = GetComponent<RectTransform>();
			_destPositon = _rectTransform.anchoredPosition;
			// Derived from the anchored position set in the scene, so the scene layout must place
			// the window at its shown position.
			_startPosition = _destPositon * -2.0f;

			_sortASC = new bool[] { true, false, false, false };
			_servantSortASC = new bool[] { true, false, false, false };
			_partSortASC = new bool[] { true, false, false, false };
			_skillSortASC = new bool[] { true, false };

			var count = _menuObjects.Length;
			_menuPanels = new MenuPanel[count];
			_menuCanvas = new Canvas[count];
			for (int i = 0; i < count; i++)
			{
				_menuPanels[i] = _menuObjects[i].GetComponent<MenuPanel>();
				// The panel's canvas sits three levels above the panel object; this lookup needs
				// that hierarchy, otherwise later canvas calls have no component to use.
				_menuCanvas[i] = _menuObjects[i].transform.parent.parent.parent.GetComponent<Canvas>();
			}

			// All panels share the first panel's local position as their shown spot and a point
			// 1000 units to the right as their hidden spot.
			_menuDefaultPos = _menuObjects[0].transform.localPosition;
			_menuHidePos = _menuObjects[0].transform.localPosition + Vector3.right * 1000;

			_textDefaultPos = _texts[0].localPosition;
			// Captions likewise share the first caption's position, hidden 300 units to the right.
			_textHidePos = _texts[0].localPosition + Vector3.right * 300;
		}

		private void Start()
		{
			// Must run before any handler below can call MenuSelect, since it allocates the
			// sprite-state arrays and makes the first MenuSelect(-1), which also sets _selectMenu
			// to -1 before the first Update.
			SetButtonImage();

			_gameObjectEvents = new T.GameObjectEvents(this)
			.Registe<E.UpdateSceneStart>(e =>
			{
				// The event-package button is refreshed only for update-type scene starts at this
				// start step; its visibility is the OR of the three package popup flags.
				if (e.IsUpdateType && Melvania.Starter.GetStartStep() == Melvania.StartStep.Step10_WaitLoadingPanelToInGame)
				{
					_eventPackageBtn.SetActive(
						G.PackagePopup || G.EventPackagePopup || G.LimitPackagePopup
					);
				}
			})
			.Registe<E.MenuWindow>(e =>
			{
				// 레이드나 시험목, 튜토리얼 에서는 상점화면 못들어가게 막기
				if (Api.Query.Stage.IsRaidStage || Api.Query.Stage.IsServantRaidStage || Api.Query.Stage.IsReprintStage || Melvania.Game.F.IsTutorialLock() )
				{
					// 상점화면만 막아준다
					if(e.Index == 3 ) 
					{
						// The refusal happens before _windowView or the selection change, so the
						// window and open panel stay as they were.
						return;	// 아무일도 하지않아
					}
				}
				
				// 하단 메뉴의 뉴아이콘을 갱신한다
				if(e.Index == 0)
				{
					// For tabs 0 and 3 a SetNewIcon event with false is posted for the matching
					// target before the panel opens.
					Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.Guardian, false, E.SetNewIcon.SetType.Set));
				}
				else if (e.Index == 3)
				{
					Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.Shop, false, E.SetNewIcon.SetType.Set));
				}
				
				// The popup flag from the event decides whether the window is shown; WindowMove
				// applies it on the next frame.
				_windowView = e.MenuPopup;
				MenuSelect(e.Index);
			})
			.Registe<E.Rebirth>(e =>
			{
				if (e.EventType == E.Rebirth.Type.Response)
				{
					_windowView = false;
					// Leaving rebirth hides the window and closes every panel.
					MenuSelect(-1);
				}
			})
			.Registe<E.MenuSetting>(e =>
			{
				if (_settingCount < 0)
				{
					_settingCount++;
					return;
				}
				// Closes all panels and puts the window at its off-screen position directly,
				// recording the hidden state in _windowView and _changed, so WindowMove sees no
				// difference from this handler.
				MenuSelect(-1);
				_rectTransform.anchoredPosition = _startPosition;
				_windowView = false;
				_changed = false;
			});
			_gameObjectEvents.EndRegiste();

			// For this one publisher value the last-costume button is hidden for the whole
			// session.
			if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Shark)
			{
				_lastCostumeBtn.SetActive(false);
			}
		}

		private void Update()
		{
			WindowMove();
		}

		/// <summary>
		/// The window jumps between the two stored positions in a single frame when the view flag
		/// changes; nothing is interpolated.
		/// </summary>
		private void WindowMove()
		{
			_isDiff = false;
			Common.IsDifference(_changed, _windowView, ref _isDiff);

			if (_isDiff)
			{
				if (_windowView)
				{
					_rectTransform.anchoredPosition = _destPositon;
				}
				else
				{
					_rectTransform.anchoredPosition = _startPosition;
				}

				// With nothing selected there is no canvas to toggle; -2 cannot reach here because
				// Start sets -1 before the first Update.
				if (_selectMenu != -1)
				{
					_menuCanvas[_selectMenu].enabled = _windowView;
					// Re-applies the draw order used by MenuSelect so the shown panel's canvas
					// sits at the same layer.
					_menuCanvas[_selectMenu].sortingOrder = 101;
				}

				_changed = _windowView;
			}
		}

		/// <summary>
		/// Selecting the open index again does nothing; -1 closes everything, and any other index
		/// opens that panel and sets its bottom button, sub-tab, caption and side buttons.
		/// </summary>
		public void MenuSelect(int index)
		{
			if (_selectMenu == index) return;

			// Kept so the panel being left, and only that one, has its sort state reset.
			var beforeIndex = _selectMenu;
			_selectMenu = index;

			var count = 0;
			int menuBtnIndex = 0;

			// Closing path: every bottom button shows its disable sprite and every panel is
			// hidden, while captions keep their positions.
			if (index == -1)
			{
				count = _menuBtns.Length;
				for (int i = 0; i < count; i++)
				{
					_menuBtns[i].spriteState = _disableStatesMenu[i];
					_menuBtns[i].image.sprite = _disableStatesMenu[i].highlightedSprite;
				}

				count = _menuObjects.Length;
				for (int i = 0; i < count; i++)
				{
					// Indices 0, 5, 10 and 11 are the panels with their own sort rows; each resets
					// only if it was the one open, so its next opening starts from the first sort
					// key.
					if (i == 0)
					{
						if(beforeIndex == 0)
						{
							ResetSort();
						}
					}
					else if(i == 5)
					{
						if(beforeIndex == 5)
						{
							ResetServantSort();
						}
					}
					else if(i == 10)
					{
						if(beforeIndex == 10)
						{
							ResetPartySort();
						}
					} 
					else if(i == 11)
					{
						if(beforeIndex == 11)
						{
							ResetSkillSort();
						}
					}

					// Hidden panels are moved off-screen and their canvases disabled, not
					// deactivated.
					_menuPanels[i].SetDefaultPos(false);
					_menuObjects[i].transform.localPosition = _menuHidePos;
					_menuCanvas[i].enabled = false;
				}
			}
			else
			{
				count = _menuObjects.Length;

				// Sub-menu panels have their own indices but share one bottom button and a sub-tab
				// row; the flags below work out which button and sub-tab to highlight.
				var isGuardian = index == (int)MenuType.Guardian;

				// 메뉴버튼 상태 결정
				var isBlessingSpore = index == (int)MenuType.BlessingSpore;
				var isRelicSub = index == (int)MenuType.Blessing || index == (int)MenuType.BlessingSpore;
				var isMasterSub = index == (int)MenuType.Master || index == (int)MenuType.Special || index == (int)MenuType.Buff;
				var isShopSub = index == (int)MenuType.Shop || index == (int)MenuType.Costume || index == (int)MenuType.ShopSpore;
				var isSpecial = index == (int)MenuType.Special;
				var isBuff = index == (int)MenuType.Buff;
				var isCostumen = index == (int)MenuType.Costume;
				var isShopSpore = index == (int)MenuType.ShopSpore;
				var isAllReceiveActivityBtn = index == (int)MenuType.Message;

				// A newly opened panel always starts with its own caption, not the swapped Shop
				// caption.
				_bienesChanged = false;
				_bienesChangeBtn.SetActive(isSpecial || isBuff);

				// Maps the panel index to the bottom button to highlight, e.g. Costume or
				// ShopSpore lights the Shop button; Special and Buff light button 1.
				if(isBlessingSpore)
				{
					menuBtnIndex = (int)MenuType.Blessing;
                }
				else if (isCostumen || isShopSpore) 
				{
					menuBtnIndex = (int)MenuType.Shop;
                }
				else if (isSpecial || isBuff) 
				{
					menuBtnIndex = 1;
                }
				else
				{
					menuBtnIndex = index;
                }

				// One loop handles panels, captions and bottom buttons by the same index, so
				// _texts, _menuBtns and the enable/disable menu states must cover every panel
				// index.
				for (int i = 0; i < count; i++)
				{
					if (i == index)
					{
						_menuCanvas[i].enabled = true;
						_menuCanvas[i].sortingOrder = 101;
						_menuPanels[i].SetDefaultPos(true);
						_menuObjects[i].transform.localPosition = _menuDefaultPos;
						_texts[i].localPosition = _textDefaultPos;
					}
					else
					{
						_menuPanels[i].SetDefaultPos(false);
						_menuObjects[i].transform.localPosition = _menuHidePos;
						_menuCanvas[i].enabled = false;
						_texts[i].localPosition = _textHidePos;

						// Same sort reset as in the closing path, applied to the panel being left.
						if(i == 0)
						{
							if(beforeIndex == 0)
							{
								ResetSort();
							}
						}
						else if(i == 5)
						{
							if(beforeIndex == 5)
							{
								ResetServantSort();
							}
						}
						else if(i == 10)
						{
							if(beforeIndex == 10)
							{
								ResetPartySort();
							}
						} 
						else if(i == 11)
						{
							if(beforeIndex == 11)
							{
								ResetSkillSort();
							}
						}
					}

					if (i == menuBtnIndex)
					{
						_menuBtns[i].spriteState = _enableStatesMenu[i];
						_menuBtns[i].image.sprite = _enableStatesMenu[i].highlightedSprite;
					}
					else
					{
						_menuBtns[i].spriteState = _disableStatesMenu[i];
						_menuBtns[i].image.sprite = _disableStatesMenu[i].highlightedSprite;
					}
				}

				// These branches can also show a second caption on top of the one placed in the
				// loop; e.g. plain Master also shows caption 0.
				if (isGuardian)
				{
					_texts[0].localPosition = _textDefaultPos;
				}
				else if (isRelicSub)
				{
					_texts[(int)MenuType.Blessing].localPosition = _textDefaultPos;
					// Relic sub-tab 1 is the spore view and 0 the plain view.
					SetRelicSubBtnState(isBlessingSpore ? 1 : 0);
				}
				else if (isShopSub)
				{
					if(isShopSpore)
					{
						_texts[(int)MenuType.ShopSpore].localPosition = _textDefaultPos;
					}
					else
					{
						// 의상의 경우 버튼활성화만 하고 텍스트는 상점을 활성화 시킨다
						_texts[(int)MenuType.Shop].localPosition = _textDefaultPos;
					}
					// Shop sub-tab: 2 for ShopSpore, 1 for Costume, otherwise 0.
					SetShopSubBtnState(isShopSpore ? 2 : isCostumen ? 1 : 0);
				}
				else if (isMasterSub)
				{
					if(isSpecial)
						_texts[(int)MenuType.Special].localPosition = _textDefaultPos;
					else if(isBuff)
						_texts[(int)MenuType.Buff].localPosition = _textDefaultPos;
					else
						_texts[0].localPosition = _textDefaultPos;
					
					// Master sub-tab: 2 for Buff, 1 for Special, otherwise 0.
					SetMasterSubBtnState(isBuff ? 2 : isSpecial ? 1 : 0);
				}

				// Each side button is shown only for the panel group it serves and hidden for all
				// others.
				_sortBtn.SetActive(isGuardian);
				_servantSortBtn.SetActive(index == (int)MenuType.Servant);
				_partySortBtn.SetActive(index == (int)MenuType.PartySelect);
				_skillSortBtn.SetActive(index == (int)MenuType.Skill);
				_allReceieveBtn.gameObject.SetActive(isAllReceiveActivityBtn);
				_eventBtn.SetActive(isShopSub);
				_blessingBtn.SetActive(isRelicSub);
				_magicStickBtn.SetActive(isMasterSub);

				// Posted after every opening, but not when closing.
				Api.Events.AddEvent(E.UpdateStorageStatus.GetFromPool(T.Storage.UpdateStorageKind.None, 0, 0));
			}
		}
		
		/// <summary>
		/// Only acts while Special or Buff is open. Each call flips between the Shop caption and
		/// the panel's own caption, e.g. with Special open the first call shows the Shop caption
		/// and the second shows Special again.
		/// </summary>
		public void BienesTextChange()
		{
			Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
			var isSpecial = _selectMenu == (int)MenuType.Special;
			var isBuff = _selectMenu == (int)MenuType.Buff;
			if(isSpecial || isBuff)
			{
				_bienesChanged = !_bienesChanged;
				// All captions are hidden first, so exactly one is visible afterwards.
				for (int i = 0; i < _texts.Length; i++)
				{
					_texts[i].localPosition = _textHidePos;
				}

				if (_bienesChanged)
				{
					_texts[(int)MenuType.Shop].localPosition = _textDefaultPos;
				}
				else if(isSpecial)
				{
					_texts[(int)MenuType.Special].localPosition = _textDefaultPos;
				}
				else
				{
					_texts[(int)MenuType.Buff].localPosition = _textDefaultPos;
				}
			}
		}

		public void ReceiveAllMsg()
		{
			Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
			// The collect request is posted only when the user data reports a message; otherwise
			// only the click event is sent.
			if (UserData.Server.HaveMessage)
			{
				Api.Events.AddEvent(E.RequestUseMsg.GetFromPool());
			}
		}

		private void SetButtonImage()
		{
			// Each array is sized from the enum range end, so adding an enum value grows the
			// array; slots not filled below keep a default SpriteState.
			var menuTypeCount = Common.EnumRange<MenuType>().End;
			var guardianSortCount = Common.EnumRange<T.Guardian.GuardianSortType>().End;
			var servantSortCount = Common.EnumRange<T.Guardian.ServantSortType>().End;
			var skillSortCount = Common.EnumRange<T.SkillStorage.InventorySortType>().End;
			var relicCount = Common.EnumRange<RelicSub>().End;
			var shopCount = Common.EnumRange<ShopSub>().End;
			var masterCount = Common.EnumRange<MasterSub>().End;

			_enableStatesMenu = new SpriteState[menuTypeCount];
			_disableStatesMenu = new SpriteState[menuTypeCount];
			_enableStatesSort = new SpriteState[guardianSortCount];
			_disableStatesSort = new SpriteState[guardianSortCount];
			_enableStatesServantSort = new SpriteState[servantSortCount];
			_disableStatesServantSort = new SpriteState[servantSortCount];
			_enableStatesSkillSort = new SpriteState[skillSortCount];
			_disableStatesSkillSort = new SpriteState[skillSortCount];
			_enableStatesRelicSub = new SpriteState[relicCount];
			_disableStatesRelicSub = new SpriteState[relicCount];
			_enableStatesShopSub = new SpriteState[shopCount];
			_disableStatesShopSub = new SpriteState[shopCount];
			_enableStatesMasterSub = new SpriteState[masterCount];
			_disableStatesMasterSub = new SpriteState[masterCount];

			var ss = _allReceieveBtn.spriteState;
			// The all-receive button has a single sprite set, not an enable/disable pair.
			Utl.Resource.SetButton(T.SubId.GetSpriteAtExtend.UIButton__ButtonAllReceive, ref ss);
			_allReceieveBtn.spriteState = ss;
			_allReceieveBtn.image.sprite = ss.highlightedSprite;

			// Each call fills the given slot of both arrays; Message, Servant and BlessingSpore
			// reuse the same servant sprite id.
			Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__BottomGuardian		, (int)MenuType.Guardian	, _disableStatesMenu, _enableStatesMenu	);
			Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__BottomSkill			, (int)MenuType.Master		, _disableStatesMenu, _enableStatesMenu	);
			Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__BottomRelic			, (int)MenuType.Blessing	, _disableStatesMenu, _enableStatesMenu	);
			Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__BottomShop			, (int)MenuType.Shop		, _disableStatesMenu, _enableStatesMenu	);
			Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__BottomServant			, (int)MenuType.Message		, _disableStatesMenu, _enableStatesMenu	);
			Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__BottomServant			, (int)MenuType.Servant		, _disableStatesMenu, _enableStatesMenu	);
			Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__BottomServant			, (int)MenuType.BlessingSpore	, _disableStatesMenu, _enableStatesMenu	);

			// Guardian sort slots 0 to 3; SortPartySelect also reads these slots for the party
			// sort buttons.
			Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__SortStandard			, 0				, _disableStatesSort, _enableStatesSort	);
			Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__SortGuardian			, 1				, _disableStatesSort, _enableStatesSort	);
			Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__SortItem				, 2				, _disableStatesSort, _enableStatesSort	);
			Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__SortGuardianDPS		, 3				, _disableStatesSort, _enableStatesSort	);
			
			Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__SortStandard			, 0				, _disableStatesServantSort, _enableStatesServantSort	);
			Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__SortGuardian			, 1				, _disableStatesServantSort, _enableStatesServantSort	);
			Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__SortGrade				, 2				, _disableStatesServantSort, _enableStatesServantSort	);
			Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__SortItem				, 3				, _disableStatesServantSort, _enableStatesServantSort	);

			Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__SortStandard			, 0				, _disableStatesSkillSort, _enableStatesSkillSort	);
			Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__SortGrade				, 1				, _disableStatesSkillSort, _enableStatesSkillSort	);
			
			Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__SortRelic				, 0				, _disableStatesRelicSub, _enableStatesRelicSub	);
			Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__SortBless				, 1				, _disableStatesRelicSub, _enableStatesRelicSub	);

			Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__SortStore				, 0				, _disableStatesShopSub, _enableStatesShopSub	);
			Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__SortCostume			, 1				, _disableStatesShopSub, _enableStatesShopSub	);
			Utl.Resource.SetStateButton(T.SubId.GetSpriteAtExtend.UIStateButton__SortSp		    		, 2				, _disableStatesShopSub, _enableStatesShopSub	);

			Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__SortValradex				, 0				, _disableStatesMasterSub, _enableStatesMasterSub	);
			Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__SortMagic				, 1				, _disableStatesMasterSub, _enableStatesMasterSub	);
			Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__SortBuff				, 2				, _disableStatesMasterSub, _enableStatesMasterSub	);

			// Works on first call only because _selectMenu starts at -2.
			MenuSelect(-1);
			// Flips _sortASC[0] from its initial true to false and posts a sort request with
			// false; the party and skill calls below do the same with their arrays.
			SortGuardian(0);
			SortPartySelect(0);
			SortSkillInventory(0);
			SetRelicSubBtnState(0);
			SetShopSubBtnState(0);
			SetMasterSubBtnState(0);
		}

		/// <summary>
		/// All directions are cleared before SortGuardian(0), which then flips entry 0 to true, so
		/// a reset posts sort key 0 with true and the first sort button highlighted.
		/// </summary>
		private void ResetSort()
		{
			for(int i = 0, max = _sortASC.Length; i < max; i++)
			{
				_sortASC[i] = false;
			}
			SortGuardian(0);
		}

		private void ResetServantSort()
		{
			for(int i = 0, max = _servantSortASC.Length; i < max; i++)
			{
				_servantSortASC[i] = false;
			}
			SortServant(0);
		}

		private void ResetPartySort()
		{
			for(int i = 0, max = _partSortASC.Length; i < max; i++)
			{
				_partSortASC[i] = false;
			}
			SortPartySelect(0);
		}

		private void ResetSkillSort()
		{
			for(int i = 0, max = _skillSortASC.Length; i < max; i++)
			{
				_skillSortASC[i] = false;
			}
			SortSkillInventory(0);
		}

		// 버튼 이벤트 =================================	
		public void MenuButtonClick(int index)
		{
			if (index == _selectMenu)
			{
				index = -1;
			}
			// The switch goes through the MenuWindow event, so the handler in Start can refuse it
			// and sets _windowView before calling MenuSelect.
			Api.Events.AddEvent(E.MenuWindow.GetFromPool(index, index != -1));
			Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
		}

		public void SortButtonClick(int index)
		{
			Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
			SortGuardian(index);
		}

		/// <summary>
		/// Re-pressing the active key flips its direction; a newly pressed key starts from false
		/// and flips to true. E.g. press 2 posts (2, true), press 2 again posts (2, false), press 1
		/// posts (1, true).
		/// </summary>
		private void SortGuardian(int index)
		{
			var count = _sortBtns.Length;
			// The loop runs over the buttons, so index must be below the button count and the sort
			// arrays must be at least that long; otherwise the array reads throw.
			for (int i = 0; i < count; i++)
			{
				if (i == index)
				{
					_sortBtns[i].spriteState = _enableStatesSort[i];
					_sortBtns[i].image.sprite = _enableStatesSort[i].highlightedSprite;
					_sortASC[i] = !_sortASC[i];
				}
				else
				{
					_sortBtns[i].spriteState = _disableStatesSort[i];
					_sortBtns[i].image.sprite = _disableStatesSort[i].highlightedSprite;
					_sortASC[i] = false;
				}
			}

			// The button index is cast straight to GuardianSortType, so button order must follow
			// that enum.
			Api.Events.AddEvent(E.SortGuardiansRequest.GetFromPool((T.Guardian.GuardianSortType)index, _sortASC[index], T.Guardian.SortTargetType.Standard));
		}

		public void ServantSortButtonClick(int index)
		{
			Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
			SortServant(index);
		}

		/// <summary>
		/// Same toggle as SortGuardian, using the servant arrays and posting a servant sort
		/// request.
		/// </summary>
		private void SortServant(int index)
		{
			var count = _servantSortBtns.Length;
			for (int i = 0; i < count; i++)
			{
				if (i == index)
				{
					_servantSortBtns[i].spriteState = _enableStatesServantSort[i];
					_servantSortBtns[i].image.sprite = _enableStatesServantSort[i].highlightedSprite;
					_servantSortASC[i] = !_servantSortASC[i];
				}
				else
				{
					_servantSortBtns[i].spriteState = _disableStatesServantSort[i];
					_servantSortBtns[i].image.sprite = _disableStatesServantSort[i].highlightedSprite;
					_servantSortASC[i] = false;
				}
			}
			Api.Events.AddEvent(E.SortServantsRequest.GetFromPool((T.Guardian.ServantSortType)index, _servantSortASC[index]));
		}

		public void PartySortButtonClick(int index)
		{
			Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
			SortPartySelect(index);
		}

		/// <summary>
		/// Uses the guardian sort sprites and the GuardianSortType cast but keeps its own
		/// directions and posts with the PartySelect target.
		/// </summary>
		private void SortPartySelect(int index)
		{
			var count = _partySortBtns.Length;
			for (int i = 0; i < count; i++)
			{
				if (i == index)
				{
					_partySortBtns[i].spriteState = _enableStatesSort[i];
					_partySortBtns[i].image.sprite = _enableStatesSort[i].highlightedSprite;
					_partSortASC[i] = !_partSortASC[i];
				}
				else
				{
					_partySortBtns[i].spriteState = _disableStatesSort[i];
					_partySortBtns[i].image.sprite = _disableStatesSort[i].highlightedSprite;
					_partSortASC[i] = false;
				}
			}
			
			Api.Events.AddEvent(E.SortGuardiansRequest.GetFromPool((T.Guardian.GuardianSortType)index, _partSortASC[index], T.Guardian.SortTargetType.PartySelect));
		}

		public void SkillSortButtonClick(int index)
		{
			Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
			SortSkillInventory(index);
		}

		/// <summary>
		/// Same toggle over the two skill sort buttons, with the index cast to InventorySortType.
		/// </summary>
		private void SortSkillInventory(int index)
		{
			var count = _skillSortBtns.Length;
			for (int i = 0; i < count; i++)
			{
				if (i == index)
				{
					_skillSortBtns[i].spriteState = _enableStatesSkillSort[i];
					_skillSortBtns[i].image.sprite = _enableStatesSkillSort[i].highlightedSprite;
					_skillSortASC[i] = !_skillSortASC[i];
				}
				else
				{
					_skillSortBtns[i].spriteState = _disableStatesSkillSort[i];
					_skillSortBtns[i].image.sprite = _disableStatesSkillSort[i].highlightedSprite;
					_skillSortASC[i] = false;
				}
			}
			
			Api.Events.AddEvent(E.RequestSKillInventorySort.GetFromPool((T.SkillStorage.InventorySortType)index, _skillSortASC[index]));
		}

		/// <summary>
		/// Sub-tab clicks call MenuSelect directly, skipping the MenuWindow handler: the stage
		/// block and _windowView are not applied.
		/// </summary>
		public void RelicSubMenuBtnClick(int index)
		{
			Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));

			SelectRelicSub(index);
		}

		public void ShopSubMenuBtnClick(int index)
		{
			Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));

			SelectShopSub(index);
		}

		public void MasterSubMenuBtnClick(int index)
		{
			Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));

			SelectMasterSub(index);
		}

		/// <summary>
		/// Any index other than BlessingChange opens the plain Blessing panel.
		/// </summary>
		private void SelectRelicSub(int index)
		{
			var realMenuIndex = (int)MenuType.Blessing;
			if(index == (int)RelicSub.BlessingChange)
			{
				realMenuIndex = (int)MenuType.BlessingSpore;
			}

			MenuSelect(realMenuIndex);
		}

		private void SelectShopSub(int index)
		{
			var realMenuIndex = 0;

			// An index matching no case leaves realMenuIndex at 0, which opens panel 0.
			switch (index)
			{
				case (int)ShopSub.Shop: 
					realMenuIndex = (int)MenuType.Shop; 
					break;
				case (int)ShopSub.ShopSpore: 
					realMenuIndex = (int)MenuType.ShopSpore; 
					break;
				case (int)ShopSub.Costume: 
					realMenuIndex = (int)MenuType.Costume; 
					break;
			}

			MenuSelect(realMenuIndex);
		}

		private void SelectMasterSub(int index)
		{
			var realMenuIndex = 0;

			// As in SelectShopSub, an unmatched index opens panel 0.
			switch (index)
			{
				case (int)MasterSub.MasterSelect:
					realMenuIndex = (int)MenuType.Master;
					break;
				case (int)MasterSub.Special:
					realMenuIndex = (int)MenuType.Special;
					break;
				case (int)MasterSub.Buff:
					realMenuIndex = (int)MenuType.Buff;
					break;
			}

			MenuSelect(realMenuIndex);
		}
		/// <summary>
		/// Highlights one relic sub-tab and shows the disable sprite on the rest; the index must
		/// fit the sprite arrays or it throws.
		/// </summary>
		private void SetRelicSubBtnState(int index)
		{
			var count = _relicSubBtns.Length;
			for (int i = 0; i < count; i++)
			{
				if (i == index)
				{
					_relicSubBtns[i].spriteState = _enableStatesRelicSub[i];
					_relicSubBtns[i].image.sprite = _enableStatesRelicSub[i].highlightedSprite;
				}
				else
				{
					_relicSubBtns[i].spriteState = _disableStatesRelicSub[i];
					_relicSubBtns[i].image.sprite = _disableStatesRelicSub[i].highlightedSprite;
				}
			}
		}

		/// <summary>
		/// Highlights one shop sub-tab; button count must not exceed the ShopSub range.
		/// </summary>
		private void SetShopSubBtnState(int index)
		{
			var count = _shopSubBtns.Length;
			for (int i = 0; i < count; i++)
			{
				if (i == index)
				{
					_shopSubBtns[i].spriteState = _enableStatesShopSub[i];
					_shopSubBtns[i].image.sprite = _enableStatesShopSub[i].highlightedSprite;
				}
				else
				{
					_shopSubBtns[i].spriteState = _disableStatesShopSub[i];
					_shopSubBtns[i].image.sprite = _disableStatesShopSub[i].highlightedSprite;
				}
			}
		}

		/// <summary>
		/// Highlights one master sub-tab; button count must not exceed the MasterSub range.
		/// </summary>
		private void SetMasterSubBtnState(int index)
		{			
			var count = _masterSubBtns.Length;
			for (int i = 0; i < count; i++)
			{
				if (i == index)
				{
					_masterSubBtns[i].spriteState = _enableStatesMasterSub[i];
					_masterSubBtns[i].image.sprite = _enableStatesMasterSub[i].highlightedSprite;
				}
				else
				{
					_masterSubBtns[i].spriteState = _disableStatesMasterSub[i];
					_masterSubBtns[i].image.sprite = _disableStatesMasterSub[i].highlightedSprite;
				}
			}
		}

		/// <summary>
		/// Posts the event-package popup request; the popup itself is opened by whatever handles
		/// the event.
		/// </summary>
		public void ShowEventPopup()
		{
			Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
			Api.Events.AddEvent(E.ShowEventPopup.GetFromPool(E.ShowEventPopup.EventType.EventPackagePopup));
		}
	}
}
