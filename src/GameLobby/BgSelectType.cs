// Which background list a LobbyBgSelectPanel shows: lobby backgrounds, main-frame costumes or the other costumes (E.ChangedHaveBg carries it).
namespace GameLobby
{
    public enum BgSelectType
    {
        Lobby,
        Mainframe,
        Costume,
    }
}
