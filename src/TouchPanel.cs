/*
 * Sets the game's touch flag when the panel is pressed and clears it from the second frame after
 * the press, so a press lasts at least two frames.
 */
using UnityEngine;

public class TouchPanel : MonoBehaviour
{
	public int DownFrameCount;

	public void OnTouchDown()
	{
		if (GameManager.Instance != null)
		{
			GameManager.Instance.TouchPanel();

			GameManager.Instance.SetIsTouch(true);

			DownFrameCount = Time.frameCount;
		}
	}

	void Update()
	{
		if (GameManager.Instance != null && GameManager.Instance.GetIsTouch())
		{
			int currFrameCount = Time.frameCount;
			if (DownFrameCount + 2 <= currFrameCount)
			{
				GameManager.Instance.SetIsTouch(false);
			}
		}
	}
}
