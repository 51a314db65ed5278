/*
 * Holds the validation settings for client options: each public static field pairs an option with
 * a check object that stores either MinValue/MaxValue bounds or a list of rejected enum values.
 * The checks are built once, when the class's static fields are initialized. Visibility options
 * reject VisibleType.None and network mode rejects EnableType.None. Counts, durations, sizes and
 * speeds each carry a numeric range.
 */
using System;
using ValidTypes;
using T.Global;

namespace ValidData.T.Global
{
    public sealed class Client
    {
        public static readonly FloatCheck MultyTouchValidTime = new FloatCheck
        {
            MinValue = 0f,
            MaxValue = 10f,
        };

        /// <summary>
        /// The global:: prefix is needed because, inside namespace ValidData.T.Global, the name T
        /// would resolve to ValidData.T and Client to this class, not to the type that declares
        /// VisibleType.
        /// </summary>
        public static readonly EnumCheck DebugMenuVisible = new EnumCheck { InvalidEnums = new Enum[] { global::T.Global.Client.VisibleType.None } };

        public static readonly IntCheck ConsoleMaxLog = new IntCheck
        {
            MinValue = 1,
            MaxValue = 300,
        };

        public static readonly EnumCheck ConsoleVisible = new EnumCheck { InvalidEnums = new Enum[] { global::T.Global.Client.VisibleType.None } };

        public static readonly EnumCheck FrameLoggerVisible = new EnumCheck { InvalidEnums = new Enum[] { global::T.Global.Client.VisibleType.None } };

        public static readonly IntCheck FrameLoggerCount = new IntCheck
        {
            MinValue = 0,
            MaxValue = 20,
        };

        public static readonly IntCheck HUDTextCount = new IntCheck
        {
            MinValue = 0,
            MaxValue = 500,
        };

        public static readonly FloatCheck HUDTextWaitDuration = new FloatCheck
        {
            MinValue = 0f,
            MaxValue = 10.0f,
        };

        public static readonly FloatCheck HUDTextSize = new FloatCheck
        {
            MinValue = 0f,
            MaxValue = 10f,
        };

        public static readonly FloatCheck HUDTextMoveUpSpeed = new FloatCheck
        {
            MinValue = 0f,
            MaxValue = 10f,
        };

        /// <summary>
        /// Enemy scale size, scale duration and bounce delta are bounded 0 to 1, a narrower range
        /// than the 0 to 10 used by the other float options here.
        /// </summary>
        public static readonly FloatCheck EnemyScaleSize = new FloatCheck
        {
            MinValue = 0f,
            MaxValue = 1f,
        };

        public static readonly FloatCheck EnemyScaleDuration = new FloatCheck
        {
            MinValue = 0f,
            MaxValue = 1f,
        };

        public static readonly FloatCheck EnemyFadeSpeed = new FloatCheck
        {
            MinValue = 0f,
            MaxValue = 10f,
        };

        public static readonly FloatCheck EnemyBounceDelta = new FloatCheck
        {
            MinValue = 0f,
            MaxValue = 1f,
        };

        public static readonly FloatCheck EnemyBounceDuration = new FloatCheck
        {
            MinValue = 0f,
            MaxValue = 10f,
        };

        /// <summary>
        /// This rejects None from EnableType, a different enum from the VisibleType used by the
        /// visibility checks above.
        /// </summary>
        public static readonly EnumCheck NetworkMode = new EnumCheck { InvalidEnums = new Enum[] { global::T.Global.Client.EnableType.None } };
    }
}
