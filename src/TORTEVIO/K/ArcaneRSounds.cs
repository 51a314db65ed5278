/*
 * Converts between three forms of each of 39 guardian sound effects in a second set: an enum value
 * that is also its position, its exact string name, and an int hash value. The enum, Kinds and
 * both lookup switches agree on indexes 0 to 38, so any lookup result can be turned into an index
 * and read back from Kinds. The name table is built on the first non-null GetByName call and kept
 * in a static field. GetByHash32 works without it, and every miss returns None.
 */
using System.Collections.Generic;
namespace TORTEVIO.K{
	public class ArcaneRSounds{
		/// <summary>
		/// Indexes here do not line up with AnteaRSounds.E. Position 15 is guardian_3604001 here
		/// but guardian_2303004 there, so an index is only meaningful together with the set it came
		/// from.
		/// </summary>
		public enum E{
			/// <summary>
			/// None is -1, the single value outside the range of Kinds. Callers must test for it
			/// before indexing.
			/// </summary>
			None=-1,
			guardian_3600001=0,
			guardian_3600002=1,
			guardian_3600003=2,
			guardian_3600004=3,
			guardian_3600005=4,
			guardian_3601001=5,
			guardian_3601002=6,
			guardian_3601003=7,
			guardian_3601011=8,
			guardian_3601012=9,
			guardian_3601013=10,
			guardian_3602001=11,
			guardian_3603001=12,
			guardian_3603002=13,
			guardian_3603003=14,
			guardian_3604001=15,
			guardian_3605000=16,
			guardian_3605001=17,
			guardian_3605002=18,
			guardian_3605003=19,
			guardian_3605004=20,
			guardian_3605005=21,
			guardian_3605006=22,
			guardian_3605007=23,
			guardian_3605008=24,
			guardian_3605009=25,
			guardian_3605010=26,
			guardian_3606003=27,
			guardian_3606004=28,
			guardian_3606005=29,
			guardian_3606006=30,
			guardian_3606007=31,
			guardian_3607000=32,
			guardian_3607001=33,
			guardian_3607002=34,
			guardian_3607003=35,
			guardian_3607004=36,
			guardian_3607005=37,
			guardian_3607006=38,
		};
		/// <summary>
		/// Begin and End form the half-open range 0 up to 39, covering every member except None.
		/// </summary>
		public const int Begin=0;
		/// <summary>
		/// Also the member count, used as the starting capacity of the name table.
		/// </summary>
		public const int End=39;
		/// <summary>
		/// Element i is the member whose value is i, so reading Kinds[ToIndex(e)] returns e for
		/// every e other than None.
		/// </summary>
		public static readonly E[] Kinds=new E[]{
			E.guardian_3600001,
			E.guardian_3600002,
			E.guardian_3600003,
			E.guardian_3600004,
			E.guardian_3600005,
			E.guardian_3601001,
			E.guardian_3601002,
			E.guardian_3601003,
			E.guardian_3601011,
			E.guardian_3601012,
			E.guardian_3601013,
			E.guardian_3602001,
			E.guardian_3603001,
			E.guardian_3603002,
			E.guardian_3603003,
			E.guardian_3604001,
			E.guardian_3605000,
			E.guardian_3605001,
			E.guardian_3605002,
			E.guardian_3605003,
			E.guardian_3605004,
			E.guardian_3605005,
			E.guardian_3605006,
			E.guardian_3605007,
			E.guardian_3605008,
			E.guardian_3605009,
			E.guardian_3605010,
			E.guardian_3606003,
			E.guardian_3606004,
			E.guardian_3606005,
			E.guardian_3606006,
			E.guardian_3606007,
			E.guardian_3607000,
			E.guardian_3607001,
			E.guardian_3607002,
			E.guardian_3607003,
			E.guardian_3607004,
			E.guardian_3607005,
			E.guardian_3607006,
		};
		/// <summary>
		/// Filled on the first non-null GetByName call and kept for every later call.
		/// </summary>
		private static Dictionary<string,int>dic;

		/// <summary>
		/// Returns the enum's numeric value unchanged, for example 33 for guardian_3607001 and -1
		/// for None.
		/// </summary>
		public static int ToIndex(E e){
			return (int)e;
		}

		/// <summary>
		/// Compares the int against 39 fixed values listed out of index order. A value not listed,
		/// such as 0, gives None rather than an exception.
		/// </summary>
		public static E GetByHash32(int hash){
			switch (hash) {
			case 377295813:return E.guardian_3600003;
			case -1054360345:return E.guardian_3600001;
			case 1808951971:return E.guardian_3600005;
			case 1808951382:return E.guardian_3600002;
			case -1530404713:return E.guardian_3601002;
			case 1332907014:return E.guardian_3601003;
			case 855726776:return E.guardian_3601012;
			case -575928793:return E.guardian_3601013;
			case -2002927205:return E.guardian_3605002;
			case -2002926616:return E.guardian_3605005;
			case -1050837880:return E.guardian_3603003;
			case -1523360372:return E.guardian_3607003;
			case -1047315415:return E.guardian_3606005;
			case -2002926027:return E.guardian_3605008;
			case 860383933:return E.guardian_3605000;
			case -98749144:return E.guardian_3601001;
			case -571271047:return E.guardian_3605004;
			case 856862057:return E.guardian_3602001;
			case 860385111:return E.guardian_3605006;
			case -91704803:return E.guardian_3607002;
			case -571270458:return E.guardian_3605007;
			case 384340743:return E.guardian_3606007;
			case 1815996312:return E.guardian_3606006;
			case -571271636:return E.guardian_3605001;
			case -1048451874:return E.guardian_3605010;
			case -1523360961:return E.guardian_3607000;
			case 384340154:return E.guardian_3606004;
			case 380817689:return E.guardian_3603002;
			case 860384522:return E.guardian_3605003;
			case -1054359756:return E.guardian_3600004;
			case 1812473258:return E.guardian_3603001;
			case -1523359783:return E.guardian_3607006;
			case -1526882837:return E.guardian_3604001;
			case -2007584951:return E.guardian_3601011;
			case 860385700:return E.guardian_3605009;
			case 1339950766:return E.guardian_3607001;
			case 1339951355:return E.guardian_3607004;
			case -91704214:return E.guardian_3607005;
			case 1815995723:return E.guardian_3606003;
			default:return E.None;
			}
		}

		/// <summary>
		/// Name matching uses the dictionary's default comparer, so it is exact and case-sensitive.
		/// A different case or extra whitespace gives None.
		/// </summary>
		public static E GetByName(string name){
			// A null name skips both table building and lookup and returns None.
			if (name != null) {
				// The table is built once from the literal names below. A duplicate name would
				// make Add throw ArgumentException on that first call.
				if (dic == null) {
					dic = new Dictionary<string,int>(End);
					dic.Add ("guardian_3600001",0);
					dic.Add ("guardian_3600002",1);
					dic.Add ("guardian_3600003",2);
					dic.Add ("guardian_3600004",3);
					dic.Add ("guardian_3600005",4);
					dic.Add ("guardian_3601001",5);
					dic.Add ("guardian_3601002",6);
					dic.Add ("guardian_3601003",7);
					dic.Add ("guardian_3601011",8);
					dic.Add ("guardian_3601012",9);
					dic.Add ("guardian_3601013",10);
					dic.Add ("guardian_3602001",11);
					dic.Add ("guardian_3603001",12);
					dic.Add ("guardian_3603002",13);
					dic.Add ("guardian_3603003",14);
					dic.Add ("guardian_3604001",15);
					dic.Add ("guardian_3605000",16);
					dic.Add ("guardian_3605001",17);
					dic.Add ("guardian_3605002",18);
					dic.Add ("guardian_3605003",19);
					dic.Add ("guardian_3605004",20);
					dic.Add ("guardian_3605005",21);
					dic.Add ("guardian_3605006",22);
					dic.Add ("guardian_3605007",23);
					dic.Add ("guardian_3605008",24);
					dic.Add ("guardian_3605009",25);
					dic.Add ("guardian_3605010",26);
					dic.Add ("guardian_3606003",27);
					dic.Add ("guardian_3606004",28);
					dic.Add ("guardian_3606005",29);
					dic.Add ("guardian_3606006",30);
					dic.Add ("guardian_3606007",31);
					dic.Add ("guardian_3607000",32);
					dic.Add ("guardian_3607001",33);
					dic.Add ("guardian_3607002",34);
					dic.Add ("guardian_3607003",35);
					dic.Add ("guardian_3607004",36);
					dic.Add ("guardian_3607005",37);
					dic.Add ("guardian_3607006",38);
				}
				int i;
				// An unknown name makes TryGetValue return false, so control reaches the final
				// None rather than a KeyNotFoundException.
				if (dic.TryGetValue (name, out i)) {
					// Maps the stored index to the member with the same value. For
					// "guardian_3605010" the table gives 26, case 26 returns guardian_3605010, and
					// ToIndex of that is 26 again.
					switch (i) {
					case End:break;
					case 0:return E.guardian_3600001;
					case 1:return E.guardian_3600002;
					case 2:return E.guardian_3600003;
					case 3:return E.guardian_3600004;
					case 4:return E.guardian_3600005;
					case 5:return E.guardian_3601001;
					case 6:return E.guardian_3601002;
					case 7:return E.guardian_3601003;
					case 8:return E.guardian_3601011;
					case 9:return E.guardian_3601012;
					case 10:return E.guardian_3601013;
					case 11:return E.guardian_3602001;
					case 12:return E.guardian_3603001;
					case 13:return E.guardian_3603002;
					case 14:return E.guardian_3603003;
					case 15:return E.guardian_3604001;
					case 16:return E.guardian_3605000;
					case 17:return E.guardian_3605001;
					case 18:return E.guardian_3605002;
					case 19:return E.guardian_3605003;
					case 20:return E.guardian_3605004;
					case 21:return E.guardian_3605005;
					case 22:return E.guardian_3605006;
					case 23:return E.guardian_3605007;
					case 24:return E.guardian_3605008;
					case 25:return E.guardian_3605009;
					case 26:return E.guardian_3605010;
					case 27:return E.guardian_3606003;
					case 28:return E.guardian_3606004;
					case 29:return E.guardian_3606005;
					case 30:return E.guardian_3606006;
					case 31:return E.guardian_3606007;
					case 32:return E.guardian_3607000;
					case 33:return E.guardian_3607001;
					case 34:return E.guardian_3607002;
					case 35:return E.guardian_3607003;
					case 36:return E.guardian_3607004;
					case 37:return E.guardian_3607005;
					case 38:return E.guardian_3607006;
					}
				}
			}
			// Reached for a null name or one absent from the table.
			return E.None;
		}
	}
}
