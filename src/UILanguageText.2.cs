/*
 * Sets _key from the chosen common UI id before base Awake.
 */
using T;

public class UILanguageText:SetLanguageText
{
    public Lang.UI.Common _id;

    protected override void Awake()
    {
        _key    =   (int)_id;
        base.Awake();
    }
}
