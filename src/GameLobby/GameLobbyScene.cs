/*
 * Runs the lobby screen's three panels (lobby, menu and background picker) by moving each one
 * between the origin and an off-screen offset. A panel counts as shown only while its anchored
 * position is exactly zero. Start caches the picker window and the root Canvas, then registers
 * handlers for scene-start, popup, lobby and menu events. The public button methods mostly post
 * those events instead of moving panels directly, so every change goes through the same handlers
 * and their tutorial-lock checks. ShowLobby also sets G.IsLobbyOpen, which the banner and
 * background components read to pause their timers.
 */
namespace GameLobby
{
    using Melvania;

    using System.Collections;
    using UnityEngine;


    #region Class
    // ■ Class
    //----------------------------------------------------
    public class GameLobbyScene : BaseScene
    {
        #region SerializeField
        // ■ SerializeField
        //----------------------------------------------------
        public RectTransform _lobbyPanel = null;
        public RectTransform _menuPanel = null;
        public RectTransform _popupPanel = null;
        #endregion

        #region Field
        // ■ Field
        //----------------------------------------------------
        #endregion

        #region Property
        // ■ Property
        //----------------------------------------------------
        #endregion

        #region Global
        // ■ Global
        //----------------------------------------------------
        private Vector2 _hidePos = Vector2.right * 1000;
        /// <summary>
        /// Root Canvas found in Start. It stays null when the root transform has no Canvas, and
        /// SetRendererMode then does nothing.
        /// </summary>
        private Canvas _canvas = null;
        private LobbyBgSelectWindow _bgChangeWindow = null;

        private T.GameObjectEvents _gameObjectEvents = null;
        #endregion

        #region Method
        // ■ Method
        //----------------------------------------------------

        #region Unity Event
        // ■ Unity Event
        //----------------------------------------------------
        private void Start()
        {
            BaseStart(T.Scene.GameLobby);

            if (_popupPanel != null)
            {
                _bgChangeWindow = _popupPanel.GetComponentInChildren<LobbyBgSelectWindow>();
            }

            if (_lobbyPanel != null)
            {
                // Walks from the lobby panel's parent up to the top of the hierarchy. The Canvas
                // is read only from that root transform, never from a transform in between.
                Transform tr = _lobbyPanel.parent;
                for (; tr != null;)
                {
                    Transform ptr = tr.parent;

                    if (ptr == null)
                    {
                        break;
                    }

                    tr = ptr;
                }
                _canvas = tr.GetComponent<Canvas>();
            }

            _gameObjectEvents = new T.GameObjectEvents(this, 0)

            .Registe<E.UpdateSceneStart>((e) =>
            {
                // The lobby opens by itself only on an update-type scene start, after startup has
                // reached its final step and while no tutorial lock is active.
                if (e.IsUpdateType == true)
                {
                    if (Starter.GetStartStep() == StartStep.Step11_CompleteAll)
                    {
                        if (Melvania.Game.F.IsTutorialLock() == true)
                        {
                            return;
                        }

                        ShowLobby(true);
                    }
                }
            })

            .Registe<E.ShowLobbyPopup>((e) =>
            {
                // Opening is skipped under a tutorial lock or when the picker is already at the
                // origin. Closing runs only when the picker is shown, so repeated close events do
                // not unload the UI asset bundles a second time.
                if (e.Show == true)
                {
                    if (Melvania.Game.F.IsTutorialLock() == true)
                    {
                        return;
                    }

                    if (IsShowBgChangeWindow() == false)
                    {
                        ShowLobbyPopupWindow(e.Show);
                    }
                }
                else
                {
                    if (IsShowBgChangeWindow() == true)
                    {
                        ShowLobbyPopupWindow(e.Show);
                        AssetBundleManager.UnloadAssets(UnloadType.UI);
                    }
                }
            })

            .Registe<E.ShowGameLobby>((e) =>
            {
                ShowLobby(e.Show);
            })

            .Registe<E.ShowLobbyMenu>((e) =>
            {
                ShowLobbyMenu(e.Show);
            })
            ;

            _gameObjectEvents.EndRegiste();
        }

        protected override IEnumerator Init()
        {
            yield return null;
        }

        private bool IsShowBgChangeWindow()
        {
            if (_popupPanel.anchoredPosition == Vector2.zero)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private bool IsShowMenu()
        {
            if (_menuPanel.anchoredPosition == Vector2.zero)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private void ShowLobbyPopupWindow(bool show)
        {
            if (show == true)
            {
                if (_bgChangeWindow != null)
                {
                    _bgChangeWindow.InitUI();
                }
            }
            else
            {
                // Closing posts ChangeLobbyBg with the shared UI.G.LobbyBgId. LobbyBg also reads
                // this id and may revert it to the background already on screen.
                Api.Events.AddEvent(E.ChangeLobbyBg.GetFromPool(true, UI.G.LobbyBgId));
            }

            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            _popupPanel.anchoredPosition = (show == true ? Vector2.zero : _hidePos);
        }

        private void ShowLobbyMenu(bool show)
        {
            _menuPanel.anchoredPosition = (show == true ? Vector2.zero : _hidePos);
        }
        #endregion

        #region Event Call
        // ■ Event Call
        //----------------------------------------------------
        public void ShowBgChangeWindow(bool show)
        {
            // Goes through the ShowLobbyPopup event rather than calling ShowLobbyPopupWindow
            // directly, so the tutorial-lock and already-shown checks in the handler apply.
            Api.Events.AddEvent(E.ShowLobbyPopup.GetFromPool(show));
        }

        public void ShowLobbyMenuClick()
        {
            // Toggles from the menu's current position: at zero it becomes hidden, and at any
            // other position it becomes shown.
            bool show = !IsShowMenu();
            Api.Events.AddEvent(E.ShowLobbyMenu.GetFromPool(show));
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
        }

        private void SetRendererMode(RenderMode mode)
        {
            if (_canvas == null)
            {
                return;
            }
            _canvas.renderMode = mode;
        }

        private void ShowLobby(bool show)
        {
            G.IsLobbyOpen = show;
            // While the lobby is hidden the root Canvas renders in WorldSpace. It switches back to
            // ScreenSpaceOverlay when the lobby is shown.
            SetRendererMode(show == false ? RenderMode.WorldSpace : RenderMode.ScreenSpaceOverlay);
            _lobbyPanel.anchoredPosition = (show == true ? Vector2.zero : _hidePos);

            // On both open and close, an open picker is closed through its event and the menu is
            // put back to shown, so the next view starts from the same layout.
            if (IsShowBgChangeWindow() == true)
            {
                ShowBgChangeWindow(false);
            }

            if (IsShowMenu() == false)
            {
                ShowLobbyMenu(true);
            }
        }

        // 로비 나가기
        public void ExitLobby()
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            // Closing is requested as a ShowGameLobby event, which the handler routes to
            // ShowLobby(false). Costume and profile voices are both stopped.
            Api.Events.AddEvent(E.ShowGameLobby.GetFromPool(false));

            Api.Events.AddEvent(E.StopVoice.GetFromPool(VoiceType.Costume));
            Api.Events.AddEvent(E.StopVoice.GetFromPool(VoiceType.Profile));
        }

        // 배너 클릭
        public void BannerClick()
        {
            // The lobby's banner does what its own click does for the banner in view.
            GetComponentInChildren<LobbyBanner>().BannerClick();
        }

        public void OpenPopup(string windowName)
        {
            // System.Enum.Parse throws an ArgumentException when windowName matches no WindowType
            // member, so the button's string must equal a member name exactly, including case.
            E.WindowType type = (E.WindowType)System.Enum.Parse(typeof(E.WindowType), windowName);
            if (type == E.WindowType.RankingWindow)
            {
                // The ranking window always opens on the stage ranking type. This is set before
                // the popup request is posted.
                UI.G.FocusRankingType = T.Bs.RankingType.Stage;
            }
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(type, E.PopupUIRequest.OpenType.AddPopup));
        }
        #endregion
        #endregion
    }
    #endregion
}
