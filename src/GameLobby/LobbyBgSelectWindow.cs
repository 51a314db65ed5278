/*
 * Switches between two LobbyBgSelectPanel tabs by moving panels between a visible position and an
 * off-screen one rather than deactivating them. Start records those positions. The startup event
 * at step 10 loads the tab button sprite states, and InitUI opens the tab holding the saved lobby
 * background. Both InitUI and ButtonClick go through ViewPanel, which restyles the tab buttons and
 * resets panels.
 */
using UnityEngine;
using UnityEngine.UI;
using T;

namespace GameLobby
{
    public class LobbyBgSelectWindow : MonoBehaviour
    {
        public LobbyBgSelectPanel[] _panels;
        public Text[] _btnTexts;
        public Button[] _buttons;

        /// <summary>
        /// Selected and unselected sprite states for the tab buttons, filled by SetButtonImage;
        /// ViewPanel relies on them being loaded.
        /// </summary>
        private UnityEngine.UI.SpriteState _enableState;
        private UnityEngine.UI.SpriteState _disableState;
        private Vector3 _viewPos;
        private Vector3 _hidePos;
        private T.Option.SupportLanguge _lang = (T.Option.SupportLanguge)(-1);
        private T.GameObjectEvents _gameObjectEvents;


        #region Unity Functions
        private void Start() 
        {
            _gameObjectEvents = new T.GameObjectEvents(this)
                .Registe<E.UpdateSceneStart>(e =>
                {
                    if (e.IsUpdateType && Melvania.Starter.GetStartStep() == Melvania.StartStep.Step10_WaitLoadingPanelToInGame)
                        SetButtonImage();
                });

            _viewPos = Vector3.zero;
            if (_panels.Length > 0)
                _viewPos = _panels[0].transform.localPosition;

            // Hidden panels sit 1000 units to the right of the first panel's position.
            _hidePos = _viewPos + Vector3.right * 1000f;

            _gameObjectEvents.EndRegiste();
        }
        #endregion Unity Functions End

        #region Set & Update UI Core Function
        public void InitUI()
        {
            bool isDifferent = false;
            
            T.Option.SupportLanguge newLang = S.LocalDisk.Instance.OptionValue.SupportLanguge;
            
            Utl.Common.IsDifference((int)this._lang, (int)newLang, ref isDifferent);
            // Tab labels are rewritten only when the language differs from _lang and there are
            // exactly two labels.
            if (isDifferent && _btnTexts.Length == 2)
            {
                _btnTexts[0].text = R.Lang.Text(T.Lang.UI.GuideExplain.가디언);
                _btnTexts[1].text = R.Lang.Text(T.Lang.UI.Common.코스튬);
                this._lang = newLang;
            }


            T.SubId.BgLoadResource bgLoadResource;
            T.Guardian.GuardianType guardianType;

            int lobbyBg = UserData.Instance.MasterValue.LobbyBg;
            int index;
            // Id 0 is the default background and is treated as costume index 0.
            if (lobbyBg == 0)
            {
                index = 0;
            }
            else
            {
                Api.Id.FromId(lobbyBg, out bgLoadResource, out guardianType, out index);
            }

            int panelIndex = 0;
            // Costume index 0 or 1 opens the first tab and 2 or above opens the second, matching
            // the basic split in SortBgIds; for example, a saved background with index 3 opens tab
            // 1.
            if (index >= 2)
                panelIndex = 1;

            ViewPanel(panelIndex, true);
        }
        #endregion Set & Update UI Core Function

        #region Controller

       

        private void SetButtonImage()
        {
            Utl.Resource.SetStateButton(T.SubId.GetSpriteAtLanveVio.UIStateButton__ButtonAlbum, ref this._disableState, ref this._enableState);

            // Every tab starts with the selected look until ViewPanel picks one.
            for (int i = 0; i < _buttons.Length; i++)
            {
                _buttons[i].spriteState = _enableState;
                _buttons[i].image.sprite = _enableState.highlightedSprite;
            }
        }
        #endregion Controller End

        #region External
        #region RefreshButton
        public void ButtonClick(int index)
        {
            Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));

            ViewPanel(index);
        }
        #endregion RefreshButton End

        #endregion External End

        #region Internal
       
        private void SetViewButtonImage(int index)
        {
            for (int i = 0; i < _buttons.Length; i++)
            {
                // The tab at index gets the selected sprites and brown text, and every other tab
                // gets the unselected sprites and gray text.
                _buttons[i].spriteState = (i != index) ? _disableState : _enableState;
                _buttons[i].image.sprite = (i != index) ? _disableState.highlightedSprite : _enableState.highlightedSprite;
            }

            for (int i = 0; i < _btnTexts.Length; i++)
            {
                _btnTexts[i].color = (i != index) ? C.Ui.Gray : C.Ui.Brown;
            }
        }

        private void ViewPanel(int index, bool isOpen = false)
        {
            SetViewButtonImage(index);

            int pl = _panels.Length;

            for (int i = 0; i < pl; i++)
            {
                _panels[i].transform.localPosition = (i != index) ? _hidePos : _viewPos;

                // On opening, every panel resets its scroll and reselects the saved background; on
                // a tab click only the panels being hidden reset, and only their scroll, so the
                // shown panel keeps its state.
                if (isOpen)
                {
                    _panels[i].InitUI(isOpen);
                }
                else if (i != index)
                {
                    _panels[i].InitUI(isOpen);
                }
            }
        }
        #endregion Internal End
    }
}
