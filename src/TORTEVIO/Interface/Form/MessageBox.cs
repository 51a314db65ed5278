/*
 * Shows a pop-up dialog, drawn with IMGUI, for a MessageBox data object. Show creates a new
 * GameObject under a shared root named "MessageBoxRoot", adds this component and stores the data.
 * Awake passes Show to TORTEVIO.Window.Form.F.Init, Start makes the box visible and OnGUI draws
 * it. A button click marks the box for destruction, which the next Update carries out, and calls
 * that button's delegate from the data.
 */
using UnityEngine;
using TORTEVIO.Window;
using TORTEVIO.Window.Form;
using static TORTEVIO.Window.Form.K;
using TORTEVIO.UnityShare;
using TORTEVIO.Client;
using TORTEVIO.Client.K;

namespace TORTEVIO.Interface.Form
{
  /// <summary>
  /// Message 창
  /// </summary>
  public sealed class MessageBox : VVBehaviour_A_S_U_G<MessageBox>
  {
    #region Type
    enum State
    {
      None,
      Init,
      Visible,
      NeedDestory,

      End,
    }
    #endregion

    #region Field
    /// <summary>
    /// Cached so every call to CallWhenGameStart passes the same delegate instance.
    /// </summary>
    static System.Action<TORTEVIO.Window.Form.T.MessageBox> _initAction;

    /// <summary>
    /// Centers a 400×300 window using integer division; on a 1920×1080 screen the top-left corner
    /// is (760, 390).
    /// </summary>
    Rect windowRect = new Rect(((Screen.width - 400) / 2), ((Screen.height - 300) / 2), 400, 300);
    /// <summary>
    /// Starts at Init, so OnGUI draws nothing until VV_Start switches the state to Visible.
    /// </summary>
    State _state = State.Init;
    TORTEVIO.Window.Form.T.MessageBox _messageBoxData = new TORTEVIO.Window.Form.T.MessageBox();
    #endregion

    #region Interface
    public static void CallWhenGameStart()
    {
      if (_initAction == null)
      {
        _initAction = Show;
      }

      TORTEVIO.Window.Form.F.Init(_initAction);
    }
    public static void Show(TORTEVIO.Window.Form.T.MessageBox data)
    {
      // get root
      string rootGameObjectName = typeof(MessageBox).Name + "Root";
      // GameObject.Find returns only active objects; an existing root is reused, so all boxes
      // share one parent.
      GameObject rootGO = GameObject.Find(rootGameObjectName);
      if (rootGO == null)
      {
        rootGO = new GameObject(rootGameObjectName);
      }
      // get go
      GameObject go = new GameObject(typeof(MessageBox).Name);

      // set parent
      MessageBox mb = go.AddComponent<MessageBox>();
      // The data replaces the default instance right after the component is added, and drawing
      // waits for VV_Start.
      mb._messageBoxData = data;
      mb.transform.SetParent(rootGO.transform);
    }
    #endregion

    #region VVBehaviour
    protected override void VV_Start()
    {
      using (TORTEVIO.Client.T.Scope scope = new TORTEVIO.Client.T.Scope(ScopeKind.EventNotify, EventNotifyKind.Window))
      {
        _state = State.Visible;
      }
    }
    protected override void VV_Update()
    {
      if (_state == State.NeedDestory)
      {
        DestroyObject(gameObject);
      }
    }
    protected override void VV_OnGUI()
    {
      // GUI.Window returns the rectangle after any dragging, so storing it keeps the window where
      // the user moved it.
      if (_messageBoxData != null && _state == State.Visible)
        windowRect = GUI.Window(0, windowRect, DialogWindow, _messageBoxData.Caption);
    }
    void DialogWindow(int windowID)
    {
      if (_messageBoxData == null)
      {
        return;
      }
      
      // Rows are laid out from y: the message at 20, Yes at 40 and the second button at 60.
      float y = 20; // Space

      GUI.Label(new Rect(5, y, windowRect.width, 20), _messageBoxData.Message);

      if (_messageBoxData.Buttons == MessageBoxButtons.Yes
        || _messageBoxData.Buttons == MessageBoxButtons.YesCancel
        || _messageBoxData.Buttons == MessageBoxButtons.YesNo
        || _messageBoxData.Buttons == MessageBoxButtons.YesNoCancel)
      {
        if (GUI.Button(new Rect(5, y + 20, windowRect.width - 10, 20), "Yes"))
        {
          // The state is set before the delegate runs, so the box still closes on the next Update
          // even if the delegate throws.
          _state = State.NeedDestory;
          if (_messageBoxData.YesDelegate != null)
          {
            _messageBoxData.YesDelegate();
          }
        }
      }
      if (_messageBoxData.Buttons == MessageBoxButtons.YesNo
        || _messageBoxData.Buttons == MessageBoxButtons.YesNoCancel)
      {
        // This button is labeled Cancel but calls NoDelegate; it appears only for YesNo and
        // YesNoCancel.
        if (GUI.Button(new Rect(5, y + 40, windowRect.width - 10, 20), "Cancel"))
        {
          _state = State.NeedDestory;
          if (_messageBoxData.NoDelegate != null)
          {
            _messageBoxData.NoDelegate();
          }
        }
      }
      if (_messageBoxData.Buttons == MessageBoxButtons.Cancel
        || _messageBoxData.Buttons == MessageBoxButtons.YesCancel
        || _messageBoxData.Buttons == MessageBoxButtons.YesNoCancel)
      {
        // The close button sits in the window's top-left corner and calls CancelDelegate.
        if (GUI.Button(new Rect(0, 0, 20, 20), "x"))
        {
          _state = State.NeedDestory;
          if (_messageBoxData.CancelDelegate != null)
          {
            _messageBoxData.CancelDelegate();
          }
        }
      }
    }
    protected override void VV_OnEventRegiste()
    {
    }
    protected override void VV_Awake()
    {
      MessageBox.CallWhenGameStart();
    }
    #endregion
  }

}
