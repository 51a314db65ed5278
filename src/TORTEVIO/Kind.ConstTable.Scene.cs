/*
 * Enumerates main scenes, the reasons a main scene change fails, the main scene state and the
 * steps of a change update.
 */
namespace TORTEVIO
{
    namespace Scene
    {
        namespace K
        {
            public enum MainScene
            {
                None,
                Resources,
                UI,
                End,
            }

            public enum MainSceneChangeFailReason
            {
                None,
                Fail_AlreadySceneChange,
                Fail_CanTChangeCurrentScene,
                Fail_CanTDownLoadResource,
                End
            }

            public enum MainSceneState
            {
                None,
                Changing,
                Normal,
                End,
            }

            /// <summary>
            /// The members are in alphabetical order, so the values don't track progress: Fail is
            /// 1, StartUpdate 2, Success 3 and Updating 4.
            /// </summary>
            public enum UpdateMainSceneChange
            {
                None,
                Fail,
                StartUpdate,
                Success,
                Updating,
                End
            }
        }
    }
}
