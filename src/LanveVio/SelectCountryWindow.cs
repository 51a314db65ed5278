/*
 * The country picker that MyInfoWindow.OpenSelectcountry opens: a choice posts E.SelectCountry, which
 * GameManager.CountryUpdate sends to the server, and closes the window.
 */
using T;

namespace LanveVio
{
    public class SelectCountryWindow : PopupWindow
    {
        /// <summary>
        /// index is the chosen T.Option.Country.
        /// </summary>
        public void CountryClick(int index)
        {
            Api.Events.AddEvent(E.SelectCountry.GetFromPool((T.Option.Country)index));
            CloseBtn();
        }
    }
}
