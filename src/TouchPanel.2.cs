/*
 * Forwards a touch-down to GameManager.TouchPanel when a GameManager instance exists.
 */
using UnityEngine;

public class TouchPanel : MonoBehaviour
{
    public void OnTouchDown()
    {
        if (GameManager.Instance != null)
        {
            GameManager.Instance.TouchPanel();
        }
    }
}
