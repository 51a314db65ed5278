/*
 * Fills one scrolling menu, chosen by _type, with MenuWindowItem components taken from the
 * children of the ScrollViewGrid content. Start collects the fixed items for each type and
 * registers handlers. Cash init events then add the master skill, guardian and relic rows one
 * child at a time. Guardian sort, store and storage events rebind data to the rows and tell the
 * grid how many to show. The list index of a row has to match its child position, because later
 * handlers index _menuItems directly by relic type or sorted position.
 */
using Api;

using T;

using Utl;

using System.Collections.Generic;

using UnityEngine;

namespace MainUI
{
	public class MenuPanel : MonoBehaviour
	{
		public MenuType _type;
		public GameObject _menuWindowItem;
		public bool _langSetting;

		private List<MenuWindowItem> _menuItems;
		private Transform _content;
		private ScrollViewGrid _svg;

		private GameObjectEvents _gameObjectEvents;

		private Vector3 _defaultPos;

		private void Awake()
		{
			_menuItems = new List<MenuWindowItem>();
			_svg = GetComponent<ScrollViewGrid>();
			_content = _svg._content.transform;

			_defaultPos = _content.localPosition;

			_langSetting = true;
		}

		private void Start()
		{
			// Fixed items collected here: Master gets 2 (first child and last child), Guardian and
			// Relic get 1 each, Shop gets 36, and Post gets every child.
			switch(_type)
			{
				case MenuType.Master:
					{
						{
							GameObject item = _content.GetChild(0).gameObject;
							var mmi = item.GetComponent<MasterMenuItem>();
							_menuItems.Add(mmi);
						}

						{
							// The rebirth row is the last child, so master skills added later fill
							// the children between it and the first child.
							GameObject item = _content.GetChild(_content.childCount - 1).gameObject;
							var rmi = item.GetComponent<RebirthMenuItem>();
							_menuItems.Add(rmi);
						}
					}
					break;
				case MenuType.Guardian:
					{
						{
							GameObject item = _content.GetChild(0).gameObject;
							var galui = item.GetComponent<GuardianAllLevelUpItem>();
							_menuItems.Add(galui);
						}
					}
					break;
				case MenuType.Relic:
					{
						{
							GameObject item = _content.GetChild(0).gameObject;
							var srmi = item.GetComponent<SummonRelicMenuItem>();
							_menuItems.Add(srmi);
						}
					}
					break;
				case MenuType.Shop:
					{
						// The shop always takes exactly 36 children, and the content must hold at
						// least that many.
						var max = 36;
						for (int i = 0; i < max; i++)
						{
							GameObject item = _content.GetChild(i).gameObject;
							var cmi = item.GetComponent<CashMenuItem>();
							_menuItems.Add(cmi);
						}
					}
					break;
				case MenuType.Post:
					{
						var max = _content.childCount;
						for (int i = 0; i < max; i++)
						{
							GameObject item = _content.GetChild(i).gameObject;
							var pmi = item.GetComponent<PostMenuItem>();
							_menuItems.Add(pmi);

							// Post rows start hidden and are shown by RemakePost.
							item.SetActive(false);
						}
					}
					break;
			}

			_gameObjectEvents = new GameObjectEvents(this)
				.Registe<E.UpdateCash>(e =>
				{
					switch(_type)
					{
						case MenuType.Master:
							if(e.Type == T.Cash.Type.Master_Init)
							{
								// 마스터 스킬들 초기화
								for (int i = 1; i < 6; i++)
								{
									// Skill kinds 1 to 5 are added in order. Starting from 2
									// items, skill 1 goes into child 1 as item index 2, skill 2
									// into child 2, and so on.
									InitMasterSkill((Master.SkillKind)i);
								}
							}
							break;
						case MenuType.Relic:
							if(e.Type == T.Cash.Type.Relic_Init)
							{
								// 유물들 초기화
								for(int i = 1; i < 41; i++)
								{
									// Relic types 1 to 40 are added in order after the summon row,
									// so relic type N ends up at list index N, which the Relic_Add
									// and Relic_Remove branches depend on.
									InitRelic((Relic.RelicType)i);
								}
							}
							else if(e.Type == T.Cash.Type.Relic_Add)
							{
								// 유물 추가됨 활성화시키고 갱신
								var rR = Query.Relic.GetRelic(e.RelicType);
								// A row that is not a RelicMenuItem is skipped.
								var rmi = _menuItems[(int)e.RelicType] as RelicMenuItem;

								if(rmi != null)
								{
									rmi.gameObject.SetActive(true);
									rmi.SetData(rR);
									rmi.EndSetting();
									rmi.SetButton();
									rmi.SetRelicMenu();
								}
							}
							else if (e.Type == T.Cash.Type.Relic_Remove)
							{
								// 유물 제거됨 비활성화만 시키면 됨
								_menuItems[(int)e.RelicType].gameObject.SetActive(false);
							}
							break;
						case MenuType.Guardian:
							if(e.Type == T.Cash.Type.Guardian_Init)
							{
								// 가디언들 초기화
								for(int i = 1; i < 31; i++)
								{
									// Guardian types 1 to 30 go into children 1 to 30 behind the
									// all-level-up row.
									InitGuardian((Guardian.GuardianType)i);
								}
							}
							else if(e.Type == T.Cash.Type.Guardian_Open
								|| e.Type == T.Cash.Type.Guardian_RandomRankUp)
							{
								// 가디언의 수 만큼만 보여줌
								SetViewItems(Query.Guardian.OpenCount);
							}
							break;
					}
				})
				.Registe<E.SortedGuardians>(e =>
				{
					if(_type == MenuType.Guardian)
					{
						// 소팅된 리스트로 가디언 갱신
						int count = _menuItems.Count - 1;

						// The first row is the all-level-up item, so sorted entry i goes into row
						// i+1, and None entries leave their row unchanged.
						for(int i = 0 ; i < count ; i ++) 
						{
							if(e.SortList[i] == Guardian.GuardianType.None) continue;

							var g = S.GameSystem.Guardian.Instance.GetGameData(e.SortList[i]);

							var gmi = (GuardianMenuItem) _menuItems[i+1];
							gmi.SetData(g);
							gmi.SetSpriteId(Resource.Icon.Guardian.GetId(g, typeof(T.SubId.GetSpriteAtMainUI)));
							gmi.SetNameText();
							gmi.EndSetting();
							gmi.SetGuardianMenu();
						}

						// A storage status event is raised after the rebinding with kind None.
						Events.AddEvent(E.UpdateStorageStatus.GetFromPool(T.Storage.UpdateStorageKind.None));
					}
				})
				.Registe<E.UpdateStoreHaveItem>(e =>
				{
					if(_type == MenuType.Shop)
					{
						if(e.Kind == Storage.UpdateStoreHaveItemKind.SetHaveItem)
						{
							var storage = S.Storage.Instance.GameData;
							int count = _menuItems.Count;
							int viewCount = 0;

							for(int i = 0; i < count; i++)
							{
								var cmi = _menuItems[i] as CashMenuItem;
								var storeItem = storage.GetStoreItemsByDisplayIndex(i);

								// Store slot i maps to display index i, and only rows whose item
								// can be displayed are shown and counted for the grid.
								cmi.gameObject.SetActive(storeItem.CanDisplay);
								if(storeItem.CanDisplay)
								{
									cmi.SetData(storeItem);
									cmi.EndSetting();
									viewCount++;
								}
							}
							_svg.ShowList(viewCount);
						}
					}
				})
				.Registe<E.UpdateStorageStatus>(e =>
				{
					if(_type == MenuType.Shop)
					{
						// The same rebuild runs on a message change, with a null check on storage
						// first.
						if(e.Kind == Storage.UpdateStorageKind.ChangeMsg)
						{
							var storage = S.Storage.Instance.GameData;
							if(storage == null) return;

							int count = _menuItems.Count;
							int viewCount = 0;

							for(int i = 0; i < count; i++)
							{
								var cmi = _menuItems[i] as CashMenuItem;
								var storeItem = storage.GetStoreItemsByDisplayIndex(i);

								cmi.gameObject.SetActive(storeItem.CanDisplay);
								if(storeItem.CanDisplay)
								{
									cmi.SetData(storeItem);
									cmi.EndSetting();
									viewCount++;
								}
							}
							_svg.ShowList(viewCount);
						}
					}
					else if(_type == MenuType.Post)
					{
						if(e.Kind == Storage.UpdateStorageKind.InitStorage
							|| e.Kind == Storage.UpdateStorageKind.ChangeMsg)
						{
							// Post rows are rebuilt on storage init and on message changes.
							RemakePost();
						}
					}
				})
				;
			if(_type == MenuType.Post)
			{
				// The packet handler is registered only for the Post panel, and only successful
				// UseMsg or UseCoupon responses rebuild the posts.
				_gameObjectEvents.Registe<E.EndSendPacket>(e =>
				{
					if(e.Res != null && e.Res.Result == P.Result.Success)
					{
						if(e.Res.Packet == P.Packet.UseMsg
							|| e.Res.Packet == P.Packet.UseCoupon)
						{
							RemakePost();
						}
					}
				});
			}
			_gameObjectEvents.EndRegiste();
		}

		protected void RemakePost()
		{
			var postCount = Melvania.Ask.Msg.Count(UserData.Instance.ServerValue);
			// Display indexes are recomputed before rows are bound, so that row i gets the message
			// at display index i.
			Melvania.Ask.Msg.RecomputeDisplayIndex(UserData.Instance.ServerValue);

			for (int i = 0; i < _menuItems.Count; i++)
			{
				// The first postCount rows are shown and bound, and the rest are hidden; e.g. 3
				// posts over 10 rows shows rows 0 to 2.
				if (i < postCount) 
				{
					var pmi = _menuItems[i] as PostMenuItem;
					pmi.gameObject.SetActive(true);

					pmi.SetData(Melvania.Ask.Msg.GetMsgDataIndexByDisplayIndex(i));
					pmi.EndSetting();
				}
				else
				{
					_menuItems[i].gameObject.SetActive(false);
				}
			}
			_svg.ShowList(postCount);
		}

		private void Update()
		{
			// 언어 변경 시 MenuItem들 언어 갱신
			if (!_langSetting)
			{
				// Setting the public _langSetting to false makes the next Update clear the flag on
				// every item and then set it back.
				for(int i = 0 ; i < _menuItems.Count; i++)
					_menuItems[i]._langSetting = false;

				_langSetting = true;
			}
		}

		// 마스터 스킬 추가
		private void InitMasterSkill(Master.SkillKind skillKind)
		{
			if (skillKind == Master.SkillKind.None)
				return;

			// A skill kind is skipped when its number is not below the current item count.
			if ((int)skillKind >= _menuItems.Count)
				return;

			// The skill takes the child just before the current count, while its item index is the
			// count itself.
			GameObject item = _content.GetChild(_menuItems.Count-1).gameObject;
			var smi = item.GetComponent<SkillMenuItem>();

			smi.SetType(_type, BuyType.Gold);
			smi.SetItemIndex(_menuItems.Count);
			smi.SetData(Query.Master.GetMasterSkill(skillKind));
			smi.SetSpriteId(Resource.Icon.Master.GetSkillId(skillKind));
			smi.EndSetting();
			smi.SetMasterSkillMenu();

			_menuItems.Add(smi);

			_svg.AddChild(item);
			_svg.Update();
		}

		// 가디언 추가
		private void InitGuardian(Guardian.GuardianType type)
		{
			var guardian = S.GameSystem.Guardian.Instance.GetGameData(type);

			// Guardians take the child at the current count, so the order of calls decides which
			// child each guardian uses.
			GameObject item = _content.GetChild(_menuItems.Count).gameObject;
			var gmi = item.GetComponent<GuardianMenuItem>();

			gmi.SetType(_type, BuyType.Gold);
			gmi.SetItemIndex(_menuItems.Count);
			gmi.SetData(guardian);
			gmi.SetSpriteId(Resource.Icon.Guardian.GetId(guardian, typeof(T.SubId.GetSpriteAtMainUI)));
			gmi.SetNameText();
			gmi.EndSetting();
			gmi.SetGuardianMenu();

			_menuItems.Add(gmi);

			_svg.AddChild(item);
			_svg.Update();
			// The count goes above 30 only when the 30th guardian is added (1 + 30 = 31), which
			// raises the menu-setting event.
			if (_menuItems.Count > 30)
				AddMenuSetting();

			SetViewItems(Query.Guardian.OpenCount);
		}

		// 유물 추가
		private void InitRelic(Relic.RelicType type)
		{
			var relic = Query.Relic.GetRelic(type);

			// Relics use the child at their type number, and their item index equals that number
			// only when types are added in order from 1.
			GameObject item = _content.GetChild((int)type).gameObject;
			var rmi = item.GetComponent<RelicMenuItem>();

			rmi.SetType(_type, BuyType.Venus);
			rmi.SetItemIndex(_menuItems.Count);
			rmi.SetData(relic);
			rmi.SetSpriteId(Resource.Icon.Relic.Get(type));
			rmi.EndSetting();
			rmi.SetRelicMenu();
			// Relics that are not open stay in the list but are hidden until a Relic_Add event
			// shows them.
			item.SetActive(relic.IsOpen);

			_menuItems.Add(rmi);

			_svg.AddChild(item);
			_svg.Update();
		}

		private void SetViewItems(int count)
		{
			_svg.ShowList(count);
		}

		// 메뉴 리스트 갯수 늘리기
		private void AddMenuSetting()
		{
			Events.AddEvent(E.MenuSetting.GetFromPool());
		}


		public void SetDefaultPos()
		{
			// Scrolls the content back to the position recorded in Awake.
			_content.localPosition = _defaultPos;
		}
	}
}
