/*
 * Fills a UI Text with a localized string chosen by _key, cast to T.Lang.UI.Common. Update applies
 * the text once after Awake, while ChangeText replaces both the key and the text immediately.
 */
using UnityEngine;
using UnityEngine.UI;
using Ref;

using R = Ref.Ref;
using T = Base.Types;


public class SetLanguageText : MonoBehaviour
{
    [HideInInspector]
    public int _key;
    [HideInInspector]
    public bool _langSetting;
    Text _t;



    protected virtual void Awake()
    {
        // The Text is looked up lazily here and in ChangeText, so ChangeText also works if it is
        // called before Awake.
        if (_t == null)
        {
            _t = GetComponent<Text>();
        }
        _langSetting = false;
    }
    protected void Update()
    {
        if (!_langSetting)
        {
            SetText();
        }
    }
    protected void SetText()
    {
        // Setting _langSetting stops Update from repeating the lookup; clearing it makes the next
        // Update reapply the text.
        _t.text = R.Lang.Text((T.Lang.UI.Common)_key);
        _langSetting = true;

    }

    public void ChangeText(int key)
    {
        if (_t == null)
        {
            _t = GetComponent<Text>();
        }

        _key = key;
        _t.text = R.Lang.Text((T.Lang.UI.Common)_key);
    }
}
