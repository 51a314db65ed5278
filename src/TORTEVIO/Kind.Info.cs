/*
 * Enumerates sprite lookup outcomes, load sources, button states and sprite groups; several of
 * these enums hold explicit values that don't follow declaration order.
 */
namespace TORTEVIO
{
    namespace R
    {
        namespace K
        {
            public enum ActiveState
            {
                Disable,
                Enable
            }

            /// <summary>
            /// It starts at 1, so Number_n equals n, and default(AwakenGage), which is 0, has no
            /// name.
            /// </summary>
            public enum AwakenGage
            {
                Number_1 = 1,

                Number_2,

                Number_3,

                Number_4,

                End
            }

            public enum BtnSwap
            {
                Click,
                Normal
            }

            /// <summary>
            /// Each value equals ActiveState times 2 plus BtnSwap: for example, Enable (1) and
            /// Normal (1) give 1 * 2 + 1 = 3, which is EnableNormal.
            /// </summary>
            public enum BtnSwapActiveState
            {
                DisableClick,
                DisableNormal,
                EnableClick,
                EnableNormal
            }

            public enum Category
            {
                None,
                BelongToScene,
                End
            }

            public enum Crew
            {
                Crew,
            }

            public enum Dependence
            {
                None,
                Guardian,
                End
            }

            /// <summary>
            /// Success is 3 and the failures are 0 to 2, so a result that was never set reads as
            /// Fail_NotExistSpriteGroup.
            /// </summary>
            public enum FindResult
            {
                Fail_NotExistSpriteGroup,
                Faild_CanTFindRuntimInfo,
                Faild_InvalieSpriteFormat,
                Success
            }

            public enum LoadPolicy
            {
                AWS_S3,
                Scene,
                StreamingAssets,
            }

            public enum R
            {
                None,
                Sprite = 1805817890,
                End = 2
            }

            /// <summary>
            /// Names the three enums declared above, ActiveState, BtnSwap and BtnSwapActiveState,
            /// in that order.
            /// </summary>
            public enum SpecialParam
            {
                ActiveState,
                BtnSwap,
                BtnSwapActiveState,
                End
            }

            public enum SpriteCategory
            {
                None,
                CenterRanking,
                CommonPopup,
                MainBottom,
                MainUpper,
                MyInfoWindow,
                GuardianInfoWindow,
                End
            }

            /// <summary>
            /// The values are explicit and unrelated to SpriteCategory; SpriteCategory also lacks
            /// Crew and Common and adds GuardianInfoWindow, so convert between the two by name.
            /// </summary>
            public enum SpriteGroups
            {
                None,
                Crew = 10212,
                Common = 12124,
                CenterRanking = 12121,
                CommonPopup = 43534,
                MainBottom = 34543,
                MainUpper = 76456,
                MyInfoWindow = 81023,
                End = 6
            }
        }
    }
}
