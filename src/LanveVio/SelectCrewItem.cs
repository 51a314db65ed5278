/*
 * One row of the crew selection list. It shows a guardian's icon, name, level, magic stone text
 * and DPS. On click it asks for that guardian to be put into crew slot MyInfoWindow.CrewIndex.
 * SelectCrewPanel binds the guardian with SetData, then calls EndSetting and SetGuardianMenu.
 * After that, the row refreshes itself when a Guardian cash update names its guardian.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using T;
using Cash = T.Cash;

namespace LanveVio
{
    public class SelectCrewItem : MainUI.MenuWindowItem
    {
        public Text _gdLevelText;
        public Text _wpLevelText;
        public Image _frame;
        public Image _grade;

        Telranor.Guardian.Guardian _data;
        /// <summary>
        /// Holds the DPS read back from _infoText, so the text is rewritten only when the value
        /// changes.
        /// </summary>
        int _dps = -1;
        bool _isDiff;

        GameObjectEvents _events;

        protected override void Start()
        {
            base.Start();
            _events = new GameObjectEvents( this )
                .Registe<E.UpdateCash>( e =>
                {
                    // _setting is checked before _data is read. Guardian_Open and
                    // Guardian_StatusUpdate updates are skipped, and only the row whose guardian
                    // matches the event reloads.
                    if( _setting && e.Category == Cash.Category.Guardian )
                    {
                        if( e.Type == Cash.Type.Guardian_Open || e.Type == Cash.Type.Guardian_StatusUpdate )
                            return;
                        
                        if( e.GuardianType == _data.Type )
                        {
                            Telranor.Guardian.Guardian data = Api.Query.Guardian.GetGameData( e.GuardianType );
                            this.SetData( data );
                            this.SetGuardianMenu();
                            this.SetMenu();
                        }
                    }
                })
                ;
            _events.EndRegiste();
        }

        public override void SetLangaugeText()
        {
            SetNameText();
            _maxLevel = R.Lang.Text( Lang.UI.Common.최고_레벨 );
            _langSetting = true;
        }
        public override void SetNameText()
        {
            _nameText.text = R.Lang.Text( SubId.LangGuardian.Name, (int)_data.Type ); 
        }
        public override void ButtonClick()
        {
            // On success three events are queued in order: the enabled click, the crew request
            // with true as its last argument, and SelectMenu(0). Otherwise only the disabled click
            // event is sent.
            bool canGuardianCrew = Api.Query.Guardian.CanGuardianCrew();
            if( canGuardianCrew )
            {
                Api.Events.AddEvent( E.ButtonClick.GetFromPool( ButtonClickType.EnableButton ) );
                Api.Events.AddEvent( E.RequestGuardianCrew.GetFromPool( _data.Type, MyInfoWindow.CrewIndex, true ) );
                Api.Events.AddEvent( E.SelectMenu.GetFromPool(0));
            }
            else
            {
                Api.Events.AddEvent( E.ButtonClick.GetFromPool( ButtonClickType.DisableButton ) );
                
            }
        }

        protected override void SetMenu()
        {
            SetNameText();
            SetLevelText();
        }
        protected override void SetLevelText()
        {
            _levelText.text = _data.Level.ToString();
        }
        protected override void SetButtonImage()
        {
            Utl.Resource.SetStateButton( SubId.GetSpriteAtLanveVio.UIStateButton__ButtonCheck, ref _disableState, ref _enableState );
            _button.spriteState = _enableState;
            _button.image.sprite = _enableState.highlightedSprite;
        }
        public void SetGuardianMenu()
        {
            Utl.Resource.Icon.Guardian.Set( _data, _image, _frame, _grade );
            _gdLevelText.color = _nameText.color;
            
            Utl.Resource.Icon.Equip.SetText( Telranor.Storage.InventoryType.MagicStone, _data.MagicStoneId, null, null, null, null, _wpLevelText, null );

            // TryParse reads the number back from the displayed text. When it differs from
            // _data.DPS, the text is rewritten with group separators, for example 12500 as 12,500
            // in an English culture.
            int.TryParse(_infoText.text, out _dps);
            Utl.Common.IsDifference( _dps, _data.DPS, ref _isDiff );
            if( _isDiff)
            {
                _infoText.text = _data.DPS.ToString("n0");
            }
        }
        public void SetData( Telranor.Guardian.Guardian data )
        {
            _data = data;

        }
    }
}
