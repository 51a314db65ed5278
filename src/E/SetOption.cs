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
        /// Sets Type and Enabled, and Value to 0: an on/off carries no volume (a pooled event would
        /// carry another event's Value, which S.SoundManager takes as a volume). enabled defaults to false.
        /// </summary>
        public static SetOption GetFromPool(T.Option.OptionType type, bool enabled = false)
        {
            var ev = Inside.Events.Pool.GetFromPool<SetOption>(Header.SetOption);
            ev.Type = type;
            ev.Enabled = enabled;
            ev.Value = 0f;
            return ev;
        }

        /// <summary>
        /// Sets Type and Value, and Enabled as the value leaves the option: a volume at zero is off
        /// (a pooled event would carry another event's Enabled, which S.LocalDisk keeps).
        /// </summary>
        public static SetOption GetFromPool(T.Option.OptionType type, float value)
        {
            var ev = Inside.Events.Pool.GetFromPool<SetOption>(Header.SetOption);
            ev.Type = type;
            ev.Value = value;
            ev.Enabled = value > 0f;
            return ev;
        }
    }
}
