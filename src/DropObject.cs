/*
 * Drives one falling object in a mini-game. It stays parked at a hide position until SetDropStart
 * places it and gives it a speed. Each frame after that it moves down by the Default timer's
 * delta, and unless it is a BadObject it also spins its first child. Once it falls below a fixed y
 * it resets itself to the hidden state, ready for another SetDropStart. Awake sets its GameObject
 * tag from _type.
 */
using UnityEngine;
using UnityEngine.UI;
using static T.Unity;

public class DropObject : MonoBehaviour
{
    public Tags _type;
    private RectTransform _rt;
    private RectTransform _childRt;
    private CircleCollider2D _colider;
    /// <summary>
    /// Hide or Drop; only Drop makes Update move the object.
    /// </summary>
    private DropObjectState _state = 0;
    private float _moveSpeed = 1.0f;

    private Vector3 _rotate;
    private Vector2 _down;
    private bool _isRotate;
    /// <summary>
    /// The speed that the cached _rotate and _down vectors were built for. It starts at
    /// float.MinValue so it does not match a real speed on the first drop frame.
    /// </summary>
    private float _speed = float.MinValue;

    // Use this for initialization
    void Awake()
    {
        gameObject.tag = _type.ToString();
    }

    void Start()
    {
        _isRotate = _type != Tags.BadObject;

        InitObject();
    }

    // Update is called once per frame
    void Update()
    {
        SetMoveObject();
    }

    public Vector3 WorldPosition
    {
        get { return this.transform.position; }
    }

    public Vector2 anchoredPosition
    {
        get
        {
            // The RectTransform is fetched lazily, so placement works even when called before
            // Start.
            if (_rt == null) _rt = this.GetComponent<RectTransform>();

            return _rt.anchoredPosition;
        }
        set
        {
            if (_rt == null) _rt = this.GetComponent<RectTransform>();

            _rt.anchoredPosition = value;
        }
    }

    public CircleCollider2D CircleCollider2D
    {
        get
        {
            if (_colider == null)
                _colider = this.GetComponent<CircleCollider2D>();

            return _colider;
        }
    }

    public DropObjectState State
    {
        get { return _state; }
        set { _state = value; }
    }

    public void InitObject()
    {
        State = DropObjectState.Hide;
        anchoredPosition = C.MiniGame.DropObjectHidePos;
    }

    public void SetDropStart(Vector2 pos, float speed)
    {
        State = DropObjectState.Drop;
        anchoredPosition = pos;
        _moveSpeed = speed;
    }

    private void SetMoveObject()
    {
        if (_state == DropObjectState.Drop)
        {
            const float kThreshold = -370;
            // Below this y the object goes back to its hide position and Hide state; nothing else
            // runs for it this frame.
            if (anchoredPosition.y < kThreshold)
            {
                InitObject();
                return;
            }

            bool isDifferent = false;
            Utl.Common.IsDifference(_speed, _moveSpeed, ref isDifferent);
            if (isDifferent)
            {
                _rotate = Vector3.back * _moveSpeed;
                _down = Vector2.down * _moveSpeed;
                _speed = _moveSpeed;
            }

            if (_childRt == null)
            {
                // Requires a child at index 0 with a RectTransform. The spin is applied to that
                // child, so it does not affect the parent's position.
                _childRt = this.gameObject.transform.GetChild(0).GetComponent<RectTransform>();
            }

            if (_isRotate == true)
            {
                if (_childRt.rotation.z > -360f)
                {
                    _childRt.Rotate(_rotate * Melvania.Timer.DeltaTime(T.Timer.Type.Default));
                }
                else
                {
                    _childRt.rotation = Quaternion.Euler(0, 0, 0);
                }
            }


            // Moves downward at _moveSpeed units per second of the Default timer.
            anchoredPosition += _down * Melvania.Timer.DeltaTime(T.Timer.Type.Default);
        }
    }
}
