/*
 * Registers itself as the static Instance in Awake. It places the button at its right-side Y slot
 * when loading reaches Step10, and on click delays the pause window by three minutes before
 * calling ActivateApp.
 */
using UnityEngine;
using Melvania.Game;

namespace MainUI
{
    public class FaceBookkBtn : MonoBehaviour
    {
        public static FaceBookkBtn Instance;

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
                    float localPosition = Melvania.Game.F.MainUiRightBtnYPos(Melvania.Game.F.RightBtnKind.FaceBook);
                    // Only Y changes here; the X and Z from the scene are kept.
                    this.transform.localPosition = new Vector3(this.transform.localPosition.x, localPosition, this.transform.localPosition.z);
                }
            });
            _gameObjectEvents.EndRegiste();
        }

        public void BtnClick()
        {
            // The pause delay is set before ActivateApp is called.
            GameManager.DelayPauseWindowThreeMinute();
            Api.FaceBookManager.ActivateApp();
        }
    }
}
