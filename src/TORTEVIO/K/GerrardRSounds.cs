/*
 * Gives thirty-nine voice cues consecutive enum values from 0 to 38. A cue can be resolved from a
 * 32-bit hash through a hard-coded switch, or from its exact name through a dictionary that is
 * filled on first use. Both paths return a member of the same enum, and that member's value is
 * also its slot in Kinds. The member order, the numbers in the name dictionary and the entries of
 * Kinds must therefore agree. Input that matches nothing gives E.None.
 */
namespace TORTEVIO.K
{
    using System.Collections.Generic;


    /// <summary>
    /// Every member is static, so callers use the type directly. The name dictionary is the only
    /// state kept between calls.
    /// </summary>
    public class GerrardRSounds
    {
        /// <summary>
        /// None is the only member with a set value. The rest are numbered 0, 1, 2 and so on in the
        /// order they are written, and the comments between groups do not affect the numbering.
        /// Adding a member anywhere but the end renumbers all later members, and the dictionary in
        /// GetByName and the order of Kinds then have to be changed to match.
        /// </summary>
        public enum E
        {
            /// <summary>
            /// Its value of -1 lies outside Begin to End, so it never collides with a real cue or a
            /// valid Kinds slot.
            /// </summary>
            None = -1,
            // guardian_2400
            guardian_2400001,
            guardian_2400002,
            guardian_2400003,
            guardian_2400004,
            guardian_2400005,
            // guardian_2401
            guardian_2401001,
            /// <summary>
            /// Takes value 6: the guardian_2400 group takes 0 to 4, and guardian_2401001 takes 5.
            /// </summary>
            guardian_2401002,
            guardian_2401003,
            guardian_2401011,
            guardian_2401012,
            guardian_2401013,
            // guardian_2402
            guardian_2402001,
            // guardian_2403
            guardian_2403001,
            guardian_2403002,
            guardian_2403003,
            guardian_2403004,
            guardian_2403005,
            // guardian_2404
            guardian_2404001,
            // guardian_2405
            guardian_2405000,
            /// <summary>
            /// Takes value 19, since the first five groups hold 18 members and guardian_2405000 is
            /// 18.
            /// </summary>
            guardian_2405001,
            guardian_2405002,
            guardian_2405003,
            guardian_2405004,
            guardian_2405005,
            guardian_2405006,
            guardian_2405007,
            guardian_2405008,
            guardian_2405009,
            guardian_2405010,
            // guardian_2406
            guardian_2406003,
            /// <summary>
            /// Takes value 30. The name numbers in this group begin at 003, but the enum values
            /// still continue without a gap from 28 at guardian_2405010.
            /// </summary>
            guardian_2406004,
            guardian_2406005,
            guardian_2406006,
            guardian_2406007,
            // guardian_2407
            guardian_2407000,
            guardian_2407001,
            guardian_2407002,
            guardian_2407003,
            guardian_2407004,
        }

        /// <summary>
        /// Always 0, since the first member is numbered implicitly from zero.
        /// </summary>
        public const int Begin = (int)E.guardian_2400001;
        /// <summary>
        /// Equals 38 + 1 = 39, the count of cues and the first value past the last one. It sets the
        /// size of Kinds and the starting capacity of the name dictionary, so it must always follow
        /// the final member.
        /// </summary>
        public const int End = (int)E.guardian_2407004 + 1;

        /// <summary>
        /// Returns the enum value unchanged, so guardian_2406003 maps to 29 and Kinds[29] gives it
        /// back. E.None maps to -1 and is not a usable index.
        /// </summary>
        public static int ToIndex(E e) => (int)e;

        /// <summary>
        /// Matches the hash against a hard-coded constant for each cue. The cases are not sorted,
        /// and each constant leads to one member. No arithmetic is done on the input, so a hash
        /// that is missing from the list, however close to a listed one, gives None.
        /// </summary>
        public static E GetByHash32(int hash)
        {
            // Because C# forbids two identical case labels, each constant here can stand for only
            // one cue.
            switch (hash)
            {
                case -1955445772:
                    return E.guardian_2400003;
                case 907865366:
                    return E.guardian_2400001;
                case -1951923896:
                    return E.guardian_2403002;
                case -1951923307:
                    return E.guardian_2403005;
                case -1477014809:
                    return E.guardian_2401012;
                case -1472357063:
                    return E.guardian_2405003;
                case -1472357652:
                    return E.guardian_2405000;
                case -1472356474:
                    return E.guardian_2405006;
                case -1475879528:
                    return E.guardian_2402001;
                case 907865955:
                    return E.guardian_2400004;
                case -523789614:
                    return E.guardian_2400005;
                case -1948401431:
                    return E.guardian_2406004;
                case -1948400842:
                    return E.guardian_2406007;
                case -1472355885:
                    return E.guardian_2405009;
                case 1863476567:
                    return E.guardian_2401001;
                case 1390954664:
                    return E.guardian_2405004;
                case -520268327:
                    return E.guardian_2403001;
                case -516745273:
                    return E.guardian_2406006;
                case 431820998:
                    return E.guardian_2401002;
                case -520267738:
                    return E.guardian_2403004;
                case -992790230:
                    return E.guardian_2407004;
                case -40700905:
                    return E.guardian_2405005;
                case -516745862:
                    return E.guardian_2406003;
                case -40701494:
                    return E.guardian_2405002;
                case -992790819:
                    return E.guardian_2407001;
                case -40700316:
                    return E.guardian_2405008;
                case 1386296918:
                    return E.guardian_2401013;
                case -999834571:
                    return E.guardian_2401003;
                case 438865339:
                    return E.guardian_2407003;
                case 911387831:
                    return E.guardian_2403003;
                case 1390954075:
                    return E.guardian_2405001;
                case 1390955253:
                    return E.guardian_2405007;
                case 435342874:
                    return E.guardian_2404001;
                case -45359240:
                    return E.guardian_2401011;
                case 913773837:
                    return E.guardian_2405010;
                case 438864750:
                    return E.guardian_2407000;
                case 914910296:
                    return E.guardian_2406005;
                case -523790203:
                    return E.guardian_2400002;
                case 1870520908:
                    return E.guardian_2407002;
                // Any unlisted hash ends here.
                default:
                    return E.None;
            }
        }

        /// <summary>
        /// Name-to-value table shared by all GetByName calls. It is null until the first call with
        /// a non-null name fills it, and it is kept from then on.
        /// </summary>
        private static Dictionary<string, int> bke;

        /// <summary>
        /// Finds the stored index for the name, then returns the enum member with that value
        /// through a switch. Matching uses the default string comparer, which is ordinal and
        /// case-sensitive, so only the exact spelling finds a cue. Null, unknown or differently
        /// cased names give None.
        /// </summary>
        public static E GetByName(string name)
        {
            // Stops a null name before it reaches TryGetValue, which would throw. A null call does
            // not fill the table.
            if (name != null)
            {
                if (bke == null)
                {
                    // The capacity of End lets all 39 names be added without the table resizing.
                    var d = new Dictionary<string, int>(End);
                    // The number stored for each name must be that name's enum value. Adding the
                    // same key twice would make Add throw, and bke would then stay null.
                    d.Add("guardian_2400001", 0);
                    d.Add("guardian_2400002", 1);
                    d.Add("guardian_2400003", 2);
                    d.Add("guardian_2400004", 3);
                    d.Add("guardian_2400005", 4);
                    d.Add("guardian_2401001", 5);
                    d.Add("guardian_2401002", 6);
                    d.Add("guardian_2401003", 7);
                    d.Add("guardian_2401011", 8);
                    d.Add("guardian_2401012", 9);
                    d.Add("guardian_2401013", 10);
                    d.Add("guardian_2402001", 11);
                    d.Add("guardian_2403001", 12);
                    d.Add("guardian_2403002", 13);
                    d.Add("guardian_2403003", 14);
                    d.Add("guardian_2403004", 15);
                    d.Add("guardian_2403005", 16);
                    d.Add("guardian_2404001", 17);
                    d.Add("guardian_2405000", 18);
                    d.Add("guardian_2405001", 19);
                    d.Add("guardian_2405002", 20);
                    d.Add("guardian_2405003", 21);
                    d.Add("guardian_2405004", 22);
                    d.Add("guardian_2405005", 23);
                    d.Add("guardian_2405006", 24);
                    d.Add("guardian_2405007", 25);
                    d.Add("guardian_2405008", 26);
                    d.Add("guardian_2405009", 27);
                    d.Add("guardian_2405010", 28);
                    d.Add("guardian_2406003", 29);
                    d.Add("guardian_2406004", 30);
                    d.Add("guardian_2406005", 31);
                    d.Add("guardian_2406006", 32);
                    d.Add("guardian_2406007", 33);
                    d.Add("guardian_2407000", 34);
                    d.Add("guardian_2407001", 35);
                    d.Add("guardian_2407002", 36);
                    d.Add("guardian_2407003", 37);
                    d.Add("guardian_2407004", 38);
                    // The table is filled in the local d first and only published at the end, so
                    // bke never refers to a partly filled table.
                    bke = d;
                }

                int index;
                // When the name is absent, the switch is skipped and the method returns None.
                if (bke.TryGetValue(name, out index))
                {
                    // The case labels are the members cast to int, so index 12 returns
                    // guardian_2403001 and index 38 returns guardian_2407004. A stored index
                    // without a case leaves the switch and returns None.
                    switch (index)
                    {
                        case End:
                            break;

                        case (int)E.guardian_2400001:
                            return E.guardian_2400001;

                        case (int)E.guardian_2400002:
                            return E.guardian_2400002;

                        case (int)E.guardian_2400003:
                            return E.guardian_2400003;

                        case (int)E.guardian_2400004:
                            return E.guardian_2400004;

                        case (int)E.guardian_2400005:
                            return E.guardian_2400005;

                        case (int)E.guardian_2401001:
                            return E.guardian_2401001;

                        case (int)E.guardian_2401002:
                            return E.guardian_2401002;

                        case (int)E.guardian_2401003:
                            return E.guardian_2401003;

                        case (int)E.guardian_2401011:
                            return E.guardian_2401011;

                        case (int)E.guardian_2401012:
                            return E.guardian_2401012;

                        case (int)E.guardian_2401013:
                            return E.guardian_2401013;

                        case (int)E.guardian_2402001:
                            return E.guardian_2402001;

                        case (int)E.guardian_2403001:
                            return E.guardian_2403001;

                        case (int)E.guardian_2403002:
                            return E.guardian_2403002;

                        case (int)E.guardian_2403003:
                            return E.guardian_2403003;

                        case (int)E.guardian_2403004:
                            return E.guardian_2403004;

                        case (int)E.guardian_2403005:
                            return E.guardian_2403005;

                        case (int)E.guardian_2404001:
                            return E.guardian_2404001;

                        case (int)E.guardian_2405000:
                            return E.guardian_2405000;

                        case (int)E.guardian_2405001:
                            return E.guardian_2405001;

                        case (int)E.guardian_2405002:
                            return E.guardian_2405002;

                        case (int)E.guardian_2405003:
                            return E.guardian_2405003;

                        case (int)E.guardian_2405004:
                            return E.guardian_2405004;

                        case (int)E.guardian_2405005:
                            return E.guardian_2405005;

                        case (int)E.guardian_2405006:
                            return E.guardian_2405006;

                        case (int)E.guardian_2405007:
                            return E.guardian_2405007;

                        case (int)E.guardian_2405008:
                            return E.guardian_2405008;

                        case (int)E.guardian_2405009:
                            return E.guardian_2405009;

                        case (int)E.guardian_2405010:
                            return E.guardian_2405010;

                        case (int)E.guardian_2406003:
                            return E.guardian_2406003;

                        case (int)E.guardian_2406004:
                            return E.guardian_2406004;

                        case (int)E.guardian_2406005:
                            return E.guardian_2406005;

                        case (int)E.guardian_2406006:
                            return E.guardian_2406006;

                        case (int)E.guardian_2406007:
                            return E.guardian_2406007;

                        case (int)E.guardian_2407000:
                            return E.guardian_2407000;

                        case (int)E.guardian_2407001:
                            return E.guardian_2407001;

                        case (int)E.guardian_2407002:
                            return E.guardian_2407002;

                        case (int)E.guardian_2407003:
                            return E.guardian_2407003;

                        case (int)E.guardian_2407004:
                            return E.guardian_2407004;

                    }
                }
            }

            // Reached for a null name, a name not in the table, or an index the switch did not
            // return on.
            return E.None;
        }

        /// <summary>
        /// Holds every cue in member order, so Kinds[i] has value i; for example, Kinds[18] is
        /// guardian_2405000. Because the size is given as End, the initializer must contain exactly
        /// 39 entries or the code will not compile. The array holds no None entry, so looping over
        /// it covers only real cues.
        /// </summary>
        public static readonly E[] Kinds = new E[End] {
            E.guardian_2400001,
            E.guardian_2400002,
            E.guardian_2400003,
            E.guardian_2400004,
            E.guardian_2400005,
            E.guardian_2401001,
            E.guardian_2401002,
            E.guardian_2401003,
            E.guardian_2401011,
            E.guardian_2401012,
            E.guardian_2401013,
            E.guardian_2402001,
            E.guardian_2403001,
            E.guardian_2403002,
            E.guardian_2403003,
            E.guardian_2403004,
            E.guardian_2403005,
            E.guardian_2404001,
            E.guardian_2405000,
            E.guardian_2405001,
            E.guardian_2405002,
            E.guardian_2405003,
            E.guardian_2405004,
            E.guardian_2405005,
            E.guardian_2405006,
            E.guardian_2405007,
            E.guardian_2405008,
            E.guardian_2405009,
            E.guardian_2405010,
            E.guardian_2406003,
            E.guardian_2406004,
            E.guardian_2406005,
            E.guardian_2406006,
            E.guardian_2406007,
            E.guardian_2407000,
            E.guardian_2407001,
            E.guardian_2407002,
            E.guardian_2407003,
            E.guardian_2407004,
        };

    }

}
