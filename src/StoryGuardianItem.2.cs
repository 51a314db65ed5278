/*
 * One row of the guardian story list. It shows the guardian's icon, name and boss kill count. On
 * click it focuses the guardian's unit id and opens SubStoryWindow. StoryGuardianPanel calls
 * SetData and then EndSetting, which draws the row. Clearing _langSetting makes Update redraw the
 * title and progress once.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using R = Resource;
using E = Event;
using Utl = Utility;
using T;

public class StoryGuardianItem : MonoBehaviour
{
    public Image _image;
    public Image _frame;
    public Text _name;
    public Text _progress;

    public Button _button;
    public bool _langSetting;
    SpriteState _enableState;
    SpriteState _disableState;
    protected bool _setting;
    bool _interactable;
    Telranor.Guardian.Guardian _data;

    void Awake()
    {
        _langSetting = true;
        _interactable = false;
    }
    void Start()
    {
        SetButtonImage();
    }
    void Update()
    {
        if( !_langSetting )
        {
            SetTitle();
            SetProgress();
            _langSetting = true;
        }
    }
    public void EndSetting()
    {
        // _setting marks the row as bound. SetMenu reads _data, so SetData must come first.
        _setting = true;
        this.SetMenu();
    }
    public void SetData( Guardian.GuardianType type )
    {
        _data = Api.Query.Guardian.GetGuardianGameData( type );
    }
    void SetButtonImage()
    {
        Utl.Resource.SetStateButton( SubId.GetSpriteAtLanveVio.UIStateButton__ButtonCheck, ref _disableState, ref _enableState );
        _button.spriteState = _enableState;
        _button.image.sprite = _enableState.highlightedSprite;
    }
    public void SetMenu()
    {
        SetImage();
        SetTitle();
        SetProgress();
    }
    void SetImage()
    {
        Utl.Resource.Icon.Guardian.Set( _data, _image, _frame, null );
    }
    void SetTitle()
    {
        _name.text = R.Lang.Text( SubId.LangGuardian.Name, (int)_data.Type ); 
    }
    public void SetProgress()
    {
        // The count is followed by a fixed suffix written in the code, not taken from R.Lang as
        // the name is.
        _progress.text = $"{_data.BossKillCount}회 격파";
    }
    public void ButtonClick()
    {
        // The click event type follows _interactable, but the focus and the SubStoryWindow request
        // are sent whatever it holds.
        Api.Events.AddEvent( E.ButtonClick.GetFromPool( _interactable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton ) );
        UI.G.FocusUnitId = _data.UnitId();
        Api.Events.AddEvent( E.PopupUIRequest.GetFromPool( E.WindowType.SubStoryWindow, E.PopupUIRequest.OpenType.AddPopup ));
    }
}
