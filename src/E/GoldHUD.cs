/*
 * Pooled event asking for a gold gain to be shown on the HUD at a given position.
 */
namespace E
{
    /// <summary>
    /// 재화 획득 인게임 HUD 표시
    /// </summary>
    public class GoldHUD : Event
    {
        public UnityEngine.Vector2 WcPosition;
        /// <summary>
        /// A long, so amounts beyond the int range fit.
        /// </summary>
        public long goldAmount;

        public GoldHUD() : base(Header.GoldHUD)
        {
        }

        public static GoldHUD GetFromPool(UnityEngine.Vector2 wcPosition, long goldAmount)
        {
            var ev = Inside.Events.Pool.GetFromPool<GoldHUD>(Header.GoldHUD);
            ev.WcPosition = wcPosition;
            ev.goldAmount = goldAmount;
            return ev;
        }
    }
}
