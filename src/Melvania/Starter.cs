/*
 * Holds the loading step, progress percent and text shown while the game starts, in static fields
 * shared by all callers. SetStartStep raises a scene-start event and records the step, and the
 * getters return the latest values.
 */
using UnityEngine;

namespace Melvania
{
	public sealed class Starter
	{
        static string LoadText = string.Empty;

		static StartStep Step;
		static float CurrentPercent = 0.0f;
                
                        
		/// <summary>
		/// The event flag is computed before Step is overwritten, so it is true only when the step
		/// changes; calling twice with the same step passes false. An empty text falls back to the
		/// name of the step.
		/// </summary>
		public static void SetStartStep(StartStep step, float percent, string text = "")
		{
			//이벤트 최초로 발생
            Api.Events.AddEvent(E.UpdateSceneStart.GetFromPool(Step != step));

            CurrentPercent = percent;

            //텍스트가 없다면 x에 스텝 입력해준다.
            LoadText = !string.IsNullOrEmpty(text) ? text : step.ToString();

            Step = step;

            
		}

        public static void SetPercent(float percent)
        {
            CurrentPercent = percent;
        }

        public static float GetCurrentPercent()
        {
            return CurrentPercent;
        }

        public static string GetText()
        {
            return LoadText;
        }

        public static StartStep GetStartStep()
        {
            return Step;
        }
	}
}
