using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The dev panel's server address field: Excute sets the client's server address to what the field holds.
/// </summary>
public class InputIPField : MonoBehaviour {

    [SerializeField]
    private InputField ipInput;

    public Text messageText;

    public void Excute ()
    {
        C.BSServer.Url = ipInput.text;
        messageText.text = C.BSServer.Url;
    }

}
