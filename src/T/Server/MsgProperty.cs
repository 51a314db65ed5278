/*
 * Keeps a fixed table that gives each position a backup policy and a direct-add policy.
 * MsgProperty only carries the two policies, which its constructor sets. MsgManager owns one
 * static array of them, built once when the class is first used, so callers read it by index
 * without creating a MsgManager. Each entry is its own object, but every caller shares the same
 * array and the same entries.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace T.Server
{
    /// <summary>
    /// Both fields are public and writable, so a change made through an entry taken from the shared
    /// table is seen by every later reader of that entry.
    /// </summary>
    public sealed class MsgProperty
    {
        /// <summary>
        /// Takes the backup policy first and the direct-add policy second, the same order every row
        /// of the table below uses.
        /// </summary>
        public MsgProperty(MsgBackUpPolicy msgBackUpStrategy, MsgDirectAddPolicy msgDirectAddPolicy)
        {
            MsgBackUpPolicy = msgBackUpStrategy;
            MsgDirectAddPolicy = msgDirectAddPolicy;
        }

        /// <summary>
        /// Callers read this directly, and the table sets it to either NoBackUp or DoBackUp.
        /// </summary>
        public MsgBackUpPolicy MsgBackUpPolicy;
        /// <summary>
        /// The table sets this to Can or CanNot, and CanNot appears only in two runs of five
        /// entries.
        /// </summary>
        public MsgDirectAddPolicy MsgDirectAddPolicy;
    }

    /// <summary>
    /// Carries no instance state and offers only the static table, so the empty constructor below
    /// sets nothing up.
    /// </summary>
    public sealed class MsgManager
    {
        public MsgManager()
        {
        }

        /// <summary>
        /// Holds 90 entries, so valid indices run from 0 to 89 and any other index throws
        /// IndexOutOfRangeException. The field is not readonly, so assigning a new array or a new
        /// element changes the table for the whole process. Positions 0 to 5 are NoBackUp with Can,
        /// 6 is DoBackUp, and 8 to 17 are DoBackUp. Positions 27 to 31 are the first CanNot run,
        /// with 27 and 28 NoBackUp and 29 to 31 DoBackUp. A later run of five NoBackUp with CanNot
        /// follows, and every entry after it through the last is DoBackUp with Can.
        /// </summary>
        public static MsgProperty[] MsgBackUpStrategies =
        {
            new MsgProperty(MsgBackUpPolicy.NoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.NoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.NoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.NoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.NoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.NoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.DoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.NoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.DoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.DoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.DoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.DoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.DoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.DoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.DoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.DoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.DoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.DoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.NoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.NoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.NoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.NoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.NoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.NoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.NoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.DoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.NoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.NoBackUp, MsgDirectAddPolicy.CanNot),
            new MsgProperty(MsgBackUpPolicy.NoBackUp, MsgDirectAddPolicy.CanNot),
            new MsgProperty(MsgBackUpPolicy.DoBackUp, MsgDirectAddPolicy.CanNot),
            new MsgProperty(MsgBackUpPolicy.DoBackUp, MsgDirectAddPolicy.CanNot),
            new MsgProperty(MsgBackUpPolicy.DoBackUp, MsgDirectAddPolicy.CanNot),
            new MsgProperty(MsgBackUpPolicy.NoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.NoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.NoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.NoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.NoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.NoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.NoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.NoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.NoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.NoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.NoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.NoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.NoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.NoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.NoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.NoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.NoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.NoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.NoBackUp, MsgDirectAddPolicy.CanNot),
            new MsgProperty(MsgBackUpPolicy.NoBackUp, MsgDirectAddPolicy.CanNot),
            new MsgProperty(MsgBackUpPolicy.NoBackUp, MsgDirectAddPolicy.CanNot),
            new MsgProperty(MsgBackUpPolicy.NoBackUp, MsgDirectAddPolicy.CanNot),
            new MsgProperty(MsgBackUpPolicy.NoBackUp, MsgDirectAddPolicy.CanNot),
            new MsgProperty(MsgBackUpPolicy.DoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.DoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.DoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.DoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.DoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.DoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.DoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.DoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.DoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.DoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.DoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.DoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.DoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.DoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.DoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.DoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.DoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.DoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.DoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.DoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.DoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.DoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.DoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.DoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.DoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.DoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.DoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.DoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.DoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.DoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.DoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.DoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.DoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.DoBackUp, MsgDirectAddPolicy.Can),
            new MsgProperty(MsgBackUpPolicy.DoBackUp, MsgDirectAddPolicy.Can),
        };
    } // sealed class MsgManager
} // namespace T.Server
