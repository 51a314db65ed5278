/*
 * Scrolls the object downward at _scrollSpeed units per second of the default game timer, and
 * jumps it up by _backDistance whenever it falls _moveDistance below its starting height.
 */
using UnityEngine;

public class StarBackGround : MonoBehaviour
{
    private float       _destY;

    public float        _scrollSpeed    = 2.0f;
    public float        _moveDistance   = 310.0f;
    public float        _backDistance   = 640.0f;


    private void Start()
    {
        _destY = transform.localPosition.y - _moveDistance;
    }

    void Update()
    {
        transform.localPosition += (Vector3.down * _scrollSpeed) * Melvania.Timer.DeltaTime(T.Timer.Type.Default);

        // With the default values and a start at y 0, the threshold is -310. Once it is passed,
        // the object jumps to roughly 330 and scrolls down again.
        if(transform.localPosition.y < _destY)
        {
            transform.localPosition += (Vector3.up * _backDistance);
        }
    }
}
