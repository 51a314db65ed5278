/*
 * The game's scenes. A member's name is the scene's name, as the scene manager reports it and as
 * Wait.LoadSceneAdditive loads it, and the scene's BaseScene component is named after it
 * (Utl.String.SceneClassName gives "<Name>Scene").
 */
namespace T
{
    public enum Scene
    {
        LanveVio,
        Main,
        MainUI,
        EffectMaker,
        GameMain,
        GameLobby,
        Dev,
    }
}
