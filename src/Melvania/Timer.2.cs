/*
 * Global game-time helpers. One static state, written by SetState and read by GetState, decides
 * whether animation-bound timers advance. The other helpers compute daily reset moments in UTC
 * from the system clock.
 */
using UnityEngine;
using C;
using T;
using System;

namespace Melvania
{
    public sealed class Timer
	{
        public static T.Timer.State gState = T.Timer.State.Default;

		public static T.Timer.State GetState ()
		{
			return gState;
		}
		
		public static void SetState (T.Timer.State state)
		{
			gState = state;
		}
		
		/// <summary>
		/// Animation-dependent timers get 0 whenever the state is anything but Default, so they
		/// freeze during cut-ins, tutorials or stage changes. Type Default always gets Unity's
		/// frame delta.
		/// </summary>
		public static float DeltaTime (T.Timer.Type type)
		{
			if (gState != T.Timer.State.Default && type == T.Timer.Type.DependanceAnimation) {
				return 0.0f;
			}

			return UnityEngine.Time.deltaTime;
		}
        
        /// <summary>
        /// The next UTC midnight, which ResetTime shifts to 15:00.
        /// </summary>
        public static DateTime AdsResetTime()
        {
            var reset = DateTime.UtcNow.Date.AddDays(1.0);
            return reset;
        }
        /// <summary>
        /// Daily reset is 15:00 UTC. From hour 0 through 14 it uses today's 15:00; from hour 15
        /// on it gives 15:00 tomorrow.
        /// </summary>
        public static DateTime ResetTime()
        {
            DateTime reset;
            if (DateTime.UtcNow.Hour < 15) {
                reset = DateTime.UtcNow.Date.AddHours(15);
            }
            else {
                reset = Melvania.Timer.AdsResetTime().AddHours(15);
            }
            return reset;
        }
	}
}
