// Which background list a LobbyBgSelectPanel shows: lobby backgrounds (main-frame costumes are in the same list) or the other costumes (E.ChangedHaveBg carries it).
namespace GameLobby
{
    public enum BgSelectType
    {
        Lobby,
        Mainframe = Lobby,
        Costume = 2,
    }
}
