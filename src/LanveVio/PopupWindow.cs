/*
 * Slides this popup into view once all its panels report ready, and moves it back out on close. An
 * E.PopupWindowRequest that names this window's Type calls OpenWinodw, which starts a per-frame
 * poll in Update. Each frame, CheckInitPanels ANDs every panel's Setting flag; once all are true,
 * ShowWindow moves the window to its show position and raises E.CompleteOpenPopup. CloseThisWindow
 * resets the panels through Init, answers with E.PopupWindowResponse and deactivates the object.
 * Subclasses hook in through the virtual open, close, button and registration methods.
 */
using System;
using UnityEngine;
using System.Linq;

namespace LanveVio
{
    public class PopupWindow : MonoBehaviour
    {
        public GameObject _guideBtn;
        public PopupPanel[] _panels;

        /// <summary>
        /// Guide slot set by a subclass through SetContentGuide; while it stays None, ContentsGuide
        /// returns without doing anything.
        /// </summary>
        T.Server.ContentsGuide _cGuide = T.Server.ContentsGuide.None;

        /// <summary>
        /// OpenWinodw sets this and ShowWindow clears it, so Update polls the panels only from
        /// opening until the first frame on which every panel is ready.
        /// </summary>
        bool _check = false;
        /// <summary>
        /// Blocks repeat close clicks until the window reopens or a request for another window
        /// arrives.
        /// </summary>
        bool _closeClick = false;
        Vector3 _hidePos = Vector3.zero;
        Vector3 _showPos = Vector3.zero;
        protected bool _setting = false;
        protected T.GameObjectEvents _gameObjectEvents;

        [HideInInspector]
        public E.WindowType Type { get; private set; }

        protected virtual void Start()
        {
            // For this one publisher setting the guide button is hidden; a null button is
            // tolerated.
            if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Shark)
            {
                if (_guideBtn != null)
                {
                    _guideBtn.SetActive(false);
                }
            }
            // The scene position is the hidden one, and the show position is 1000 units to its
            // left, so showing and hiding move the window instead of toggling it.
            _hidePos = transform.localPosition;
            _showPos = _hidePos + Vector3.left * 1000.0f;

            // The GameObject name must match an E.WindowType member exactly; otherwise Enum.Parse
            // throws and the rest of Start never runs, so no events get registered.
            this.Type = (E.WindowType)Enum.Parse(typeof(E.WindowType), this.gameObject.name);

            SetButtonImage();

            // SetButtonImage runs before registration, so a subclass's sprites are in place before
            // any open request can arrive.
            _gameObjectEvents = new T.GameObjectEvents(this, 0);
            SetEventRegiste();
        }

        protected virtual void Update()
        {
            if(_check == true)
                CheckInitPanels();
        }

        protected virtual void SetEventRegiste()
        {
            _gameObjectEvents.Registe<E.PopupWindowRequest>(e =>
            {
                if (e.PopupWindowType == this.Type)
                {
                    if (e.IsOpen)
                        OpenWinodw();
                    else
                        CloseThisWindow();
                }
                else
                {
                    // A request for any other window clears the close guard, so this window's
                    // close button works again.
                    if (_closeClick)
                        _closeClick = false;
                }
            });

            _gameObjectEvents.EndRegiste();
        }

        protected virtual void CheckInitPanels()
        {
            int length = _panels.Length;
            _setting = true;
            if (length > 0)
            {
                for (int i = 0; i < length; ++i)
                {
                    // With no panels the loop never runs and _setting stays true, so the window
                    // shows on the first polled frame.
                    _setting = _panels[i].Setting && _setting;
                }
            }
            if (_setting)
                ShowWindow();
            else
                HideWindow();
        }

        /// <summary>
        /// 창 보였을 때, 할 일들 하기
        /// </summary>
        protected void ShowWindow()
        {
            _check = false;
            transform.localPosition = _showPos;
            // Because _check was cleared above, this event fires once per opening and not on every
            // frame.
            Api.Events.AddEvent(E.CompleteOpenPopup.GetFromPool(this.Type));
        }

        protected void HideWindow()
        {
            // While panels are still loading, the window sits one unit right and one unit down
            // from the hidden position.
            transform.localPosition = new Vector3(_hidePos.x + 1.0f, _hidePos.y - 1.0f, _hidePos.z);
        }

        /// <summary>
        /// 컨텐츠 가이드 설정하기
        /// </summary>
        /// <param name="guide"></param>
        protected void SetContentGuide(T.Server.ContentsGuide guide)
        {
            _cGuide = guide;
        }

        protected virtual void SetButtonImage()
        {
        }

        /// <summary>
        /// 창 볼때 초기화 시켜주기
        /// </summary>
        protected virtual void OpenWinodw()
        {
            _check = true;
            _closeClick = false;

            if(_panels.Length > 0)
            {
                bool canBlink = true;
                int length = _panels.Length;
                for (int i = 0; i < length; ++i)
                {
                    // Every panel's blink timer is reset on each opening.
                    _panels[i].InitBlinkTime();

                    if(canBlink)
                    {
                        // Only the first panel that has an arrow may blink. For example, panels
                        // whose arrows are absent, present and present get false, true and false.
                        if (_panels[i]._arrow == null)
                        {
                            _panels[i].CanBlinkTime = false;
                        }
                        else
                        {
                            _panels[i].CanBlinkTime = true;
                            canBlink = false;
                        }
                    }
                    else
                        _panels[i].CanBlinkTime = false;
                }
            }
        }

        public virtual void Init()
        {
            if (_panels.Length > 0)
            {
                int length = _panels.Length;
                for (int i = 0; i < length; ++i)
                {
                    // Clearing Setting here means the next opening waits for each panel to report
                    // ready again.
                    _panels[i].IsInit = false;
                    _panels[i].Setting = false;
                    _panels[i].SetHidePanel(true);
                }
            }
            transform.localPosition = _hidePos;
        }

        public virtual void CloseThisWindow()
        {
            // Init runs before the response event, so listeners see the panels already reset and
            // the window already at its hidden position.
            Init();

            Api.Events.AddEvent(E.PopupWindowResponse.GetFromPool(false, this.Type));
            this.gameObject.SetActive(false);
        }

        public virtual void CloseBtn()
        {
            // Later clicks are ignored until _closeClick is cleared by OpenWinodw or by a request
            // for another window.
            if (_closeClick)
                return;

            _closeClick = true;
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.PopupUIRequest.CloseType.PressUI));
        }

        /// <summary>
        /// 대부분의 창에서 하는 역할
        /// </summary>
        public virtual void OKBtn()
        {
        }

        /// <summary>
        /// 컨텐츠 가이드(레이드, 이벤트, 셋팅, 내던전.. 등등) 
        /// </summary>
        public void ContentsGuide()
        {
            // 서버와 접속이 끊기면 null이 들어가있다. 너무 삐대지 않으면 이렇게 null 체크 안해도 될거 같지만.. 모 그리하여.
            if (UI.G.ContentsGuide == null)
            {
                return;
            }

            // 컨텐츠 타입 설정
            if (_cGuide <= T.Server.ContentsGuide.None || _cGuide >= T.Server.ContentsGuide.End)
            {
                return;
            }

            // The click event is raised before the table length check, so a guide index past the
            // end of the table still plays the click but opens nothing.
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));

            // 카페 가이드 가져오기
            int iindex = (int)_cGuide;
            if (iindex >= UI.G.ContentsGuide.Length)
            {
                return;
            }

            // The table holds article numbers indexed by the guide value; the long is narrowed to
            // int for the call.
            long cafeNum = UI.G.ContentsGuide[iindex];
            TORTEVIO.ThirdPary.NaverCafe.Act.ExecuteArticle((int)cafeNum);
        }
    }
}
