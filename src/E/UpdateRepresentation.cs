/*
 * Pooled event carrying a guardian type. GetFromPool takes an instance under
 * Header.UpdateRepresentation and stores the type in Type.
 */
using P;

namespace E
{
    /// <summary>
    /// 대표 수호신 설정
    /// </summary>
    public class UpdateRepresentation : Event
    {
        public T.Guardian.GuardianType Type;

        public UpdateRepresentation() : base(Header.UpdateRepresentation)
        {
        }

        public static UpdateRepresentation GetFromPool(T.Guardian.GuardianType type)
        {
            var ev = Inside.Events.Pool.GetFromPool<UpdateRepresentation>(Header.UpdateRepresentation);
            ev.Type = type;
            return ev;
        }
    }
}
