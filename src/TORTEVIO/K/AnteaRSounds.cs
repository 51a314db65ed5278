/*
 * Converts between three forms of each of 39 guardian sound effects: an enum value that is also
 * its position, its exact string name, and an int hash value. The enum, Kinds and both lookup
 * switches share one numbering from 0 to 38, so an index from any path reads back the same member.
 * GetByName fills its name table on the first non-null call and reuses it afterwards, while
 * GetByHash32 needs no setup. Every lookup that finds nothing returns None.
 */
using System.Collections.Generic;
namespace TORTEVIO.K{
	public class AnteaRSounds{
		/// <summary>
		/// Values count up from 0 without gaps and match positions in Kinds and in the name table.
		/// Inserting a member in the middle shifts every later index, so Kinds, both switches and
		/// the name table have to be renumbered together.
		/// </summary>
		public enum E{
			/// <summary>
			/// None is the only negative value and has no slot in Kinds, so it must be checked for
			/// before being used as an index.
			/// </summary>
			None=-1,
			guardian_2300001=0,
			guardian_2300002=1,
			guardian_2300003=2,
			guardian_2300004=3,
			guardian_2300005=4,
			guardian_2301001=5,
			guardian_2301002=6,
			guardian_2301003=7,
			guardian_2301011=8,
			guardian_2301012=9,
			guardian_2301013=10,
			guardian_2302001=11,
			guardian_2303001=12,
			guardian_2303002=13,
			guardian_2303003=14,
			guardian_2303004=15,
			guardian_2303005=16,
			guardian_2304001=17,
			guardian_2305000=18,
			guardian_2305001=19,
			guardian_2305002=20,
			guardian_2305003=21,
			guardian_2305004=22,
			guardian_2305005=23,
			guardian_2305006=24,
			guardian_2305007=25,
			guardian_2305008=26,
			guardian_2305009=27,
			guardian_2305010=28,
			guardian_2306003=29,
			guardian_2306004=30,
			guardian_2306005=31,
			guardian_2306006=32,
			guardian_2306007=33,
			guardian_2307000=34,
			guardian_2307001=35,
			guardian_2307002=36,
			guardian_2307003=37,
			guardian_2307004=38,
		};
		/// <summary>
		/// Begin and End form a half-open range of indexes, so a loop from Begin while i &lt; End
		/// visits each of the 39 effects exactly once.
		/// </summary>
		public const int Begin=0;
		/// <summary>
		/// End also equals the member count and is the initial capacity of the name table.
		/// </summary>
		public const int End=39;
		/// <summary>
		/// Kinds[i] holds the member whose value is i, so Kinds[ToIndex(e)] gives back e for any e
		/// other than None.
		/// </summary>
		public static readonly E[] Kinds=new E[]{
			E.guardian_2300001,
			E.guardian_2300002,
			E.guardian_2300003,
			E.guardian_2300004,
			E.guardian_2300005,
			E.guardian_2301001,
			E.guardian_2301002,
			E.guardian_2301003,
			E.guardian_2301011,
			E.guardian_2301012,
			E.guardian_2301013,
			E.guardian_2302001,
			E.guardian_2303001,
			E.guardian_2303002,
			E.guardian_2303003,
			E.guardian_2303004,
			E.guardian_2303005,
			E.guardian_2304001,
			E.guardian_2305000,
			E.guardian_2305001,
			E.guardian_2305002,
			E.guardian_2305003,
			E.guardian_2305004,
			E.guardian_2305005,
			E.guardian_2305006,
			E.guardian_2305007,
			E.guardian_2305008,
			E.guardian_2305009,
			E.guardian_2305010,
			E.guardian_2306003,
			E.guardian_2306004,
			E.guardian_2306005,
			E.guardian_2306006,
			E.guardian_2306007,
			E.guardian_2307000,
			E.guardian_2307001,
			E.guardian_2307002,
			E.guardian_2307003,
			E.guardian_2307004,
		};
		/// <summary>
		/// Stays null until GetByName first gets a non-null name, and this class never resets it
		/// afterwards.
		/// </summary>
		private static Dictionary<string,int>dic;

		/// <summary>
		/// The cast gives the position directly, for example 8 for guardian_2301011. For None it
		/// gives -1, and indexing Kinds with -1 throws IndexOutOfRangeException.
		/// </summary>
		public static int ToIndex(E e){
			return (int)e;
		}

		/// <summary>
		/// Matches the exact int against 39 fixed values. The cases are not in index order, so
		/// finding the value for a given member means searching the list rather than counting.
		/// </summary>
		public static E GetByHash32(int hash){
			switch (hash) {
			case 246444725:return E.guardian_2300001;
			case -2138435450:return E.guardian_2301012;
			case 246445314:return E.guardian_2300004;
			case -1185210844:return E.guardian_2300002;
			case -1185210255:return E.guardian_2300005;
			case 1678100883:return E.guardian_2300003;
			case 1202055926:return E.guardian_2301001;
			case -229599643:return E.guardian_2301002;
			case -1661255212:return E.guardian_2301003;
			case -706779881:return E.guardian_2301011;
			case -2133778293:return E.guardian_2305000;
			case -2133777704:return E.guardian_2305003;
			case -1181688379:return E.guardian_2303004;
			case -1654210871:return E.guardian_2307004;
			case -1178165914:return E.guardian_2306006;
			case -2133777115:return E.guardian_2305006;
			case -2133776526:return E.guardian_2305009;
			case 1681622759:return E.guardian_2303002;
			case 729533434:return E.guardian_2305001;
			case -1654211460:return E.guardian_2307001;
			case 724876277:return E.guardian_2301013;
			case 249967190:return E.guardian_2303003;
			case -1178166503:return E.guardian_2306003;
			case -226077767:return E.guardian_2304001;
			case 252353196:return E.guardian_2305010;
			case -702122135:return E.guardian_2305002;
			case 1681623348:return E.guardian_2303005;
			case -1181688968:return E.guardian_2303001;
			case 729534612:return E.guardian_2305007;
			case 1685145224:return E.guardian_2306004;
			case 729534023:return E.guardian_2305004;
			case -702120957:return E.guardian_2305008;
			case -702121546:return E.guardian_2305005;
			case 1685145813:return E.guardian_2306007;
			case -2137300169:return E.guardian_2302001;
			case 1209100267:return E.guardian_2307002;
			case 253489655:return E.guardian_2306005;
			case -222555891:return E.guardian_2307000;
			case -222555302:return E.guardian_2307003;
			default:return E.None;
			}
		}

		/// <summary>
		/// Uses the dictionary's default comparer, so matching is exact and case-sensitive.
		/// "guardian_2301011" yields guardian_2301011, but "Guardian_2301011" yields None.
		/// </summary>
		public static E GetByName(string name){
			// A null name returns None at once and does not build the table.
			if (name != null) {
				// Add throws ArgumentException on a repeated key, so each name below must be
				// unique or the first call fails.
				if (dic == null) {
					dic = new Dictionary<string,int>(End);
					dic.Add ("guardian_2300001",0);
					dic.Add ("guardian_2300002",1);
					dic.Add ("guardian_2300003",2);
					dic.Add ("guardian_2300004",3);
					dic.Add ("guardian_2300005",4);
					dic.Add ("guardian_2301001",5);
					dic.Add ("guardian_2301002",6);
					dic.Add ("guardian_2301003",7);
					dic.Add ("guardian_2301011",8);
					dic.Add ("guardian_2301012",9);
					dic.Add ("guardian_2301013",10);
					dic.Add ("guardian_2302001",11);
					dic.Add ("guardian_2303001",12);
					dic.Add ("guardian_2303002",13);
					dic.Add ("guardian_2303003",14);
					dic.Add ("guardian_2303004",15);
					dic.Add ("guardian_2303005",16);
					dic.Add ("guardian_2304001",17);
					dic.Add ("guardian_2305000",18);
					dic.Add ("guardian_2305001",19);
					dic.Add ("guardian_2305002",20);
					dic.Add ("guardian_2305003",21);
					dic.Add ("guardian_2305004",22);
					dic.Add ("guardian_2305005",23);
					dic.Add ("guardian_2305006",24);
					dic.Add ("guardian_2305007",25);
					dic.Add ("guardian_2305008",26);
					dic.Add ("guardian_2305009",27);
					dic.Add ("guardian_2305010",28);
					dic.Add ("guardian_2306003",29);
					dic.Add ("guardian_2306004",30);
					dic.Add ("guardian_2306005",31);
					dic.Add ("guardian_2306006",32);
					dic.Add ("guardian_2306007",33);
					dic.Add ("guardian_2307000",34);
					dic.Add ("guardian_2307001",35);
					dic.Add ("guardian_2307002",36);
					dic.Add ("guardian_2307003",37);
					dic.Add ("guardian_2307004",38);
				}
				int i;
				// TryGetValue returns false for an unknown name, which falls through to None
				// instead of throwing as the indexer would.
				if (dic.TryGetValue (name, out i)) {
					// Turns the stored index back into the member with that value. For
					// "guardian_2305000" the table gives 18, and case 18 returns guardian_2305000,
					// whose ToIndex is again 18.
					switch (i) {
					case End:break;
					case 0:return E.guardian_2300001;
					case 1:return E.guardian_2300002;
					case 2:return E.guardian_2300003;
					case 3:return E.guardian_2300004;
					case 4:return E.guardian_2300005;
					case 5:return E.guardian_2301001;
					case 6:return E.guardian_2301002;
					case 7:return E.guardian_2301003;
					case 8:return E.guardian_2301011;
					case 9:return E.guardian_2301012;
					case 10:return E.guardian_2301013;
					case 11:return E.guardian_2302001;
					case 12:return E.guardian_2303001;
					case 13:return E.guardian_2303002;
					case 14:return E.guardian_2303003;
					case 15:return E.guardian_2303004;
					case 16:return E.guardian_2303005;
					case 17:return E.guardian_2304001;
					case 18:return E.guardian_2305000;
					case 19:return E.guardian_2305001;
					case 20:return E.guardian_2305002;
					case 21:return E.guardian_2305003;
					case 22:return E.guardian_2305004;
					case 23:return E.guardian_2305005;
					case 24:return E.guardian_2305006;
					case 25:return E.guardian_2305007;
					case 26:return E.guardian_2305008;
					case 27:return E.guardian_2305009;
					case 28:return E.guardian_2305010;
					case 29:return E.guardian_2306003;
					case 30:return E.guardian_2306004;
					case 31:return E.guardian_2306005;
					case 32:return E.guardian_2306006;
					case 33:return E.guardian_2306007;
					case 34:return E.guardian_2307000;
					case 35:return E.guardian_2307001;
					case 36:return E.guardian_2307002;
					case 37:return E.guardian_2307003;
					case 38:return E.guardian_2307004;
					}
				}
			}
			return E.None;
		}
	}
}
