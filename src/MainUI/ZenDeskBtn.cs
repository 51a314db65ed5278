/*
 * Places a link button on the main UI during loading and, on tap, opens an external page for one
 * publisher only.
 */
using UnityEngine;

namespace MainUI
{
    public class ZenDeskBtn : MonoBehaviour
    {
        T.GameObjectEvents _gameObjectEvents = null;
        /// <summary>
        /// Set in Awake, so the last instance to wake is the one reachable here.
        /// </summary>
        public static ZenDeskBtn Instance = null;

        private void Awake()
        {
            Instance = this;
        }

        void Start()
        {
            _gameObjectEvents = new T.GameObjectEvents(this)

                .Registe<E.UpdateSceneStart>(e =>
                {
                    if (e.IsUpdateType == true)
                    {
                        if (Melvania.Starter.GetStartStep() == Melvania.StartStep.Step10_WaitLoadingPanelToInGame)
                        {
                            // Y comes from the shared right-button layout helper; x is kept and z
                            // is set to 0.
                            float y = Melvania.Game.F.MainUiRightBtnYPos(Melvania.Game.F.RightBtnKind.ZenDesk);
                            this.transform.localPosition = new Vector3(this.transform.localPosition.x, y, 0.0f);
                        }
                    }
                })
                ;
            _gameObjectEvents.EndRegiste();
        }

        public void BtnClick()
        {
            // Taps do nothing for any other publisher.
            if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.Shark)
            {
                Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                Application.OpenURL("https://twitter.com/example_game_jp");
            }
        }
    }
}
