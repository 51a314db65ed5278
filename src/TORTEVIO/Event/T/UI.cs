/*
 * Defines the payload classes for UI events. Each passes its own Header value to the IEvent base
 * constructor and carries its data in public fields that callers fill before posting.
 */
using TORTEVIO.UI.Group;
using TORTEVIO.UnityShare;
using TORTEVIO.UI.K;

namespace TORTEVIO.Event.T
{
  public sealed class UI
  {
    /// <summary>
    /// Act.F.cs 에서 특별한 처리를 하지 않는
    /// </summary>
    public sealed class SimpleRequest : IEvent<SimpleRequest>
    {
      public int Request;
      public IUIGroup UIGroup;

      public SimpleRequest() : base(K.Header.UI_SimpleRequest) { }
    }
    /// <summary>
    /// Window인 Scene에서 처리 됨
    /// </summary>
    public sealed class CloseGroupRequest : IEvent<CloseGroupRequest>
    {
      public IUIGroup UIGroup;

      public CloseGroupRequest() : base(K.Header.UI_CloseGroupRequest) { }
    }

    public sealed class UpdateControlAnimation : IEvent<UpdateControlAnimation>
    {
      public K.UI_UpdateControlAnimation Kind;
      public UpdateData Data;

      public UpdateControlAnimation()
        : base(K.Header.UI_UpdateControlAnimation)
      {

      }
      /// <summary>
      /// Explicit layout pins OldAnimationKind at byte 0 and NewAnimationKind at byte 8 instead of
      /// letting the runtime place them.
      /// </summary>
      [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit)]
      public struct UpdateData
      {
        [System.Runtime.InteropServices.FieldOffset(0)]
        public Animation OldAnimationKind;
        [System.Runtime.InteropServices.FieldOffset(8)]
        public Animation NewAnimationKind;
      }
    }
  }
}
