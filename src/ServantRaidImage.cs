/*
 * Lays out nine images as a 3x3 grid inside their parent and shrinks the centre cell toward
 * nothing as the scale drops, so the corner and edge cells close in. Every image shares one raid
 * colour and one visibility switch.
 */
using UnityEngine;
using UnityEngine.UI;

public class ServantRaidImage : MonoBehaviour
{
    public Image[] _images;

    private RectTransform[] _rects;
    private int _length;

    private float _remain;
    private float _min;
    private float _max;

	private void Start()
    {
        _length = _images.Length;
        _rects = new RectTransform[_length];
        for (int i = 0; i < _length; i++)
        {
            _rects[i] = _images[i].rectTransform;
        }
        SetColor();
    }

    public void SetColor()
    {
        for (int i = 0; i < _length; i++)
        {
            _images[i].color = C.Raid.ServantRaidImageColor;
        }
    }

    public void SetVisible(bool visible)
    {
        for (int i = 0; i < _length; i++)
        {
            _images[i].enabled = visible;
        }
    }

    /// <summary>
    /// The scale is clamped to 0..1 and mapped to a border width. At 1, _remain is 0.3, _min is
    /// 0.15 and _max is 0.85, so the centre spans 70%. At 0, _remain is 1 and _min and _max both
    /// reach 0.5, leaving a zero-wide centre.
    /// </summary>
    public void SetScale(float scale)
    {
        if (scale > 1f)
        {
            scale = 1f;
        }
        else if (scale < 0f)
        {
            scale = 0f;
        }

        // With fewer than nine images the layout is left untouched.
        if (_length < 9)
            return;

        _remain = (1f - scale) * 0.7f + 0.3f;
        _min = _remain / 2f;
        _max = 1f - _min;
        // Indexes go row by row from the top-left: 0 to 2 are the top row, 3 to 5 the middle row
        // and 6 to 8 the bottom row.
        _rects[0].anchorMin = new Vector2(0f, _max);
        _rects[0].anchorMax = new Vector2(_min, 1f);
        _rects[1].anchorMin = new Vector2(_min, _max);
        _rects[1].anchorMax = new Vector2(_max, 1f);
        _rects[2].anchorMin = new Vector2(_max, _max);
        _rects[2].anchorMax = new Vector2(1f, 1f);
        _rects[3].anchorMin = new Vector2(0f, _min);
        _rects[3].anchorMax = new Vector2(_min, _max);
        _rects[4].anchorMin = new Vector2(_min, _min);
        _rects[4].anchorMax = new Vector2(_max, _max);
        _rects[5].anchorMin = new Vector2(_max, _min);
        _rects[5].anchorMax = new Vector2(1f, _max);
        _rects[6].anchorMin = Vector2.zero;
        _rects[6].anchorMax = new Vector2(_min, _min);
        _rects[7].anchorMin = new Vector2(_min, 0f);
        _rects[7].anchorMax = new Vector2(_max, _min);
        _rects[8].anchorMin = new Vector2(_max, 0f);
        _rects[8].anchorMax = new Vector2(1f, _min);
        // Zero offsets make each rect fill exactly its anchor box.
        for (int i = 0; i < _length; i++)
        {
            _rects[i].anchoredPosition = Vector2.zero;
            _rects[i].sizeDelta = Vector2.zero;
        }
    }
}
