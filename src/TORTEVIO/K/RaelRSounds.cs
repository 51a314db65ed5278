/*
 * Gives the 39 voice lines of a second guardian the same three forms as PhiliaRSounds: asset name,
 * precomputed 32-bit hash and fixed position 0 to 38. Each name suffix sits at the same position
 * in both classes; guardian_2705000 and guardian_2905000 are both at 18, so a position found here
 * can be used with the other class. The name and hash lookups produce an E, ToIndex gives its
 * position, and Kinds maps back. There is no mutable state, and every miss returns E.None.
 */
namespace TORTEVIO.K
{
	public class RaelRSounds
	{
		/// <summary>
		/// Lowest valid position, matching the first real member's value.
		/// </summary>
		public const int Begin = 0;
		/// <summary>
		/// Exclusive upper bound: positions stop at 38, so End is both the entry count and
		/// Kinds.Length.
		/// </summary>
		public const int End = 39;

		/// <summary>
		/// Values stay contiguous across jumps in the names, such as guardian_2706003 following
		/// guardian_2705010 as 29 after 28, so positions come from declaration order, not from the
		/// digits.
		/// </summary>
		public enum E
		{
			/// <summary>
			/// Lies outside Begin..End and marks a failed lookup.
			/// </summary>
			None = -1,
		    guardian_2700001 = 0,
		    guardian_2700002 = 1,
		    guardian_2700003 = 2,
		    guardian_2700004 = 3,
		    guardian_2700005 = 4,
		    guardian_2701001 = 5,
		    guardian_2701002 = 6,
		    guardian_2701003 = 7,
		    guardian_2701011 = 8,
		    guardian_2701012 = 9,
		    guardian_2701013 = 10,
		    guardian_2702001 = 11,
		    guardian_2703001 = 12,
		    guardian_2703002 = 13,
		    guardian_2703003 = 14,
		    guardian_2703004 = 15,
		    guardian_2703005 = 16,
		    guardian_2704001 = 17,
		    guardian_2705000 = 18,
		    guardian_2705001 = 19,
		    guardian_2705002 = 20,
		    guardian_2705003 = 21,
		    guardian_2705004 = 22,
		    guardian_2705005 = 23,
		    guardian_2705006 = 24,
		    guardian_2705007 = 25,
		    guardian_2705008 = 26,
		    guardian_2705009 = 27,
		    guardian_2705010 = 28,
		    guardian_2706003 = 29,
		    guardian_2706004 = 30,
		    guardian_2706005 = 31,
		    guardian_2706006 = 32,
		    guardian_2706007 = 33,
		    guardian_2707000 = 34,
		    guardian_2707001 = 35,
		    guardian_2707002 = 36,
		    guardian_2707003 = 37,
		    guardian_2707004 = 38,
		}


		/// <summary>
		/// Order must follow the underlying values so that Kinds[ToIndex(e)] == e, as with
		/// guardian_2707004 at 38, the last slot below End.
		/// </summary>
		public static readonly E[] Kinds =
		{
		    E.guardian_2700001,
		    E.guardian_2700002,
		    E.guardian_2700003,
		    E.guardian_2700004,
		    E.guardian_2700005,
		    E.guardian_2701001,
		    E.guardian_2701002,
		    E.guardian_2701003,
		    E.guardian_2701011,
		    E.guardian_2701012,
		    E.guardian_2701013,
		    E.guardian_2702001,
		    E.guardian_2703001,
		    E.guardian_2703002,
		    E.guardian_2703003,
		    E.guardian_2703004,
		    E.guardian_2703005,
		    E.guardian_2704001,
		    E.guardian_2705000,
		    E.guardian_2705001,
		    E.guardian_2705002,
		    E.guardian_2705003,
		    E.guardian_2705004,
		    E.guardian_2705005,
		    E.guardian_2705006,
		    E.guardian_2705007,
		    E.guardian_2705008,
		    E.guardian_2705009,
		    E.guardian_2705010,
		    E.guardian_2706003,
		    E.guardian_2706004,
		    E.guardian_2706005,
		    E.guardian_2706006,
		    E.guardian_2706007,
		    E.guardian_2707000,
		    E.guardian_2707001,
		    E.guardian_2707002,
		    E.guardian_2707003,
		    E.guardian_2707004,
		};

		
		/// <summary>
		/// The cast gives the position directly; E.None maps to -1 and is not a usable index.
		/// </summary>
		public static int ToIndex(E e)
		{
			return (int)e;
		}


		/// <summary>
		/// Looks up a hash computed elsewhere; -1396931536 gives guardian_2705010, position 28, and
		/// 511904271 gives guardian_2705000, position 18. Only the hashes listed here are
		/// recognised.
		/// </summary>
		public static E GetByHash32(int hash)
		{
            			// Entries run in ascending hash order, unrelated to position; adding a
            			// name means adding its hash in that order and also adding a case in
            			// GetByName.
            			switch(hash)
            			{
            			    case -1878884375: return E.guardian_2701002;
            			    case -1875362499: return E.guardian_2704001;
            			    case -1871840623: return E.guardian_2707000;
            			    case -1871840034: return E.guardian_2707003;
            			    case -1402840007: return E.guardian_2700001;
            			    case -1402839418: return E.guardian_2700004;
            			    case -1399317542: return E.guardian_2703003;
            			    case -1396931536: return E.guardian_2705010;
            			    case -1395795077: return E.guardian_2706005;
            			    case -924408455: return E.guardian_2701013;
            			    case -919751298: return E.guardian_2705001;
            			    case -919750709: return E.guardian_2705004;
            			    case -919750120: return E.guardian_2705007;
            			    case -447228806: return E.guardian_2701001;
            			    case -440184465: return E.guardian_2707002;
            			    case 28816151: return E.guardian_2700003;
            			    case 32338027: return E.guardian_2703002;
            			    case 32338616: return E.guardian_2703005;
            			    case 35860492: return E.guardian_2706004;
            			    case 35861081: return E.guardian_2706007;
            			    case 507247114: return E.guardian_2701012;
            			    case 508382395: return E.guardian_2702001;
            			    case 511904271: return E.guardian_2705000;
            			    case 511904860: return E.guardian_2705003;
            			    case 511905449: return E.guardian_2705006;
            			    case 511906038: return E.guardian_2705009;
            			    case 984427352: return E.guardian_2701003;
            			    case 991471104: return E.guardian_2707001;
            			    case 991471693: return E.guardian_2707004;
            			    case 1460471720: return E.guardian_2700002;
            			    case 1460472309: return E.guardian_2700005;
            			    case 1463993596: return E.guardian_2703001;
            			    case 1463994185: return E.guardian_2703004;
            			    case 1467516061: return E.guardian_2706003;
            			    case 1467516650: return E.guardian_2706006;
            			    case 1938902683: return E.guardian_2701011;
            			    case 1943560429: return E.guardian_2705002;
            			    case 1943561018: return E.guardian_2705005;
            			    case 1943561607: return E.guardian_2705008;
            			}
            			// Any hash not in the table returns the sentinel.
            			return E.None;
		}

		
		/// <summary>
		/// Needs the full name spelled exactly; case or spacing differences miss.
		/// </summary>
		public static E GetByName(string name)
		{
            // A null or empty string matches no case and reaches the return below.
            switch (name)
            {
                case "guardian_2700001": return E.guardian_2700001;
                case "guardian_2700002": return E.guardian_2700002;
                case "guardian_2700003": return E.guardian_2700003;
                case "guardian_2700004": return E.guardian_2700004;
                case "guardian_2700005": return E.guardian_2700005;
                case "guardian_2701001": return E.guardian_2701001;
                case "guardian_2701002": return E.guardian_2701002;
                case "guardian_2701003": return E.guardian_2701003;
                case "guardian_2701011": return E.guardian_2701011;
                case "guardian_2701012": return E.guardian_2701012;
                case "guardian_2701013": return E.guardian_2701013;
                case "guardian_2702001": return E.guardian_2702001;
                case "guardian_2703001": return E.guardian_2703001;
                case "guardian_2703002": return E.guardian_2703002;
                case "guardian_2703003": return E.guardian_2703003;
                case "guardian_2703004": return E.guardian_2703004;
                case "guardian_2703005": return E.guardian_2703005;
                case "guardian_2704001": return E.guardian_2704001;
                case "guardian_2705000": return E.guardian_2705000;
                case "guardian_2705001": return E.guardian_2705001;
                case "guardian_2705002": return E.guardian_2705002;
                case "guardian_2705003": return E.guardian_2705003;
                case "guardian_2705004": return E.guardian_2705004;
                case "guardian_2705005": return E.guardian_2705005;
                case "guardian_2705006": return E.guardian_2705006;
                case "guardian_2705007": return E.guardian_2705007;
                case "guardian_2705008": return E.guardian_2705008;
                case "guardian_2705009": return E.guardian_2705009;
                case "guardian_2705010": return E.guardian_2705010;
                case "guardian_2706003": return E.guardian_2706003;
                case "guardian_2706004": return E.guardian_2706004;
                case "guardian_2706005": return E.guardian_2706005;
                case "guardian_2706006": return E.guardian_2706006;
                case "guardian_2706007": return E.guardian_2706007;
                case "guardian_2707000": return E.guardian_2707000;
                case "guardian_2707001": return E.guardian_2707001;
                case "guardian_2707002": return E.guardian_2707002;
                case "guardian_2707003": return E.guardian_2707003;
                case "guardian_2707004": return E.guardian_2707004;
            }
            // The sentinel for every name outside the table.
            return E.None;
		}
	}
}
