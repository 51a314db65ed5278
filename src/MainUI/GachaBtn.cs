/*
 * Registers itself as the static Instance in Awake and places the button at its right-side Y slot
 * during Step10. For the Shark publisher only, a click sets the focused gacha type to
 * SeasonCostume and then opens the gacha selection window.
 */
using UnityEngine;
using Melvania.Game;

namespace MainUI
{
    public class GachaBtn : MonoBehaviour
    {
        public static GachaBtn Instance;

        T.GameObjectEvents _gameObjectEvents;

        void Awake()
        {
            Instance = this;
        }
        void Start()
        {
            _gameObjectEvents = new T.GameObjectEvents(this).Registe<E.UpdateSceneStart>(e =>
            {
                if (e.IsUpdateType && Melvania.Starter.GetStartStep() == Melvania.StartStep.Step10_WaitLoadingPanelToInGame)
                {
                    float localPosition = Melvania.Game.F.MainUiRightBtnYPos(Melvania.Game.F.RightBtnKind.GachaBtn);
                    // Unlike the other side buttons, this one forces Z to 0 instead of keeping it.
                    this.transform.localPosition = new Vector3(this.transform.localPosition.x, localPosition, 0);
                }
            });
            _gameObjectEvents.EndRegiste();
        }
        public void BtnClick()
        {
            switch (TORTEVIO.App.Act.Publisher)
            {

                case TORTEVIO.App.K.Publisher.Shark:
                    // The focus type is set before the popup request is queued.
                    UI.G.FocusGachaType = T.Server.GachaType.SeasonCostume;
                    Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                    Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.SelectGachaWindow, E.PopupUIRequest.OpenType.AddPopup));
                    break;
            }
        }
    }
}
