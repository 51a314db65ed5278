/*
 * Shows a "+amount" label whenever gold increases through a change of kind 2, then fades it out
 * frame by frame and hides it.
 */
using UnityEngine;
using UnityEngine.UI;

namespace MainUI
{
    public class GetGoldText : MonoBehaviour
    {
        Text _amountText;
        Color _defaultColor;

        T.GameObjectEvents _gameObjectEvents;

        void Start()
        {
            _amountText = GetComponent<Text>();
            _defaultColor = _amountText.color;

            _gameObjectEvents = new T.GameObjectEvents(this).
                Registe<E.UpdateStorageStatus>(e =>
                {
                    if (e.Kind == T.Storage.UpdateStorageKind.ChangeGold && e.ChangeKind == 2 && e.ChangedAmount > 0)
                    {
                        _amountText.text = string.Format("+{0:n0}", e.ChangedAmount);
                        _amountText.enabled = true;
                        // Resetting the color restores the starting alpha, so a new gain restarts
                        // the fade even partway through one.
                        _amountText.color = _defaultColor;
                    }
                });

            _gameObjectEvents.EndRegiste();
        }

        void Update()
        {
            if (_amountText.enabled)
            {
                if (_amountText.color.a > 0)
                {
                    Color color = _amountText.color;
                    // Alpha drops by 1 per second of frame time, so a starting alpha of 1 fades
                    // out in about one second before the text is disabled.
                    color.a -= Time.deltaTime;
                    _amountText.color = color;
                }
                else
                    _amountText.enabled = false;
            }
        }
    }
}
