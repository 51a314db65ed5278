/*
 * Spins its RectTransform about the z axis at 50 degrees per unit of the default timer's delta,
 * negative so that it turns clockwise on screen.
 */
using Bs = Melvania;
using UnityEngine;

public class LoadingIcon : MonoBehaviour
{
    private RectTransform _rt;

    private float _rotationSpeed;

    private void Awake()
    {
        _rt = this.GetComponent<RectTransform>();

        _rotationSpeed = -50.0f;
    }

    private void Update()
    {
        if (_rt.rotation.z > -360.0f)
        {
           _rt.Rotate(new Vector3(0.0f, 0.0f, _rotationSpeed * Bs.Timer.DeltaTime(T.Timer.Type.Default)));
        }
        else
        {
            _rt.rotation = Quaternion.Euler(0.0f, 0.0f, 0.0f);
        }
    }
}
