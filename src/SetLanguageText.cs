/*
 * Fills a Text with a localized common label for _key. Update retries each frame until SetText has
 * run once, while ChangeText swaps the key and writes the label at once.
 */
using UnityEngine;
using UnityEngine.UI;

public class SetLanguageText : MonoBehaviour
{
    [HideInInspector]
    public int _key;
    [HideInInspector]
    public bool _langSetting;
    private Text _t;

    protected virtual void Awake()
    {
        if(_t == null)
        {
            _t = GetComponent<Text>();
        }
        _langSetting = false;
    }

    protected void Update()
    {
        if(!_langSetting)
        {
            SetText();
        }
    }

    protected void SetText()
    {
        _t.text = R.Lang.Text((T.Lang.UI.Common)_key);
        _langSetting = true;
    }

    public void ChangeText(int key)
    {
        // ChangeText may run before Awake, so the Text is looked up here as well.
        if(_t == null)
        {
            _t = GetComponent<Text>();
        }
        _key = key;
        _t.text = R.Lang.Text((T.Lang.UI.Common)_key);
    }
}
