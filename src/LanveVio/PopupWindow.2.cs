/*
 * Runs a popup that stays hidden at its scene position and slides 1000 units to the left once
 * every panel reports ready. Start records both positions and parses the GameObject name into
 * E.WindowType. It then registers a handler that opens or closes the window on any
 * E.PopupWindowRequest carrying that type. Opening only arms a flag; Update then polls the panels
 * each frame through CheckInitPanels and moves the window into view once every panel's Setting is
 * true. Closing resets the panels, returns the window to the hidden position, adds an
 * E.PopupWindowResponse and deactivates the GameObject.
 */
namespace LanveVio
{
    using UnityEngine;
    using T;

    public class PopupWindow : MonoBehaviour
    {
        #region Private Fields

        /// <summary>
        /// While true, Update calls CheckInitPanels every frame; OpenWinodw sets it and
        /// CheckInitPanels clears it once all panels are ready.
        /// </summary>
        private bool _check = false;

        private bool _setting = false;

        /// <summary>
        /// Blocks repeat presses of CloseBtn; only OpenWinodw clears it, so further presses do
        /// nothing until the window is opened again.
        /// </summary>
        private bool _closeClick = false;

        private Vector3 _hidePos;

        private Vector3 _showPos;

        private GameObjectEvents _gameObjectEvents;

        #endregion // Private Fields


        #region Public Fields

        public PopupPanel[] _panels;

        #endregion // Public Fields


        #region Public Properties

        [HideInInspector]
        public E.WindowType Type { get; private set; }

        #endregion // Public Properties


        #region Protected Methods

        protected virtual void Start()
        {
            this._hidePos = this.transform.localPosition;

            this._showPos = this._hidePos + Vector3.left * 1000.0f;

            // Enum.Parse throws unless the GameObject name exactly matches an E.WindowType member,
            // so the object must be named after its window type.
            this.Type = (E.WindowType)System.Enum.Parse(typeof(E.WindowType), this.gameObject.name);

            this.SetButtonImage();

            this._gameObjectEvents = new GameObjectEvents(this, 0)
                .Registe<E.PopupWindowRequest>((e) =>
                {
                    // Requests for other window types are ignored, so several popups can share the
                    // same request event.
                    if (e.PopupWindowType == this.Type)
                    {
                        if (e.IsOpen == true)
                        {
                            this.OpenWinodw();
                        }
                        else
                        {
                            this.CloseThisWindow();
                        }
                    }
                });

            this._gameObjectEvents.EndRegiste();
        }

        protected virtual void Update()
        {
            if (this._check == true)
            {
                this.CheckInitPanels();
            }
        }

        protected virtual void SetButtonImage()
        {

        }

        #endregion // Protected Methods


        #region Private Methods

        private void CheckInitPanels()
        {
            int end = this._panels.Length;

            // Starts true so the loop can AND every panel's Setting into it; with an empty _panels
            // array the window shows on the first poll.
            this._setting = true;

            if (end > 0)
            {
                for (int i = 0; i < end; ++i)
                {
                    this._setting = this._panels[i].Setting && this._setting;
                }
            }

            if (this._setting == true)
            {
                // Clearing the flag stops the polling, so the move to _showPos happens once per
                // open.
                this._check = false;

                this.transform.localPosition = this._showPos;
            }
        }

        #endregion // Private Methods


        #region Public Methods

        public virtual void Init()
        {
            if (this._panels.Length > 0)
            {
                int end = this._panels.Length;

                for (int i = 0; i < end; ++i)
                {
                    // Clearing IsInit and Setting makes the next open wait again for each panel to
                    // report ready before the window slides in.
                    this._panels[i].IsInit = false;
                    this._panels[i].Setting = false;

                    this._panels[i].SetHidePanel(true);
                }
            }

            this.transform.localPosition = this._hidePos;
        }

        /// <summary>
        /// 현재 열린 팝압창을 닫습니다.
        /// 보이지만 않고 게임오브젝트는 살아있습니다.
        /// </summary>
        public virtual void CloseThisWindow()
        {
            // Panels are reset and the window is moved back to _hidePos before the response is
            // added and the GameObject is deactivated.
            this.Init();

            Api.Events.AddEvent(E.PopupWindowResponse.GetFromPool(false, this.Type));

            this.gameObject.SetActive(false);
        }

        public virtual void CloseBtn()
        {
            if (this._closeClick == true)
            {
                return;
            }

            this._closeClick = true;

            // Does not close the window itself; it adds a PopupUIRequest with CloseType.PressUI
            // after the click sound.
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));

            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.PopupUIRequest.CloseType.PressUI));
        }

        public virtual void OKBtn()
        {

        }

        #endregion // Public Methods


        #region Virtual Methods

        protected virtual void OpenWinodw()
        {
            // Only arms the poll; the window stays at _hidePos until CheckInitPanels finds every
            // panel set.
            this._check = true;

            this._closeClick = false;
        }

        #endregion // Virtual Methods
    }
}
