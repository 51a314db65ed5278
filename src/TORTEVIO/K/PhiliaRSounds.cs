/*
 * Converts between three forms of the same 39 voice lines: the asset name, a precomputed 32-bit
 * hash of it, and a fixed position from 0 to 38 carried by the nested enum. GetByName and
 * GetByHash32 each turn their input into an E, ToIndex turns that into a position, and Kinds turns
 * a position back into an E. Nothing but constants and the read-only Kinds array is kept, so calls
 * need no order. A miss on any lookup yields E.None, which callers must test for before using the
 * result as a position.
 */
namespace TORTEVIO.K
{
	public class PhiliaRSounds
	{
		/// <summary>
		/// First valid position, equal to the underlying value of the first real member.
		/// </summary>
		public const int Begin = 0;
		/// <summary>
		/// One past the last position: the 39 entries sit at 0 to 38, so a loop from Begin while i
		/// &lt; End visits each once, and End equals Kinds.Length.
		/// </summary>
		public const int End = 39;

		/// <summary>
		/// Underlying values run without gaps even where the digits in the names jump, as from
		/// guardian_2901003 at 7 to guardian_2901011 at 8, so a position can't be worked out from a
		/// name's digits.
		/// </summary>
		public enum E
		{
			/// <summary>
			/// Sentinel returned by both lookups on a miss; at -1 it lies below Begin and is not a
			/// position.
			/// </summary>
			None = -1,
		    guardian_2900001 = 0,
		    guardian_2900002 = 1,
		    guardian_2900003 = 2,
		    guardian_2900004 = 3,
		    guardian_2900005 = 4,
		    guardian_2901001 = 5,
		    guardian_2901002 = 6,
		    guardian_2901003 = 7,
		    guardian_2901011 = 8,
		    guardian_2901012 = 9,
		    guardian_2901013 = 10,
		    guardian_2902001 = 11,
		    guardian_2903001 = 12,
		    guardian_2903002 = 13,
		    guardian_2903003 = 14,
		    guardian_2903004 = 15,
		    guardian_2903005 = 16,
		    guardian_2904001 = 17,
		    guardian_2905000 = 18,
		    guardian_2905001 = 19,
		    guardian_2905002 = 20,
		    guardian_2905003 = 21,
		    guardian_2905004 = 22,
		    guardian_2905005 = 23,
		    guardian_2905006 = 24,
		    guardian_2905007 = 25,
		    guardian_2905008 = 26,
		    guardian_2905009 = 27,
		    guardian_2905010 = 28,
		    guardian_2906003 = 29,
		    guardian_2906004 = 30,
		    guardian_2906005 = 31,
		    guardian_2906006 = 32,
		    guardian_2906007 = 33,
		    guardian_2907000 = 34,
		    guardian_2907001 = 35,
		    guardian_2907002 = 36,
		    guardian_2907003 = 37,
		    guardian_2907004 = 38,
		}


		/// <summary>
		/// Holds every member in order of its underlying value, so Kinds[ToIndex(e)] gives back e;
		/// guardian_2905000 has value 18 and sits at Kinds[18]. A new member must go in here at the
		/// same position, with End raised to match.
		/// </summary>
		public static readonly E[] Kinds =
		{
		    E.guardian_2900001,
		    E.guardian_2900002,
		    E.guardian_2900003,
		    E.guardian_2900004,
		    E.guardian_2900005,
		    E.guardian_2901001,
		    E.guardian_2901002,
		    E.guardian_2901003,
		    E.guardian_2901011,
		    E.guardian_2901012,
		    E.guardian_2901013,
		    E.guardian_2902001,
		    E.guardian_2903001,
		    E.guardian_2903002,
		    E.guardian_2903003,
		    E.guardian_2903004,
		    E.guardian_2903005,
		    E.guardian_2904001,
		    E.guardian_2905000,
		    E.guardian_2905001,
		    E.guardian_2905002,
		    E.guardian_2905003,
		    E.guardian_2905004,
		    E.guardian_2905005,
		    E.guardian_2905006,
		    E.guardian_2905007,
		    E.guardian_2905008,
		    E.guardian_2905009,
		    E.guardian_2905010,
		    E.guardian_2906003,
		    E.guardian_2906004,
		    E.guardian_2906005,
		    E.guardian_2906006,
		    E.guardian_2906007,
		    E.guardian_2907000,
		    E.guardian_2907001,
		    E.guardian_2907002,
		    E.guardian_2907003,
		    E.guardian_2907004,
		};

		
		/// <summary>
		/// Reads the position straight from the underlying value; E.None gives -1, which throws
		/// IndexOutOfRangeException if used to index Kinds.
		/// </summary>
		public static int ToIndex(E e)
		{
			return (int)e;
		}


		/// <summary>
		/// Maps a precomputed hash to its member without recomputing anything; 1834745553 gives
		/// guardian_2905000, whose position is 18. This table has to stay in step with the names in
		/// GetByName.
		/// </summary>
		public static E GetByHash32(int hash)
		{
            			// Cases are sorted by ascending hash rather than by position, so a new
            			// entry goes where its hash falls; C# rejects duplicate case labels, so
            			// two names with one hash could not both be listed.
            			switch(hash)
            			{
            			    case -1987698662: return E.guardian_2901003;
            			    case -1980654910: return E.guardian_2907001;
            			    case -1980654321: return E.guardian_2907004;
            			    case -1511654294: return E.guardian_2900002;
            			    case -1511653705: return E.guardian_2900005;
            			    case -1508132418: return E.guardian_2903001;
            			    case -1508131829: return E.guardian_2903004;
            			    case -1504609953: return E.guardian_2906003;
            			    case -1504609364: return E.guardian_2906006;
            			    case -1033223331: return E.guardian_2901011;
            			    case -1028565585: return E.guardian_2905002;
            			    case -1028564996: return E.guardian_2905005;
            			    case -1028564407: return E.guardian_2905008;
            			    case -556043093: return E.guardian_2901002;
            			    case -552521217: return E.guardian_2904001;
            			    case -548999341: return E.guardian_2907000;
            			    case -548998752: return E.guardian_2907003;
            			    case -79998725: return E.guardian_2900001;
            			    case -79998136: return E.guardian_2900004;
            			    case -76476260: return E.guardian_2903003;
            			    case -74090254: return E.guardian_2905010;
            			    case -72953795: return E.guardian_2906005;
            			    case 398432827: return E.guardian_2901013;
            			    case 403089984: return E.guardian_2905001;
            			    case 403090573: return E.guardian_2905004;
            			    case 403091162: return E.guardian_2905007;
            			    case 875612476: return E.guardian_2901001;
            			    case 882656817: return E.guardian_2907002;
            			    case 1351657433: return E.guardian_2900003;
            			    case 1355179309: return E.guardian_2903002;
            			    case 1355179898: return E.guardian_2903005;
            			    case 1358701774: return E.guardian_2906004;
            			    case 1358702363: return E.guardian_2906007;
            			    case 1830088396: return E.guardian_2901012;
            			    case 1831223677: return E.guardian_2902001;
            			    case 1834745553: return E.guardian_2905000;
            			    case 1834746142: return E.guardian_2905003;
            			    case 1834746731: return E.guardian_2905006;
            			    case 1834747320: return E.guardian_2905009;
            			}
            			// Every hash not listed above, zero included, ends here.
            			return E.None;
		}

		
		/// <summary>
		/// Matches the whole name exactly and case-sensitively, with no trimming, so
		/// "Guardian_2900001" or a name with a trailing space is not found.
		/// </summary>
		public static E GetByName(string name)
		{
            // A null name matches no case and falls through to the return below instead of
            // throwing.
            switch (name)
            {
                case "guardian_2900001": return E.guardian_2900001;
                case "guardian_2900002": return E.guardian_2900002;
                case "guardian_2900003": return E.guardian_2900003;
                case "guardian_2900004": return E.guardian_2900004;
                case "guardian_2900005": return E.guardian_2900005;
                case "guardian_2901001": return E.guardian_2901001;
                case "guardian_2901002": return E.guardian_2901002;
                case "guardian_2901003": return E.guardian_2901003;
                case "guardian_2901011": return E.guardian_2901011;
                case "guardian_2901012": return E.guardian_2901012;
                case "guardian_2901013": return E.guardian_2901013;
                case "guardian_2902001": return E.guardian_2902001;
                case "guardian_2903001": return E.guardian_2903001;
                case "guardian_2903002": return E.guardian_2903002;
                case "guardian_2903003": return E.guardian_2903003;
                case "guardian_2903004": return E.guardian_2903004;
                case "guardian_2903005": return E.guardian_2903005;
                case "guardian_2904001": return E.guardian_2904001;
                case "guardian_2905000": return E.guardian_2905000;
                case "guardian_2905001": return E.guardian_2905001;
                case "guardian_2905002": return E.guardian_2905002;
                case "guardian_2905003": return E.guardian_2905003;
                case "guardian_2905004": return E.guardian_2905004;
                case "guardian_2905005": return E.guardian_2905005;
                case "guardian_2905006": return E.guardian_2905006;
                case "guardian_2905007": return E.guardian_2905007;
                case "guardian_2905008": return E.guardian_2905008;
                case "guardian_2905009": return E.guardian_2905009;
                case "guardian_2905010": return E.guardian_2905010;
                case "guardian_2906003": return E.guardian_2906003;
                case "guardian_2906004": return E.guardian_2906004;
                case "guardian_2906005": return E.guardian_2906005;
                case "guardian_2906006": return E.guardian_2906006;
                case "guardian_2906007": return E.guardian_2906007;
                case "guardian_2907000": return E.guardian_2907000;
                case "guardian_2907001": return E.guardian_2907001;
                case "guardian_2907002": return E.guardian_2907002;
                case "guardian_2907003": return E.guardian_2907003;
                case "guardian_2907004": return E.guardian_2907004;
            }
            // Unknown, empty and null names all end here.
            return E.None;
		}
	}
}
