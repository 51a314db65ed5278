namespace T
{
using UnityEngine;

/// <summary>
/// Unity に依存するもの
/// </summary>
public sealed class Unity
{
    public enum SpecialGameObject
    {
        None,

        /// <summary>
        /// The bracketed numbers are the enum values, with None at 0. Keep new entries before End
        /// so that End can serve as the count.
        /// </summary>
        ApiGameObject,          // [   1] Api経由で取得する GameObject
        SingletonGameObject,    // [   2] 機能コンポーネントたちがまとめられた GameObject
        DataBaseGameObject,     // [   3] DataBase がぶら下がっている GameObject
        UserDataGameObject,     // [   4] UserData がぶら下がっている GameObject
        NASadsGameObject,       // [   5] NASAds がぶら下がっている GameObject
        UnityAdsGameObject,     // [   6] UnityAds がぶら下がっている GameObject
        PurchaseManager,        // [   7] PurchaseManager がぶら下がっている GameObject

        End,
    }
    /// <summary>
    /// The names must match the project's tag list exactly, because they are used as tag strings.
    /// </summary>
    public enum Tags
    {
        Untagged,
        Respawn,
        Finish,
        EditorOnly,
        MainCamera,
        Player,
        GameController,
        DebugMenu,
        ConsoleWindow,
        FrameLogger,
        TouchPanel,
        Enemy,
        HUDCanvas,
        EnemyStatus,
        Gold,
        Ground,
        EventSystem,
        Shadow,
        StageSpriteRenderer,
        MapRoot,
        Copyright,
    }
}
}
