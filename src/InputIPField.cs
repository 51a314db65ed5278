using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// This component defines a method and fields but performs no action.
/// </summary>
public class InputIPField : MonoBehaviour {

    private InputField ipInput;

    public Text messageText;

    /// <summary>
    /// Its body is empty, so calling it has no effect.
    /// </summary>
    public void Excute ()
    {

    }

}
