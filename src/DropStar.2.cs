/*
 * Moves a star diagonally down and to the right while spinning its image. The object is
 * deactivated once it drops to y = -1 or below, or reaches the configured width plus one. The
 * width comes from the client config at Awake and again on each E.UpdateConfigs event.
 * SetMoveSpeed scales movement and spin together.
 */
using UnityEngine;

public class DropStar : MonoBehaviour
{
    public Transform _image;

    private float _width = 0.0f;
    private float _moveSpeed = 0.0f;
    private float _rotationSpeed = 0.0f;

    private T.GameObjectEvents _gameObjectEvents;

    private void Awake()
    {
        _moveSpeed = 1f;
        _rotationSpeed = -100f;
        // The fallback width of 3 stays when the config lookup does not return a client config.
        _width = 3f;

        SetConfigValues();
    }

    private void Start()
    {
        _gameObjectEvents = new T.GameObjectEvents(this).Registe<E.UpdateConfigs>((e) => { SetConfigValues(); });
        _gameObjectEvents.EndRegiste();
    }

    private void Update()
    {
        if (transform.position.y > -1f && transform.position.x < _width + 1f)
        {
            // Direction (1, -1) moves right and down by equal amounts, scaled by the speed and the
            // Default timer's delta.
            transform.position += new Vector3(1f, -1f, 0f) * _moveSpeed * Melvania.Timer.DeltaTime(T.Timer.Type.Default);
        }
        else
        {
            gameObject.SetActive(false);
        }

        if (_image.rotation.z > -360f)
        {
            _image.Rotate(new Vector3(0f, 0f, _rotationSpeed * Melvania.Timer.DeltaTime(T.Timer.Type.Default)));
        }
        else
        {
            _image.rotation = Quaternion.Euler(0f, 0f, 0f); ;
        }
    }

    private void SetConfigValues()
    {
        if (T.BsData.Get(T.IBsData.Kind.Global_Client) is T.Global.Client config)
        {
            _width = config.CameraWidth;
        }
    }

    public void SetMoveSpeed(float f)
    {
        _moveSpeed = f;
        // Spin follows speed; for example, SetMoveSpeed(2) gives a rotation rate of -200.
        _rotationSpeed = -100f * f;
    }
}
