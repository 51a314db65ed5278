/*
 * Keeps a scrolling list of menu entries in step with game data, for whichever panel kind `_type`
 * selects. `Awake` caches the `ScrollViewGrid` and its content. `Start` calls `StartInit` to pick
 * up fixed header entries from the content's children, then subscribes to that kind's events. Each
 * Init event builds the entries, reusing existing content children and cloning `_menuWindowItem`
 * when there are too few. `_menuItems` mirrors the content children in order, usually with a
 * header at index 0. Sort and update events rewrite those entries in place, and `SetViewItems`
 * tells the grid how many to show. An info row is created once per panel and toggled by
 * `ViewMenuInfo`, while `Update` fades the scroll hint arrow in and out in a loop.
 */
using System;
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.UI;

namespace MainUI
{
	public class MenuPanel : MonoBehaviour
	{
		#region Fields
		
		//オートスクロール用矢印画像
		public Image	_arrow				= null;

		/// <summary>
		/// Picks both the header `StartInit` adopts and the set of event handlers `Start`
		/// registers; it is read once in `Start`, so it must be set before the object starts.
		/// </summary>
		public MenuType	_type;

		/// <summary>
		/// Template cloned whenever a build loop asks for a content child index past the last
		/// existing child.
		/// </summary>
		public GameObject _menuWindowItem	= null;
		/// <summary>
		/// Set to false from outside to make the next `Update` clear the matching flag on every
		/// entry; `Update` then sets it back to true.
		/// </summary>
		public bool		_langSetting		= false;
		
		/// <summary>
		/// Entries in the same order as the content children. For most kinds index 0 is a fixed
		/// header, so data entry n sits at n + 1.
		/// </summary>
		private List<MenuWindowItem> _menuItems		= null;
		/// <summary>
		/// Season numbers shown by the Costume panel; the list is created in `StartInit` and filled
		/// on `Guardian_Init`.
		/// </summary>
		private List<Int32>			_seasonList		= null;
		/// <summary>
		/// Special costume offers; the list is created in `StartInit` and filled lazily by
		/// `SetSpCostumePanel`.
		/// </summary>
		private List<T.Bs.GameStoreInfo>	_spCostumeList		= null;

		/// <summary>
		/// Created in `StartInit` for Costume and SpCostume panels only; the other kinds never
		/// touch these comparers.
		/// </summary>
		private CostumeStoreComparer			_costumeCompaerer    = null;
		private SpCostumeStoreComparer			_spCostumeCompaerer    = null;
		

		/// <summary>
		/// Stays -1 until the first Init event records the item count left by `StartInit`. A later
		/// Init that finds a different count clears everything and re-adopts the header before
		/// rebuilding.
		/// </summary>
		[HideInInspector]
		public Int32	MenuCount			= -1;

		//オートスクロール用矢印
		private RectTransform	_content	= null;
		/// <summary>
		/// Length in seconds of one arrow blink cycle; `_time` runs from 0 up to this value and
		/// then wraps.
		/// </summary>
		private Single			_duration	= 1.5f;
		private Single			_time		= 0.0f;
		/// <summary>
		/// `_viewArrow` holds the arrow's last shown state, so `Update` reacts only to changes.
		/// `_isUpdate` links a request sent to the reply that follows it. `_isDiff` is scratch
		/// space for `SetDefaultPos`.
		/// </summary>
		private Boolean			_viewArrow	= true, _isUpdate = false, _isDiff = false;
		/// <summary>
		/// Scrolls the list back to the top and restarts the arrow blink. Except on EquipSkillStone
		/// panels, it then refreshes or removes every entry's text, but only when `refreshText`
		/// differs from the stored `_isRefresh`; repeated calls with the same flag skip the
		/// per-entry loop.
		/// </summary>
		public void SetDefaultPos(Boolean refreshText) {

			_content.anchoredPosition = Vector2.zero ;
			this._time = 0 ;

			if ( _type == MenuType.EquipSkillStone ) return ;


			// Reset before the call, because the difference check reports its result through this
			// ref argument.
			_isDiff = false ;

			Utl.Common.IsDifference(this._isRefresh, refreshText,  ref this._isDiff) ;
			if ( this._isDiff ) {
				if ( refreshText ) {
					for ( int i=0 ; i<this._menuItems.Count ; i++ ) this._menuItems[i].SetTextRefresh() ;
				} else {
					for ( int i=0 ; i<this._menuItems.Count ; i++ ) this._menuItems[i].SetTextRemove() ;

				}
				// Stored so the next call compares against the state just applied.
				this._isRefresh = refreshText ;
			}
			
		}
		
		/// <summary>
		/// Grid that owns the visible children; every built entry is registered with it through
		/// `AddChild`, and `ShowList` sets how many are shown.
		/// </summary>
		private ScrollViewGrid		_svg				= null;
		/// <summary>
		/// Starts true, so a first call with `refreshText` true changes nothing.
		/// </summary>
		private Boolean				_isRefresh	= true;
		
		/// <summary>
		/// Collects this panel's event subscriptions; `EndRegiste` is called once after the type
		/// switch in `Start`.
		/// </summary>
		private T.GameObjectEvents	_gameObjectEvents	= null;
		#endregion
		
		#region MonoBehaviourMethods
		/// <summary>
		/// Runs before `Start`, so the item list, grid and content exist before any handler or
		/// `StartInit` uses them. `_svg._content` must already be assigned on the `ScrollViewGrid`
		/// of the same object.
		/// </summary>
		private void Awake( ) {
			_menuItems	= new List<MenuWindowItem>( ) ;
			
			this._svg		= this.GetComponent<ScrollViewGrid>( );
			this._content	= this._svg._content.GetComponent<RectTransform>( );
			
			this._langSetting = true ;
		}
		
		private void Start( ) 
		{
			// Header entries must be in `_menuItems` before any handler runs, because handlers
			// index data entries from 1.
			this.StartInit( ) ;
			_gameObjectEvents = new T.GameObjectEvents(this);
			
			switch( this._type ) {
			case MenuType.Guardian:
				// `Guardian_Init` builds the list, while `Open` and `RandomRankUp` only change how
				// many entries are visible.
				_gameObjectEvents.Registe<E.UpdateCash>( (e) =>
				                                        {
					if(e.Category != T.Cash.Category.Guardian) { return ;}
					
					if ( e.Type == T.Cash.Type.Guardian_Init ) {
						// The first Init records the header-only count (1 for this kind); a
						// mismatch on a later Init means entries were already built.
						if( this.MenuCount == -1 ) this.MenuCount = this._menuItems.Count ;
						
						if( this._menuItems.Count != this.MenuCount) {
							this.MenuListItemsClear() ;
							this.StartInit() ;
						}
						
						// Builds one entry per type value 1 through 40 in enum order; with the
						// header that makes 41 entries, and the last call posts `MenuSetting`.
						for ( Int32 iLoop = 1 ; iLoop < 41 ; iLoop ++ ) {
							this.InitGuardian(( T.Guardian.GuardianType )iLoop );
						}
						
						this.SetViewItems( Api.Query.Guardian.OpenCount ) ;
						
						// Creates the info row once, or reactivates it, then lets `ViewMenuInfo`
						// decide whether it stays visible.
						this.AddMenuInfo( ) ;
						this.ViewMenuInfo( ) ;
						
					} else if ( e.Type == T.Cash.Type.Guardian_Open || e.Type == T.Cash.Type.Guardian_RandomRankUp ) {
						this.SetViewItems( Api.Query.Guardian.OpenCount ) ;
						this.ViewMenuInfo( ) ;
					}
				})
					.Registe<E.SortedGuardians>( ( e ) =>
					                           {
					// Sorts for other targets are ignored, so the party-select panel and this
					// panel can react to the same event type without clashing.
					if( e.Target != T.Guardian.SortTargetType.Standard ) return ;
					
					// Walks the sort list up to the number of data entries (`Count` - 1), writing
					// sort slot i into entry i + 1 past the header. `None` slots leave their entry
					// unchanged.
					for ( Int32 iLoop = this._menuItems.Count -1, iCnt = 0 ; iCnt < iLoop ; iCnt ++ ) {
						if( e.SortList[ iCnt ] == T.Guardian.GuardianType.선택안함 ) continue ;
						
						Telranor.Guardian.Guardian	guardian	= S.GameSystem.Guardian.Instance.GetGameData( e.SortList[ iCnt ] ) ;
						GuardianMenuItem		menuItem	= ( GuardianMenuItem )this._menuItems[ iCnt + 1 ] ;
						
						menuItem.SetData( guardian ) ;
						menuItem.SetSpriteId( Utl.Resource.Icon.Guardian.GetId( guardian )) ;
						menuItem.SetNameText( ) ;
						menuItem.EndSetting( ) ;
						
						menuItem.SetGuardianMenu( ) ;
					}
					
					// Sent after the entries are rewritten, with kind `None`.
					Api.Events.AddEvent( E.UpdateStorageStatus.GetFromPool( T.Storage.UpdateStorageKind.None, 0, 0 ) );
				});
				break ;
			case MenuType.Master:
				_gameObjectEvents.Registe<E.UpdateCash>( (e) =>
				                                        {
					if(e.Category != T.Cash.Category.Master) { return ;}
					
					if ( e.Type == T.Cash.Type.Master_Init ) {
						// Same first-Init bookkeeping as the Guardian panel; for this kind
						// `StartInit` adopts two children, the first and the last.
						if( this.MenuCount == -1 ) this.MenuCount = this._menuItems.Count ;
						
						if( this._menuItems.Count != this.MenuCount) {
							this.MenuListItemsClear( ) ;
							this.StartInit( ) ;
						}
						
						// Skill kinds 1 to 5; `InitMasterSkill` returns without adding anything
						// when a kind's value is not below the current item count.
						for ( Int32 iLoop = 1 ; iLoop < 6 ; iLoop ++ ) {
							this.InitMasterSkill(( T.Master.SkillKind )iLoop );
						}
					}
				});
				break ;
			case MenuType.Relic:
				_gameObjectEvents.Registe<E.UpdateCash>( (e) =>
				                                        {
					if(e.Category != T.Cash.Category.Relic) { return ;}
					
					if ( e.Type == T.Cash.Type.Relic_Init ) {
						if( this.MenuCount == -1 ) this.MenuCount = this._menuItems.Count ;
						
						if( this._menuItems.Count != this.MenuCount) {
							// Clears the item list and the grid, then `StartInit` re-adopts the
							// header before the relics are rebuilt.
							this.MenuListItemsClear( ) ;
							this.StartInit( ) ;
						}
						
						// One entry per `AlignRelics` element in array order; each entry's
						// visibility follows that relic's `IsOpen`.
						for ( Int32 iLoop = C.Relic.AlignRelics.Length, iCnt = 0 ; iCnt < iLoop ; iCnt ++ ) {
							this.InitRelic( C.Relic.AlignRelics[ iCnt ]) ;
						}
						
						this.AddMenuInfo( ) ;
						this.ViewMenuInfo( ) ;
					} else if ( e.Type == T.Cash.Type.Relic_Add || e.Type == T.Cash.Type.Relic_MsgAdd ) {
						Telranor.Relic.Relic				relic	= Api.Query.Relic.GetRelic( e.RelicType ) ;
						// Defaults to 1 when the relic is not in `AlignRelics`. For example, a
						// relic at array position 2 maps to entry 3, one past the header.
						Int32					index	= 1 ;
						
						for ( Int32 i = 0 ; i < C.Relic.AlignRelics.Length ; i ++ ) {
							if ( e.RelicType == C.Relic.AlignRelics[ i ]) {
								index = i + 1 ;
							}
						}
						
						RelicMenuItem			menuItem	= this._menuItems[ index ] as RelicMenuItem ;
						
						if ( menuItem != null) {
							// Reactivated because `InitRelic` hides entries for relics that were
							// not open yet.
							menuItem.gameObject.SetActive( true ) ;
							menuItem.SetData( relic ) ;
							menuItem.EndSetting( ) ;
							menuItem.SetButton( ) ;
							
							menuItem.SetRelicMenu( ) ;
						}
						
						this.ViewMenuInfo( ) ;
					} else if ( e.Type == T.Cash.Type.Relic_Rebirth ) {
						// Acts only when the rebirth relic count has reached the maximum from
						// `GetMaxRelicCount`; it then activates and refreshes the `MasterRelic`
						// entry.
						if ( Melvania.Ask.Relic.RebirthRelicsCount( UserData.Instance.RelicsValue, false ) >= Melvania.Game.F.GetMaxRelicCount( )) {
							Telranor.Relic.Relic			relic		= Api.Query.Relic.GetRelic( T.Relic.RelicType.MasterRelic ) ;
							
							Int32				index		= 1 ;
							for ( Int32 i = 0 ; i < C.Relic.AlignRelics.Length ; i ++ ) {
								if ( relic.Type == C.Relic.AlignRelics[ i ]) {
									index = i + 1 ;
								}
							}
							RelicMenuItem 			menuItem	= this._menuItems[ index] as RelicMenuItem ;
							
							if ( menuItem != null) {
								menuItem.gameObject.SetActive( true ) ;
								menuItem.SetData( relic ) ;
								menuItem.EndSetting( ) ;
								menuItem.SetButton( ) ;
								
								menuItem.SetRelicMenu( ) ;
							}
						}
					} else if ( e.Type == T.Cash.Type.Relic_Remove ) {
						Int32				index		= 1 ;
						for ( Int32 i = 0 ; i < C.Relic.AlignRelics.Length ; i ++ ) {
							if ( e.RelicType == C.Relic.AlignRelics[ i ]) {
								index = i + 1 ;
							}
						}
						// Removal just hides the entry; it stays in `_menuItems` so later index
						// lookups still line up.
						this._menuItems[ index ].gameObject.SetActive( false ) ;
						this.ViewMenuInfo( ) ;
					}
				});
				break ;
			case MenuType.Labyrinth:
				break ;
			case MenuType.Shop:
				// `BeginSendPacket` sets a flag when a `Transcendence` request goes out;
				// `UpdateServerConnectUI` for the same packet then rebuilds the shop once and
				// clears the flag. Replies to other `ServantGetOrUpgrade` kinds are ignored.
				_gameObjectEvents.Registe<E.BeginSendPacket>( ( e ) =>
				                                             {
					if( e.Req != null && e.Req.Packet == P.Packet.ServantGetOrUpgrade ) {
						P.ServantGetOrUpgrade.Req		req		= e.Req as P.ServantGetOrUpgrade.Req ;
						
						if ( req.Kind == P.ServantGetOrUpgradeKind.Transcendence ) this._isUpdate = true ;
					}
				}).Registe<E.UpdateServerConnectUI>( ( e ) =>
				                                    {
					if( e.PacketType == P.Packet.ServantGetOrUpgrade ) {
						if ( this._isUpdate ) {
							this.SetShopPanel( ) ;
							
							this._isUpdate = false ;
						}
					}
				}).Registe<E.UpdateStoreHaveItem>( ( e ) =>
				                                  {
					if ( e.Kind == T.Storage.UpdateStoreHaveItemKind.Sort ) {
						this.SetShopPanel( ) ;
					}
				}).Registe<E.UpdateStorageStatus>( ( e ) =>
				                                  {
					if ( e.Kind == T.Storage.UpdateStorageKind.ChangeMsg ) {
						this.SetShopPanel( ) ;
					}
				});
				break ;
			case MenuType.Post:
				_gameObjectEvents.Registe<E.EndSendPacket>( ( e ) =>
				                                           {
					// Rebuilds the post list after a successful message use or coupon reply;
					// failed results are skipped.
					if ( e.Res != null  && e.Res.Result == T.Server.Err.Success ) {
						if( e.Res.Packet == P.Packet.UseMsg_v2 || e.Res.Packet == P.Packet.UseCoupon ) {
							this.RemakePost( ) ;
						}
					}
				}).Registe<E.UpdateStorageStatus>( ( e ) =>
				                                  {
					// Also rebuilds when storage is initialised or its messages change.
					if ( e.Kind == T.Storage.UpdateStorageKind.InitStorage || e.Kind == T.Storage.UpdateStorageKind.ChangeMsg ) {
						this.RemakePost( ) ;
					}
				});
				break ;
			case MenuType.Contact:
				break ;
			case MenuType.Servant:
				_gameObjectEvents.Registe<E.UpdateCash>( (e) =>
				                                        {
					if(e.Category != T.Cash.Category.Guardian) { return ;}
					
					if ( e.Type == T.Cash.Type.Guardian_Init ) {
						if( this.MenuCount == -1 ) this.MenuCount = this._menuItems.Count ;
						
						if( this._menuItems.Count != this.MenuCount) {
							this.MenuListItemsClear() ;
							this.StartInit() ;
						}
						
						// Builds servant entries 1 through 30 after the header; the 31st entry
						// makes `InitServant` post `MenuSetting`.
						for ( Int32 iLoop = 1 ; iLoop <= 30 ; iLoop ++ ) {
							this.InitServant( iLoop ) ;
						}
						
						// Visible count is the number of servants owned, read from user data
						// rather than from the built entries.
						this.SetViewItems( Melvania.Ask.Servant.HaveCount( UserData.Instance.GuardiansValue ) ) ;
						
						this.AddMenuInfo( ) ;
						this.ViewMenuInfo( ) ;
					}
				})
					.Registe<E.SortedServants>( ( e ) =>
					                           {
					if( this._type == MenuType.Servant ) {
						// Same header-offset rewrite as the guardian sort: sort slot i goes to
						// entry i + 1, and zero slots are skipped.
						for ( Int32 iLoop = this._menuItems.Count - 1, iCnt = 0 ; iCnt < iLoop ; iCnt ++ ) {
							if( e.SortList[ iCnt ] == 0) continue ;
							
							ServantMenuItem	menuItem	= ( ServantMenuItem )this._menuItems[ iCnt + 1 ] ;
							
							menuItem.SetData( e.SortList[ iCnt ] ) ;
							menuItem.SetNameText( ) ;
							menuItem.EndSetting( ) ;
							
							menuItem.SetServantMenu( ) ;
						}
						
						Api.Events.AddEvent( E.UpdateStorageStatus.GetFromPool( T.Storage.UpdateStorageKind.None, 0, 0)) ;
					}
				}).Registe<E.BeginSendPacket>( ( e ) =>
				                              {
					if( e.Req != null && e.Req.Packet == P.Packet.ServantGetOrUpgrade ) {
						P.ServantGetOrUpgrade.Req		req		= e.Req as P.ServantGetOrUpgrade.Req ;
						
						// Only a `Get` request arms the flag here, unlike the shop panel, which
						// waits for `Transcendence`.
						if ( req.Kind == P.ServantGetOrUpgradeKind.Get) this._isUpdate = true;
					}
				}).Registe<E.UpdateServerConnectUI>( ( e ) =>
				                                    {
					if( e.PacketType == P.Packet.ServantGetOrUpgrade ) {
						if ( this._isUpdate ) {
							this.SetViewItems( Melvania.Ask.Servant.HaveCount( UserData.Instance.GuardiansValue )) ;
							
							// After a servant is obtained, a standard re-sort is requested; its
							// `SortedServants` reply rewrites the entries.
							Api.Events.AddEvent( E.SortServantsRequest.GetFromPool( T.Guardian.ServantSortType.Standard, true, true )) ;
							
							this._isUpdate = false ;
							this.ViewMenuInfo( ) ;
						}
					}
				});
				break ;
			case MenuType.Blessing:
				_gameObjectEvents.Registe<E.UpdateCash>( (e) =>
				                                        {
					if(e.Category != T.Cash.Category.Master) { return ;}
					
					if ( e.Type == T.Cash.Type.Master_Init ) {
						if( this.MenuCount == -1 ) this.MenuCount = this._menuItems.Count ;
						
						if( this._menuItems.Count != this.MenuCount) {
							this.MenuListItemsClear() ;
							this.StartInit() ;
						}
						
						// Builds blessing kinds 1 to 15; each one needs an existing content child,
						// because `InitBlessing` has no clone fallback.
						for ( Int32 iLoop = 1 ; iLoop < 16 ; iLoop ++ ) {
							this.InitBlessing(( T.Master.BlessingKind )iLoop ) ;
						}
					}
				});
				break ;
			case MenuType.Costume:
				_gameObjectEvents.Registe<E.UpdateCash>( (e) =>
				                                        {
					if(e.Category == T.Cash.Category.Guardian) {
						if(e.Type == T.Cash.Type.Guardian_Init)						
						{
							// Rebuilds the season list from 42 down to 1, leaving out 41 and 42
							// for one publisher value; `SetCostumePanel` re-sorts it with the
							// costume comparer.
							if ( this._seasonList.Count > 0 ) this._seasonList.Clear( ) ;
							Int32 max = 42;
							for ( Int32 iLoop = max ; iLoop > 0 ; iLoop -- ) {
								if( TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.CalmeRix ) {
									if( iLoop == 41 || iLoop == 42 ) {
										continue;
									}
								}
								
								this._seasonList.Add( iLoop ) ;
							}
							
							this.SetCostumePanel( ) ;
						} else if ( e.Type == T.Cash.Type.Guardian_ChangeHaveCostumes ) {
							this.SetCostumePanel( ) ;
						}
					} else if ( e.Category == T.Cash.Category.Master ) {
						if ( e.Type == T.Cash.Type.Master_ChangeHaveCostumes ) {
							this.SetCostumePanel( ) ;
						}
					}
				}).Registe<E.UpdateServerConnectUI>( ( e ) =>
				                                    {
					if( e.PacketType == P.Packet.Purchase_v2 ) {
						this.SetCostumePanel( ) ;
					}
				});
				break ;
			case MenuType.MagicStick:
				_gameObjectEvents.Registe<E.UpdateCash>( (e) =>
				                                        {
					if(e.Category != T.Cash.Category.Master) { return ;}
					
					if ( e.Type == T.Cash.Type.Master_Init ) {
						if( this.MenuCount == -1 ) this.MenuCount = this._menuItems.Count ;
						
						if( this._menuItems.Count != this.MenuCount) {
							this.MenuListItemsClear() ;
							this.StartInit() ;
						}
						
						// Builds magic stick entries 1 to 15; reaching 16 items with the header
						// makes the last call post `MenuSetting`.
						for ( Int32 iLoop = 1 ; iLoop <= 15 ; iLoop ++ ) {
							this.InitMagicStick( iLoop ) ;
						}
					}
				});
				break ;
			case MenuType.Buff:
				_gameObjectEvents.Registe<E.UpdateCash>( (e) =>
				                                        {
					if(e.Category != T.Cash.Category.Master) { return ;}
					
					if ( e.Type == T.Cash.Type.Master_Init ) {
						Int32	startNo = 1;
						Int32	endNo	= 9;
						Int32	index = 0;
						if( this.MenuCount == -1 ) this.MenuCount = this._menuItems.Count ;
						
						if( this._menuItems.Count != this.MenuCount) {
							this.MenuListItemsClear() ;
							this.StartInit() ;
						}
						
						
						// Reorders buff kinds so the first two loop values land last. With `endNo`
						// 9, iLoop 1 gives index 7, iLoop 2 gives 8, and iLoop 3 to 8 give 1 to 6,
						// so the build order is 7, 8, 1, 2, 3, 4, 5, 6.
						for ( Int32 iLoop = startNo ; iLoop < endNo ; iLoop ++ ) {
							if( iLoop < 3 ) 
							{
								index = (endNo - 3 ) + iLoop;
							}else{
								index = iLoop - 2;
							}
							this.InitBuff(( T.Master.BuffKind )index ) ;
						}
					}
				});
				break ;
			case MenuType.SelectParty:
				// Replaces the events object created at the top of `Start` with a new one for this
				// kind; `EndRegiste` below acts on this replacement.
				_gameObjectEvents = new T.GameObjectEvents(this)
					.Registe<E.SortedGuardians>( ( e ) =>
					                            {
					if( e.Target != T.Guardian.SortTargetType.PartySelect) return ;
					// Nothing to rewrite until `StartInit` has adopted the party header at index
					// 0.
					if ( this._menuItems.Count < 1) return ;
					
					//0番目が特別なメニュー
					GuardianPartyItem	menuItemParty	= ( GuardianPartyItem )this._menuItems[ 0 ] ;
					menuItemParty.Init( ) ;
					menuItemParty.EndSetting( ) ;
					menuItemParty.SetGuardianMenu( ) ;
					
					// The header is reinitialised first; then sort slot i fills `SelectPartyItem`
					// i + 1, skipping `None`.
					for ( Int32 iLoop = this._menuItems.Count - 1, iCnt = 0 ; iCnt < iLoop ; iCnt ++ ) {
						if( e.SortList[ iCnt ] == T.Guardian.GuardianType.선택안함 ) continue ;
						
						Telranor.Guardian.Guardian	guardian	= S.GameSystem.Guardian.Instance.GetGameData( e.SortList[ iCnt ] ) ;
						SelectPartyItem		menuItem	= ( SelectPartyItem )this._menuItems[ iCnt + 1 ];
						
						menuItem.SetData( guardian ) ;
						menuItem.SetSpriteId( Utl.Resource.Icon.Guardian.GetId( guardian )) ;
						menuItem.SetNameText( );
						menuItem.EndSetting( ) ;
						
						menuItem.SetGuardianMenu( ) ;
					}
					
					Api.Events.AddEvent( E.UpdateStorageStatus.GetFromPool( T.Storage.UpdateStorageKind.None, 0, 0)) ;
				})
.Registe<E.UpdateCash>( (e) =>
				                                        {
					if(e.Category == T.Cash.Category.Guardian) {
						if ( e.Type == T.Cash.Type.Guardian_Init ) {
							if( this.MenuCount == -1 ) this.MenuCount = this._menuItems.Count ;
							
							if( this._menuItems.Count != this.MenuCount) {
								this.MenuListItemsClear() ;
								this.StartInit() ;
							}
							
							for ( Int32 iLoop = 1 ; iLoop < 41 ; iLoop ++ ) {
								this.InitSelectParty(( T.Guardian.GuardianType )iLoop );
							}
							
							// Visible count comes from `SelectPartyCount`, which also decides the
							// info row in `ViewMenuInfo`.
							this.SetViewItems( Api.Query.Guardian.SelectPartyCount ) ;
							
							this.AddMenuInfo( ) ;
							this.ViewMenuInfo( ) ;
							
						} else if ( e.Type == T.Cash.Type.Guardian_Open || e.Type == T.Cash.Type.Guardian_RandomRankUp ) {
							this.SetViewItems( Api.Query.Guardian.SelectPartyCount ) ;
							this.ViewMenuInfo( ) ;
						}
					} else if( e.Category == T.Cash.Category.SkillStorage) {
						// A party member change alters which guardians are selectable, so the
						// visible count and the info row are recomputed.
						if ( e.Type == T.Cash.Type.SkillStorage_ChangePartyMember ) {
							this.SetViewItems( Api.Query.Guardian.SelectPartyCount ) ;
							this.ViewMenuInfo( ) ;
						}
					}
				});
				break ;
			case MenuType.EquipSkillStone:
				_gameObjectEvents = new T.GameObjectEvents(this)
					.Registe<E.EndSendPacket>( ( e ) =>
					                          {
					// Ignores packets until sign-in is reached. A null response also rebuilds the
					// inventory view, as does an `UpdateSkillStone` reply.
					if( Melvania.Starter.GetStartStep( ) < Melvania.StartStep.Step8_LoginBsServer ) return ;
					
					if( e.Res == null ) {
						this.SetSkillInventory( ) ;
						this.ViewMenuInfo( ) ;
					} else if ( e.Res.Packet == P.Packet.UpdateSkillStone ) {
						this.SetSkillInventory( ) ;
						this.ViewMenuInfo( ) ;
					}
				}).Registe<E.UpdateSkillInventory>( ( e ) =>
				                                   {
					if ( e.Kind == T.SkillStorage.ChangeInventoryKind.ItemSorted) {
						this.SetSkillInventory();
						this.ViewMenuInfo();
					}
				}).Registe<E.UpdateCash>( (e) =>
				                         {
					if(e.Category == T.Cash.Category.SkillStorage) {
						if ( e.Type == T.Cash.Type.SkillStorage_Init ) {
							if( this.MenuCount == -1 ) this.MenuCount = this._menuItems.Count ;
							
							if( this._menuItems.Count != MenuCount) {
								this.MenuListItemsClear( ) ;
								this.StartInit( ) ;
							}
							
							// Builds 100 empty inventory slots after the header;
							// `SetSkillInventory` fills them later, and the 101st item makes the
							// last call post `MenuSetting`.
							for ( Int32 iLoop = 0 ; iLoop < 100 ; iLoop ++ ) {
								this.InitSkillInventory( ) ;
							}
							
							Int32	stoneNum = Api.Query.SkillStorage.GetGameData( ).InventoryCount ;
							// Plus one so the header row at index 0 is counted along with the
							// stones.
							this.SetViewItems( stoneNum + 1 ) ;
							
							this.AddMenuInfo( ) ;
							this.ViewMenuInfo( ) ;
						}
					}
				});
				break ;
			case MenuType.SpCostume:
				_gameObjectEvents.Registe<E.UpdateCash>( (e) =>
				                                        {
					if(e.Category == T.Cash.Category.Guardian) {
						if(e.Type == T.Cash.Type.Guardian_Init)						
						{
							// Emptying the list makes `SetSpCostumePanel` reload it from the
							// store's special costume list.
							if ( this._spCostumeList.Count > 0 ) this._spCostumeList.Clear( ) ;
							this.SetSpCostumePanel( ) ;
						} else if ( e.Type == T.Cash.Type.Guardian_ChangeHaveCostumes && ( Int32 )e.GuardianType > 30 ) {
							this.SetSpCostumePanel( ) ;
						}
					}
				}).Registe<E.UpdateServerConnectUI>( ( e ) =>
				                                    {
					if( e.PacketType == P.Packet.BuySpeicalCostume ) {
						this.SetSpCostumePanel( ) ;
					}
				});
				break ;
			}
			
			// Called once after the switch, whichever kind registered handlers; Labyrinth and
			// Contact register none.
			this._gameObjectEvents.EndRegiste( ) ;
			
		}
		
		private void Update( ) 
		{
			// Propagates a language reset to every entry, then re-arms, so this loop runs once per
			// reset.
			if ( !this._langSetting ) {
				for ( Int32 iLoop = 0 ; iLoop < this._menuItems.Count ; iLoop ++ ) {
					this._menuItems[ iLoop ]._langSetting = false ;
				}
				
				this._langSetting = true ;
			}
			
			//オートスクロール用矢印 start ==
			Boolean						isArrow	= this.transform.localPosition.x == 0 && this._content.anchoredPosition.y < 20.0f && this._content.rect.height > 315.0f;
			
			if ( this._arrow ) {
				Boolean					isDiff	= false ;
				
				Utl.Common.IsDifference(isArrow, this._viewArrow, ref isDiff ) ;
				// Reacts only on a change: showing restarts the blink at time 0, and hiding sets
				// the colour to `C.Ui.Alpha0` before the image is disabled.
				if ( isDiff ) {
					this._viewArrow = isArrow ;
					
					if ( this._viewArrow ) {
						this._time = 0.0f ;
					} else {
						this._arrow.color = C.Ui.Alpha0 ;
					}
					
					this._arrow.enabled = this._viewArrow ;
				}
				
				if ( this._viewArrow ) this.BlinkArrow( ) ;
			}
			//オートスクロール用矢印 == end
		}
		#endregion
		
		#region ClassMethods
		/// <summary>
		/// Adopts fixed children of the content as header entries according to `_type`, or prepares
		/// lists for the pooled kinds. It appends to `_menuItems` without clearing, so callers
		/// clear first when rebuilding.
		/// </summary>
		private	void StartInit() {
			MenuType tmpMainType = this._type;
			switch( tmpMainType ) {
			case MenuType.Master:
				{
					GameObject 		firstgobj	= this._content.GetChild( 0 ).gameObject ;
					MasterMenuItem	firstObj	= firstgobj.GetComponent< MasterMenuItem >( ) ;
					this._menuItems.Add( firstObj ) ;
					
					// Master panels adopt two fixed children: the first child and the last child
					// of the content.
					GameObject			oBj			= this._content.GetChild( this._content.childCount-1 ).gameObject ;
					RebirthMenuItem		rebirthMenu	= oBj.GetComponent< RebirthMenuItem >( ) ;
					this._menuItems.Add( rebirthMenu ) ;
				}
				break ;
			case MenuType.Guardian:
				{
					GameObject 				firstGobj		= this._content.GetChild( 0 ).gameObject ;
					GuardianAllLevelUpItem	allLevelUpMenu	= firstGobj.GetComponent< GuardianAllLevelUpItem >( ) ;
					this._menuItems.Add( allLevelUpMenu ) ;
				}
				break ;
			case MenuType.Relic:
				{
					GameObject 		firstGobj		= this._content.GetChild( 0 ).gameObject ;
					SummonRelicMenuItem	firstObj	= firstGobj.GetComponent< SummonRelicMenuItem >( ) ;
					this._menuItems.Add( firstObj ) ;
				}
				break ;
			case MenuType.Labyrinth:
				break ;
			case MenuType.Shop:
				// Shop keeps 65 entries: existing children are reused, and once `GetChild` runs
				// past the last child the catch clones the template and appends it.
				for ( Int32 i = 65, iLoop = 0 ; iLoop < i ; iLoop ++ ) {
					GameObject		obj			= null;
					try{
						obj = this._content.GetChild(iLoop).gameObject;
					}catch(UnityException){
						obj = Instantiate(this._menuWindowItem);
						obj.transform.parent = this._content;
						obj.transform.localScale = Vector3.one;
						obj.transform.SetAsLastSibling();
					}
					CashMenuItem	menuItem	= obj.GetComponent< CashMenuItem >( ) ;
					this._menuItems.Add(menuItem) ;
				}
				break ;
			case MenuType.Post:
				// Post keeps 60 entries, built the same way as the shop pool.
				for ( Int32 i = 60, iLoop = 0 ; iLoop < i ; iLoop ++ ) {
					GameObject		obj			= null;
					try{
						obj = this._content.GetChild(iLoop).gameObject;
					}catch(UnityException){
						obj = Instantiate(this._menuWindowItem);
						obj.transform.parent = this._content;
						obj.transform.localScale = Vector3.one;
						obj.transform.SetAsLastSibling();
					}
					PostMenuItem	menuItem	= obj.GetComponent< PostMenuItem >( ) ;
					this._menuItems.Add( menuItem ) ;
				}
				break ;
			case MenuType.Contact:
				break ;
			case MenuType.Servant:
				{
					GameObject 					firstGobj		= this._content.GetChild( 0 ).gameObject ;
					ServantRandomAwakenItem		allLevelUpMenu	= firstGobj.GetComponent< ServantRandomAwakenItem >( ) ;
					this._menuItems.Add( allLevelUpMenu ) ;
				}
				break ;
			case MenuType.Blessing:
				{
					GameObject 				firstGobj		= this._content.GetChild( 0 ).gameObject ;
					BlessingAllInfoItem		allLevelUpMenu	= firstGobj.GetComponent< BlessingAllInfoItem >( ) ;
					this._menuItems.Add( allLevelUpMenu ) ;
				}
				break ;
			case MenuType.Costume:
				// Costume panels build no header here; entries are created on the first
				// `SetCostumePanel` call.
				_seasonList = new List<int>();
				_costumeCompaerer = new CostumeStoreComparer();
				break ;
			case MenuType.MagicStick:
				{
					GameObject 				firstGobj		= this._content.GetChild( 0 ).gameObject ;
					MagicStickLevelItem		magicStickItemMenu	= firstGobj.GetComponent< MagicStickLevelItem >( ) ;
					this._menuItems.Add( magicStickItemMenu ) ;
				}
				break ;
			case MenuType.SelectParty:
				{
					GameObject 				firstGobj		= this._content.GetChild( 0 ).gameObject ;
					GuardianPartyItem		guardianPartyItem	= firstGobj.GetComponent< GuardianPartyItem >( ) ;
					this._menuItems.Add( guardianPartyItem ) ;
				}
				break ;
			case MenuType.EquipSkillStone:
				{
					GameObject 			firstgobj		= this._content.GetChild( 0 ).gameObject ;
					SkillEquipItem		skillEquipItem	= firstgobj.GetComponent< SkillEquipItem >( ) ;
					this._menuItems.Add( skillEquipItem ) ;
				}
				break ;
			case MenuType.SkillStorage:
				break ;
			case MenuType.SpCostume:
				_spCostumeList = new List<T.Bs.GameStoreInfo>( ) ;
				_spCostumeCompaerer = new SpCostumeStoreComparer( ) ;
				break ;
			}
		}
		
		/// <summary>
		/// Clears both the item list and the grid's registered children, so a rebuild starts from
		/// an empty grid.
		/// </summary>
		private void MenuListItemsClear( ) {
			if ( _menuItems.Count > 0 ) _menuItems.Clear( ) ;
			if ( this._svg.Count > 0 ) this._svg.Clear( ) ;
		}
		#endregion

		//オートスクロール用矢印
		private void BlinkArrow( ) {
			// Reads the current colour so only alpha changes. `_time` grows by the frame delta
			// until it reaches `_duration`, then wraps: for example, at 1.52 it drops to 0.02 on
			// the next frame without adding that frame's delta.
			Color				color		= this._arrow.color ;
			
			if ( this._time < this._duration ) {
				this._time += Time.deltaTime ;
			} else {
				this._time -= this._duration ;
			}
			
			color.a = Melvania.Game.F.Alpha( this._time, this._duration, 1.0f ) ;
			this._arrow.color = color ;
		}
		
		protected void RemakePost( ) {
			T.Ud.Post	data			= UserData.Instance.PostValue ;
			
			// Message count taken before the display indices are recomputed; it decides how many
			// pooled entries are shown.
			Int32	_len	= Melvania.Ask.Msg.Count( data ) ;
			Melvania.Ask.Msg.RecomputeDisplayIndex( data ) ;//表示用のindexデータを更新
			
			// Entries below the count get the message at the same display index; the rest of the
			// 60-entry pool is hidden. A count above the pool size leaves the extra messages
			// without an entry.
			for ( Int32 iLoop = this._menuItems.Count, iCnt = 0 ; iCnt < iLoop ; iCnt ++ ) {
				if ( iCnt < _len) {
					PostMenuItem	menuItem	= this._menuItems[ iCnt ] as PostMenuItem ;
					menuItem.gameObject.SetActive( true ) ;
					menuItem.SetData( Melvania.Ask.Msg.GetMsgDataIndexByDisplayIndex( iCnt ) ) ; 
					menuItem.EndSetting( ) ;
				} else {
					this._menuItems[ iCnt ].gameObject.SetActive( false ) ;
				}
			}
			
			this.SetViewItems( _len ) ;
		}
		
		private void SetShopPanel( ){

			// Returns without changes while storage data is not loaded.
			Telranor.Storage.Storage	data		= S.Storage.Instance.GameData ;
			if ( data  == null) return ;
			
			int		_len	= this._menuItems.Count;
			int		_cnt	= 0 ;
			// Pool entry i shows the store item at display index i when that item can be
			// displayed; the visible count passed to the grid is the number displayed.
			for ( int i = 0 ; i < _len; i ++ ) {
				CashMenuItem	item	= this._menuItems[ i ] as CashMenuItem ;
				Telranor.Storage.StoreItem	storeItem	= data.GetStoreItemsByDisplayIndex( i ) ;
				
				item.gameObject.SetActive( storeItem.CanDisplay ) ;
				if( storeItem.CanDisplay ) {
					item.SetData( storeItem ) ;
					item.EndSetting( ) ;
					_cnt ++ ;
				}
			}
			
			this.SetViewItems( _cnt ) ;
		}
		
		/// <summary>
		/// On the first call, creates 42 entries. Those below the season count get data and are
		/// registered with the grid; the rest are kept in the list but hidden and not registered.
		/// Later calls reuse the 42 entries, refreshing or hiding each by index.
		/// </summary>
		private void SetCostumePanel( ){
			Int32 maxLoop = this._seasonList.Count;
			// Sorting happens before the entries read the list, so entry order follows the
			// comparer, not the 42-down-to-1 fill order.
			_seasonList.Sort(_costumeCompaerer);
			
			if( this._menuItems.Count == 0 ) {
				for ( Int32 iLoop = 0 ; iLoop < 42 ; iLoop ++ ) {
					GameObject		obj			= null;
					try{
						obj = this._content.GetChild(iLoop).gameObject;
					}catch(UnityException){
						obj = Instantiate(this._menuWindowItem);
						obj.transform.parent = this._content;
						obj.transform.localScale = Vector3.one;
						obj.transform.SetAsLastSibling();
					}
					CostumeShopItem	menuItem	= obj.GetComponent< CostumeShopItem >( ) ;
					if(iLoop < maxLoop) {
						menuItem.SetData( this._seasonList[iLoop] );
						menuItem.EndSetting( );
						menuItem.SetButton( );
						_svg.AddChild( obj ) ;
						_menuItems.Add(menuItem) ;
					} else {
						_menuItems.Add(menuItem) ;
						obj.SetActive(false);
					}
				}
			} else {
				Int32 count = _menuItems.Count;
				
				for ( Int32 iLoop = 0 ; iLoop < count ; iLoop ++ ) {
					CostumeShopItem	item	= this._menuItems[ iLoop ] as CostumeShopItem ;
					
					if( iLoop < maxLoop) {
						item.SetData( this._seasonList[iLoop] ) ;
						item.EndSetting( ) ;
						item.SetButton( ) ;
						
					} else {
						item.gameObject.SetActive( false ) ;
					}
				}
			}
			
			this.SetViewItems( 42 ) ;
		}
		
		private void SetSpCostumePanel( ){
			
			// Loads the offers from `C.Store.SpecialCostumeList` when the list is empty, which
			// happens on the first call and after the `Guardian_Init` handler clears it.
			if ( this._spCostumeList.Count < 1 ) this._spCostumeList.AddRange( C.Store.SpecialCostumeList ) ;
			
			Int32	_len	= this._spCostumeList.Count ;
			if ( this._spCostumeList.Count > 0 ) this._spCostumeList.Sort(_spCostumeCompaerer);
			
			if( this._menuItems.Count == 0 ) {
				Int32	_ct		= this._content.transform.childCount ;
				// Builds at least as many entries as there are existing children, so surplus
				// prefab children are adopted and hidden instead of left unmanaged.
				Int32	_max	= Mathf.Max( _len, _ct ) ;
				for ( Int32 iLoop = 0 ; iLoop < _max ; iLoop ++ ) {
					GameObject				obj			= null;
					try{
						obj = this._content.GetChild(iLoop).gameObject;
					}catch(UnityException){
						obj = Instantiate(this._menuWindowItem);
						obj.transform.parent = this._content;
						obj.transform.localScale = Vector3.one;
						obj.transform.SetAsLastSibling();
					}
					SpCostumeShopItem		menuItem	= obj.GetComponent< SpCostumeShopItem >( ) ;
					_svg.AddChild( obj ) ;
					this._menuItems.Add(menuItem) ;
					if(iLoop < _len) {
						menuItem.SetData( this._spCostumeList[iLoop] ) ;
						menuItem.EndSetting( );
						menuItem.SetButton( );
					} else {
						obj.SetActive(false);
					}
				}
				
			} else {
				// Later calls refresh the first `_len` entries and set each entry's visibility to
				// whether its index is below `_len`.
				for ( Int32 iLoop = this._menuItems.Count, iCnt = 0 ; iCnt < iLoop ; iCnt ++ ) {
					if(iCnt < _len) {
						SpCostumeShopItem	item	= this._menuItems[ iCnt ] as SpCostumeShopItem ;
						item.SetData( this._spCostumeList[iCnt] ) ;
						item.EndSetting( ) ;
						item.SetButton( ) ;
					}
					this._menuItems[ iCnt].gameObject.SetActive( iCnt < _len ) ;
				}
			}
		}
		
		/// <summary>
		/// Rewrites the header and one entry per stored stone. Entry i + 1 shows the inventory item
		/// at display index i along with its underlying index. It requires `InventoryCount` + 1
		/// built entries, which the `SkillStorage_Init` handler provides with 101.
		/// </summary>
		private void SetSkillInventory( ) {
			if ( this._menuItems.Count < 1) return ;
			
			//0番目が特別なメニュー
			Telranor.SkillStorage.SkillStorage	skillStorage	= Api.Query.SkillStorage.GetGameData( ) ;
			
			Int32						count			= skillStorage.InventoryCount ;
			
			
			
			// Here the visible count is the stone count alone, while the Init handler passes the
			// count plus one.
			this.SetViewItems( count ) ;
			
			SkillEquipItem	menuItemInventory	= ( SkillEquipItem )this._menuItems[ 0 ] ;
			menuItemInventory.Init( ) ;
			menuItemInventory.EndSetting( ) ;
			menuItemInventory.SetInventoryMenu( ) ;
			
			for ( Int32 iCnt = 0 ; iCnt < count ; iCnt ++ ) {
				LanveVio.InventoryMenuItem	menuItem	= this._menuItems[ iCnt + 1 ] as LanveVio.InventoryMenuItem ;
				
				menuItem.SetData( skillStorage.GetInventoryByDisplayIndex( iCnt ), skillStorage.GetIndexByDisplayIndex( iCnt ) ) ;
				menuItem.EndSetting( ) ;
			}
		}
		
		/// <summary>
		/// Returns on `None` or when the kind's value is not below the current item count;
		/// otherwise it sets up the child at index `Count` - 1 as a gold skill entry and appends
		/// it.
		/// </summary>
		private void InitMasterSkill( T.Master.SkillKind skillKind ) {
			if( skillKind == T.Master.SkillKind.None)	return ;
			if( ( Int32 )skillKind >= this._menuItems.Count )	return ;
			
			GameObject			obj		= this._content.GetChild( this._menuItems.Count - 1 ).gameObject ;
			SkillMenuItem		menuItem	= obj.GetComponent< SkillMenuItem >( ) ;
			
			menuItem.SetType(this._type, BuyType.Gold ) ;
			menuItem.SetItemIndex( this._menuItems.Count ) ;
			menuItem.SetData( Api.Query.Master.GetMasterSkill(skillKind)) ;
			menuItem.SetSpriteId( Utl.Resource.Icon.Master.GetSkillId( skillKind)) ;
			menuItem.EndSetting( ) ;
			
			menuItem.SetMasterSkillMenu( ) ;
			
			this._menuItems.Add( menuItem ) ;
			this._svg.AddChild( obj ) ;
			
			this._svg.Update( ) ;
		}
		
		/// <summary>
		/// Uses the child at the current item count as the next entry, or clones the template when
		/// none exists. The guardian must exist in game data, since its data feeds the icon id and
		/// the entry.
		/// </summary>
		private void InitGuardian( T.Guardian.GuardianType type ) {
			Telranor.Guardian.Guardian		guardian	= S.GameSystem.Guardian.Instance.GetGameData( type ) ;
			
			GameObject			obj		= null;
			try{
				obj = this._content.GetChild(this._menuItems.Count).gameObject;
			}catch(UnityException){
				obj = Instantiate(this._menuWindowItem);
				obj.transform.parent = this._content;
				obj.transform.localScale = Vector3.one;
				obj.transform.SetAsLastSibling();
			}
			GuardianMenuItem	menuItem	= obj.GetComponent< GuardianMenuItem >( ) ;
			
			menuItem.SetType(this._type, BuyType.Gold) ;
			menuItem.SetItemIndex( this._menuItems.Count ) ;
			menuItem.SetData( guardian ) ;
			menuItem.SetSpriteId( Utl.Resource.Icon.Guardian.GetId( guardian )) ;
			menuItem.SetNameText( ) ;
			menuItem.EndSetting( ) ;
			
			menuItem.SetGuardianMenu( ) ;
			
			this._menuItems.Add( menuItem ) ;
			this._svg.AddChild( obj ) ;
			
			this._svg.Update( ) ;
			
			// Posts `MenuSetting` once the list holds more than 40 items, which is the last of the
			// 40 calls made after the header.
			if ( this._menuItems.Count > 40 ) AddMenuSetting( ) ;
		}
		
		private void InitRelic( T.Relic.RelicType type ) {
			Telranor.Relic.Relic			relic		= Api.Query.Relic.GetRelic( type ) ;
			
			GameObject			obj		= null;
			try{
				obj = this._content.GetChild(this._menuItems.Count).gameObject;
			}catch(UnityException){
				obj = Instantiate(this._menuWindowItem);
				obj.transform.parent = this._content;
				obj.transform.localScale = Vector3.one;
				obj.transform.SetAsLastSibling();
			}
			RelicMenuItem		menuItem	= obj.GetComponent< RelicMenuItem >( ) ;
			menuItem.SetType(this._type, BuyType.Venus) ;
			menuItem.SetItemIndex( this._menuItems.Count ) ;
			menuItem.SetData( relic ) ;
			menuItem.SetSpriteId(Utl.Resource.Icon.Relic.Get( type ) ) ;
			menuItem.EndSetting( ) ;
			
			menuItem.SetRelicMenu( ) ;
			
			// Entries for relics that are not open are hidden but still registered, so later add
			// events can reactivate them in place.
			obj.SetActive( relic.IsOpen) ;
			
			this._menuItems.Add( menuItem ) ;
			this._svg.AddChild( obj ) ;
			
			this._svg.Update( ) ;
		}
		
		private void InitServant(Int32 servantIndex)
		{
			// No clone fallback: the content must already hold a child at this index, or
			// `GetChild` throws.
			GameObject			obj		= this._content.GetChild( this._menuItems.Count ).gameObject ;
			ServantMenuItem		menuItem	= obj.GetComponent< ServantMenuItem >( ) ;
			
			menuItem.SetType(this._type, BuyType.Gold) ;
			menuItem.SetItemIndex( this._menuItems.Count ) ;
			menuItem.SetData( servantIndex ) ;
			menuItem.SetNameText( ) ;
			menuItem.EndSetting( ) ;
			
			menuItem.SetServantMenu( ) ;
			
			this._menuItems.Add( menuItem ) ;
			
			this._svg.AddChild( obj ) ;
			
			this._svg.Update( ) ;
			
			// Header plus 30 servants gives 31 items, so `MenuSetting` is posted on the last call.
			if ( this._menuItems.Count > 30) AddMenuSetting( ) ;
		}
		
		private void InitBlessing( T.Master.BlessingKind kind ) {
			GameObject			obj		= this._content.GetChild( this._menuItems.Count ).gameObject ;
			BlessingMenuItem	menuItem	= obj.GetComponent< BlessingMenuItem >( ) ;
			
			menuItem.SetType(this._type, BuyType.Venus) ;
			menuItem.SetItemIndex( this._menuItems.Count ) ;
			menuItem.SetData( kind ) ;
			menuItem.SetSpriteId( Utl.Resource.Icon.Master.GetBlessingId( kind )) ;
			menuItem.SetNameText( ) ;
			menuItem.EndSetting( ) ;
			
			menuItem.SetBlessingMenu( ) ;
			
			this._menuItems.Add( menuItem ) ;
			this._svg.AddChild( obj ) ;
			
			this._svg.Update( ) ;
			
			// With the header, the count reaches 15 after the 14th call and 16 after the 15th, so
			// `MenuSetting` is posted on both of those calls.
			if ( this._menuItems.Count >= 15 ) AddMenuSetting( ) ;
		}
		
		private void InitMagicStick( Int32 kind ) {
			GameObject			obj		= null;
			try{
				obj = this._content.GetChild(this._menuItems.Count).gameObject;
			}catch(UnityException){
				obj = Instantiate(this._menuWindowItem);
				obj.transform.parent = this._content;
				obj.transform.localScale = Vector3.one;
				obj.transform.SetAsLastSibling();
			}
			MagicStickSkillItem	menuItem	= obj.GetComponent< MagicStickSkillItem >( ) ;
			
			menuItem.SetType(this._type, BuyType.Gold) ;
			menuItem.SetItemIndex( this._menuItems.Count ) ;
			menuItem.SetData( kind ) ;
			menuItem.SetNameText( ) ;
			menuItem.EndSetting( ) ;
			
			menuItem.SetMagicStickMenu( ) ;
			
			this._menuItems.Add( menuItem ) ;
			this._svg.AddChild( obj ) ;
			
			this._svg.Update( ) ;
			
			// Header plus 15 entries reaches 16 on the last call, which posts `MenuSetting`.
			if ( this._menuItems.Count >= 16) AddMenuSetting( ) ;
		}
		
		private void InitBuff( T.Master.BuffKind kind ) {
			GameObject			obj		= this._content.GetChild( this._menuItems.Count ).gameObject ;
			BuffMenuItem		menuItem	= obj.GetComponent< BuffMenuItem >( ) ;
			
			menuItem.SetType(this._type, BuyType.Gold) ;
			menuItem.SetItemIndex( this._menuItems.Count ) ;
			menuItem.SetData( kind ) ;
			menuItem.SetSpriteId( Utl.Resource.Icon.Master.GetBuffId( kind)) ;
			menuItem.SetNameText( ) ;
			menuItem.EndSetting( ) ;
			
			menuItem.SetBuffMenu( ) ;
			
			this._menuItems.Add( menuItem ) ;
			this._svg.AddChild( obj ) ;
			
			this._svg.Update( ) ;
			
			// The count reaches 8 and 9 on the 7th and 8th calls, so `MenuSetting` is posted on
			// both.
			if ( this._menuItems.Count >= 8 ) AddMenuSetting( ) ;
		}
		
		private void InitSelectParty( T.Guardian.GuardianType type ) {
			Telranor.Guardian.Guardian		guardian	= S.GameSystem.Guardian.Instance.GetGameData( type ) ;
			
			GameObject			obj		= null;
			try{
				obj = this._content.GetChild(this._menuItems.Count).gameObject;
			}catch(UnityException){
				obj = Instantiate(this._menuWindowItem);
				obj.transform.parent = this._content;
				obj.transform.localScale = Vector3.one;
				obj.transform.SetAsLastSibling();
			}
			SelectPartyItem	menuItem	= obj.GetComponent< SelectPartyItem >( ) ;
			
			menuItem.SetItemIndex( this._menuItems.Count ) ;
			menuItem.SetData( guardian ) ;
			menuItem.SetSpriteId( Utl.Resource.Icon.Guardian.GetId( guardian )) ;
			menuItem.SetNameText( ) ;
			menuItem.EndSetting( ) ;
			
			menuItem.SetGuardianMenu( ) ;
			
			this._menuItems.Add( menuItem ) ;
			this._svg.AddChild( obj ) ;
			
			this._svg.Update( ) ;
			
			if ( this._menuItems.Count > 40 ) AddMenuSetting( ) ;
		}
		
		/// <summary>
		/// Creates an empty stone slot with only its index and inventory type set;
		/// `SetSkillInventory` fills in the data later.
		/// </summary>
		private void InitSkillInventory( ) {
			GameObject			obj		= null;
			try{
				obj = this._content.GetChild(this._menuItems.Count).gameObject;
			}catch(UnityException){
				obj = Instantiate(this._menuWindowItem);
				obj.transform.parent = this._content;
				obj.transform.localScale = Vector3.one;
				obj.transform.SetAsLastSibling();
			}
			LanveVio.InventoryMenuItem	menuItem	= obj.GetComponent< LanveVio.InventoryMenuItem >( ) ;
			
			menuItem.SetItemIndex( this._menuItems.Count ) ;
			menuItem.SetInventoryType(Telranor.Storage.InventoryType.SkillStone);
			
			this._menuItems.Add( menuItem ) ;
			this._svg.AddChild( obj ) ;
			
			this._svg.Update( ) ;
			
			if ( this._menuItems.Count > 100 ) AddMenuSetting( ) ;
		}
		
		
		/// <summary>
		/// Shared by every panel instance: the info row prefab is loaded from `Resources` on first
		/// need and reused afterwards.
		/// </summary>
		private static GameObject	Prefab	= null ;
		private GameObject			_menuInfo	= null ;
		
		/// <summary>
		/// Creates one info row per panel as the last child of the grid content. The row is hidden
		/// at once if the prefab lacks a `MenuInfo` component. Later calls only reactivate an
		/// inactive row.
		/// </summary>
		private void AddMenuInfo( ) {
			if ( MenuPanel.Prefab == null) MenuPanel.Prefab = Resources.Load( "Prefabs/MenuInfo" ) as GameObject ;
			
			if ( this._menuInfo == null) {
				this._menuInfo = Instantiate(MenuPanel.Prefab) as GameObject;
				this._menuInfo.transform.parent = this._svg._content.transform;
				this._menuInfo.transform.localScale = Vector3.one;
				this._menuInfo.transform.SetAsLastSibling();
				
				MenuInfo	info	= this._menuInfo.GetComponent< MenuInfo >( ) ;
				if ( info == null) {
					this._menuInfo.SetActive( false ) ;
				}else{
					info.SetMenuType( this._type ) ;
				}
			} else if ( !this._menuInfo.activeSelf) {
				this._menuInfo.SetActive( true ) ;
			}
		}
		
		/// <summary>
		/// Decides whether the info row stays visible. Most kinds count what is still locked and
		/// hide the row when nothing is, but this path never shows the row again. SelectParty and
		/// EquipSkillStone show it when their count is zero and hide it otherwise.
		/// </summary>
		private void ViewMenuInfo( ) {
			if ( this._menuInfo == null) return ;
			
			Int32	count	= 1 ;
			
			if ( this._type == MenuType.Guardian ) {
				T.Ud.Guardians		guardians	= UserData.Instance.GuardiansValue ;
				// Counts guardian types 1 through 30 that are not open. For example, with all 30
				// open the count reaches 0 and the row is hidden.
				count = 30 ;
				
				for ( Int32 i = count + 1, iLoop = 1 ; iLoop < i ; iLoop ++ ) {
					T.Guardian.GuardianType		type		= ( T.Guardian.GuardianType )iLoop ;
					if ( guardians.GetIsOpen( type) ) count -- ;
				}
			} else if ( this._type == MenuType.Relic ) {
				T.Ud.Relics		data	= UserData.Instance.RelicsValue ;
				Int32				count2 = Melvania.Ask.Relic.HasCount( data, false ) ;
				// Locked relics are the maximum count minus the number owned; with 10 allowed and
				// 10 owned the result is 0, so the row is hidden.
				count = Melvania.Game.F.GetMaxRelicCount(  ) -count2 ;
			} else if ( this._type == MenuType.SelectParty ) {
				Boolean isView = Api.Query.Guardian.SelectPartyCount < 1;	//貯蔵個数を確認する
				
				if( isView ) {
					if ( !this._menuInfo.activeSelf ) this._menuInfo.SetActive( true ) ;
				} else {
					if ( this._menuInfo.activeSelf ) this._menuInfo.SetActive( false ) ;
				}
				
				return;
			} else if ( this._type == MenuType.EquipSkillStone ) {
				Telranor.SkillStorage.SkillStorage	skillStorage	= Api.Query.SkillStorage.GetGameData( ) ;
				Int32						stoneCount		= skillStorage.InventoryCount ;
				Boolean						diff			= stoneCount < 1;	//貯蔵個数を確認する
				
				if( diff ) {
					if ( !this._menuInfo.activeSelf ) this._menuInfo.SetActive( true ) ;
				} else {
					if ( this._menuInfo.activeSelf ) this._menuInfo.SetActive( false ) ;
				}
				
				return;
			} else {
				// Every other kind, Master and Blessing included, falls through to counting
				// servants 1 through 30 that are not open.
				T.Ud.Guardians		guardians	= UserData.Instance.GuardiansValue ;
				count = 30 ;
				
				for ( Int32 i = count + 1, iLoop = 1 ; iLoop < i ; iLoop ++ ) {
					if( guardians.GetServantOpen(iLoop)) count -- ;
				}
				
			}
			
			if ( count <= 0 ) {
				if ( this._menuInfo.activeSelf ) this._menuInfo.SetActive( false ) ;
			}
		}
		
		/// <summary>
		/// All visible-count changes go through here to the grid's `ShowList`.
		/// </summary>
		private void SetViewItems( Int32 count ) {
			this._svg.ShowList( count ) ;
		}
		
		/// <summary>
		/// Posts a pooled `MenuSetting` event; the Init methods call this when their list reaches
		/// its full size.
		/// </summary>
		private void AddMenuSetting(){
			Api.Events.AddEvent( E.MenuSetting.GetFromPool( ) ) ;
		}
	}
}
