/*
 * Makes a Text blink by toggling its enabled flag once every _twinkleTime seconds of default timer
 * time.
 */
using Melvania;
using UnityEngine;
using UnityEngine.UI;

namespace LanveVio
{
    public class TwinkleText : MonoBehaviour
    {
        public Text _t;

        float _time;
        public float _twinkleTime = 0.5f;
        void Update()
        {
            _time += Melvania.Timer.DeltaTime(T.Timer.Type.Default);
            if (_time > _twinkleTime)
            {
                // Subtracting keeps the overshoot, so showing the text keeps the rhythm. Hiding it
                // resets the count to 0 in TextView.
                _time -= _twinkleTime;
                TextView(!_t.enabled);
            }
        }

        /// <summary>
        /// Sets visibility directly. Hiding also restarts the count, so the text stays hidden for a
        /// full _twinkleTime. With 0.5 that is half a second before it reappears.
        /// </summary>
        public void TextView(bool b)
        {
            _t.enabled = b;
            if (b == false)
                _time = 0;
        }
    }
}
