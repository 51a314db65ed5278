/*
 * Sets limits for the saved relic list and, in Relic, for the type and level of a single relic.
 */
namespace ValidData.T.Ud
{
    using static ValidTypes;

    public sealed class Relics
    {
        #region Static Fields

        #pragma warning disable
        /// <summary>
        /// The relic list is limited to an EndLength of 43 elements.
        /// </summary>
        public static readonly ObjectListCheck relics = new ObjectListCheck()
        {
            EndLength = 43,
        };
        #pragma warning restore

        #endregion
    }

    public sealed class Relic
    {
        #region Static Fields

        /// <summary>
        /// Rejects RelicType.End, so only the members before it are accepted.
        /// </summary>
        public static readonly EnumCheck Type = new EnumCheck()
        {
            InvalidEnums = new System.Enum[] { global::T.Relic.RelicType.End },
        };

        /// <summary>
        /// A relic level is limited to 0 through 30.
        /// </summary>
        public static readonly IntCheck Level = new IntCheck()
        {
            MinValue = 0,
            MaxValue = 30,
        };

        #endregion
    }
}
