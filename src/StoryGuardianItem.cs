/*
 * One guardian entry in the story list: it shows the guardian's icon and localized name and opens
 * the sub story window for that guardian when clicked. SetData must run before EndSetting, because
 * every display method reads _data. Clearing _langSetting makes the next Update redraw the title
 * and progress once.
 */
using UnityEngine;
using UnityEngine.UI;
using T.Guardian;

public class StoryGuardianItem : MonoBehaviour
{
    public Image            _image;
    public Image            _frame;
    public Text             _name;
    public Text             _progress;

    public Button           _button;
    /// <summary>
    /// The panel clears this on a language change, and Update redraws the row and sets it back to
    /// true.
    /// </summary>
    public bool             _langSetting;

    SpriteState             _enableState;                           // 버튼 이미지 enable
    SpriteState             _disableState;                          // 버튼 이미지 disable

    private bool            _interactable;
    protected bool          _setting;

    private Telranor.Guardian.Guardian _data;


    private void Awake()
    {
        _interactable = false;
        _langSetting = true;
    }

    private void Start()
    {
        SetButtonImage();
    }

    private void Update()
    {
        if(!_langSetting)
        {
            SetTitle();
            SetProgress();
            _langSetting = true;
        }
    }

    public void EndSetting()
    {
        _setting = true;
        SetMenu();
    }

    /// <summary>
    /// Fetches the guardian's game data once; later redraws reuse this object rather than querying
    /// again.
    /// </summary>
    public void SetData(GuardianType type)
    {
        _data = Api.Query.Guardian.GetGameData(type);
    }

    private void SetButtonImage()
    {
        Utl.Resource.SetStateButton(T.SubId.GetSpriteAtLanveVio.UIStateButton__ButtonCheck,       // button 상태 스프라이트 세팅
        ref _disableState, ref _enableState);
        _button.spriteState = _enableState;
        _button.image.sprite = _enableState.highlightedSprite;
    }

    public void SetMenu()
    {
        SetImage();
        SetTitle();
        SetProgress();
    }

    private void SetImage()
    {
        Utl.Resource.Icon.Guardian.Set(_data, _image, _frame, null);
    }

    private void SetTitle()
    {
        _name.text = R.Lang.Text(T.SubId.LangGuardian.Name, (int)_data.Type);
    }

    public void SetProgress()
    {
    }

    /// <summary>
    /// Stores the guardian's unit id in UI.G.FocusUnitId before queuing the SubStoryWindow popup,
    /// and the popup opens whatever _interactable is.
    /// </summary>
    public void ButtonClick()
    {
        Api.Events.AddEvent(E.ButtonClick.GetFromPool(_interactable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));
        UI.G.FocusUnitId = _data.UnitId();
        Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.SubStoryWindow, E.PopupUIRequest.OpenType.AddPopup));
    }


}
