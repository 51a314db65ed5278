/*
 * Provides the pooled TapDamageCount message, which has no fields, so its Header alone is the
 * whole message.
 */
namespace E
{
    /// <summary>
    /// 빈 영역을 탭했을 때 보내는 이벤트
    /// </summary>
    public class TapDamageCount : Event
    {
        public TapDamageCount() : base(Header.TapDamageCount)
        {

        }

        public static TapDamageCount GetFromPool()
        {
            var e = Inside.Events.Pool.GetFromPool<TapDamageCount>(Header.TapDamageCount);
            return e;
        }
    }
}
