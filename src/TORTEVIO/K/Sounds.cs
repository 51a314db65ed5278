/*
 * Two parallel static tables turn a clip key into an enum value, one table per clip set. In both
 * classes the enum's underlying values run 0 to 38 in declaration order. That one number is the
 * position in Kinds, the result of ToIndex and the index stored in the name dictionary.
 * GetByHash32 answers from a fixed switch and keeps no state. GetByName builds its dictionary on
 * the first non-null call and keeps it in a static field for later calls. Any key missing from a
 * table yields E.None, whose value of -1 lies outside the Begin to End range.
 */
using System.Collections.Generic;
using UnityEngine;


namespace TORTEVIO.K
{
	/// <summary>
	/// Every member is static, so the class is used without creating an instance.
	/// </summary>
	public class LusidRSounds
	{
		/// <summary>
		/// None is pinned to -1, so the first real clip gets 0 and each following member counts up
		/// by one. Inserting or reordering members shifts every later number, and Kinds, the
		/// dictionary indices and both switches must then change to match.
		/// </summary>
		public enum E {
			None = -1,
			guardian_0200001,
			guardian_0200002,
			guardian_0200003,
			guardian_0200004,
			guardian_0200005,
			guardian_0201001,
			guardian_0201002,
			guardian_0201003,
			guardian_0201011,
			guardian_0201012,
			guardian_0201013,
			guardian_0202001,
			guardian_0203001,
			guardian_0203002,
			guardian_0203003,
			guardian_0203004,
			guardian_0203005,
			guardian_0204001,
			guardian_0205000,
			guardian_0205001,
			guardian_0205002,
			guardian_0205003,
			guardian_0205004,
			guardian_0205005,
			guardian_0205006,
			guardian_0205007,
			guardian_0205008,
			guardian_0205009,
			guardian_0205010,
			guardian_0206003,
			guardian_0206004,
			guardian_0206005,
			guardian_0206006,
			guardian_0206007,
			guardian_0207000,
			guardian_0207001,
			guardian_0207002,
			guardian_0207003,
			guardian_0207004,
		}

        /// <summary>
        /// Lists every clip except None in enum order, so Kinds[i] has underlying value i. For
        /// example, Kinds[13] is E.guardian_0203002, and ToIndex of it returns 13. Iterating this
        /// array visits all clips without meeting None.
        /// </summary>
        public static readonly E[] Kinds = new E[] { E.guardian_0200001, E.guardian_0200002, E.guardian_0200003, E.guardian_0200004, E.guardian_0200005, E.guardian_0201001, E.guardian_0201002, E.guardian_0201003, E.guardian_0201011, E.guardian_0201012, E.guardian_0201013, E.guardian_0202001, E.guardian_0203001, E.guardian_0203002, E.guardian_0203003, E.guardian_0203004, E.guardian_0203005, E.guardian_0204001, E.guardian_0205000, E.guardian_0205001, E.guardian_0205002, E.guardian_0205003, E.guardian_0205004, E.guardian_0205005, E.guardian_0205006, E.guardian_0205007, E.guardian_0205008, E.guardian_0205009, E.guardian_0205010, E.guardian_0206003, E.guardian_0206004, E.guardian_0206005, E.guardian_0206006, E.guardian_0206007, E.guardian_0207000, E.guardian_0207001, E.guardian_0207002, E.guardian_0207003, E.guardian_0207004 };
        /// <summary>
        /// Begin and End bound the valid positions as a half-open range: 0 up to but not including
        /// 39, which equals the length of Kinds and the number of names added to the dictionary.
        /// </summary>
        public const int Begin = 0;
        public const int End = 39;

		/// <summary>
		/// Returns the enum's underlying number unchanged, so a real clip gives a position usable
		/// with Kinds. E.None gives -1, which is not a valid index into Kinds. An int outside the
		/// range cast to E is also returned as-is.
		/// </summary>
		public static int ToIndex( E e ) {
			return (int)e;
		}

		/// <summary>
		/// Each case constant is a precomputed 32-bit value tied to one clip, and the method only
		/// compares against them without computing anything. For example, 432057081 returns
		/// E.guardian_0203001, and any int not listed falls out of the switch.
		/// </summary>
		public static E GetByHash32( int hash ) {
			switch ( hash ) {
				case 1860190774:
					return E.guardian_0200001;
				case 428535205:
					return E.guardian_0200002;
				case -1003120364:
					return E.guardian_0200003;
				case 1860191363:
					return E.guardian_0200004;
				case 428535794:
					return E.guardian_0200005;
				case -1479165321:
					return E.guardian_0201001;
				case 1384146406:
					return E.guardian_0201002;
				case -47509163:
					return E.guardian_0201003;
				case 906966168:
					return E.guardian_0201011;
				case -524689401:
					return E.guardian_0201012;
				case -1956344970:
					return E.guardian_0201013;
				case -523554120:
					return E.guardian_0202001;
				case 432057081:
					return E.guardian_0203001;
				case -999598488:
					return E.guardian_0203002;
				case 1863713239:
					return E.guardian_0203003;
				case 432057670:
					return E.guardian_0203004;
				case -999597899:
					return E.guardian_0203005;
				case 1387668282:
					return E.guardian_0204001;
				case -520032244:
					return E.guardian_0205000;
				case -1951687813:
					return E.guardian_0205001;
				case 911623914:
					return E.guardian_0205002;
				case -520031655:
					return E.guardian_0205003;
				case -1951687224:
					return E.guardian_0205004;
				case 911624503:
					return E.guardian_0205005;
				case -520031066:
					return E.guardian_0205006;
				case -1951686635:
					return E.guardian_0205007;
				case 911625092:
					return E.guardian_0205008;
				case -520030477:
					return E.guardian_0205009;
				case 1866099245:
					return E.guardian_0205010;
				case 435579546:
					return E.guardian_0206003;
				case -996076023:
					return E.guardian_0206004;
				case 1867235704:
					return E.guardian_0206005;
				case 435580135:
					return E.guardian_0206006;
				case -996075434:
					return E.guardian_0206007;
				case 1391190158:
					return E.guardian_0207000;
				case -40465411:
					return E.guardian_0207001;
				case -1472120980:
					return E.guardian_0207002;
				case -40464822:
					return E.guardian_0207003;
				case 1391190747:
					return E.guardian_0207004;
			}
            // Reached for every hash with no matching case, so callers must check for E.None
            // rather than assume a hit.
            return E.None;
        }

        /// <summary>
        /// Filled once by GetByName and shared by all later calls. It stays null until the first
        /// call with a non-null name.
        /// </summary>
        private static Dictionary<string, int> dic;

		/// <summary>
		/// Resolves a name in two steps: the dictionary turns the exact string into a position,
		/// then the switch turns that position into the enum member. Tracing "guardian_0203002":
		/// the dictionary yields 13, and case 13 returns E.guardian_0203002, whose underlying value
		/// is also 13.
		/// </summary>
		public static E GetByName( string name ) {
            // A null name returns E.None at once without building the dictionary, since passing
            // null to TryGetValue would throw ArgumentNullException.
            if ( name != null ) {
                // The table is built on first use and never rebuilt afterwards.
                if ( dic == null ) {
                    // The capacity End, 39, matches the number of entries added below, so the
                    // dictionary is sized for all names up front.
                    dic = new Dictionary<string, int>( End );
					// Keys must be unique, because Dictionary.Add throws on a duplicate key. The
					// value given to each name must equal the underlying value of the enum member
					// with that name.
					dic.Add("guardian_0200001", 0);
					dic.Add("guardian_0200002", 1);
					dic.Add("guardian_0200003", 2);
					dic.Add("guardian_0200004", 3);
					dic.Add("guardian_0200005", 4);
					dic.Add("guardian_0201001", 5);
					dic.Add("guardian_0201002", 6);
					dic.Add("guardian_0201003", 7);
					dic.Add("guardian_0201011", 8);
					dic.Add("guardian_0201012", 9);
					dic.Add("guardian_0201013", 10);
					dic.Add("guardian_0202001", 11);
					dic.Add("guardian_0203001", 12);
					dic.Add("guardian_0203002", 13);
					dic.Add("guardian_0203003", 14);
					dic.Add("guardian_0203004", 15);
					dic.Add("guardian_0203005", 16);
					dic.Add("guardian_0204001", 17);
					dic.Add("guardian_0205000", 18);
					dic.Add("guardian_0205001", 19);
					dic.Add("guardian_0205002", 20);
					dic.Add("guardian_0205003", 21);
					dic.Add("guardian_0205004", 22);
					dic.Add("guardian_0205005", 23);
					dic.Add("guardian_0205006", 24);
					dic.Add("guardian_0205007", 25);
					dic.Add("guardian_0205008", 26);
					dic.Add("guardian_0205009", 27);
					dic.Add("guardian_0205010", 28);
					dic.Add("guardian_0206003", 29);
					dic.Add("guardian_0206004", 30);
					dic.Add("guardian_0206005", 31);
					dic.Add("guardian_0206006", 32);
					dic.Add("guardian_0206007", 33);
					dic.Add("guardian_0207000", 34);
					dic.Add("guardian_0207001", 35);
					dic.Add("guardian_0207002", 36);
					dic.Add("guardian_0207003", 37);
					dic.Add("guardian_0207004", 38);
				}

				int index;
				// Lookup uses the default string comparer, so matching is exact and
				// case-sensitive. "Guardian_0203002", or a name with a trailing space, finds
				// nothing and ends at E.None.
				if ( dic.TryGetValue( name, out index ) ) {
					// Every stored index from 0 to 38 has a case, so a successful lookup always
					// returns a real clip.
					switch ( index ) {
						case 0:
							return E.guardian_0200001;
						case 1:
							return E.guardian_0200002;
						case 2:
							return E.guardian_0200003;
						case 3:
							return E.guardian_0200004;
						case 4:
							return E.guardian_0200005;
						case 5:
							return E.guardian_0201001;
						case 6:
							return E.guardian_0201002;
						case 7:
							return E.guardian_0201003;
						case 8:
							return E.guardian_0201011;
						case 9:
							return E.guardian_0201012;
						case 10:
							return E.guardian_0201013;
						case 11:
							return E.guardian_0202001;
						case 12:
							return E.guardian_0203001;
						case 13:
							return E.guardian_0203002;
						case 14:
							return E.guardian_0203003;
						case 15:
							return E.guardian_0203004;
						case 16:
							return E.guardian_0203005;
						case 17:
							return E.guardian_0204001;
						case 18:
							return E.guardian_0205000;
						case 19:
							return E.guardian_0205001;
						case 20:
							return E.guardian_0205002;
						case 21:
							return E.guardian_0205003;
						case 22:
							return E.guardian_0205004;
						case 23:
							return E.guardian_0205005;
						case 24:
							return E.guardian_0205006;
						case 25:
							return E.guardian_0205007;
						case 26:
							return E.guardian_0205008;
						case 27:
							return E.guardian_0205009;
						case 28:
							return E.guardian_0205010;
						case 29:
							return E.guardian_0206003;
						case 30:
							return E.guardian_0206004;
						case 31:
							return E.guardian_0206005;
						case 32:
							return E.guardian_0206006;
						case 33:
							return E.guardian_0206007;
						case 34:
							return E.guardian_0207000;
						case 35:
							return E.guardian_0207001;
						case 36:
							return E.guardian_0207002;
						case 37:
							return E.guardian_0207003;
						case 38:
							return E.guardian_0207004;
					}
				}
			}
			// Reached for null names and for names absent from the dictionary.
			return E.None;
        }
	}

}
namespace TORTEVIO.K
{
	/// <summary>
	/// Same layout as LusidRSounds but for the master_ clip set. The two classes keep separate
	/// enums, tables and dictionaries, so a value of one E type cannot be passed where the other is
	/// expected.
	/// </summary>
	public class ValradexRSounds
	{
		/// <summary>
		/// Numbering again starts at 0 after None. No master_0105 members exist, so master_0106003
		/// directly follows master_0104001 and takes position 16.
		/// </summary>
		public enum E {
			None = -1,
			master_0100001,
			master_0100002,
			master_0100003,
			master_0100004,
			master_0100005,
			master_0101001,
			master_0101002,
			master_0101003,
			master_0101011,
			master_0101012,
			master_0101013,
			master_0102001,
			master_0103001,
			master_0103002,
			master_0103003,
			master_0104001,
			master_0106003,
			master_0106004,
			master_0106005,
			master_0106006,
			master_0106007,
			master_0107000,
			master_0107001,
			master_0107002,
			master_0107003,
			master_0107004,
			master_0107005,
			master_0107006,
			master_0107007,
			master_0107008,
			master_0107009,
			master_0107010,
			master_0107011,
			master_0107012,
			master_0107013,
			master_0107014,
			master_0107015,
			master_0107016,
			master_0107017,
		}

        /// <summary>
        /// Kinds[i] has underlying value i here too; for example, Kinds[16] is E.master_0106003.
        /// </summary>
        public static readonly E[] Kinds = new E[] { E.master_0100001, E.master_0100002, E.master_0100003, E.master_0100004, E.master_0100005, E.master_0101001, E.master_0101002, E.master_0101003, E.master_0101011, E.master_0101012, E.master_0101013, E.master_0102001, E.master_0103001, E.master_0103002, E.master_0103003, E.master_0104001, E.master_0106003, E.master_0106004, E.master_0106005, E.master_0106006, E.master_0106007, E.master_0107000, E.master_0107001, E.master_0107002, E.master_0107003, E.master_0107004, E.master_0107005, E.master_0107006, E.master_0107007, E.master_0107008, E.master_0107009, E.master_0107010, E.master_0107011, E.master_0107012, E.master_0107013, E.master_0107014, E.master_0107015, E.master_0107016, E.master_0107017 };
        public const int Begin = 0;
        /// <summary>
        /// End equals the length of Kinds, 39, which is one past the last valid position, 38.
        /// </summary>
        public const int End = 39;

		/// <summary>
		/// E.master_0107017 maps to 38, the highest valid index, and E.None maps to -1.
		/// </summary>
		public static int ToIndex( E e ) {
			return (int)e;
		}

		/// <summary>
		/// A lookup over fixed constants only: -30725107 returns E.master_0107010. A constant from
		/// the other class's table, such as 432057081, has no case here and yields E.None.
		/// </summary>
		public static E GetByHash32( int hash ) {
			switch ( hash ) {
				case -1947855980:
					return E.master_0100001;
				case 915455747:
					return E.master_0100002;
				case -516199822:
					return E.master_0100003;
				case -1947855391:
					return E.master_0100004;
				case 915456336:
					return E.master_0100005;
				case -992244779:
					return E.master_0101001;
				case 1871066948:
					return E.master_0101002;
				case 439411379:
					return E.master_0101003;
				case 1393886710:
					return E.master_0101011;
				case -37768859:
					return E.master_0101012;
				case -1469424428:
					return E.master_0101013;
				case -36633578:
					return E.master_0102001;
				case 918977623:
					return E.master_0103001;
				case -512677946:
					return E.master_0103002;
				case -1944333515:
					return E.master_0103003;
				case 1874588824:
					return E.master_0104001;
				case 922500088:
					return E.master_0106003;
				case -509155481:
					return E.master_0106004;
				case -1940811050:
					return E.master_0106005;
				case 922500677:
					return E.master_0106006;
				case -509154892:
					return E.master_0106007;
				case 1878110700:
					return E.master_0107000;
				case 446455131:
					return E.master_0107001;
				case -985200438:
					return E.master_0107002;
				case 1878111289:
					return E.master_0107003;
				case 446455720:
					return E.master_0107004;
				case -985199849:
					return E.master_0107005;
				case 1878111878:
					return E.master_0107006;
				case 446456309:
					return E.master_0107007;
				case -985199260:
					return E.master_0107008;
				case 1878112467:
					return E.master_0107009;
				case -30725107:
					return E.master_0107010;
				case -1462380676:
					return E.master_0107011;
				case 1400931051:
					return E.master_0107012;
				case -30724518:
					return E.master_0107013;
				case -1462380087:
					return E.master_0107014;
				case 1400931640:
					return E.master_0107015;
				case -30723929:
					return E.master_0107016;
				case -1462379498:
					return E.master_0107017;
			}
            // Any hash without a case ends here as E.None.
            return E.None;
        }

        /// <summary>
        /// Separate from the LusidRSounds dictionary; each class builds and keeps its own.
        /// </summary>
        private static Dictionary<string, int> dic;

		/// <summary>
		/// Follows the same two-step path as the other class. "master_0107010" finds 31 in the
		/// dictionary, and case 31 returns E.master_0107010, so ToIndex on the result gives 31
		/// again. A guardian_ name is not in this table and yields E.None.
		/// </summary>
		public static E GetByName( string name ) {
            if ( name != null ) {
                // Built on the first call with a non-null name, then reused by every later call.
                if ( dic == null ) {
                    dic = new Dictionary<string, int>( End );
					// Entries stay in enum order, with each index equal to the member's underlying
					// value. A repeated name would make Add throw during the first lookup.
					dic.Add("master_0100001", 0);
					dic.Add("master_0100002", 1);
					dic.Add("master_0100003", 2);
					dic.Add("master_0100004", 3);
					dic.Add("master_0100005", 4);
					dic.Add("master_0101001", 5);
					dic.Add("master_0101002", 6);
					dic.Add("master_0101003", 7);
					dic.Add("master_0101011", 8);
					dic.Add("master_0101012", 9);
					dic.Add("master_0101013", 10);
					dic.Add("master_0102001", 11);
					dic.Add("master_0103001", 12);
					dic.Add("master_0103002", 13);
					dic.Add("master_0103003", 14);
					dic.Add("master_0104001", 15);
					dic.Add("master_0106003", 16);
					dic.Add("master_0106004", 17);
					dic.Add("master_0106005", 18);
					dic.Add("master_0106006", 19);
					dic.Add("master_0106007", 20);
					dic.Add("master_0107000", 21);
					dic.Add("master_0107001", 22);
					dic.Add("master_0107002", 23);
					dic.Add("master_0107003", 24);
					dic.Add("master_0107004", 25);
					dic.Add("master_0107005", 26);
					dic.Add("master_0107006", 27);
					dic.Add("master_0107007", 28);
					dic.Add("master_0107008", 29);
					dic.Add("master_0107009", 30);
					dic.Add("master_0107010", 31);
					dic.Add("master_0107011", 32);
					dic.Add("master_0107012", 33);
					dic.Add("master_0107013", 34);
					dic.Add("master_0107014", 35);
					dic.Add("master_0107015", 36);
					dic.Add("master_0107016", 37);
					dic.Add("master_0107017", 38);
				}

				int index;
				// Matching is exact and case-sensitive, as in the other class.
				if ( dic.TryGetValue( name, out index ) ) {
					// The cases cover 0 through 38, one for every index the dictionary can return.
					switch ( index ) {
						case 0:
							return E.master_0100001;
						case 1:
							return E.master_0100002;
						case 2:
							return E.master_0100003;
						case 3:
							return E.master_0100004;
						case 4:
							return E.master_0100005;
						case 5:
							return E.master_0101001;
						case 6:
							return E.master_0101002;
						case 7:
							return E.master_0101003;
						case 8:
							return E.master_0101011;
						case 9:
							return E.master_0101012;
						case 10:
							return E.master_0101013;
						case 11:
							return E.master_0102001;
						case 12:
							return E.master_0103001;
						case 13:
							return E.master_0103002;
						case 14:
							return E.master_0103003;
						case 15:
							return E.master_0104001;
						case 16:
							return E.master_0106003;
						case 17:
							return E.master_0106004;
						case 18:
							return E.master_0106005;
						case 19:
							return E.master_0106006;
						case 20:
							return E.master_0106007;
						case 21:
							return E.master_0107000;
						case 22:
							return E.master_0107001;
						case 23:
							return E.master_0107002;
						case 24:
							return E.master_0107003;
						case 25:
							return E.master_0107004;
						case 26:
							return E.master_0107005;
						case 27:
							return E.master_0107006;
						case 28:
							return E.master_0107007;
						case 29:
							return E.master_0107008;
						case 30:
							return E.master_0107009;
						case 31:
							return E.master_0107010;
						case 32:
							return E.master_0107011;
						case 33:
							return E.master_0107012;
						case 34:
							return E.master_0107013;
						case 35:
							return E.master_0107014;
						case 36:
							return E.master_0107015;
						case 37:
							return E.master_0107016;
						case 38:
							return E.master_0107017;
					}
				}
			}
			// Returned for a null name or one the dictionary does not contain.
			return E.None;
        }
	}

}
