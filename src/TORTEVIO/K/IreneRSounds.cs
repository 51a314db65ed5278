/*
 * Maps 39 voice clips to an enum whose value is also the clip's position in Kinds, so ToIndex is a
 * plain cast and Kinds[ToIndex(e)] returns e. There are two lookups. GetByHash32 matches an int
 * against fixed case constants. GetByName goes through a string-to-index dictionary, which is
 * built on its first non-null call, and then turns the index into the enum with a switch. Both
 * lookups return E.None (-1) instead of throwing, so callers must test for None before indexing
 * Kinds.
 */
namespace TORTEVIO.K
{
	using System.Collections.Generic;
 
	public class IreneRSounds
	{
		/// <summary>
		/// Values run from 0 to 38 without gaps, even where the clip numbers jump (3501003 is 7,
		/// 3501011 is 8). Adding or removing a member means renumbering every later one and keeping
		/// Kinds, the dictionary and both switches in step.
		/// </summary>
		public enum E
		{
			/// <summary>
			/// None is the only negative value and lies outside the Begin..End range; both lookups
			/// return it as the shared not-found result.
			/// </summary>
			None  	= -1,
			guardian_3500001	= 0,
			guardian_3500002	= 1,
			guardian_3500003	= 2,
			guardian_3500004	= 3,
			guardian_3500005	= 4,
			guardian_3501001	= 5,
			guardian_3501002	= 6,
			guardian_3501003	= 7,
			guardian_3501011	= 8,
			guardian_3501012	= 9,
			guardian_3501013	= 10,
			guardian_3502001	= 11,
			guardian_3503001	= 12,
			guardian_3503002	= 13,
			guardian_3503003	= 14,
			guardian_3504001	= 15,
			guardian_3505000	= 16,
			guardian_3505001	= 17,
			guardian_3505002	= 18,
			guardian_3505003	= 19,
			guardian_3505004	= 20,
			guardian_3505005	= 21,
			guardian_3505006	= 22,
			guardian_3505007	= 23,
			guardian_3505008	= 24,
			guardian_3505009	= 25,
			guardian_3505010	= 26,
			guardian_3506003	= 27,
			guardian_3506004	= 28,
			guardian_3506005	= 29,
			guardian_3506006	= 30,
			guardian_3506007	= 31,
			guardian_3507000	= 32,
			guardian_3507001	= 33,
			guardian_3507002	= 34,
			guardian_3507003	= 35,
			guardian_3507004	= 36,
			guardian_3507005	= 37,
			guardian_3507006	= 38
		}

		/// <summary>
		/// Begin and End bound a half-open range, so valid indices are 0 through 38. End equals the
		/// member count without None, which is why it also serves as the dictionary's starting
		/// capacity.
		/// </summary>
		public const int Begin = 0;
		public const int End = 39;

		/// <summary>
		/// Name-to-index table. It stays null until the first GetByName call with a non-null name,
		/// and is reused after that without being rebuilt or cleared.
		/// </summary>
		private static Dictionary<string, int> bkf;
 
		/// <summary>
		/// Listed in enum order without None, so Kinds[i] has value i and Kinds.Length equals End;
		/// looping over it visits every clip once.
		/// </summary>
		public static readonly E[] Kinds = 
		{
			E.guardian_3500001,
			E.guardian_3500002,
			E.guardian_3500003,
			E.guardian_3500004,
			E.guardian_3500005,
			E.guardian_3501001,
			E.guardian_3501002,
			E.guardian_3501003,
			E.guardian_3501011,
			E.guardian_3501012,
			E.guardian_3501013,
			E.guardian_3502001,
			E.guardian_3503001,
			E.guardian_3503002,
			E.guardian_3503003,
			E.guardian_3504001,
			E.guardian_3505000,
			E.guardian_3505001,
			E.guardian_3505002,
			E.guardian_3505003,
			E.guardian_3505004,
			E.guardian_3505005,
			E.guardian_3505006,
			E.guardian_3505007,
			E.guardian_3505008,
			E.guardian_3505009,
			E.guardian_3505010,
			E.guardian_3506003,
			E.guardian_3506004,
			E.guardian_3506005,
			E.guardian_3506006,
			E.guardian_3506007,
			E.guardian_3507000,
			E.guardian_3507001,
			E.guardian_3507002,
			E.guardian_3507003,
			E.guardian_3507004,
			E.guardian_3507005,
			E.guardian_3507006
		};

		/// <summary>
		/// Returns the underlying value, which equals the Kinds position; E.None gives -1, which is
		/// not a valid array index.
		/// </summary>
		public static int ToIndex(E e)
		{
			return (int)e;
		}

		/// <summary>
		/// Exact match on the int; any unlisted value, including 0, yields E.None. For example,
		/// -1715780986 returns guardian_3500001, whose ToIndex is 0.
		/// </summary>
		public static E GetByHash32(int hash)
		{
			switch(hash)
			{

				case -1715780986:
				return E.guardian_3500001;

				case 1147530741:
				return E.guardian_3500002;

				case -284124828:
				return E.guardian_3500003;

				case -1715780397:
				return E.guardian_3500004;

				case 1147531330:
				return E.guardian_3500005;

				case -760169785:
				return E.guardian_3501001;

				case 2103141942:
				return E.guardian_3501002;

				case 671486373:
				return E.guardian_3501003;

				case 1625961704:
				return E.guardian_3501011;

				case 194306135:
				return E.guardian_3501012;

				case -1237349434:
				return E.guardian_3501013;

				case 195441416:
				return E.guardian_3502001;

				case 1151052617:
				return E.guardian_3503001;

				case -280602952:
				return E.guardian_3503002;

				case -1712258521:
				return E.guardian_3503003;

				case 2106663818:
				return E.guardian_3504001;

				case 198963292:
				return E.guardian_3505000;

				case -1232692277:
				return E.guardian_3505001;

				case 1630619450:
				return E.guardian_3505002;

				case 198963881:
				return E.guardian_3505003;

				case -1232691688:
				return E.guardian_3505004;

				case 1630620039:
				return E.guardian_3505005;

				case 198964470:
				return E.guardian_3505006;

				case -1232691099:
				return E.guardian_3505007;

				case 1630620628:
				return E.guardian_3505008;

				case 198965059:
				return E.guardian_3505009;

				case -1709872515:
				return E.guardian_3505010;

				case 1154575082:
				return E.guardian_3506003;

				case -277080487:
				return E.guardian_3506004;

				case -1708736056:
				return E.guardian_3506005;

				case 1154575671:
				return E.guardian_3506006;

				case -277079898:
				return E.guardian_3506007;

				case 2110185694:
				return E.guardian_3507000;

				case 678530125:
				return E.guardian_3507001;

				case -753125444:
				return E.guardian_3507002;

				case 2110186283:
				return E.guardian_3507003;

				case 678530714:
				return E.guardian_3507004;

				case -753124855:
				return E.guardian_3507005;

				case 2110186872:
				return E.guardian_3507006;

                default:
				break;
			}

			return E.None;
		}
 
		/// <summary>
		/// A null name returns E.None at once without building the table. Matching uses the default
		/// string comparer, so it is exact and case-sensitive: "guardian_3501011" finds index 8 and
		/// returns guardian_3501011, while "Guardian_3501011" returns None.
		/// </summary>
		public static E GetByName(string name)
		{
			if(name != null)
			{
				if(bkf == null)
				{
					// Capacity End (39) holds every entry below without a resize. Add throws on a
					// repeated key, so each name may appear only once.
					bkf = new Dictionary<string, int>(End); 

					bkf.Add("guardian_3500001", 0);  
					bkf.Add("guardian_3500002", 1);  
					bkf.Add("guardian_3500003", 2);  
					bkf.Add("guardian_3500004", 3);  
					bkf.Add("guardian_3500005", 4);  
					bkf.Add("guardian_3501001", 5);  
					bkf.Add("guardian_3501002", 6);  
					bkf.Add("guardian_3501003", 7);  
					bkf.Add("guardian_3501011", 8);  
					bkf.Add("guardian_3501012", 9);  
					bkf.Add("guardian_3501013", 10);  
					bkf.Add("guardian_3502001", 11);  
					bkf.Add("guardian_3503001", 12);  
					bkf.Add("guardian_3503002", 13);  
					bkf.Add("guardian_3503003", 14);  
					bkf.Add("guardian_3504001", 15);  
					bkf.Add("guardian_3505000", 16);  
					bkf.Add("guardian_3505001", 17);  
					bkf.Add("guardian_3505002", 18);  
					bkf.Add("guardian_3505003", 19);  
					bkf.Add("guardian_3505004", 20);  
					bkf.Add("guardian_3505005", 21);  
					bkf.Add("guardian_3505006", 22);  
					bkf.Add("guardian_3505007", 23);  
					bkf.Add("guardian_3505008", 24);  
					bkf.Add("guardian_3505009", 25);  
					bkf.Add("guardian_3505010", 26);  
					bkf.Add("guardian_3506003", 27);  
					bkf.Add("guardian_3506004", 28);  
					bkf.Add("guardian_3506005", 29);  
					bkf.Add("guardian_3506006", 30);  
					bkf.Add("guardian_3506007", 31);  
					bkf.Add("guardian_3507000", 32);  
					bkf.Add("guardian_3507001", 33);  
					bkf.Add("guardian_3507002", 34);  
					bkf.Add("guardian_3507003", 35);  
					bkf.Add("guardian_3507004", 36);  
					bkf.Add("guardian_3507005", 37);  
					bkf.Add("guardian_3507006", 38);  
				}

				int index;
				// On a miss, TryGetValue sets index to 0, but the switch is skipped and control
				// reaches the None return.
				if(bkf.TryGetValue(name, out index))
				{
					switch(index)
					{
						// Every stored index from 0 to 38 has a case, so this default is reached
						// only by an index that has no case; it then falls through to E.None.
						default:
						break;
						case 0:
						return E.guardian_3500001;
						case 1:
						return E.guardian_3500002;
						case 2:
						return E.guardian_3500003;
						case 3:
						return E.guardian_3500004;
						case 4:
						return E.guardian_3500005;
						case 5:
						return E.guardian_3501001;
						case 6:
						return E.guardian_3501002;
						case 7:
						return E.guardian_3501003;
						case 8:
						return E.guardian_3501011;
						case 9:
						return E.guardian_3501012;
						case 10:
						return E.guardian_3501013;
						case 11:
						return E.guardian_3502001;
						case 12:
						return E.guardian_3503001;
						case 13:
						return E.guardian_3503002;
						case 14:
						return E.guardian_3503003;
						case 15:
						return E.guardian_3504001;
						case 16:
						return E.guardian_3505000;
						case 17:
						return E.guardian_3505001;
						case 18:
						return E.guardian_3505002;
						case 19:
						return E.guardian_3505003;
						case 20:
						return E.guardian_3505004;
						case 21:
						return E.guardian_3505005;
						case 22:
						return E.guardian_3505006;
						case 23:
						return E.guardian_3505007;
						case 24:
						return E.guardian_3505008;
						case 25:
						return E.guardian_3505009;
						case 26:
						return E.guardian_3505010;
						case 27:
						return E.guardian_3506003;
						case 28:
						return E.guardian_3506004;
						case 29:
						return E.guardian_3506005;
						case 30:
						return E.guardian_3506006;
						case 31:
						return E.guardian_3506007;
						case 32:
						return E.guardian_3507000;
						case 33:
						return E.guardian_3507001;
						case 34:
						return E.guardian_3507002;
						case 35:
						return E.guardian_3507003;
						case 36:
						return E.guardian_3507004;
						case 37:
						return E.guardian_3507005;
						case 38:
						return E.guardian_3507006;
					}
				}
			}

			return E.None;
		}
	} // end public class IreneRSounds
}
