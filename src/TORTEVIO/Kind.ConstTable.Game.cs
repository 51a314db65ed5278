/*
 * Enumerates frame phases, stored currencies and the outcomes of a storage update.
 */
namespace TORTEVIO
{
    namespace Game
    {
        namespace K
        {
            /// <summary>
            /// Members are in alphabetical order, so the values don't follow the order in which
            /// Unity runs these phases; Update = 5 is greater than LateUpdate = 4.
            /// </summary>
            public enum FrameState
            {
                None,
                BeforeUpdate,
                Coroutine,
                EndFrameCoroutine,
                LateUpdate,
                Update,
                End
            }

            public enum Storage
            {
                None,
                Coin,
                Crystal,
                GameLife,
                End
            }

            /// <summary>
            /// Each NotEnough value equals the matching Storage value, e.g. NotEnoughCrystal = 2 =
            /// Storage.Crystal, and Success is 4.
            /// </summary>
            public enum UpdateStorageResult
            {
                None,
                NotEnoughCoin,
                NotEnoughCrystal,
                NotEnoughGameLife,
                Success,
                End
            }
        }
    }
}
