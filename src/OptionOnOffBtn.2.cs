/*
 * Controls one on/off option button. Start picks the sound, music, push, vibrate, low-mode or
 * damage sprite pair from _type and reads the stored value through Query.OptionValue. Each click
 * flips a local copy of the value, queues a SetOption event with the new value and updates the
 * sprites. The button itself never writes the option.
 */
using UnityEngine;
using UnityEngine.UI;

using T;
using E = T.Events.UI;
using Api;
using UI;

public class OptionOnOffBtn : MonoBehaviour {
    #region Fields
    public Option.OptionType _type;

    private SpriteState _onState;
    private SpriteState _offState;

    private Button _btn;

    private bool _optionOn;
    #endregion

    #region Methods
    void Start () {
        _btn = gameObject.GetComponent<Button>();

        // An option type outside these six cases leaves both sprite states at their default
        // values.
        switch (_type) {
        case Option.OptionType.SFX:
            Utl.Resource.SetStateButton(SubId.GetSpriteAtLanveVio.UIStateButton__ButtonSound, ref _offState, ref _onState);
            break;

        case Option.OptionType.BGM:
            Utl.Resource.SetStateButton(SubId.GetSpriteAtLanveVio.UIStateButton__ButtonMusic, ref _offState, ref _onState);
            break;

        case Option.OptionType.PushMsg:
            Utl.Resource.SetStateButton(SubId.GetSpriteAtLanveVio.UIStateButton__ButtonPush, ref _offState, ref _onState);
            break;

        case Option.OptionType.Vibrate:
            Utl.Resource.SetStateButton(SubId.GetSpriteAtLanveVio.UIStateButton__ButtonVibrate, ref _offState, ref _onState);
            break;

        case Option.OptionType.LowMode:
            Utl.Resource.SetStateButton(SubId.GetSpriteAtLanveVio.UIStateButton__ButtonLow, ref _offState, ref _onState);
            break;

        case Option.OptionType.DamageClip:
            Utl.Resource.SetStateButton(SubId.GetSpriteAtLanveVio.UIStateButton__ButtonUnit, ref _offState, ref _onState);

            break;
        }

        // The stored value is read only once. After that the button relies on its own flipped copy
        // and does not read the option again.
        _optionOn = Query.OptionValue(_type);
        SetState();
    }

    private void SetState() {
        // Both the current image and the sprite state are set, so the button looks right before
        // any pointer event.
        if (_optionOn) {
            _btn.image.sprite = _onState.highlightedSprite;
            _btn.spriteState = _onState;
        }
        else {
            _btn.image.sprite = _offState.highlightedSprite;
            _btn.spriteState = _offState;
        }
    }
    /// <summary>
    /// The local value flips before the event is queued, so the event carries the new state. For
    /// example, an off button sends true.
    /// </summary>
    public void ButtonClick() {
        _optionOn = !_optionOn;
        Events.AddEvent(E.SetOption.GetFromPool(_type, _optionOn));
        Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
        SetState();
    }
    #endregion
}
