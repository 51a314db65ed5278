/*
 * Defines a pooled event naming an option type and whether that option is enabled.
 */
using Inside.Events;
using T.Option;

namespace E {
    public class SetOption : Event {
        public OptionType Type;
        public bool Enabled;

        public SetOption() : base( Header.SetOption ) {
        }

        /// <summary>
        /// enabled defaults to false, so a call giving only the type sends the option as disabled.
        /// </summary>
        public static SetOption GetFromPool( OptionType type, bool enabled = false ) {
            var e = Pool.GetFromPool<SetOption>( Header.SetOption );
            e.Type = type;
            e.Enabled = enabled;
            return e;
        }
    }
}
