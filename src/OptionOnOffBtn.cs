/*
 * Drives one on/off button in the options screen. Start picks the sprite sets for its option type,
 * reads the current value and shows the matching look. Each click flips the local value, raises a
 * SetOption event with it and redraws the button. The value is read from Api.Query only once, in
 * Start.
 */
using Option = T.Option;
using T;
using UnityEngine;
using UnityEngine.UI;

public class OptionOnOffBtn : MonoBehaviour
{
    /// <summary>
    /// Set in the inspector; it picks both the sprite resource and the option that the click
    /// toggles.
    /// </summary>
    public Option.OptionType _type;

    SpriteState _onState, _offState;
    Button _btn;
    bool _optionOn;

    void Start()
    {
        // The Button must sit on the same GameObject, since every later call goes through it.
        _btn = GetComponent<Button>();

        // PushMsg and DamageClip share the ButtonUnit resource. Any type not listed keeps both
        // sprite sets at their default, empty values.
        switch (_type)
        {
            case Option.OptionType.SFX: // 사운드
                var resourceName = T.SubId.GetSpriteAtLanveVio.UIStateButton__ButtonSoundA;
                Utl.Resource.SetStateButton(resourceName, ref _offState, ref _onState);
                break;

            case Option.OptionType.BGM: // 음악
                var resourceName_Music = T.SubId.GetSpriteAtLanveVio.UIStateButton__ButtonMusic;
                Utl.Resource.SetStateButton(resourceName_Music, ref _offState, ref _onState);
                break;

            case Option.OptionType.PushMsg: // 푸시알림
                var resourceName_Unit = T.SubId.GetSpriteAtLanveVio.UIStateButton__ButtonUnit;
                Utl.Resource.SetStateButton(resourceName_Unit, ref _offState, ref _onState);
                break;

            case Option.OptionType.Vibrate: // 진동
                var resourceName_Vibrate = T.SubId.GetSpriteAtLanveVio.UIStateButton__ButtonVibrate;
                Utl.Resource.SetStateButton(resourceName_Vibrate, ref _offState, ref _onState);
                break;

            case Option.OptionType.LowMode: // 저사양
                var resourceName_Low = T.SubId.GetSpriteAtLanveVio.UIStateButton__ButtonLow;
                Utl.Resource.SetStateButton(resourceName_Low, ref _offState, ref _onState);
                break;

            case Option.OptionType.DamageClip:
                var resourceName_Unit2 = T.SubId.GetSpriteAtLanveVio.UIStateButton__ButtonUnit;
                Utl.Resource.SetStateButton(resourceName_Unit2, ref _offState, ref _onState);
                break;

            case Option.OptionType.ShootingStar:
                var resourceName_B = T.SubId.GetSpriteAtLanveVio.UIStateButton__ButtonSoundB;
                Utl.Resource.SetStateButton(resourceName_B, ref _offState, ref _onState);
                break;

            case Option.OptionType.Voice:
                var resourceName_C = T.SubId.GetSpriteAtExtend.UIStateButton__ButtonSoundC;
                Utl.Resource.SetStateButton(resourceName_C, ref _offState, ref _onState);
                break;
        }

        _optionOn = Api.Query.OptionValue(_type);
        SetState();
    }

    /// <summary>
    /// Applies the whole sprite set and also sets the resting image to that set's highlighted
    /// sprite, so the button looks right before any interaction.
    /// </summary>
    void SetState()
    {
        if (_optionOn)
        {
            _btn.spriteState = _onState;
            _btn.image.sprite = _onState.highlightedSprite;
        }
        else
        {
            _btn.image.sprite = _offState.highlightedSprite;
            _btn.spriteState = _offState;
        }
    }
    /// <summary>
    /// The flag is flipped before the event is raised, so the event carries the new value; a button
    /// that was on sends false.
    /// </summary>
    public void ButtonClick()
    {
        _optionOn = !_optionOn;
        Api.Events.AddEvent(E.SetOption.GetFromPool(_type, _optionOn));
        Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
        SetState();
    }
}
