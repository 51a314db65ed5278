using Melvania;
using UnityEngine;

/// <summary>
/// Spins a loading indicator by turning its RectTransform about the Z axis each frame.
/// </summary>
public class LoadingIcon : MonoBehaviour
{
    RectTransform _rt;
    float _rotationSpeed;
    void Awake()
    {
        _rt = GetComponent<RectTransform>();
        // Degrees per second; the negative value turns the icon clockwise on screen and is scaled
        // by Timer.DeltaTime.
        _rotationSpeed = -50;
    }
    void Update()
    {
        if (_rt.rotation.z > -360)
        {
            _rt.Rotate(new Vector3(0, 0, _rotationSpeed * Timer.DeltaTime()));
        }
        else
        {
            _rt.rotation = Quaternion.Euler(0, 0, 0);
        }
    }
}
