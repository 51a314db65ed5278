/*
 * Fades its Text out and then disables it.
 */
using UnityEngine;
using UnityEngine.UI;

namespace MainUI
{
    public class GetGoldText : MonoBehaviour
    {
        Text _amountText;

        void Start()
        {
            _amountText = GetComponent<Text>();
        }
        void Update()
        {
            if (_amountText.enabled)
            {
                if (_amountText.color.a > 0)
                {
                    Color c = _amountText.color;
                    // Alpha drops by deltaTime, so a fully opaque text fades in about one second.
                    // To show it again, both enabled and alpha above 0 must be set.
                    c.a -= Time.deltaTime;
                    _amountText.color = c;
                }
                else
                    _amountText.enabled = false;
            }
        }
    }
}
