/*
 * Sets the accepted values for saved client options: the multi-touch time window, visibility of
 * the debug menu, console and frame logger, console log size, HUD text timing and size, enemy hit
 * effects, and network mode. Each visibility or enable setting rejects its None member. Each
 * numeric option has a fixed range.
 */
namespace ValidData.T.Global
{
    using static ValidTypes;
    using T = global::T.Global;

    public sealed class Client
    {
        #region Static Fields

        /// <summary>
        /// The multi-touch window is limited to 0 through 10.
        /// </summary>
        public static readonly FloatCheck MultyTouchValidTime = new FloatCheck()
        {
            MinValue = 0,
            MaxValue = 10,
        };

        /// <summary>
        /// Rejects VisibleType.None, so a saved debug menu setting must name an actual visibility.
        /// ConsoleVisible and FrameLoggerVisible use the same rule.
        /// </summary>
        public static readonly EnumCheck DebugMenuVisible = new EnumCheck()
        {
            InvalidEnums = new System.Enum[] { T.Client.VisibleType.None },
        };

        #region Console

        /// <summary>
        /// The minimum is 1, so the console always keeps room for at least one log entry, up to
        /// 300.
        /// </summary>
        public static readonly IntCheck ConsoleMaxLog = new IntCheck()
        {
            MinValue = 1,
            MaxValue = 300,
        };

        public static readonly EnumCheck ConsoleVisible = new EnumCheck()
        {
            InvalidEnums = new System.Enum[] { T.Client.VisibleType.None },
        };

        #endregion
        #region FrameLogger

        public static readonly EnumCheck FrameLoggerVisible = new EnumCheck()
        {
            InvalidEnums = new System.Enum[] { T.Client.VisibleType.None },
        };

        /// <summary>
        /// The frame logger count is limited to 0 through 20.
        /// </summary>
        public static readonly IntCheck FrameLoggerCount = new IntCheck()
        {
            MinValue = 0,
            MaxValue = 20,
        };

        #endregion
        #region HUDText

        /// <summary>
        /// HUD text count is limited to 0 through 500. The wait, size and move-up settings below
        /// are each limited to 0 through 10.
        /// </summary>
        public static readonly IntCheck HUDTextCount = new IntCheck()
        {
            MinValue = 0,
            MaxValue = 500,
        };

        public static readonly FloatCheck HUDTextWaitDuration = new FloatCheck()
        {
            MinValue = 0,
            MaxValue = 10,
        };
        public static readonly FloatCheck HUDTextSize = new FloatCheck()
        {
            MinValue = 0,
            MaxValue = 10,
        };
        public static readonly FloatCheck HUDTextMoveUpSpeed = new FloatCheck()
        {
            MinValue = 0,
            MaxValue = 10,
        };

        #endregion
        #region EnemyEffects

        /// <summary>
        /// Scale size, scale duration and bounce delta are limited to 0 through 1. Fade speed and
        /// bounce duration allow up to 10.
        /// </summary>
        public static readonly FloatCheck EnemyScaleSize = new FloatCheck()
        {
            MinValue = 0,
            MaxValue = 1,
        };
        public static readonly FloatCheck EnemyScaleDuration = new FloatCheck()
        {
            MinValue = 0,
            MaxValue = 1,
        };
        public static readonly FloatCheck EnemyFadeSpeed = new FloatCheck()
        {
            MinValue = 0,
            MaxValue = 10,
        };
        public static readonly FloatCheck EnemyBounceDelta = new FloatCheck()
        {
            MinValue = 0,
            MaxValue = 1,
        };
        public static readonly FloatCheck EnemyBounceDuration = new FloatCheck()
        {
            MinValue = 0,
            MaxValue = 10,
        };

        #endregion

        /// <summary>
        /// Rejects EnableType.None, so network mode must be set to an actual enable state.
        /// </summary>
        public static readonly EnumCheck NetworkMode = new EnumCheck()
        {
            InvalidEnums = new System.Enum[] { T.Client.EnableType.None },
        };

        #endregion
    }
}
