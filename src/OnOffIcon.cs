/*
 * Switches between an on and an off image as a two-state icon; SetOnImage touches only the on
 * image and leaves the off one as it was.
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
