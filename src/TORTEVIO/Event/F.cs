/*
 * Builds UI event requests: each helper acquires an event object of the matching type from IEvent,
 * fills its fields and passes it to TORTEVIO.Act.F.AddEvent.
 */
using TORTEVIO.UnityShare;

namespace TORTEVIO.Event
{
  public static class F
  {
    public static class UI
    {
      public static void SimpleRequest(int request, TORTEVIO.UI.Group.IUIGroup uIGroup)
      {
        var data = IEvent<T.UI.SimpleRequest>.Acquire();

        // The fields are filled before AddEvent, so the event is complete when it is handed over;
        // request is a plain int with no range check here.
        data.Request = request;
        data.UIGroup = uIGroup;

        TORTEVIO.Act.F.AddEvent(data);
      }

      public static void CloseGroupRequest(TORTEVIO.UI.Group.IUIGroup uIGroup)
      {
        var data = IEvent<T.UI.CloseGroupRequest>.Acquire();

        data.UIGroup = uIGroup;

        TORTEVIO.Act.F.AddEvent(data);
      }
      /// <summary>
      /// Game Class에서 호출되면 올바르게 동작하지 않음.
      /// 대신 Layout 등에서 그룹, 컨트롤의 animation을 업데이트 할 때는 사용해도 된다.
      /// </summary>
      public static void UpdateControlAnimation(K.UI_UpdateControlAnimation kind, T.UI.UpdateControlAnimation.UpdateData updateData)
      {
        var data = IEvent<T.UI.UpdateControlAnimation>.Acquire();

        data.Kind = kind;
        data.Data = updateData;

        TORTEVIO.Act.F.AddEvent(data);
      }
    }

  }
}
