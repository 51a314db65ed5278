/*
 * Drives a popup panel each frame. On the first Update it starts the overridable Init coroutine,
 * and whenever _langSetting is cleared it tells every SetLanguageText to refresh. With a content
 * rect set, the arrow shows only while the panel sits at x 0, the list is scrolled under 20 units
 * and is taller than 315; its alpha blinks from the static _time. SetDefaultPos resets that timer
 * along with the scroll.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using Common = Utl.Common;

namespace LanveVio
{
  public class PopupPanel : MonoBehaviour
  {
    public GameObject _hidePanel = null;
    public bool _langSetting = false;
    public SetLanguageText[] _langTexts = null;
    public Image _arrow = null;

    public const float Duration = 1.5f;
    /// <summary>
    /// Static, so every panel blinks in step, but only panels with CanBlinkTime set advance it.
    /// </summary>
    protected static float _time = 0f;
    private bool _canBlinkTime = false;

    public bool IsInit
    {
      get { return _init; }
      set { _init = value; }
    }
    public bool Setting
    {
      get { return _setting; }
      set { _setting = value; }
    }
    
    protected RectTransform _content = null;
    protected ScrollViewGrid _svg = null;
    
    private bool _init = false;
    private bool _setting = false;
    private bool _viewArrow = true;

    public static float BlinkTime
    {
      get { return _time; }
    }
    public bool CanBlinkTime
    {
      get { return _canBlinkTime; }
      set { _canBlinkTime = value; }
    }

    protected virtual void Awake()
    {
      _init = false;
      _setting = false;
      _langSetting = false;
    }
    protected virtual void Update()
    {
      if( !_init )
      {
        StartCoroutine( Init() );
        // Set right after starting the coroutine so Init starts once, even if it finishes frames
        // later.
        _init = true;
      }
      if( !_langSetting )
      {
        LanguageSetting();
      }

      if( _content )
      {
        bool viewArrow = false;
        if( transform.localPosition.x == 0f &&
          _content.anchoredPosition.y < 20f &&
            _content.rect.height > 315f )
        {
          viewArrow = true;
        }

        if( _arrow )
        {
          bool changed = false;
          Common.IsDifference( viewArrow, _viewArrow, ref changed );
          if( changed )
          {
            _viewArrow = viewArrow;
            if( !_viewArrow )
              _arrow.color = C.Ui.Alpha0;
            _arrow.enabled = _viewArrow;
          }

          if( _viewArrow ) BlinkArrow();
        }

        if( _canBlinkTime )
        {
          // Wraps by subtracting: at 1.5 the test fails and _time becomes 0; at 1.52 it becomes
          // 0.02.
          if( _time < Duration )
            _time += Time.deltaTime;
          else _time -= Duration;
        }
      }
    }

    private void BlinkArrow()
    {
      Color color = _arrow.color;
      color.a = Melvania.Game.F.Alpha( _time, Duration, 1f );
      _arrow.color = color;
    }

    public void InitBlinkTime()
    {
      _time = 0f;
    }

    // 상속용
    public virtual IEnumerator Init()
    {
      _setting = true;
      yield return null;
    }
    protected virtual void LanguageSetting()
    {
      if( _langTexts.Length > 0 )
      {
        for( int a = _langTexts.Length, i = 0; i < a; i++ )
        {
          if( _langTexts[i] != null )
            _langTexts[i]._langSetting = false;
        }
      }
      // Set after the loop so the texts are re-flagged once, until something clears _langSetting
      // again.
      _langSetting = true;
    }

    public void SetHidePanel( bool enable )
    {
      if( _hidePanel != null )
        _hidePanel.SetActive( enable );
    }

    public void SetDefaultPos()
    {
      if( _content == null ) return;

      _content.anchoredPosition = Vector2.zero;
      InitBlinkTime();
    }
  }
}
