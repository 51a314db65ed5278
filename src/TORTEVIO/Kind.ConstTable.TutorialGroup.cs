/*
 * Names the parts of the tutorial group and whether it is shown.
 */
namespace TORTEVIO
{
    namespace UI
    {
        namespace Group
        {
            namespace Tutorial
            {
                /// <summary>
                /// Root is 1 and ArrowPosition is 13, so End = 14 equals the count of None plus all
                /// the parts.
                /// </summary>
                public enum GroupKeys
                {
                    None,
                    Root,
                    ForLayDisable,
                    CircleFocus,
                    RectFocus,
                    UpExplainPosition,
                    BottomExplainPosition,
                    ExplainTextBG,
                    NameBgText,
                    NameText,
                    ExplainText,
                    SkipBtn,
                    BossFocus,
                    ArrowPosition,
                    End
                }

                /// <summary>
                /// Invisible is 0, so the default is Invisible, and the value casts cleanly to 0 or
                /// 1.
                /// </summary>
                public enum ViewState
                {
                    Invisible,
                    Visible,
                }
            }
        }
    }
}
