/*
 * Tracks whether the pointer is over a UI Button and whether it is held down. It resizes the
 * button's RectTransform to match the pressed or highlighted sprite, and after a delay it notifies
 * a MainUI.MenuWindowItem on the parent. The four public handlers each set one of two flags and
 * call ButtonSize, which picks the size and arms a timed state. Update then counts that state's
 * time up; when it runs out, it calls ButtonPressed or ButtonPressedUp on the parent's window and
 * returns to None.
 */
using UnityEngine;
using UnityEngine.UI;

public class ButtonPress : MonoBehaviour
{
    private RectTransform _rt;
    private Button _btn;

    public enum ButtonState : int
    {
        None,
        Pressed,
        PressedUp,
    }

    /// <summary>
    /// Which delayed notification is pending; in None, Update does nothing.
    /// </summary>
    private ButtonState _state = ButtonState.None;
    /// <summary>
    /// Seconds spent in the current state; SetButtonState resets it, so each new press or release
    /// restarts its wait.
    /// </summary>
    private float _time = 0.0f;
   
    private bool _isEnter = false;
    private bool _isPressed = false;

    private void Awake()
    {
        _rt = GetComponent<RectTransform>();
        _btn = GetComponent<Button>();

        _state = ButtonState.None;

        _time = 0.0f;
    }

    private void Update()
    {
        switch (_state)
        {
            case ButtonState.Pressed:
                {
                    // The Pressed notification fires on the first frame after 1.5 seconds have
                    // built up. Any handler call before then goes through ButtonSize, which
                    // replaces the state and restarts the wait.
                    if(_time < 1.5f)
                    {
                        _time += Time.deltaTime;
                    }
                    else
                    {
                        MainUI.MenuWindowItem theWindow =  _btn.transform.parent.GetComponent<MainUI.MenuWindowItem>();

                        // A parent without MenuWindowItem is tolerated; the state still returns to
                        // None, so nothing repeats.
                        if (theWindow != null)
                        {
                            theWindow.ButtonPressed();
                        }

                        SetButtonState(ButtonState.None);
                    }

                    break;
                }
            case ButtonState.PressedUp:
                {
                    // A release waits only 0.5 seconds before notifying the parent window.
                    if (_time < 0.5f)
                    {
                        _time += Time.deltaTime;
                    }
                    else
                    {
                        MainUI.MenuWindowItem theWindow = _btn.transform.parent.GetComponent<MainUI.MenuWindowItem>();

                        if (theWindow != null)
                        {
                            theWindow.ButtonPressedUp();
                        }

                        SetButtonState(ButtonState.None);
                    }

                    break;
                }
        }
    }

    public void ButtonPressed()
    {
        _isPressed = true;

        ButtonSize();
    }

    public void ButtonPressedUp()
    {
        _isPressed = false;

        ButtonSize();
    }
    
    public void ButtonEnter()
    {
        _isEnter = true;

        ButtonSize();
    }

    public void ButtonExit()
    {
        _isEnter = false;

        ButtonSize();
    }

    private void SetButtonState(ButtonState state)
    {
        _state = state;
        _time = 0.0f;
    }

    private void ButtonSize()
    {
        // The pressed size needs both flags. Pressing and then leaving the button falls to the
        // else branch, so it shows the highlighted size and arms PressedUp instead.
        if (_isEnter && _isPressed)
        {
            // Sprite bounds are scaled by 100 into sizeDelta; for example, a 1.2 x 0.5 sprite
            // gives 120 x 50.
            _rt.sizeDelta = _btn.spriteState.pressedSprite.bounds.size * 100;

            SetButtonState(ButtonState.Pressed);
        }
        else
        {
            _rt.sizeDelta = _btn.spriteState.highlightedSprite.bounds.size * 100;

            SetButtonState(ButtonState.PressedUp);
        }
    }
}
