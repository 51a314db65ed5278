/*
 * Pooled event fired when the update scene starts. GetFromPool writes the caller's IsUpdateType
 * flag on every call.
 */
namespace E
{
    public class UpdateSceneStart : Event
    {
        public bool IsUpdateType;

        public UpdateSceneStart() : base(Header.UpdateSceneStart)
        {
        }

        public static UpdateSceneStart GetFromPool(bool isUpdateType)
        {
            var ev = Inside.Events.Pool.GetFromPool<UpdateSceneStart>(Header.UpdateSceneStart);
            ev.IsUpdateType = isUpdateType;
            return ev;
        }
    }
}
