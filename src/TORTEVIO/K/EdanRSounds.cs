/*
 * Maps one character's voice-clip identifiers three ways: the enum E holds the clips in a fixed
 * order, Kinds repeats that order as an array, and two lookups turn either a 32-bit hash or a clip
 * name into an E value. GetByHash32 needs no setup. GetByName builds its name table on the first
 * non-null call and keeps it in a static field for later calls. Both lookups fall back to E.None,
 * so callers must check for it before using the result as a position in Kinds.
 */
namespace TORTEVIO.K
{
	public class EdanRSounds
	{
		/// <summary>
		/// None is pinned to -1 so the next member starts at 0, and every later member then equals
		/// its position in Kinds and its value in the name table; for example, guardian_1505000 is
		/// 18. Inserting a member anywhere but the end shifts every later number, so Kinds, both
		/// switches and the name table must be changed together.
		/// </summary>
		public enum E {
			None = -1,
			guardian_1500001,
			guardian_1500002,
			guardian_1500003,
			guardian_1500004,
			guardian_1500005,
			guardian_1501001,
			guardian_1501002,
			guardian_1501003,
			guardian_1501011,
			guardian_1501012,
			guardian_1501013,
			guardian_1502001,
			guardian_1503001,
			guardian_1503002,
			guardian_1503003,
			guardian_1503004,
			guardian_1503005,
			guardian_1504001,
			guardian_1505000,
			guardian_1505001,
			guardian_1505002,
			guardian_1505003,
			guardian_1505004,
			guardian_1505005,
			guardian_1505006,
			guardian_1505007,
			guardian_1505008,
			guardian_1505009,
			guardian_1505010,
			guardian_1506003,
			guardian_1506004,
			guardian_1506005,
			guardian_1506006,
			guardian_1506007,
			guardian_1507000,
			guardian_1507001,
			guardian_1507002,
			guardian_1507003,
			guardian_1507004,
		};
		/// <summary>
		/// Lists every member except None in declaration order, so Kinds[i] equals (E)i for i from
		/// Begin up to End - 1.
		/// </summary>
		public readonly static E[] Kinds = new E[] {
			E.guardian_1500001,
			E.guardian_1500002,
			E.guardian_1500003,
			E.guardian_1500004,
			E.guardian_1500005,
			E.guardian_1501001,
			E.guardian_1501002,
			E.guardian_1501003,
			E.guardian_1501011,
			E.guardian_1501012,
			E.guardian_1501013,
			E.guardian_1502001,
			E.guardian_1503001,
			E.guardian_1503002,
			E.guardian_1503003,
			E.guardian_1503004,
			E.guardian_1503005,
			E.guardian_1504001,
			E.guardian_1505000,
			E.guardian_1505001,
			E.guardian_1505002,
			E.guardian_1505003,
			E.guardian_1505004,
			E.guardian_1505005,
			E.guardian_1505006,
			E.guardian_1505007,
			E.guardian_1505008,
			E.guardian_1505009,
			E.guardian_1505010,
			E.guardian_1506003,
			E.guardian_1506004,
			E.guardian_1506005,
			E.guardian_1506006,
			E.guardian_1506007,
			E.guardian_1507000,
			E.guardian_1507001,
			E.guardian_1507002,
			E.guardian_1507003,
			E.guardian_1507004,
		};
		public const int Begin = 0;
		/// <summary>
		/// End is exclusive and equals the 39 entries in Kinds, so valid positions run from 0 to
		/// 38.
		/// </summary>
		public const int End = 39;
		/// <summary>
		/// Returns the enum's own number as a position in Kinds; E.None gives -1, which lies
		/// outside Begin..End and would throw if used to index Kinds.
		/// </summary>
		public static int ToIndex(E e)
		{
			return (int)e;
		}
		/// <summary>
		/// Matches the argument only against the fixed constants in the cases below and computes no
		/// hash itself; each constant picks exactly one member, and any other value returns E.None.
		/// </summary>
		public static E GetByHash32(int hash)
		{
			switch (hash) {
			case 559385704:
				return E.guardian_1500001;
			case -872269865:
				return E.guardian_1500002;
			case 1991041862:
				return E.guardian_1500003;
			case 559386293:
				return E.guardian_1500004;
			case -872269276:
				return E.guardian_1500005;
			case 1514996905:
				return E.guardian_1501001;
			case 83341336:
				return E.guardian_1501002;
			case -1348314233:
				return E.guardian_1501003;
			case -393838902:
				return E.guardian_1501011;
			case -1825494471:
				return E.guardian_1501012;
			case 1037817256:
				return E.guardian_1501013;
			case -1824359190:
				return E.guardian_1502001;
			case -868747989:
				return E.guardian_1503001;
			case 1994563738:
				return E.guardian_1503002;
			case 562908169:
				return E.guardian_1503003;
			case -868747400:
				return E.guardian_1503004;
			case 1994564327:
				return E.guardian_1503005;
			case 86863212:
				return E.guardian_1504001;
			case -1820837314:
				return E.guardian_1505000;
			case 1042474413:
				return E.guardian_1505001;
			case -389181156:
				return E.guardian_1505002;
			case -1820836725:
				return E.guardian_1505003;
			case 1042475002:
				return E.guardian_1505004;
			case -389180567:
				return E.guardian_1505005;
			case -1820836136:
				return E.guardian_1505006;
			case 1042475591:
				return E.guardian_1505007;
			case -389179978:
				return E.guardian_1505008;
			case -1820835547:
				return E.guardian_1505009;
			case 565294175:
				return E.guardian_1505010;
			case -865225524:
				return E.guardian_1506003;
			case 1998086203:
				return E.guardian_1506004;
			case 566430634:
				return E.guardian_1506005;
			case -865224935:
				return E.guardian_1506006;
			case 1998086792:
				return E.guardian_1506007;
			case 90385088:
				return E.guardian_1507000;
			case -1341270481:
				return E.guardian_1507001;
			case 1522041246:
				return E.guardian_1507002;
			case 90385677:
				return E.guardian_1507003;
			case -1341269892:
				return E.guardian_1507004;
			}
			return E.None;
		}
		/// <summary>
		/// Despite its name, this holds each clip name's position in E (0 to 38), not a hash; it
		/// stays null until the first GetByName call with a non-null name.
		/// </summary>
		static System.Collections.Generic.Dictionary<string, int> s_Hash32ByName;
		public static E GetByName(string name)
		{
			// Checked first because a dictionary lookup throws on a null key, and because it lets
			// a null call return without building the table.
			if (name == null) {
				return E.None;
			}
			// The table is filled in a local and stored only after all 39 entries are added, so a
			// non-null field always holds the full set.
			if (s_Hash32ByName == null) {
				// Capacity 39 matches the number of entries added, so the dictionary does not
				// resize while it is filled.
				var maps = new System.Collections.Generic.Dictionary<string, int>(39);
				// Add throws on a repeated key, so a name listed twice would make the first lookup
				// fail; keys use the default comparer, so matching is exact and case-sensitive.
				maps.Add("guardian_1500001", 0);
				maps.Add("guardian_1500002", 1);
				maps.Add("guardian_1500003", 2);
				maps.Add("guardian_1500004", 3);
				maps.Add("guardian_1500005", 4);
				maps.Add("guardian_1501001", 5);
				maps.Add("guardian_1501002", 6);
				maps.Add("guardian_1501003", 7);
				maps.Add("guardian_1501011", 8);
				maps.Add("guardian_1501012", 9);
				maps.Add("guardian_1501013", 10);
				maps.Add("guardian_1502001", 11);
				maps.Add("guardian_1503001", 12);
				maps.Add("guardian_1503002", 13);
				maps.Add("guardian_1503003", 14);
				maps.Add("guardian_1503004", 15);
				maps.Add("guardian_1503005", 16);
				maps.Add("guardian_1504001", 17);
				maps.Add("guardian_1505000", 18);
				maps.Add("guardian_1505001", 19);
				maps.Add("guardian_1505002", 20);
				maps.Add("guardian_1505003", 21);
				maps.Add("guardian_1505004", 22);
				maps.Add("guardian_1505005", 23);
				maps.Add("guardian_1505006", 24);
				maps.Add("guardian_1505007", 25);
				maps.Add("guardian_1505008", 26);
				maps.Add("guardian_1505009", 27);
				maps.Add("guardian_1505010", 28);
				maps.Add("guardian_1506003", 29);
				maps.Add("guardian_1506004", 30);
				maps.Add("guardian_1506005", 31);
				maps.Add("guardian_1506006", 32);
				maps.Add("guardian_1506007", 33);
				maps.Add("guardian_1507000", 34);
				maps.Add("guardian_1507001", 35);
				maps.Add("guardian_1507002", 36);
				maps.Add("guardian_1507003", 37);
				maps.Add("guardian_1507004", 38);
				s_Hash32ByName = maps;
			}
			int value;
			// Trace: "guardian_1505000" finds 18, case 18 returns E.guardian_1505000, and ToIndex
			// of that gives 18 again, the same slot in Kinds. An unlisted name, or one that
			// differs only in case, skips the switch and returns E.None.
			if (s_Hash32ByName.TryGetValue(name, out value)) {
				switch (value) {
				case 0:
					return E.guardian_1500001;
				case 1:
					return E.guardian_1500002;
				case 2:
					return E.guardian_1500003;
				case 3:
					return E.guardian_1500004;
				case 4:
					return E.guardian_1500005;
				case 5:
					return E.guardian_1501001;
				case 6:
					return E.guardian_1501002;
				case 7:
					return E.guardian_1501003;
				case 8:
					return E.guardian_1501011;
				case 9:
					return E.guardian_1501012;
				case 10:
					return E.guardian_1501013;
				case 11:
					return E.guardian_1502001;
				case 12:
					return E.guardian_1503001;
				case 13:
					return E.guardian_1503002;
				case 14:
					return E.guardian_1503003;
				case 15:
					return E.guardian_1503004;
				case 16:
					return E.guardian_1503005;
				case 17:
					return E.guardian_1504001;
				case 18:
					return E.guardian_1505000;
				case 19:
					return E.guardian_1505001;
				case 20:
					return E.guardian_1505002;
				case 21:
					return E.guardian_1505003;
				case 22:
					return E.guardian_1505004;
				case 23:
					return E.guardian_1505005;
				case 24:
					return E.guardian_1505006;
				case 25:
					return E.guardian_1505007;
				case 26:
					return E.guardian_1505008;
				case 27:
					return E.guardian_1505009;
				case 28:
					return E.guardian_1505010;
				case 29:
					return E.guardian_1506003;
				case 30:
					return E.guardian_1506004;
				case 31:
					return E.guardian_1506005;
				case 32:
					return E.guardian_1506006;
				case 33:
					return E.guardian_1506007;
				case 34:
					return E.guardian_1507000;
				case 35:
					return E.guardian_1507001;
				case 36:
					return E.guardian_1507002;
				case 37:
					return E.guardian_1507003;
				case 38:
					return E.guardian_1507004;
				}
			}
			return E.None;
		}
	}
}
