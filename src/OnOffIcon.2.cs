/*
 * Switches between two images: OnImage shows exactly one of them, SetOnImage changes only the on
 * image, and SetRayCastFalse makes both ignore UI raycasts.
 */
using UnityEngine;
using UnityEngine.UI;

public class OnOffIcon : MonoBehaviour
{
    public Image _onImage;
    public Image _offImage;

    public void OnImage(bool frag)
    {
        _onImage.enabled = frag;
        _offImage.enabled = !frag;
    }

    public void SetOnImage(bool frag)
    {
        _onImage.enabled = frag;
    }

    public void SetRayCastFalse()
    {
        _onImage.raycastTarget = false;
        _offImage.raycastTarget = false;
    }
}
