/*
 * Builds and orders the list from which a guardian is picked for a crew slot. GuardianComparer
 * pushes None types, crew members and guardians below level 1 to the end, then orders the rest by
 * open state and the chosen sort type. On its first Init, SelectCrewPanel creates 30 rows from the
 * scroll content's children. Later Inits refresh the guardian data and re-sort by the standard
 * order. Sort buttons toggle direction, sort _datas and rebind every row by position, hiding rows
 * that cannot be chosen. A Master_GuardianCrewInfo cash update reruns Init.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using T;
using Cash = T.Cash;
using Guardian = T.Guardian;

namespace LanveVio
{
    public class GuardianComparer : IComparer<Telranor.Guardian.Guardian>
    {
        /// <summary>
        /// Set by SetConfig, which must run before sorting; GuardianSort does so on each call.
        /// </summary>
        Guardian.GuardianSortType sType;
        bool asc;

        public void SetConfig( bool asc, Guardian.GuardianSortType type )
        {
            this.sType = type;
            this.asc = asc;
        }
        public int Compare(Telranor.Guardian.Guardian x, Telranor.Guardian.Guardian y)
        {
            // These early returns treat two members of the same sunk kind as equal, so the
            // order stays consistent.
            if( x.Type == Guardian.GuardianType.None ) return y.Type == Guardian.GuardianType.None ? 0 : 1;
            if( y.Type == Guardian.GuardianType.None ) return -1;
            if( x.IsGuardianCrew ) return y.IsGuardianCrew ? 0 : 1;
            if( y.IsGuardianCrew ) return -1;
            if( x.Level < 1 ) return y.Level < 1 ? 0 : 1;
            if( y.Level < 1 ) return -1;
            // Open guardians come first: with x open and y closed, true.CompareTo(false) is 1 and
            // the negation returns -1. The full order is open selectable guardians, closed
            // guardians with a level, level-0 guardians, crew members, then None. Every row
            // UpdateList shows is therefore at the front.
            if( x.IsOpen.CompareTo( y.IsOpen ) == 0 )
            {
                if( this.sType == Guardian.GuardianSortType.Standard )
                {
                    return S.GameSystem.Guardian.StandardSort( x, y, this.asc );
                }
                else if( this.sType == Guardian.GuardianSortType.GuardianLevel )
                {
                    return S.GameSystem.Guardian.GuardianLevelSort( x, y, this.asc );
                }
                else if( this.sType == Guardian.GuardianSortType.MagicStonePower )
                {
                    return S.GameSystem.Guardian.WeaponPowSort( x, y, this.asc );
                }
                else if( this.sType == Guardian.GuardianSortType.GuardianDPS )
                {
                    return S.GameSystem.Guardian.GuardianDPSSort( x, y, this.asc );
                }
                // A sort type with no branch makes every pair with equal open state compare equal,
                // and List.Sort may then leave them in any order.
                return 0;
                
            }
            return x.IsOpen.CompareTo( y.IsOpen ) * -1;
        }
    }
    public class SelectCrewPanel : PopupPanel
    {
        public Button[] _sortBtns;

        List<SelectCrewItem> _listItems;
        List<Telranor.Guardian.Guardian> _datas;
        GuardianComparer _comparer = new GuardianComparer();
        SpriteState[] _enableStates;
        SpriteState[] _disableStates;
        /// <summary>
        /// Sort direction per button, indexed like GuardianSortType. Awake starts the standard
        /// entry at true.
        /// </summary>
        bool[] _sortASC;

        GameObjectEvents _gameObjectEvents;

        protected override void Awake()
        {
            _sortASC = new bool[] { true, false, false, false};
            _listItems = new List<SelectCrewItem>();
            _datas = new List<Telranor.Guardian.Guardian>();
            _svg = GetComponent< ScrollViewGrid >();
            _content = _svg._content.GetComponent<RectTransform>();
            _langSetting = true;
            base.Awake();
        }
        void Start()
        {
            SetButtonImage();
            
            _gameObjectEvents = new GameObjectEvents( this )
                .Registe<E.UpdateCash>( e => 
                {
                    if( e.Type == Cash.Type.Master_GuardianCrewInfo )
                    {
                        // Any crew info change reruns Init, which on later runs reloads the data
                        // and resets to the standard sort.
                        StartCoroutine( Init());
                    }
                });
            _gameObjectEvents.EndRegiste();
        }
        public override IEnumerator Init()
        {
            // Only the first run creates rows. _content needs at least 30 children, and child i is
            // bound to guardian type i + 1, so types 1 to 30 fill the list in that order.
            if( _listItems.Count == 0 )
            {
                

                for( int i = 0, max = 30; i < max; ++i )
                {
  
                    GameObject item = _content.GetChild(i).gameObject;
                    item.SetActive( true );
                    SelectCrewItem script = item.GetComponent<SelectCrewItem>();
                    _svg.AddChild( item );                    
                    _listItems.Add( script );

                    Telranor.Guardian.Guardian data = Api.Query.Guardian.GetGameData( (T.Guardian.GuardianType)( i + 1) );
                    _datas.Add( data );
                    script.SetData( data );
                    script.EndSetting();
                    script.SetGuardianMenu();
                    // A row is shown only for an open guardian that is not already in the crew and
                    // has a level above 0. This first run does not sort.
                    script.gameObject.SetActive( _datas[ i ].IsOpen && !_datas[ i ].IsGuardianCrew && _datas[ i ].Level > 0 );
                }

            }
            else
            {
                SetDefaultPos();
                for( int i = 0, max = _listItems.Count; i < max; ++i )
                {
                    // Data is reloaded by type, index i to type i + 1. This undoes any earlier
                    // sort until ResetSort sorts again right after.
                    _datas[ i ] = Api.Query.Guardian.GetGameData( (T.Guardian.GuardianType)( i + 1) );
                }
                ResetSort();
                
            }
            yield return null;
            this.Setting = true;

            
        }
        protected override void LanguageSetting()
        {
            for( int i = 0, max = _listItems.Count; i < max; ++i )
            {
                _listItems[i]._langSetting = false;
            }
        }
        /// <summary>
        /// The clicked button flips its own direction and gets the enabled look. Every other button
        /// is painted disabled and reset to false. So a first click on any button sorts with asc
        /// true, and each repeat click reverses it. The index is cast to GuardianSortType, so
        /// button order must follow that enum.
        /// </summary>
        public void SortButtonClick( int index )
        {
            for( int i = 0, max = _sortBtns.Length; i < max; ++i )
            {
                if( i == index )
                {
                    _sortBtns[i].spriteState = _enableStates[ i ];
                    _sortBtns[i].image.sprite = _enableStates[ i ].highlightedSprite;
                    _sortASC[i] = !_sortASC[i];
                }
                else
                {
                    _sortBtns[i].spriteState = _disableStates[ i ];
                    _sortBtns[i].image.sprite = _disableStates[ i ].highlightedSprite;
                    _sortASC[i] = false;
                }
            }

            GuardianSort( _sortASC[ index ], (Guardian.GuardianSortType)index );
        }
        void SetButtonImage()
        {
            // Arrays are sized by the enum range End, and each SetStateButton fills the slot at
            // its sort type. _sortBtns must have exactly End entries: the loop below indexes it up
            // to End, and SortButtonClick indexes the state arrays up to its Length.
            int max = Utl.Common.EnumRange<T.Guardian.GuardianSortType>().End;
            _enableStates = new SpriteState[max];
            _disableStates = new SpriteState[max];

            Utl.Resource.SetStateButton( SubId.GetSpriteAtMainUI.UIStateButton__SortStandard, 
                (int)Guardian.GuardianSortType.Standard,
                _disableStates,
                _enableStates );
            Utl.Resource.SetStateButton( SubId.GetSpriteAtMainUI.UIStateButton__SortGuardian, 
                (int)Guardian.GuardianSortType.GuardianLevel,
                _disableStates,
                _enableStates );
            Utl.Resource.SetStateButton( SubId.GetSpriteAtMainUI.UIStateButton__SortItem, 
                (int)Guardian.GuardianSortType.MagicStonePower,
                _disableStates,
                _enableStates );
            Utl.Resource.SetStateButton( SubId.GetSpriteAtMainUI.UIStateButton__SortGuardianDPS, 
                (int)Guardian.GuardianSortType.GuardianDPS,
                _disableStates,
                _enableStates );
            
            for( int i = 0;i< max;++i)
            {
                _sortBtns[i].spriteState = i == 0 ? _enableStates[i] : _disableStates[i];
                _sortBtns[i].image.sprite = i == 0 ? _enableStates[i].highlightedSprite : _disableStates[i].highlightedSprite;
            }
        }

        public void GuardianSort( bool asc, Guardian.GuardianSortType sType )
        {
            _comparer.SetConfig( asc, sType );
            // Sorting reorders _datas only. UpdateList then rebinds row i to _datas[i], so rows
            // keep their positions and change their content.
            _datas.Sort( _comparer );
            this.UpdateList();
        }
        void UpdateList()
        {
            for(int i = 0, max = _listItems.Count; i < max; ++i )
            {
                _listItems[i].SetData( _datas[ i ] );
                _listItems[i].EndSetting();
                _listItems[i].SetGuardianMenu();
                _listItems[i].gameObject.SetActive( _datas[ i ].IsOpen && !_datas[ i ].IsGuardianCrew && _datas[ i ].Level > 0  );
            }
            // The count passed to ShowList comes from Api.Query.Guardian.SelectCrewCount rather
            // than from counting the rows activated above.
            _svg.ShowList( Api.Query.Guardian.SelectCrewCount );
        }
        void ResetSort()
        {
            // Clearing every direction first means SortButtonClick(0) toggles the standard sort to
            // true, so each refresh ends in standard ascending order.
            for( int i = 0, max = _sortASC.Length; i < max; ++i )
            {
                _sortASC[ i ] = false;
            }
            SortButtonClick( 0 );
        }
    }
}
