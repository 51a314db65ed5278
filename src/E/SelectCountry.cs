/*
 * Pooled event carrying the selected country. GetFromPool stores it on an instance taken under
 * Header.SelectCountry.
 */
namespace E
{
    /// <summary>
    /// 언어 다시 설정
    /// </summary>
    public class SelectCountry : Event
    {
        public T.Option.Country Country;

        public SelectCountry() : base(Header.SelectCountry)
        {
        }

        public static SelectCountry GetFromPool(T.Option.Country country)
        {
            var ev = Inside.Events.Pool.GetFromPool<SelectCountry>(Header.SelectCountry);
            ev.Country = country;
            return ev;
        }
    }
}
