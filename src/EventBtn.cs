/*
 * Moves the event button into its right-side slot or far off screen once loading reaches the
 * in-game step. A click opens the game event window only for two publishers. Hiding moves the
 * object to Y 1000000 rather than deactivating it, so it stays active and keeps receiving events.
 */
using UnityEngine;

public class EventBtn : MonoBehaviour
{
    public Transform _hidePos;
    T.GameObjectEvents _gameObjectEvents;

    void Start()
    {
        _gameObjectEvents = new T.GameObjectEvents(this).Registe<E.UpdateSceneStart>(e =>
        {
            // Only an update-type scene start during Step10 places the button, and
            // G.EventButtonView picks placement or hiding.
            if (e.IsUpdateType && Melvania.Starter.GetStartStep() == Melvania.StartStep.Step10_WaitLoadingPanelToInGame)
            {
                if (G.EventButtonView == true)
                {
                    float localPosition = Melvania.Game.F.MainUiRightBtnYPos(Melvania.Game.F.RightBtnKind.EventBtn);
                    SetButtonView(true, localPosition);
                }
                else
                {
                    SetButtonView(false, 0);
                }
            }
        });
        _gameObjectEvents.EndRegiste();
    }

    void SetButtonView(bool enable, float localPosY)
    {
        if (enable)
        {
            this.transform.localPosition = new Vector3(this.transform.localPosition.x, localPosY, this.transform.localPosition.z);
        }
        else
        {
            this.transform.localPosition = new Vector3(this.transform.localPosition.x, 1000000, this.transform.localPosition.z);
        }
    }

    public void BtnClick()
    {
        switch (TORTEVIO.App.Act.Publisher)
        {

            case TORTEVIO.App.K.Publisher.Shark:
                Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.GameEventWindow, E.PopupUIRequest.OpenType.AddPopup));
                break;
            case TORTEVIO.App.K.Publisher.CalmeRix:
                Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.GameEventWindow, E.PopupUIRequest.OpenType.AddPopup));
                break;
            default:
                return;
        }
        Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
    }
}
