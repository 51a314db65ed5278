/// <summary>
/// Copies the chosen common UI text id into the base class's _key before the base Awake runs.
/// </summary>
public class UILanguageText : SetLanguageText
{
    public T.Lang.UI.Common _id = default(T.Lang.UI.Common);

    protected override void Awake()
    {
        _key = (int)_id;
        base.Awake();
    }
}
