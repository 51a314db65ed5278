/*
 * Pooled option change with two overloads: one for an on/off toggle and one for a float value.
 */
namespace E
{
    public class SetOption : Event
    {
        public T.Option.OptionType Type;
        public bool Enabled;
        public float Value;

        public SetOption() : base(Header.SetOption)
        {
        }

        /// <summary>
        /// Sets Type and Enabled only, and does not write Value. enabled defaults to false.
        /// </summary>
        public static SetOption GetFromPool(T.Option.OptionType type, bool enabled = false)
        {
            var ev = Inside.Events.Pool.GetFromPool<SetOption>(Header.SetOption);
            ev.Type = type;
            ev.Enabled = enabled;
            return ev;
        }

        /// <summary>
        /// Sets Type and Value only, and does not write Enabled. Which field is meaningful
        /// therefore depends on the option type.
        /// </summary>
        public static SetOption GetFromPool(T.Option.OptionType type, float value)
        {
            var ev = Inside.Events.Pool.GetFromPool<SetOption>(Header.SetOption);
            ev.Type = type;
            ev.Value = value;
            return ev;
        }
    }
}
