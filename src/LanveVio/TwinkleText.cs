/*
 * Blinks a Text by toggling its enabled flag every _twinkleTime seconds of the Default game timer.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace LanveVio
{
	using Bs = Melvania;
	using T = T;

	public class TwinkleText : MonoBehaviour
	{
		public Text _t;
		private float _time;
		public float _twinkleTime = 0.5f;

		private void Update()
		{
			_time += Bs.Timer.DeltaTime(T.Timer.Type.Default);
			if(_time > _twinkleTime)
			{
				// Subtracting keeps the overshoot so the rhythm does not drift; hiding through
				// TextView restarts the count at zero.
				_time -= _twinkleTime;
				TextView(!_t.enabled);
			}
		}

		public void TextView(bool b)
		{
			_t.enabled = b;
			if (b == false)
			{
				_time = 0;
			}
		}
	}
}
