/*
 * Holds a second character's voice clips in the same layout: enum E fixes their order, Kinds lists
 * them as an array, and GetByHash32 and GetByName resolve a 32-bit hash or a clip name to an E
 * value. The hash lookup is a plain switch. The name lookup fills a static dictionary on its first
 * non-null call and reuses it afterwards. Whatever either lookup cannot match comes back as
 * E.None.
 */
namespace TORTEVIO.K
{
	public class EleanorRSounds
	{
		/// <summary>
		/// Because None is -1, guardian_2200001 takes 0 and each following member counts up by one
		/// to 38; these numbers must stay equal to the Kinds positions and the name-table values,
		/// so new members belong at the end.
		/// </summary>
		public enum E {
			None = -1,
			guardian_2200001,
			guardian_2200002,
			guardian_2200003,
			guardian_2200004,
			guardian_2200005,
			guardian_2201001,
			guardian_2201002,
			guardian_2201003,
			guardian_2201011,
			guardian_2201012,
			guardian_2201013,
			guardian_2202001,
			guardian_2203001,
			guardian_2203002,
			guardian_2203003,
			guardian_2203004,
			guardian_2203005,
			guardian_2204001,
			guardian_2205000,
			guardian_2205001,
			guardian_2205002,
			guardian_2205003,
			guardian_2205004,
			guardian_2205005,
			guardian_2205006,
			guardian_2205007,
			guardian_2205008,
			guardian_2205009,
			guardian_2205010,
			guardian_2206003,
			guardian_2206004,
			guardian_2206005,
			guardian_2206006,
			guardian_2206007,
			guardian_2207000,
			guardian_2207001,
			guardian_2207002,
			guardian_2207003,
			guardian_2207004,
		};
		/// <summary>
		/// Holds the 39 members other than None in declaration order, so indexing with ToIndex of
		/// any non-None member returns that same member.
		/// </summary>
		public readonly static E[] Kinds = new E[] {
			E.guardian_2200001,
			E.guardian_2200002,
			E.guardian_2200003,
			E.guardian_2200004,
			E.guardian_2200005,
			E.guardian_2201001,
			E.guardian_2201002,
			E.guardian_2201003,
			E.guardian_2201011,
			E.guardian_2201012,
			E.guardian_2201013,
			E.guardian_2202001,
			E.guardian_2203001,
			E.guardian_2203002,
			E.guardian_2203003,
			E.guardian_2203004,
			E.guardian_2203005,
			E.guardian_2204001,
			E.guardian_2205000,
			E.guardian_2205001,
			E.guardian_2205002,
			E.guardian_2205003,
			E.guardian_2205004,
			E.guardian_2205005,
			E.guardian_2205006,
			E.guardian_2205007,
			E.guardian_2205008,
			E.guardian_2205009,
			E.guardian_2205010,
			E.guardian_2206003,
			E.guardian_2206004,
			E.guardian_2206005,
			E.guardian_2206006,
			E.guardian_2206007,
			E.guardian_2207000,
			E.guardian_2207001,
			E.guardian_2207002,
			E.guardian_2207003,
			E.guardian_2207004,
		};
		public const int Begin = 0;
		/// <summary>
		/// Exclusive upper bound equal to the number of entries in Kinds; positions 0 through 38
		/// are valid.
		/// </summary>
		public const int End = 39;
		/// <summary>
		/// Casts the member to its number; E.None yields -1, so check the result against Begin and
		/// End before indexing Kinds.
		/// </summary>
		public static int ToIndex(E e)
		{
			return (int)e;
		}
		/// <summary>
		/// Only the listed constants are recognised, and nothing here derives a hash from a name;
		/// each case returns one member, and unlisted values fall through to E.None.
		/// </summary>
		public static E GetByHash32(int hash)
		{
			switch (hash) {
			case -414975916:
				return E.guardian_2200001;
			case -1846631485:
				return E.guardian_2200002;
			case 1016680242:
				return E.guardian_2200003;
			case -414975327:
				return E.guardian_2200004;
			case -1846630896:
				return E.guardian_2200005;
			case 540635285:
				return E.guardian_2201001;
			case -891020284:
				return E.guardian_2201002;
			case 1972291443:
				return E.guardian_2201003;
			case -1368200522:
				return E.guardian_2201011;
			case 1495111205:
				return E.guardian_2201012;
			case 63455636:
				return E.guardian_2201013;
			case 1496246486:
				return E.guardian_2202001;
			case -1843109609:
				return E.guardian_2203001;
			case 1020202118:
				return E.guardian_2203002;
			case -411453451:
				return E.guardian_2203003;
			case -1843109020:
				return E.guardian_2203004;
			case 1020202707:
				return E.guardian_2203005;
			case -887498408:
				return E.guardian_2204001;
			case 1499768362:
				return E.guardian_2205000;
			case 68112793:
				return E.guardian_2205001;
			case -1363542776:
				return E.guardian_2205002;
			case 1499768951:
				return E.guardian_2205003;
			case 68113382:
				return E.guardian_2205004;
			case -1363542187:
				return E.guardian_2205005;
			case 1499769540:
				return E.guardian_2205006;
			case 68113971:
				return E.guardian_2205007;
			case -1363541598:
				return E.guardian_2205008;
			case 1499770129:
				return E.guardian_2205009;
			case -409067445:
				return E.guardian_2205010;
			case -1839587144:
				return E.guardian_2206003;
			case 1023724583:
				return E.guardian_2206004;
			case -407930986:
				return E.guardian_2206005;
			case -1839586555:
				return E.guardian_2206006;
			case 1023725172:
				return E.guardian_2206007;
			case -883976532:
				return E.guardian_2207000;
			case 1979335195:
				return E.guardian_2207001;
			case 547679626:
				return E.guardian_2207002;
			case -883975943:
				return E.guardian_2207003;
			case 1979335784:
				return E.guardian_2207004;
			}
			return E.None;
		}
		/// <summary>
		/// Maps clip name to the member's number in E rather than to a hash; it is null until
		/// GetByName first runs with a non-null argument.
		/// </summary>
		static System.Collections.Generic.Dictionary<string, int> s_Hash32ByName;
		public static E GetByName(string name)
		{
			// Returning early on null avoids passing a null key to the dictionary, which would
			// throw, and skips building the table.
			if (name == null) {
				return E.None;
			}
			// Built in a local and assigned once complete, so any non-null value of the field
			// already holds all 39 names.
			if (s_Hash32ByName == null) {
				// Sized to the 39 names added below, so no regrowth happens during filling.
				var maps = new System.Collections.Generic.Dictionary<string, int>(39);
				// A duplicate name here would make Add throw during the first lookup; lookups
				// later compare names exactly, including letter case.
				maps.Add("guardian_2200001", 0);
				maps.Add("guardian_2200002", 1);
				maps.Add("guardian_2200003", 2);
				maps.Add("guardian_2200004", 3);
				maps.Add("guardian_2200005", 4);
				maps.Add("guardian_2201001", 5);
				maps.Add("guardian_2201002", 6);
				maps.Add("guardian_2201003", 7);
				maps.Add("guardian_2201011", 8);
				maps.Add("guardian_2201012", 9);
				maps.Add("guardian_2201013", 10);
				maps.Add("guardian_2202001", 11);
				maps.Add("guardian_2203001", 12);
				maps.Add("guardian_2203002", 13);
				maps.Add("guardian_2203003", 14);
				maps.Add("guardian_2203004", 15);
				maps.Add("guardian_2203005", 16);
				maps.Add("guardian_2204001", 17);
				maps.Add("guardian_2205000", 18);
				maps.Add("guardian_2205001", 19);
				maps.Add("guardian_2205002", 20);
				maps.Add("guardian_2205003", 21);
				maps.Add("guardian_2205004", 22);
				maps.Add("guardian_2205005", 23);
				maps.Add("guardian_2205006", 24);
				maps.Add("guardian_2205007", 25);
				maps.Add("guardian_2205008", 26);
				maps.Add("guardian_2205009", 27);
				maps.Add("guardian_2205010", 28);
				maps.Add("guardian_2206003", 29);
				maps.Add("guardian_2206004", 30);
				maps.Add("guardian_2206005", 31);
				maps.Add("guardian_2206006", 32);
				maps.Add("guardian_2206007", 33);
				maps.Add("guardian_2207000", 34);
				maps.Add("guardian_2207001", 35);
				maps.Add("guardian_2207002", 36);
				maps.Add("guardian_2207003", 37);
				maps.Add("guardian_2207004", 38);
				s_Hash32ByName = maps;
			}
			int value;
			// Trace: "guardian_2203003" yields 14, case 14 returns E.guardian_2203003, and its
			// number is 14, matching Kinds[14]. A name not in the table, such as one with
			// different capitals, returns E.None.
			if (s_Hash32ByName.TryGetValue(name, out value)) {
				switch (value) {
				case 0:
					return E.guardian_2200001;
				case 1:
					return E.guardian_2200002;
				case 2:
					return E.guardian_2200003;
				case 3:
					return E.guardian_2200004;
				case 4:
					return E.guardian_2200005;
				case 5:
					return E.guardian_2201001;
				case 6:
					return E.guardian_2201002;
				case 7:
					return E.guardian_2201003;
				case 8:
					return E.guardian_2201011;
				case 9:
					return E.guardian_2201012;
				case 10:
					return E.guardian_2201013;
				case 11:
					return E.guardian_2202001;
				case 12:
					return E.guardian_2203001;
				case 13:
					return E.guardian_2203002;
				case 14:
					return E.guardian_2203003;
				case 15:
					return E.guardian_2203004;
				case 16:
					return E.guardian_2203005;
				case 17:
					return E.guardian_2204001;
				case 18:
					return E.guardian_2205000;
				case 19:
					return E.guardian_2205001;
				case 20:
					return E.guardian_2205002;
				case 21:
					return E.guardian_2205003;
				case 22:
					return E.guardian_2205004;
				case 23:
					return E.guardian_2205005;
				case 24:
					return E.guardian_2205006;
				case 25:
					return E.guardian_2205007;
				case 26:
					return E.guardian_2205008;
				case 27:
					return E.guardian_2205009;
				case 28:
					return E.guardian_2205010;
				case 29:
					return E.guardian_2206003;
				case 30:
					return E.guardian_2206004;
				case 31:
					return E.guardian_2206005;
				case 32:
					return E.guardian_2206006;
				case 33:
					return E.guardian_2206007;
				case 34:
					return E.guardian_2207000;
				case 35:
					return E.guardian_2207001;
				case 36:
					return E.guardian_2207002;
				case 37:
					return E.guardian_2207003;
				case 38:
					return E.guardian_2207004;
				}
			}
			return E.None;
		}
	}
}
