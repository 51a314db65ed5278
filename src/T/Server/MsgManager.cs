/*
 * Defines a fixed table of message handling rules: MsgProperty pairs a backup policy with a
 * direct-add policy, and MsgManager keeps one static array of these entries. Nothing here maps
 * positions to message names, so the order of the array itself carries the meaning. The table is
 * built by the static field initializer before MsgManager's static data is first read.
 */
namespace T.Server
{
    /// <summary>
    /// Plain holder with two public mutable fields; the constructor does no validation and stores
    /// both values exactly as passed.
    /// </summary>
    public sealed class MsgProperty
    {
        public MsgBackUpPolicy MsgBackUpPolicy;
        public MsgDirectAddPolicy MsgDirectAddPolicy;

        public MsgProperty(MsgBackUpPolicy msgBackUpStrategy, MsgDirectAddPolicy msgDirectAddPolicy)
        {
            this.MsgBackUpPolicy = msgBackUpStrategy;
            this.MsgDirectAddPolicy = msgDirectAddPolicy;
        }
    }

    /// <summary>
    /// Holds only static state and declares no instance members, so the table is reached through
    /// the type name.
    /// </summary>
    public sealed class MsgManager
    {
        /// <summary>
        /// The entries are shared mutable objects in a public, non-readonly static array, so
        /// reassigning the field or editing an entry changes the policy for every reader for the
        /// rest of the process. Inserting or removing an entry shifts every later position; for
        /// example, [6] is DoBackUp with Can, while [5] and [7] are NoBackUp with Can. CanNot
        /// appears only at positions 29 to 31, paired with DoBackUp, and in the last five entries,
        /// paired with NoBackUp. Reading past the end throws IndexOutOfRangeException.
        /// </summary>
        public static MsgProperty[] MsgBackUpStrategies = new[]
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
          new MsgProperty(MsgBackUpPolicy.NoBackUp, MsgDirectAddPolicy.Can),
          new MsgProperty(MsgBackUpPolicy.NoBackUp, MsgDirectAddPolicy.Can),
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
        };
    }
}
