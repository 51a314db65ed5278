/*
 * Holds two lookup enums: one for objects kept across scene loads, ordered by priority, and one
 * listing the tags that exist in the editor.
 */
namespace T
{
    /// <summary>
    /// 유니티 레이어 버튼 참조 래핑 클래스.(namespace 포함)
    /// </summary>
    public sealed class Unity
    {
        /// <summary>
        /// DontDestroyOnLoad 설정 대상.
        /// 토스트 메시지와 혼용 시 우선 순위 의미
        /// </summary>
        public enum SpecialGameObject
        {
            None,
            ApiGameObject,
            SingletonGameObject,
            DataBaseGameObject,
            UserDataGameObject,
            NASadsGameObject,
            UnityAdsGameObject,
            PurchaseManager,
            Zendesk,
            /// <summary>
            /// End follows the last real entry, so its integer value, 9, equals the number of
            /// entries before it, None included.
            /// </summary>
            End
        }

        /// <summary>
        /// Unity Edit에 존재하는 Tag (실제 존재하는 것만)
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
            AppraialBtn,
            GoldStar,
            SilverStar,
            BadObject,
            Tutorial,
            /// <summary>
            /// ItemCount is last, so its value, 26, equals the number of tags listed before it.
            /// </summary>
            ItemCount
        }
    }
}
