/*
 * Holds the same kind of table for a second set of 39 clips, with an enum whose values are the
 * clips' positions in Kinds. GetByHash32 matches fixed int constants. GetByName fills a
 * string-to-index dictionary on its first non-null call and maps the stored index back through a
 * switch. Every miss returns E.None (-1), so results need a None check before they are used as an
 * index.
 */
namespace TORTEVIO.K
{
	using System.Collections.Generic;
 
	public class LawrenceRSounds
	{
		/// <summary>
		/// Numbering is contiguous and local to this class. guardian_0605000 is 18 here because
		/// 0603004 and 0603005 come before it, while guardian_3505000 in IreneRSounds is 16, so
		/// indices must not be mixed between the two classes.
		/// </summary>
		public enum E
		{
			/// <summary>
			/// -1 keeps None below Begin, so no clip index can collide with it.
			/// </summary>
			None  	= -1,
			guardian_0600001	= 0,
			guardian_0600002	= 1,
			guardian_0600003	= 2,
			guardian_0600004	= 3,
			guardian_0600005	= 4,
			guardian_0601001	= 5,
			guardian_0601002	= 6,
			guardian_0601003	= 7,
			guardian_0601011	= 8,
			guardian_0601012	= 9,
			guardian_0601013	= 10,
			guardian_0602001	= 11,
			guardian_0603001	= 12,
			guardian_0603002	= 13,
			guardian_0603003	= 14,
			guardian_0603004	= 15,
			guardian_0603005	= 16,
			guardian_0604001	= 17,
			guardian_0605000	= 18,
			guardian_0605001	= 19,
			guardian_0605002	= 20,
			guardian_0605003	= 21,
			guardian_0605004	= 22,
			guardian_0605005	= 23,
			guardian_0605006	= 24,
			guardian_0605007	= 25,
			guardian_0605008	= 26,
			guardian_0605009	= 27,
			guardian_0605010	= 28,
			guardian_0606003	= 29,
			guardian_0606004	= 30,
			guardian_0606005	= 31,
			guardian_0606006	= 32,
			guardian_0606007	= 33,
			guardian_0607000	= 34,
			guardian_0607001	= 35,
			guardian_0607002	= 36,
			guardian_0607003	= 37,
			guardian_0607004	= 38
		}

		/// <summary>
		/// Indices 0 to 38 are valid; End is exclusive, equals the clip count, and sizes the name
		/// table.
		/// </summary>
		public const int Begin = 0;
		public const int End = 39;

		/// <summary>
		/// Filled by GetByName on its first call with a non-null name and reused by every later
		/// call.
		/// </summary>
		private static Dictionary<string, int> bkg;
 
		/// <summary>
		/// Kinds[i] has value i, so ToIndex and this array agree; None is left out, which makes the
		/// length End.
		/// </summary>
		public static readonly E[] Kinds = 
		{
			E.guardian_0600001,
			E.guardian_0600002,
			E.guardian_0600003,
			E.guardian_0600004,
			E.guardian_0600005,
			E.guardian_0601001,
			E.guardian_0601002,
			E.guardian_0601003,
			E.guardian_0601011,
			E.guardian_0601012,
			E.guardian_0601013,
			E.guardian_0602001,
			E.guardian_0603001,
			E.guardian_0603002,
			E.guardian_0603003,
			E.guardian_0603004,
			E.guardian_0603005,
			E.guardian_0604001,
			E.guardian_0605000,
			E.guardian_0605001,
			E.guardian_0605002,
			E.guardian_0605003,
			E.guardian_0605004,
			E.guardian_0605005,
			E.guardian_0605006,
			E.guardian_0605007,
			E.guardian_0605008,
			E.guardian_0605009,
			E.guardian_0605010,
			E.guardian_0606003,
			E.guardian_0606004,
			E.guardian_0606005,
			E.guardian_0606006,
			E.guardian_0606007,
			E.guardian_0607000,
			E.guardian_0607001,
			E.guardian_0607002,
			E.guardian_0607003,
			E.guardian_0607004
		};

		/// <summary>
		/// A plain cast with no range check; E.None comes back as -1.
		/// </summary>
		public static int ToIndex(E e)
		{
			return (int)e;
		}

		/// <summary>
		/// Unlisted values, including 0, fall through to E.None without an error. For example,
		/// 210906042 returns guardian_0600001 with index 0, and 216814513 returns guardian_0605010
		/// with index 28.
		/// </summary>
		public static E GetByHash32(int hash)
		{
			switch(hash)
			{
				case 210906042:
				return E.guardian_0600001;

				case -1220749527:
				return E.guardian_0600002;

				case 1642562200:
				return E.guardian_0600003;

				case 210906631:
				return E.guardian_0600004;

				case -1220748938:
				return E.guardian_0600005;

				case 1166517243:
				return E.guardian_0601001;

				case -265138326:
				return E.guardian_0601002;

				case -1696793895:
				return E.guardian_0601003;

				case -742318564:
				return E.guardian_0601011;

				case 2120993163:
				return E.guardian_0601012;

				case 689337594:
				return E.guardian_0601013;

				case 2122128444:
				return E.guardian_0602001;

				case -1217227651:
				return E.guardian_0603001;

				case 1646084076:
				return E.guardian_0603002;

				case 214428507:
				return E.guardian_0603003;

				case -1217227062:
				return E.guardian_0603004;

				case 1646084665:
				return E.guardian_0603005;

				case -261616450:
				return E.guardian_0604001;

				case 2125650320:
				return E.guardian_0605000;

				case 693994751:
				return E.guardian_0605001;

				case -737660818:
				return E.guardian_0605002;

				case 2125650909:
				return E.guardian_0605003;

				case 693995340:
				return E.guardian_0605004;

				case -737660229:
				return E.guardian_0605005;

				case 2125651498:
				return E.guardian_0605006;

				case 693995929:
				return E.guardian_0605007;

				case -737659640:
				return E.guardian_0605008;

				case 2125652087:
				return E.guardian_0605009;

				case 216814513:
				return E.guardian_0605010;

				case -1213705186:
				return E.guardian_0606003;

				case 1649606541:
				return E.guardian_0606004;

				case 217950972:
				return E.guardian_0606005;

				case -1213704597:
				return E.guardian_0606006;

				case 1649607130:
				return E.guardian_0606007;

				case -258094574:
				return E.guardian_0607000;

				case -1689750143:
				return E.guardian_0607001;

				case 1173561584:
				return E.guardian_0607002;

				case -258093985:
				return E.guardian_0607003;

				case -1689749554:
				return E.guardian_0607004;
                default:
				break;
			}

			return E.None;
		}

		/// <summary>
		/// Null skips both the table setup and the lookup and returns E.None. Names must match
		/// exactly and in the same case, so "guardian_0601011" gives index 8 and then
		/// guardian_0601011, while a padded or differently cased name returns None.
		/// </summary>
		public static E GetByName(string name)
		{
			if(name != null)
			{
				if(bkg == null)
				{
					// End (39) is exactly the number of Add calls, so the table never grows. Add
					// throws if a name is repeated.
					bkg = new Dictionary<string, int>(End); 

					bkg.Add("guardian_0600001", 0);  
					bkg.Add("guardian_0600002", 1);  
					bkg.Add("guardian_0600003", 2);  
					bkg.Add("guardian_0600004", 3);  
					bkg.Add("guardian_0600005", 4);  
					bkg.Add("guardian_0601001", 5);  
					bkg.Add("guardian_0601002", 6);  
					bkg.Add("guardian_0601003", 7);  
					bkg.Add("guardian_0601011", 8);  
					bkg.Add("guardian_0601012", 9);  
					bkg.Add("guardian_0601013", 10);  
					bkg.Add("guardian_0602001", 11);  
					bkg.Add("guardian_0603001", 12);  
					bkg.Add("guardian_0603002", 13);  
					bkg.Add("guardian_0603003", 14);  
					bkg.Add("guardian_0603004", 15);  
					bkg.Add("guardian_0603005", 16);  
					bkg.Add("guardian_0604001", 17);  
					bkg.Add("guardian_0605000", 18);  
					bkg.Add("guardian_0605001", 19);  
					bkg.Add("guardian_0605002", 20);  
					bkg.Add("guardian_0605003", 21);  
					bkg.Add("guardian_0605004", 22);  
					bkg.Add("guardian_0605005", 23);  
					bkg.Add("guardian_0605006", 24);  
					bkg.Add("guardian_0605007", 25);  
					bkg.Add("guardian_0605008", 26);  
					bkg.Add("guardian_0605009", 27);  
					bkg.Add("guardian_0605010", 28);  
					bkg.Add("guardian_0606003", 29);  
					bkg.Add("guardian_0606004", 30);  
					bkg.Add("guardian_0606005", 31);  
					bkg.Add("guardian_0606006", 32);  
					bkg.Add("guardian_0606007", 33);  
					bkg.Add("guardian_0607000", 34);  
					bkg.Add("guardian_0607001", 35);  
					bkg.Add("guardian_0607002", 36);  
					bkg.Add("guardian_0607003", 37);  
					bkg.Add("guardian_0607004", 38);  
				}

				int index;
				// A miss leaves index at 0 but skips the switch, so it cannot be mistaken for
				// guardian_0600001.
				if(bkg.TryGetValue(name, out index))
				{
					switch(index)
					{
						// Reached only by an index without a case; every stored index 0..38 has
						// one, so any other value falls through to E.None.
						default:
						break;
						case 0:
						return E.guardian_0600001;
						case 1:
						return E.guardian_0600002;
						case 2:
						return E.guardian_0600003;
						case 3:
						return E.guardian_0600004;
						case 4:
						return E.guardian_0600005;
						case 5:
						return E.guardian_0601001;
						case 6:
						return E.guardian_0601002;
						case 7:
						return E.guardian_0601003;
						case 8:
						return E.guardian_0601011;
						case 9:
						return E.guardian_0601012;
						case 10:
						return E.guardian_0601013;
						case 11:
						return E.guardian_0602001;
						case 12:
						return E.guardian_0603001;
						case 13:
						return E.guardian_0603002;
						case 14:
						return E.guardian_0603003;
						case 15:
						return E.guardian_0603004;
						case 16:
						return E.guardian_0603005;
						case 17:
						return E.guardian_0604001;
						case 18:
						return E.guardian_0605000;
						case 19:
						return E.guardian_0605001;
						case 20:
						return E.guardian_0605002;
						case 21:
						return E.guardian_0605003;
						case 22:
						return E.guardian_0605004;
						case 23:
						return E.guardian_0605005;
						case 24:
						return E.guardian_0605006;
						case 25:
						return E.guardian_0605007;
						case 26:
						return E.guardian_0605008;
						case 27:
						return E.guardian_0605009;
						case 28:
						return E.guardian_0605010;
						case 29:
						return E.guardian_0606003;
						case 30:
						return E.guardian_0606004;
						case 31:
						return E.guardian_0606005;
						case 32:
						return E.guardian_0606006;
						case 33:
						return E.guardian_0606007;
						case 34:
						return E.guardian_0607000;
						case 35:
						return E.guardian_0607001;
						case 36:
						return E.guardian_0607002;
						case 37:
						return E.guardian_0607003;
						case 38:
						return E.guardian_0607004;
					}
				}
			}

			// Common exit for a null name, an unknown name or an uncovered index.
			return E.None;
		}
	} // end public class LawrenceRSounds
}
