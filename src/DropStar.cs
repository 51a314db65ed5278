/*
 * Moves a star diagonally down and to the right while spinning its image, and deactivates the star
 * once x reaches the camera width plus one or y drops to -1. Speed is set through SetMoveSpeed,
 * and the width comes from the global client config, reloaded on UpdateConfigs.
 */
using UnityEngine;
using T;

public class DropStar : MonoBehaviour
{
    #region Variables

    // #0. For. Inspector
    public Transform _image;
    // #1. Of. Instances


    // #2. Of. Values +> vars, enum, lists.
    private float _width;    // 카메라 넓이 -> 이 값이 moveSpeed보다 항상 2개 이상 커야 됨.
    private float _moveSpeed;       // 움직이는 속도
    private float _rotationSpeed;  // 회전하는 속도

    private T.GameObjectEvents _gameObjectEvents;
  
    #endregion Variables End

    #region Unity Functions in order of execution
    private void Awake()
    {
        // Fallback values, kept when no client config is available.
        _moveSpeed = 1;
        _rotationSpeed = -100;
        _width = 3;

        SetConfigValues();
    }

    private void Start()
    {
        _gameObjectEvents = new T.GameObjectEvents(this)
        .Registe<E.UpdateConfigs>(e =>
        {
            SetConfigValues();
        });
        _gameObjectEvents.EndRegiste();
    }

    private void Update()
    {
        Vector3 pos = this.transform.position;

        // x, y 다 넘어 가면.. setActive false 시킴.
        if (pos.y > -1)
        {
            if (this.transform.position.x < _width + 1)
            {
                // Each frame moves the star by moveSpeed × delta time on both axes; at speed 1 and
                // delta 0.02 it shifts 0.02 right and 0.02 down.
                this.transform.position += (new Vector3(1, -1, 0)) * _moveSpeed * Melvania.Timer.DeltaTime(T.Timer.Type.Default);
            }
            else
            {
                this.gameObject.SetActive(false);
            }
        }
        else
        {
            this.gameObject.SetActive(false);
        }
        if (_image.rotation.z > -360)
        {
            // Rotate takes degrees, so the image turns _rotationSpeed degrees per second of timer
            // delta.
            _image.Rotate(new Vector3(0, 0, _rotationSpeed * Melvania.Timer.DeltaTime(T.Timer.Type.Default)));
        }
        else
        {
            _image.rotation = Quaternion.Euler(0, 0, 0);
        }
    }

    #endregion Unity Functions End

    #region SetConfigValues
    private void SetConfigValues()
    {
        T.Global.Client client = T.BsData.Get(T.IBsData.Kind.Global_Client) as T.Global.Client;

        // Without a client config the width keeps its previous value.
        if (client != null)
        {
            _width = client.CameraWidth;
        }
    }
    #endregion SetConfigValues End

    #region External

    // 떨어지는 별의 속도를 바꿔줌.
    public void SetMoveSpeed(float f)
    {
        _moveSpeed = f;
        // Rotation scales with movement: f = 2 gives speed 2 and rotation -200.
        _rotationSpeed = -100 * f;
    }

    #endregion External End
}
