/*
 * Keeps static loading-progress state (step, percent and text), which the getters read back.
 * SetStartStep stores new values and also posts an UpdateSceneStart event.
 */
using UnityEngine;
using T;

namespace Melvania
{
	public sealed class Starter
	{
		private static StartStep Step;
		private static float CurrentPercent;
		private static string LoadText = string.Empty;

		public static void SetStartStep( StartStep step, float percent, string text = "" )
		{
			// The event goes out before Step is overwritten, so its flag is true only when the new
			// step differs from the previous one.
			Api.Events.AddEvent( E.UpdateSceneStart.GetFromPool( (Step == step) == false ) );
			
			int stepIndex = (int)step;
			
			CurrentPercent = percent;
			// Null or empty text falls back to the step's enum name.
			LoadText = string.IsNullOrEmpty( text ) ? step.ToString() : text;
			Step = step;
		}
		
		public static void SetPercent( float percent )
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
