/*
 * Pooled lobby events. Three of them carry a show/hide flag for the game lobby, its popup and its
 * menu. ChangeLobbyBg carries a background id and a send flag.
 */
using P;

namespace E
{
    public class ShowGameLobby : Event
    {
        public bool Show;

        public ShowGameLobby() : base(Header.ShowGameLobby)
        {
        }

        /// <summary>
        /// show defaults to true, so a bare call asks to show and false asks to hide.
        /// ShowLobbyPopup and ShowLobbyMenu follow the same rule.
        /// </summary>
        public static ShowGameLobby GetFromPool(bool show = true)
        {
            var ev = Inside.Events.Pool.GetFromPool<ShowGameLobby>(Header.ShowGameLobby);
            ev.Show = show;
            return ev;
        }
    }

    public class ShowLobbyPopup : Event
    {
        public bool Show;

        public ShowLobbyPopup() : base(Header.ShowLobbyPopup)
        {
        }

        public static ShowLobbyPopup GetFromPool(bool show = true)
        {
            var ev = Inside.Events.Pool.GetFromPool<ShowLobbyPopup>(Header.ShowLobbyPopup);
            ev.Show = show;
            return ev;
        }
    }

    public class ShowLobbyMenu : Event
    {
        public bool Show;

        public ShowLobbyMenu() : base(Header.ShowLobbyMenu)
        {
        }

        public static ShowLobbyMenu GetFromPool(bool show = true)
        {
            var ev = Inside.Events.Pool.GetFromPool<ShowLobbyMenu>(Header.ShowLobbyMenu);
            ev.Show = show;
            return ev;
        }
    }

    public class ChangeLobbyBg : Event
    {
        public int LobbyBgId;
        public bool Send;

        public ChangeLobbyBg() : base(Header.ChangeLobbyBg)
        {
        }

        /// <summary>
        /// Both parameters are optional, and a bare call gives Send false and LobbyBgId 0. Because
        /// send comes first, a caller passing a real id must also pass send.
        /// </summary>
        public static ChangeLobbyBg GetFromPool(bool send = false, int lobbyBgId = 0)
        {
            var ev = Inside.Events.Pool.GetFromPool<ChangeLobbyBg>(Header.ChangeLobbyBg);
            ev.Send = send;
            ev.LobbyBgId = lobbyBgId;
            return ev;
        }
    }
}
