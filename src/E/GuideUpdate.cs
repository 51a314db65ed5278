/*
 * The static import brings UpdateType from P.GuideUpdate into scope. This pooled event uses that
 * enum for Type, alongside a guide index.
 */
using static P.GuideUpdate;

namespace E
{
    public class GuideUpdate : Event
    {

        public UpdateType Type;
        public int GuideIndx;

        public GuideUpdate() : base(Header.GuideUpdate)
        {
        }

        public static GuideUpdate GetFromPool(UpdateType type, int guideIndx)
        {
            var ev = Inside.Events.Pool.GetFromPool<GuideUpdate>(Header.GuideUpdate);
            ev.Type = type;
            ev.GuideIndx = guideIndx;
            return ev;
        }
    }
}
