/*
 * Translates between three forms of 240 guardian sprite kinds: the enum value E, which is also the
 * kind's zero-based position in Kinds, an int key matched by GetByHash32, and the exact name
 * matched by GetByName. Both lookups give E.None for input they do not know. The enum, the kinds
 * array, the hash switch, the name table and the index switch each list the kinds separately, and
 * nothing checks them against one another, so a kind that is added, removed or renamed must be
 * edited in all five. The only run-time state is the name dictionary, which the first GetByName
 * call fills and later calls reuse.
 */
namespace TORTEVIO.K  {
	/// <summary>
	/// All members here are static or constant, so callers write GuardianRSprites.Kinds,
	/// GuardianRSprites.GetByName and so on without an instance. The class is neither static nor
	/// given a private constructor, so new still creates an instance, but that instance carries no
	/// state. Code in this file names the nested enum and fields through the full class name, and
	/// in places the namespace too, so renaming either one means editing those qualified references
	/// as well.
	/// </summary>
	public class GuardianRSprites  {

		/// <summary>
		/// Numbers the sprite kinds from 0 to 239 with no gaps, in name order, so an E value is
		/// both the kind's position in kinds and the index stored in the name table. The members
		/// form forty groups of six, and within each group the suffixes run 000, 001, 002, 010,
		/// 011, 012. The value of any member is therefore (group - 1) * 6 plus its suffix position.
		/// Inserting a member in the middle shifts every later value, and the change must be
		/// repeated in kinds, the name table, the index switch and End.
		/// </summary>
		public enum E   {
			/// <summary>
			/// Lies outside the range Begin to End - 1, so it is not in kinds, not in the name
			/// table and not returned by any hash case; it is only the fallback result of both
			/// lookups. ToIndex turns it into -1, so Kinds[ToIndex(E.None)] throws
			/// IndexOutOfRangeException, and callers must test for None before they use the index.
			/// </summary>
			None        = -1,
			/// <summary>
			/// Value 0, equal to Begin. In C#, an unassigned E field and default(E) both hold 0,
			/// which is this member and not None. A field that was never set therefore reads as a
			/// real kind, and code that means "no kind" must set None explicitly.
			/// </summary>
			Guardian_01000 = 0,
			Guardian_01001 = 1,
			Guardian_01002 = 2,
			Guardian_01010 = 3,
			Guardian_01011 = 4,
			Guardian_01012 = 5,
			/// <summary>
			/// The second group starts at (2 - 1) * 6 = 6. The same rule gives Guardian_05011 the
			/// value 4 * 6 + 4 = 28, because 011 is at position 4 in the order 000, 001, 002, 010,
			/// 011, 012, and 28 is the value it is given.
			/// </summary>
			Guardian_02000 = 6,
			Guardian_02001 = 7,
			Guardian_02002 = 8,
			Guardian_02010 = 9,
			Guardian_02011 = 10,
			Guardian_02012 = 11,
			Guardian_03000 = 12,
			Guardian_03001 = 13,
			Guardian_03002 = 14,
			Guardian_03010 = 15,
			Guardian_03011 = 16,
			Guardian_03012 = 17,
			Guardian_04000 = 18,
			Guardian_04001 = 19,
			Guardian_04002 = 20,
			Guardian_04010 = 21,
			Guardian_04011 = 22,
			Guardian_04012 = 23,
			Guardian_05000 = 24,
			Guardian_05001 = 25,
			Guardian_05002 = 26,
			Guardian_05010 = 27,
			Guardian_05011 = 28,
			Guardian_05012 = 29,
			Guardian_06000 = 30,
			Guardian_06001 = 31,
			Guardian_06002 = 32,
			Guardian_06010 = 33,
			Guardian_06011 = 34,
			Guardian_06012 = 35,
			Guardian_07000 = 36,
			Guardian_07001 = 37,
			Guardian_07002 = 38,
			Guardian_07010 = 39,
			Guardian_07011 = 40,
			Guardian_07012 = 41,
			Guardian_08000 = 42,
			Guardian_08001 = 43,
			Guardian_08002 = 44,
			Guardian_08010 = 45,
			Guardian_08011 = 46,
			Guardian_08012 = 47,
			Guardian_09000 = 48,
			Guardian_09001 = 49,
			Guardian_09002 = 50,
			Guardian_09010 = 51,
			Guardian_09011 = 52,
			Guardian_09012 = 53,
			/// <summary>
			/// Group 10 starts at 9 * 6 = 54. From here the group digits have no leading zero.
			/// String order, enum order and value order still agree, because every name keeps the
			/// same five-digit width, so "Guardian_09012" still sorts before "Guardian_10000".
			/// </summary>
			Guardian_10000 = 54,
			Guardian_10001 = 55,
			Guardian_10002 = 56,
			Guardian_10010 = 57,
			Guardian_10011 = 58,
			Guardian_10012 = 59,
			Guardian_11000 = 60,
			Guardian_11001 = 61,
			Guardian_11002 = 62,
			Guardian_11010 = 63,
			Guardian_11011 = 64,
			Guardian_11012 = 65,
			Guardian_12000 = 66,
			Guardian_12001 = 67,
			Guardian_12002 = 68,
			Guardian_12010 = 69,
			Guardian_12011 = 70,
			Guardian_12012 = 71,
			Guardian_13000 = 72,
			Guardian_13001 = 73,
			Guardian_13002 = 74,
			Guardian_13010 = 75,
			Guardian_13011 = 76,
			Guardian_13012 = 77,
			Guardian_14000 = 78,
			Guardian_14001 = 79,
			Guardian_14002 = 80,
			Guardian_14010 = 81,
			Guardian_14011 = 82,
			Guardian_14012 = 83,
			Guardian_15000 = 84,
			Guardian_15001 = 85,
			Guardian_15002 = 86,
			Guardian_15010 = 87,
			Guardian_15011 = 88,
			Guardian_15012 = 89,
			Guardian_16000 = 90,
			Guardian_16001 = 91,
			Guardian_16002 = 92,
			Guardian_16010 = 93,
			Guardian_16011 = 94,
			Guardian_16012 = 95,
			Guardian_17000 = 96,
			Guardian_17001 = 97,
			Guardian_17002 = 98,
			Guardian_17010 = 99,
			Guardian_17011 = 100,
			Guardian_17012 = 101,
			Guardian_18000 = 102,
			Guardian_18001 = 103,
			Guardian_18002 = 104,
			Guardian_18010 = 105,
			Guardian_18011 = 106,
			Guardian_18012 = 107,
			Guardian_19000 = 108,
			Guardian_19001 = 109,
			Guardian_19002 = 110,
			Guardian_19010 = 111,
			Guardian_19011 = 112,
			Guardian_19012 = 113,
			/// <summary>
			/// Group 20 starts at 19 * 6 = 114. Because values are positions, removing any earlier
			/// member would lower this one to 113, and any int kept from an earlier ToIndex call
			/// would then name a different kind.
			/// </summary>
			Guardian_20000 = 114,
			Guardian_20001 = 115,
			Guardian_20002 = 116,
			Guardian_20010 = 117,
			Guardian_20011 = 118,
			Guardian_20012 = 119,
			Guardian_21000 = 120,
			Guardian_21001 = 121,
			Guardian_21002 = 122,
			Guardian_21010 = 123,
			Guardian_21011 = 124,
			Guardian_21012 = 125,
			Guardian_22000 = 126,
			Guardian_22001 = 127,
			Guardian_22002 = 128,
			Guardian_22010 = 129,
			Guardian_22011 = 130,
			Guardian_22012 = 131,
			Guardian_23000 = 132,
			Guardian_23001 = 133,
			Guardian_23002 = 134,
			Guardian_23010 = 135,
			Guardian_23011 = 136,
			Guardian_23012 = 137,
			Guardian_24000 = 138,
			Guardian_24001 = 139,
			Guardian_24002 = 140,
			Guardian_24010 = 141,
			Guardian_24011 = 142,
			Guardian_24012 = 143,
			Guardian_25000 = 144,
			Guardian_25001 = 145,
			Guardian_25002 = 146,
			Guardian_25010 = 147,
			Guardian_25011 = 148,
			Guardian_25012 = 149,
			Guardian_26000 = 150,
			Guardian_26001 = 151,
			Guardian_26002 = 152,
			Guardian_26010 = 153,
			Guardian_26011 = 154,
			Guardian_26012 = 155,
			Guardian_27000 = 156,
			Guardian_27001 = 157,
			Guardian_27002 = 158,
			Guardian_27010 = 159,
			Guardian_27011 = 160,
			Guardian_27012 = 161,
			Guardian_28000 = 162,
			Guardian_28001 = 163,
			Guardian_28002 = 164,
			Guardian_28010 = 165,
			Guardian_28011 = 166,
			Guardian_28012 = 167,
			Guardian_29000 = 168,
			Guardian_29001 = 169,
			Guardian_29002 = 170,
			Guardian_29010 = 171,
			Guardian_29011 = 172,
			Guardian_29012 = 173,
			/// <summary>
			/// Group 30 starts at 29 * 6 = 174. The 010-series members follow the 00x members
			/// directly, so Guardian_30010 is 177, three above Guardian_30000 rather than ten,
			/// because no suffixes between 002 and 010 exist.
			/// </summary>
			Guardian_30000 = 174,
			Guardian_30001 = 175,
			Guardian_30002 = 176,
			Guardian_30010 = 177,
			Guardian_30011 = 178,
			Guardian_30012 = 179,
			Guardian_31000 = 180,
			Guardian_31001 = 181,
			Guardian_31002 = 182,
			Guardian_31010 = 183,
			Guardian_31011 = 184,
			Guardian_31012 = 185,
			Guardian_32000 = 186,
			Guardian_32001 = 187,
			Guardian_32002 = 188,
			Guardian_32010 = 189,
			Guardian_32011 = 190,
			Guardian_32012 = 191,
			Guardian_33000 = 192,
			Guardian_33001 = 193,
			Guardian_33002 = 194,
			Guardian_33010 = 195,
			Guardian_33011 = 196,
			Guardian_33012 = 197,
			Guardian_34000 = 198,
			Guardian_34001 = 199,
			Guardian_34002 = 200,
			Guardian_34010 = 201,
			Guardian_34011 = 202,
			Guardian_34012 = 203,
			Guardian_35000 = 204,
			Guardian_35001 = 205,
			Guardian_35002 = 206,
			Guardian_35010 = 207,
			Guardian_35011 = 208,
			Guardian_35012 = 209,
			Guardian_36000 = 210,
			Guardian_36001 = 211,
			Guardian_36002 = 212,
			Guardian_36010 = 213,
			Guardian_36011 = 214,
			Guardian_36012 = 215,
			Guardian_37000 = 216,
			Guardian_37001 = 217,
			Guardian_37002 = 218,
			Guardian_37010 = 219,
			Guardian_37011 = 220,
			Guardian_37012 = 221,
			Guardian_38000 = 222,
			Guardian_38001 = 223,
			Guardian_38002 = 224,
			Guardian_38010 = 225,
			Guardian_38011 = 226,
			Guardian_38012 = 227,
			Guardian_39000 = 228,
			Guardian_39001 = 229,
			Guardian_39002 = 230,
			Guardian_39010 = 231,
			Guardian_39011 = 232,
			Guardian_39012 = 233,
			Guardian_40000 = 234,
			Guardian_40001 = 235,
			Guardian_40002 = 236,
			Guardian_40010 = 237,
			Guardian_40011 = 238,
			/// <summary>
			/// The highest value, 239, is End - 1, and the last group started at 39 * 6 = 234. A
			/// member appended after this one would take 240, which then requires End to become 241
			/// and matching entries in kinds, the hash switch, the name table and the index switch;
			/// otherwise those paths cannot return the new member.
			/// </summary>
			Guardian_40012 = 239,
		}
		/// <summary>
		/// Lower bound of the valid index range. Together with End it forms the half-open range
		/// [Begin, End), so a loop such as for (int i = Begin; i &lt; End; i++) visits each
		/// position of Kinds once, and Kinds[i] gives the member whose value is i.
		/// </summary>
		public const int    Begin          = 0;
		/// <summary>
		/// One past the highest valid index, and equal to the number of kinds and to kinds.Length,
		/// 240. GetByName also uses it as the dictionary's starting capacity and as a case label in
		/// its index switch. Because it is a const, any other assembly that reads it copies its
		/// value in at compile time, so a changed count needs those assemblies rebuilt too.
		/// </summary>
		public const int    End            = 240;

		/// <summary>
		/// Lists every kind in value order, so kinds[n] holds the member whose value is n; for
		/// example, kinds[28] is Guardian_05011. The array has exactly End entries and does not
		/// include None. C# runs static field initializers in textual order, so this array must
		/// stay declared above Kinds, which copies its reference. If it were moved below, Kinds
		/// would be left null.
		/// </summary>
		static GuardianRSprites.E[]  kinds = new GuardianRSprites.E[] {
			GuardianRSprites.E.Guardian_01000,
			GuardianRSprites.E.Guardian_01001,
			GuardianRSprites.E.Guardian_01002,
			GuardianRSprites.E.Guardian_01010,
			GuardianRSprites.E.Guardian_01011,
			GuardianRSprites.E.Guardian_01012,
			GuardianRSprites.E.Guardian_02000,
			GuardianRSprites.E.Guardian_02001,
			GuardianRSprites.E.Guardian_02002,
			GuardianRSprites.E.Guardian_02010,
			GuardianRSprites.E.Guardian_02011,
			GuardianRSprites.E.Guardian_02012,
			GuardianRSprites.E.Guardian_03000,
			GuardianRSprites.E.Guardian_03001,
			GuardianRSprites.E.Guardian_03002,
			GuardianRSprites.E.Guardian_03010,
			GuardianRSprites.E.Guardian_03011,
			GuardianRSprites.E.Guardian_03012,
			GuardianRSprites.E.Guardian_04000,
			GuardianRSprites.E.Guardian_04001,
			GuardianRSprites.E.Guardian_04002,
			GuardianRSprites.E.Guardian_04010,
			GuardianRSprites.E.Guardian_04011,
			GuardianRSprites.E.Guardian_04012,
			GuardianRSprites.E.Guardian_05000,
			GuardianRSprites.E.Guardian_05001,
			GuardianRSprites.E.Guardian_05002,
			GuardianRSprites.E.Guardian_05010,
			GuardianRSprites.E.Guardian_05011,
			GuardianRSprites.E.Guardian_05012,
			GuardianRSprites.E.Guardian_06000,
			GuardianRSprites.E.Guardian_06001,
			GuardianRSprites.E.Guardian_06002,
			GuardianRSprites.E.Guardian_06010,
			GuardianRSprites.E.Guardian_06011,
			GuardianRSprites.E.Guardian_06012,
			GuardianRSprites.E.Guardian_07000,
			GuardianRSprites.E.Guardian_07001,
			GuardianRSprites.E.Guardian_07002,
			GuardianRSprites.E.Guardian_07010,
			GuardianRSprites.E.Guardian_07011,
			GuardianRSprites.E.Guardian_07012,
			GuardianRSprites.E.Guardian_08000,
			GuardianRSprites.E.Guardian_08001,
			GuardianRSprites.E.Guardian_08002,
			GuardianRSprites.E.Guardian_08010,
			GuardianRSprites.E.Guardian_08011,
			GuardianRSprites.E.Guardian_08012,
			GuardianRSprites.E.Guardian_09000,
			GuardianRSprites.E.Guardian_09001,
			GuardianRSprites.E.Guardian_09002,
			GuardianRSprites.E.Guardian_09010,
			GuardianRSprites.E.Guardian_09011,
			GuardianRSprites.E.Guardian_09012,
			GuardianRSprites.E.Guardian_10000,
			GuardianRSprites.E.Guardian_10001,
			GuardianRSprites.E.Guardian_10002,
			GuardianRSprites.E.Guardian_10010,
			GuardianRSprites.E.Guardian_10011,
			GuardianRSprites.E.Guardian_10012,
			GuardianRSprites.E.Guardian_11000,
			GuardianRSprites.E.Guardian_11001,
			GuardianRSprites.E.Guardian_11002,
			GuardianRSprites.E.Guardian_11010,
			GuardianRSprites.E.Guardian_11011,
			GuardianRSprites.E.Guardian_11012,
			GuardianRSprites.E.Guardian_12000,
			GuardianRSprites.E.Guardian_12001,
			GuardianRSprites.E.Guardian_12002,
			GuardianRSprites.E.Guardian_12010,
			GuardianRSprites.E.Guardian_12011,
			GuardianRSprites.E.Guardian_12012,
			GuardianRSprites.E.Guardian_13000,
			GuardianRSprites.E.Guardian_13001,
			GuardianRSprites.E.Guardian_13002,
			GuardianRSprites.E.Guardian_13010,
			GuardianRSprites.E.Guardian_13011,
			GuardianRSprites.E.Guardian_13012,
			GuardianRSprites.E.Guardian_14000,
			GuardianRSprites.E.Guardian_14001,
			GuardianRSprites.E.Guardian_14002,
			GuardianRSprites.E.Guardian_14010,
			GuardianRSprites.E.Guardian_14011,
			GuardianRSprites.E.Guardian_14012,
			GuardianRSprites.E.Guardian_15000,
			GuardianRSprites.E.Guardian_15001,
			GuardianRSprites.E.Guardian_15002,
			GuardianRSprites.E.Guardian_15010,
			GuardianRSprites.E.Guardian_15011,
			GuardianRSprites.E.Guardian_15012,
			GuardianRSprites.E.Guardian_16000,
			GuardianRSprites.E.Guardian_16001,
			GuardianRSprites.E.Guardian_16002,
			GuardianRSprites.E.Guardian_16010,
			GuardianRSprites.E.Guardian_16011,
			GuardianRSprites.E.Guardian_16012,
			GuardianRSprites.E.Guardian_17000,
			GuardianRSprites.E.Guardian_17001,
			GuardianRSprites.E.Guardian_17002,
			GuardianRSprites.E.Guardian_17010,
			GuardianRSprites.E.Guardian_17011,
			GuardianRSprites.E.Guardian_17012,
			GuardianRSprites.E.Guardian_18000,
			GuardianRSprites.E.Guardian_18001,
			GuardianRSprites.E.Guardian_18002,
			GuardianRSprites.E.Guardian_18010,
			GuardianRSprites.E.Guardian_18011,
			GuardianRSprites.E.Guardian_18012,
			GuardianRSprites.E.Guardian_19000,
			GuardianRSprites.E.Guardian_19001,
			GuardianRSprites.E.Guardian_19002,
			GuardianRSprites.E.Guardian_19010,
			GuardianRSprites.E.Guardian_19011,
			GuardianRSprites.E.Guardian_19012,
			GuardianRSprites.E.Guardian_20000,
			GuardianRSprites.E.Guardian_20001,
			GuardianRSprites.E.Guardian_20002,
			GuardianRSprites.E.Guardian_20010,
			GuardianRSprites.E.Guardian_20011,
			GuardianRSprites.E.Guardian_20012,
			GuardianRSprites.E.Guardian_21000,
			GuardianRSprites.E.Guardian_21001,
			GuardianRSprites.E.Guardian_21002,
			GuardianRSprites.E.Guardian_21010,
			GuardianRSprites.E.Guardian_21011,
			GuardianRSprites.E.Guardian_21012,
			GuardianRSprites.E.Guardian_22000,
			GuardianRSprites.E.Guardian_22001,
			GuardianRSprites.E.Guardian_22002,
			GuardianRSprites.E.Guardian_22010,
			GuardianRSprites.E.Guardian_22011,
			GuardianRSprites.E.Guardian_22012,
			GuardianRSprites.E.Guardian_23000,
			GuardianRSprites.E.Guardian_23001,
			GuardianRSprites.E.Guardian_23002,
			GuardianRSprites.E.Guardian_23010,
			GuardianRSprites.E.Guardian_23011,
			GuardianRSprites.E.Guardian_23012,
			GuardianRSprites.E.Guardian_24000,
			GuardianRSprites.E.Guardian_24001,
			GuardianRSprites.E.Guardian_24002,
			GuardianRSprites.E.Guardian_24010,
			GuardianRSprites.E.Guardian_24011,
			GuardianRSprites.E.Guardian_24012,
			GuardianRSprites.E.Guardian_25000,
			GuardianRSprites.E.Guardian_25001,
			GuardianRSprites.E.Guardian_25002,
			GuardianRSprites.E.Guardian_25010,
			GuardianRSprites.E.Guardian_25011,
			GuardianRSprites.E.Guardian_25012,
			GuardianRSprites.E.Guardian_26000,
			GuardianRSprites.E.Guardian_26001,
			GuardianRSprites.E.Guardian_26002,
			GuardianRSprites.E.Guardian_26010,
			GuardianRSprites.E.Guardian_26011,
			GuardianRSprites.E.Guardian_26012,
			GuardianRSprites.E.Guardian_27000,
			GuardianRSprites.E.Guardian_27001,
			GuardianRSprites.E.Guardian_27002,
			GuardianRSprites.E.Guardian_27010,
			GuardianRSprites.E.Guardian_27011,
			GuardianRSprites.E.Guardian_27012,
			GuardianRSprites.E.Guardian_28000,
			GuardianRSprites.E.Guardian_28001,
			GuardianRSprites.E.Guardian_28002,
			GuardianRSprites.E.Guardian_28010,
			GuardianRSprites.E.Guardian_28011,
			GuardianRSprites.E.Guardian_28012,
			GuardianRSprites.E.Guardian_29000,
			GuardianRSprites.E.Guardian_29001,
			GuardianRSprites.E.Guardian_29002,
			GuardianRSprites.E.Guardian_29010,
			GuardianRSprites.E.Guardian_29011,
			GuardianRSprites.E.Guardian_29012,
			GuardianRSprites.E.Guardian_30000,
			GuardianRSprites.E.Guardian_30001,
			GuardianRSprites.E.Guardian_30002,
			GuardianRSprites.E.Guardian_30010,
			GuardianRSprites.E.Guardian_30011,
			GuardianRSprites.E.Guardian_30012,
			GuardianRSprites.E.Guardian_31000,
			GuardianRSprites.E.Guardian_31001,
			GuardianRSprites.E.Guardian_31002,
			GuardianRSprites.E.Guardian_31010,
			GuardianRSprites.E.Guardian_31011,
			GuardianRSprites.E.Guardian_31012,
			GuardianRSprites.E.Guardian_32000,
			GuardianRSprites.E.Guardian_32001,
			GuardianRSprites.E.Guardian_32002,
			GuardianRSprites.E.Guardian_32010,
			GuardianRSprites.E.Guardian_32011,
			GuardianRSprites.E.Guardian_32012,
			GuardianRSprites.E.Guardian_33000,
			GuardianRSprites.E.Guardian_33001,
			GuardianRSprites.E.Guardian_33002,
			GuardianRSprites.E.Guardian_33010,
			GuardianRSprites.E.Guardian_33011,
			GuardianRSprites.E.Guardian_33012,
			GuardianRSprites.E.Guardian_34000,
			GuardianRSprites.E.Guardian_34001,
			GuardianRSprites.E.Guardian_34002,
			GuardianRSprites.E.Guardian_34010,
			GuardianRSprites.E.Guardian_34011,
			GuardianRSprites.E.Guardian_34012,
			GuardianRSprites.E.Guardian_35000,
			GuardianRSprites.E.Guardian_35001,
			GuardianRSprites.E.Guardian_35002,
			GuardianRSprites.E.Guardian_35010,
			GuardianRSprites.E.Guardian_35011,
			GuardianRSprites.E.Guardian_35012,
			GuardianRSprites.E.Guardian_36000,
			GuardianRSprites.E.Guardian_36001,
			GuardianRSprites.E.Guardian_36002,
			GuardianRSprites.E.Guardian_36010,
			GuardianRSprites.E.Guardian_36011,
			GuardianRSprites.E.Guardian_36012,
			GuardianRSprites.E.Guardian_37000,
			GuardianRSprites.E.Guardian_37001,
			GuardianRSprites.E.Guardian_37002,
			GuardianRSprites.E.Guardian_37010,
			GuardianRSprites.E.Guardian_37011,
			GuardianRSprites.E.Guardian_37012,
			GuardianRSprites.E.Guardian_38000,
			GuardianRSprites.E.Guardian_38001,
			GuardianRSprites.E.Guardian_38002,
			GuardianRSprites.E.Guardian_38010,
			GuardianRSprites.E.Guardian_38011,
			GuardianRSprites.E.Guardian_38012,
			GuardianRSprites.E.Guardian_39000,
			GuardianRSprites.E.Guardian_39001,
			GuardianRSprites.E.Guardian_39002,
			GuardianRSprites.E.Guardian_39010,
			GuardianRSprites.E.Guardian_39011,
			GuardianRSprites.E.Guardian_39012,
			GuardianRSprites.E.Guardian_40000,
			GuardianRSprites.E.Guardian_40001,
			GuardianRSprites.E.Guardian_40002,
			GuardianRSprites.E.Guardian_40010,
			GuardianRSprites.E.Guardian_40011,
			GuardianRSprites.E.Guardian_40012,
		};
		/// <summary>
		/// Both fields refer to the same array. readonly only stops this field from being pointed
		/// elsewhere; it does not stop element writes, and a write through either name is seen
		/// through the other. Indexing with ToIndex(e) returns e for every member except None,
		/// whose -1 throws IndexOutOfRangeException.
		/// </summary>
		public static readonly GuardianRSprites.E[]  Kinds = kinds;

		/// <summary>
		/// Gives a kind's position by reading the enum's underlying int, with no table lookup and
		/// no range check. It is the inverse of indexing Kinds, so ToIndex(Kinds[n]) is n for every
		/// n from Begin to End - 1. This holds only while enum values equal positions in kinds,
		/// which is why the enum and the array must be reordered together.
		/// </summary>
		public static int                            ToIndex( GuardianRSprites.E  e ){
			// Guardian_05011 gives 28 and None gives -1. A value that was cast into E from outside
			// the enum, such as (E)500, comes back unchanged as 500, because C# allows any int in
			// an enum variable. Callers that use the result as an array index must check that it
			// lies in [Begin, End).
			return ( int )e;
		}

		/// <summary>
		/// Maps an int key to a kind by comparing it with 240 fixed constants, one case each, and
		/// computes nothing from the key itself. The caller must therefore supply a key produced
		/// the same way these constants were. Any other int gives E.None, and no input throws. The
		/// method reads no fields, so the same key always returns the same member, from any caller.
		/// </summary>
		public static GuardianRSprites.E             GetByHash32( int  hash ){
			// The case labels are written in ascending numeric order, but the switch does not
			// depend on that: C# matches cases by value whatever their order and rejects two
			// identical labels at compile time. No two kinds can therefore share a key. A new kind
			// needs its own case with a distinct constant, or GetByHash32 returns None for it.
			switch( hash ){
			// This is the smallest constant. The keys cover negative and positive values across
			// most of the int range, so negative input is an ordinary key here and not treated as
			// an error.
			case -1949596538:
				return GuardianRSprites.E.Guardian_01000;
			// Keys do not follow enum order. The smallest key returns Guardian_01000 (value 0),
			// but the next returns Guardian_03010 (value 15), so a case's place in this list says
			// nothing about the kind it returns, and a key cannot be turned into an index by
			// arithmetic.
			case -1947209943:
				return GuardianRSprites.E.Guardian_03010;
			case -1946074073:
				return GuardianRSprites.E.Guardian_04002;
			case -1943687478:
				return GuardianRSprites.E.Guardian_06012;
			case -1942552197:
				return GuardianRSprites.E.Guardian_07001;
			case -1940165602:
				return GuardianRSprites.E.Guardian_09011;
			case -1879304811:
				return GuardianRSprites.E.Guardian_10010;
			case -1878168941:
				return GuardianRSprites.E.Guardian_11002;
			case -1875782346:
				return GuardianRSprites.E.Guardian_13012;
			case -1874647065:
				return GuardianRSprites.E.Guardian_14001;
			case -1872260470:
				return GuardianRSprites.E.Guardian_16011;
			case -1871125189:
				return GuardianRSprites.E.Guardian_17000;
			case -1868738594:
				return GuardianRSprites.E.Guardian_19010;
			case -1807877214:
				return GuardianRSprites.E.Guardian_20012;
			case -1806741933:
				return GuardianRSprites.E.Guardian_21001;
			case -1804355338:
				return GuardianRSprites.E.Guardian_23011;
			case -1803220057:
				return GuardianRSprites.E.Guardian_24000;
			case -1800833462:
				return GuardianRSprites.E.Guardian_26010;
			case -1799697592:
				return GuardianRSprites.E.Guardian_27002;
			case -1797310997:
				return GuardianRSprites.E.Guardian_29012;
			case -1736450206:
				return GuardianRSprites.E.Guardian_30011;
			case -1735314925:
				return GuardianRSprites.E.Guardian_31000;
			case -1732928330:
				return GuardianRSprites.E.Guardian_33010;
			case -1731792460:
				return GuardianRSprites.E.Guardian_34002;
			case -1729405865:
				return GuardianRSprites.E.Guardian_36012;
			case -1728270584:
				return GuardianRSprites.E.Guardian_37001;
			case -1725883989:
				return GuardianRSprites.E.Guardian_39011;
			case -1665023198:
				return GuardianRSprites.E.Guardian_40010;
			// Here too the returned kind has no numeric relation to its key: this case returns
			// Guardian_02012, value 11, although nearby cases return kinds from groups 3 to 9.
			// Only this switch links keys to kinds.
			case -1471164986:
				return GuardianRSprites.E.Guardian_02012;
			case -1470029705:
				return GuardianRSprites.E.Guardian_03001;
			case -1467643110:
				return GuardianRSprites.E.Guardian_05011;
			case -1466507829:
				return GuardianRSprites.E.Guardian_06000;
			case -1464121234:
				return GuardianRSprites.E.Guardian_08010;
			case -1462985364:
				return GuardianRSprites.E.Guardian_09002;
			case -1402124573:
				return GuardianRSprites.E.Guardian_10001;
			case -1399737978:
				return GuardianRSprites.E.Guardian_12011;
			case -1398602697:
				return GuardianRSprites.E.Guardian_13000;
			case -1396216102:
				return GuardianRSprites.E.Guardian_15010;
			case -1395080232:
				return GuardianRSprites.E.Guardian_16002;
			case -1392693637:
				return GuardianRSprites.E.Guardian_18012;
			case -1391558356:
				return GuardianRSprites.E.Guardian_19001;
			case -1330697565:
				return GuardianRSprites.E.Guardian_20000;
			case -1328310970:
				return GuardianRSprites.E.Guardian_22010;
			case -1327175100:
				return GuardianRSprites.E.Guardian_23002;
			case -1324788505:
				return GuardianRSprites.E.Guardian_25012;
			case -1323653224:
				return GuardianRSprites.E.Guardian_26001;
			case -1321266629:
				return GuardianRSprites.E.Guardian_28011;
			case -1320131348:
				return GuardianRSprites.E.Guardian_29000;
			case -1259269968:
				return GuardianRSprites.E.Guardian_30002;
			case -1256883373:
				return GuardianRSprites.E.Guardian_32012;
			case -1255748092:
				return GuardianRSprites.E.Guardian_33001;
			case -1253361497:
				return GuardianRSprites.E.Guardian_35011;
			case -1252226216:
				return GuardianRSprites.E.Guardian_36000;
			case -1249839621:
				return GuardianRSprites.E.Guardian_38010;
			case -1248703751:
				return GuardianRSprites.E.Guardian_39002;
			case -1187842960:
				return GuardianRSprites.E.Guardian_40001;
			case -995120618:
				return GuardianRSprites.E.Guardian_01011;
			case -993985337:
				return GuardianRSprites.E.Guardian_02000;
			case -991598742:
				return GuardianRSprites.E.Guardian_04010;
			case -990462872:
				return GuardianRSprites.E.Guardian_05002;
			case -988076277:
				return GuardianRSprites.E.Guardian_07012;
			case -986940996:
				return GuardianRSprites.E.Guardian_08001;
			case -923693610:
				return GuardianRSprites.E.Guardian_11010;
			case -922557740:
				return GuardianRSprites.E.Guardian_12002;
			case -920171145:
				return GuardianRSprites.E.Guardian_14012;
			case -919035864:
				return GuardianRSprites.E.Guardian_15001;
			case -916649269:
				return GuardianRSprites.E.Guardian_17011;
			case -915513988:
				return GuardianRSprites.E.Guardian_18000;
			case -852266013:
				return GuardianRSprites.E.Guardian_21012;
			case -851130732:
				return GuardianRSprites.E.Guardian_22001;
			case -848744137:
				return GuardianRSprites.E.Guardian_24011;
			case -847608856:
				return GuardianRSprites.E.Guardian_25000;
			case -845222261:
				return GuardianRSprites.E.Guardian_27010;
			case -844086391:
				return GuardianRSprites.E.Guardian_28002;
			case -780839005:
				return GuardianRSprites.E.Guardian_31011;
			case -779703724:
				return GuardianRSprites.E.Guardian_32000;
			case -777317129:
				return GuardianRSprites.E.Guardian_34010;
			case -776181259:
				return GuardianRSprites.E.Guardian_35002;
			case -773794664:
				return GuardianRSprites.E.Guardian_37012;
			case -772659383:
				return GuardianRSprites.E.Guardian_38001;
			case -517940380:
				return GuardianRSprites.E.Guardian_01002;
			case -515553785:
				return GuardianRSprites.E.Guardian_03012;
			case -514418504:
				return GuardianRSprites.E.Guardian_04001;
			case -512031909:
				return GuardianRSprites.E.Guardian_06011;
			case -510896628:
				return GuardianRSprites.E.Guardian_07000;
			case -508510033:
				return GuardianRSprites.E.Guardian_09010;
			case -447648653:
				return GuardianRSprites.E.Guardian_10012;
			case -446513372:
				return GuardianRSprites.E.Guardian_11001;
			case -444126777:
				return GuardianRSprites.E.Guardian_13011;
			case -442991496:
				return GuardianRSprites.E.Guardian_14000;
			case -440604901:
				return GuardianRSprites.E.Guardian_16010;
			case -439469031:
				return GuardianRSprites.E.Guardian_17002;
			case -437082436:
				return GuardianRSprites.E.Guardian_19012;
			case -376221645:
				return GuardianRSprites.E.Guardian_20011;
			case -375086364:
				return GuardianRSprites.E.Guardian_21000;
			case -372699769:
				return GuardianRSprites.E.Guardian_23010;
			case -371563899:
				return GuardianRSprites.E.Guardian_24002;
			case -369177304:
				return GuardianRSprites.E.Guardian_26012;
			case -368042023:
				return GuardianRSprites.E.Guardian_27001;
			case -365655428:
				return GuardianRSprites.E.Guardian_29011;
			case -304794637:
				return GuardianRSprites.E.Guardian_30010;
			case -303658767:
				return GuardianRSprites.E.Guardian_31002;
			case -301272172:
				return GuardianRSprites.E.Guardian_33012;
			case -300136891:
				return GuardianRSprites.E.Guardian_34001;
			case -297750296:
				return GuardianRSprites.E.Guardian_36011;
			case -296615015:
				return GuardianRSprites.E.Guardian_37000;
			case -294228420:
				return GuardianRSprites.E.Guardian_39010;
			case -233367040:
				return GuardianRSprites.E.Guardian_40012;
			case -39509417:
				return GuardianRSprites.E.Guardian_02011;
			case -38374136:
				return GuardianRSprites.E.Guardian_03000;
			case -35987541:
				return GuardianRSprites.E.Guardian_05010;
			case -34851671:
				return GuardianRSprites.E.Guardian_06002;
			case -32465076:
				return GuardianRSprites.E.Guardian_08012;
			case -31329795:
				return GuardianRSprites.E.Guardian_09001;
			// First non-negative key. The labels pass from negative to positive here with no case
			// for 0, so a key of 0 goes to default and yields None.
			case 29530996:
				return GuardianRSprites.E.Guardian_10000;
			case 31917591:
				return GuardianRSprites.E.Guardian_12010;
			case 33053461:
				return GuardianRSprites.E.Guardian_13002;
			case 35440056:
				return GuardianRSprites.E.Guardian_15012;
			case 36575337:
				return GuardianRSprites.E.Guardian_16001;
			case 38961932:
				return GuardianRSprites.E.Guardian_18011;
			case 40097213:
				return GuardianRSprites.E.Guardian_19000;
			case 100958593:
				return GuardianRSprites.E.Guardian_20002;
			case 103345188:
				return GuardianRSprites.E.Guardian_22012;
			case 104480469:
				return GuardianRSprites.E.Guardian_23001;
			case 106867064:
				return GuardianRSprites.E.Guardian_25011;
			case 108002345:
				return GuardianRSprites.E.Guardian_26000;
			case 110388940:
				return GuardianRSprites.E.Guardian_28010;
			case 111524810:
				return GuardianRSprites.E.Guardian_29002;
			case 172385601:
				return GuardianRSprites.E.Guardian_30001;
			case 174772196:
				return GuardianRSprites.E.Guardian_32011;
			case 175907477:
				return GuardianRSprites.E.Guardian_33000;
			case 178294072:
				return GuardianRSprites.E.Guardian_35010;
			case 179429942:
				return GuardianRSprites.E.Guardian_36002;
			case 181816537:
				return GuardianRSprites.E.Guardian_38012;
			case 182951818:
				return GuardianRSprites.E.Guardian_39001;
			case 243812609:
				return GuardianRSprites.E.Guardian_40000;
			case 436534951:
				return GuardianRSprites.E.Guardian_01010;
			case 437670821:
				return GuardianRSprites.E.Guardian_02002;
			case 440057416:
				return GuardianRSprites.E.Guardian_04012;
			case 441192697:
				return GuardianRSprites.E.Guardian_05001;
			case 443579292:
				return GuardianRSprites.E.Guardian_07011;
			case 444714573:
				return GuardianRSprites.E.Guardian_08000;
			case 507962548:
				return GuardianRSprites.E.Guardian_11012;
			case 509097829:
				return GuardianRSprites.E.Guardian_12001;
			case 511484424:
				return GuardianRSprites.E.Guardian_14011;
			case 512619705:
				return GuardianRSprites.E.Guardian_15000;
			case 515006300:
				return GuardianRSprites.E.Guardian_17010;
			case 516142170:
				return GuardianRSprites.E.Guardian_18002;
			case 579389556:
				return GuardianRSprites.E.Guardian_21011;
			case 580524837:
				return GuardianRSprites.E.Guardian_22000;
			case 582911432:
				return GuardianRSprites.E.Guardian_24010;
			case 584047302:
				return GuardianRSprites.E.Guardian_25002;
			case 586433897:
				return GuardianRSprites.E.Guardian_27012;
			case 587569178:
				return GuardianRSprites.E.Guardian_28001;
			case 650816564:
				return GuardianRSprites.E.Guardian_31010;
			case 651952434:
				return GuardianRSprites.E.Guardian_32002;
			case 654339029:
				return GuardianRSprites.E.Guardian_34012;
			case 655474310:
				return GuardianRSprites.E.Guardian_35001;
			case 657860905:
				return GuardianRSprites.E.Guardian_37011;
			case 658996186:
				return GuardianRSprites.E.Guardian_38000;
			case 913715189:
				return GuardianRSprites.E.Guardian_01001;
			case 916101784:
				return GuardianRSprites.E.Guardian_03011;
			case 917237065:
				return GuardianRSprites.E.Guardian_04000;
			case 919623660:
				return GuardianRSprites.E.Guardian_06010;
			case 920759530:
				return GuardianRSprites.E.Guardian_07002;
			case 923146125:
				return GuardianRSprites.E.Guardian_09012;
			case 984006916:
				return GuardianRSprites.E.Guardian_10011;
			case 985142197:
				return GuardianRSprites.E.Guardian_11000;
			case 987528792:
				return GuardianRSprites.E.Guardian_13010;
			case 988664662:
				return GuardianRSprites.E.Guardian_14002;
			case 991051257:
				return GuardianRSprites.E.Guardian_16012;
			case 992186538:
				return GuardianRSprites.E.Guardian_17001;
			case 994573133:
				return GuardianRSprites.E.Guardian_19011;
			case 1055433924:
				return GuardianRSprites.E.Guardian_20010;
			case 1056569794:
				return GuardianRSprites.E.Guardian_21002;
			case 1058956389:
				return GuardianRSprites.E.Guardian_23012;
			case 1060091670:
				return GuardianRSprites.E.Guardian_24001;
			case 1062478265:
				return GuardianRSprites.E.Guardian_26011;
			case 1063613546:
				return GuardianRSprites.E.Guardian_27000;
			case 1066000141:
				return GuardianRSprites.E.Guardian_29010;
			case 1126861521:
				return GuardianRSprites.E.Guardian_30012;
			case 1127996802:
				return GuardianRSprites.E.Guardian_31001;
			case 1130383397:
				return GuardianRSprites.E.Guardian_33011;
			case 1131518678:
				return GuardianRSprites.E.Guardian_34000;
			case 1133905273:
				return GuardianRSprites.E.Guardian_36010;
			case 1135041143:
				return GuardianRSprites.E.Guardian_37002;
			case 1137427738:
				return GuardianRSprites.E.Guardian_39012;
			case 1198288529:
				return GuardianRSprites.E.Guardian_40011;
			case 1392146152:
				return GuardianRSprites.E.Guardian_02010;
			case 1393282022:
				return GuardianRSprites.E.Guardian_03002;
			case 1395668617:
				return GuardianRSprites.E.Guardian_05012;
			case 1396803898:
				return GuardianRSprites.E.Guardian_06001;
			case 1399190493:
				return GuardianRSprites.E.Guardian_08011;
			case 1400325774:
				return GuardianRSprites.E.Guardian_09000;
			case 1461187154:
				return GuardianRSprites.E.Guardian_10002;
			case 1463573749:
				return GuardianRSprites.E.Guardian_12012;
			case 1464709030:
				return GuardianRSprites.E.Guardian_13001;
			case 1467095625:
				return GuardianRSprites.E.Guardian_15011;
			case 1468230906:
				return GuardianRSprites.E.Guardian_16000;
			case 1470617501:
				return GuardianRSprites.E.Guardian_18010;
			case 1471753371:
				return GuardianRSprites.E.Guardian_19002;
			case 1532614162:
				return GuardianRSprites.E.Guardian_20001;
			case 1535000757:
				return GuardianRSprites.E.Guardian_22011;
			case 1536136038:
				return GuardianRSprites.E.Guardian_23000;
			case 1538522633:
				return GuardianRSprites.E.Guardian_25010;
			case 1539658503:
				return GuardianRSprites.E.Guardian_26002;
			case 1542045098:
				return GuardianRSprites.E.Guardian_28012;
			case 1543180379:
				return GuardianRSprites.E.Guardian_29001;
			case 1604041170:
				return GuardianRSprites.E.Guardian_30000;
			case 1606427765:
				return GuardianRSprites.E.Guardian_32010;
			case 1607563635:
				return GuardianRSprites.E.Guardian_33002;
			case 1609950230:
				return GuardianRSprites.E.Guardian_35012;
			case 1611085511:
				return GuardianRSprites.E.Guardian_36001;
			case 1613472106:
				return GuardianRSprites.E.Guardian_38011;
			case 1614607387:
				return GuardianRSprites.E.Guardian_39000;
			case 1675468767:
				return GuardianRSprites.E.Guardian_40002;
			case 1868191109:
				return GuardianRSprites.E.Guardian_01012;
			case 1869326390:
				return GuardianRSprites.E.Guardian_02001;
			case 1871712985:
				return GuardianRSprites.E.Guardian_04011;
			case 1872848266:
				return GuardianRSprites.E.Guardian_05000;
			case 1875234861:
				return GuardianRSprites.E.Guardian_07010;
			case 1876370731:
				return GuardianRSprites.E.Guardian_08002;
			case 1939618117:
				return GuardianRSprites.E.Guardian_11011;
			case 1940753398:
				return GuardianRSprites.E.Guardian_12000;
			case 1943139993:
				return GuardianRSprites.E.Guardian_14010;
			case 1944275863:
				return GuardianRSprites.E.Guardian_15002;
			case 1946662458:
				return GuardianRSprites.E.Guardian_17012;
			case 1947797739:
				return GuardianRSprites.E.Guardian_18001;
			case 2011045125:
				return GuardianRSprites.E.Guardian_21010;
			case 2012180995:
				return GuardianRSprites.E.Guardian_22002;
			case 2014567590:
				return GuardianRSprites.E.Guardian_24012;
			case 2015702871:
				return GuardianRSprites.E.Guardian_25001;
			case 2018089466:
				return GuardianRSprites.E.Guardian_27011;
			case 2019224747:
				return GuardianRSprites.E.Guardian_28000;
			case 2082472722:
				return GuardianRSprites.E.Guardian_31012;
			case 2083608003:
				return GuardianRSprites.E.Guardian_32001;
			case 2085994598:
				return GuardianRSprites.E.Guardian_34011;
			case 2087129879:
				return GuardianRSprites.E.Guardian_35000;
			case 2089516474:
				return GuardianRSprites.E.Guardian_37010;
			// Largest constant in the list. Every int above it, up to int.MaxValue, is matched by
			// no case and yields None.
			case 2090652344:
				return GuardianRSprites.E.Guardian_38002;
			// Reached for every int not listed above, which is almost all of the 2^32 possible
			// inputs. Returning None instead of throwing lets a caller pass in any key and then
			// test the result, the same fallback GetByName uses.
			default:
				return GuardianRSprites.E.None;
			}
		}

		/// <summary>
		/// Cache for GetByName that maps each exact sprite name to its index. It stays null until
		/// the first GetByName call with a non-null name, is then filled once, and is kept from
		/// then on, since nothing here clears or replaces it. Being private and static, it is
		/// shared by every caller in the program.
		/// </summary>
		static System.Collections.Generic.Dictionary<string,int>  _nameToIndex;
		/// <summary>
		/// Finds a kind by its exact name in two steps: a dictionary lookup turns the name into an
		/// index, and a switch turns that index into the matching member. The first call builds the
		/// dictionary; later calls do only the lookup and the switch. A null, unknown, differently
		/// cased or padded name gives E.None instead of throwing.
		/// </summary>
		public static GuardianRSprites.E                          GetByName( string  name ){
			// This check runs first because Dictionary.TryGetValue throws ArgumentNullException
			// for a null key. Returning here also means a null name never causes the table to be
			// built.
			if( name == null ){ return GuardianRSprites.E.None; }
			// Builds the name table on first use, so a program that never looks up by name never
			// allocates the dictionary.
			if( TORTEVIO.K.GuardianRSprites._nameToIndex == null ){
				// Built in a local variable with capacity End, 240, so all entries fit without the
				// dictionary growing and rehashing during the adds below.
				System.Collections.Generic.Dictionary<string,int>  names = new System.Collections.Generic.Dictionary<string,int>( GuardianRSprites.End );
				// Each entry pairs a name with the value of the enum member of the same name, so
				// "Guardian_05011" is paired with 28. Dictionary.Add throws ArgumentException on a
				// repeated key, so a duplicated name would make the first GetByName call throw.
				// Because the field is assigned only after the last Add, every later call would
				// then rebuild the table and throw again.
				names.Add( "Guardian_01000", 0 );
				names.Add( "Guardian_01001", 1 );
				names.Add( "Guardian_01002", 2 );
				names.Add( "Guardian_01010", 3 );
				names.Add( "Guardian_01011", 4 );
				names.Add( "Guardian_01012", 5 );
				// The second group begins at 6, the same value as E.Guardian_02000. These indices
				// are literals, so if the enum is renumbered they do not follow on their own and
				// must be edited by hand.
				names.Add( "Guardian_02000", 6 );
				names.Add( "Guardian_02001", 7 );
				names.Add( "Guardian_02002", 8 );
				names.Add( "Guardian_02010", 9 );
				names.Add( "Guardian_02011", 10 );
				names.Add( "Guardian_02012", 11 );
				names.Add( "Guardian_03000", 12 );
				names.Add( "Guardian_03001", 13 );
				names.Add( "Guardian_03002", 14 );
				names.Add( "Guardian_03010", 15 );
				names.Add( "Guardian_03011", 16 );
				names.Add( "Guardian_03012", 17 );
				names.Add( "Guardian_04000", 18 );
				names.Add( "Guardian_04001", 19 );
				names.Add( "Guardian_04002", 20 );
				names.Add( "Guardian_04010", 21 );
				names.Add( "Guardian_04011", 22 );
				names.Add( "Guardian_04012", 23 );
				names.Add( "Guardian_05000", 24 );
				names.Add( "Guardian_05001", 25 );
				names.Add( "Guardian_05002", 26 );
				names.Add( "Guardian_05010", 27 );
				names.Add( "Guardian_05011", 28 );
				names.Add( "Guardian_05012", 29 );
				names.Add( "Guardian_06000", 30 );
				names.Add( "Guardian_06001", 31 );
				names.Add( "Guardian_06002", 32 );
				names.Add( "Guardian_06010", 33 );
				names.Add( "Guardian_06011", 34 );
				names.Add( "Guardian_06012", 35 );
				names.Add( "Guardian_07000", 36 );
				names.Add( "Guardian_07001", 37 );
				names.Add( "Guardian_07002", 38 );
				names.Add( "Guardian_07010", 39 );
				names.Add( "Guardian_07011", 40 );
				names.Add( "Guardian_07012", 41 );
				names.Add( "Guardian_08000", 42 );
				names.Add( "Guardian_08001", 43 );
				names.Add( "Guardian_08002", 44 );
				names.Add( "Guardian_08010", 45 );
				names.Add( "Guardian_08011", 46 );
				names.Add( "Guardian_08012", 47 );
				names.Add( "Guardian_09000", 48 );
				names.Add( "Guardian_09001", 49 );
				names.Add( "Guardian_09002", 50 );
				names.Add( "Guardian_09010", 51 );
				names.Add( "Guardian_09011", 52 );
				names.Add( "Guardian_09012", 53 );
				// The indices are plain numbers rather than (int)E.Guardian_10000, so the compiler
				// cannot catch a mismatch between this table and the enum. A name paired with the
				// wrong index would make GetByName return a kind other than the one the name
				// spells.
				names.Add( "Guardian_10000", 54 );
				names.Add( "Guardian_10001", 55 );
				names.Add( "Guardian_10002", 56 );
				names.Add( "Guardian_10010", 57 );
				names.Add( "Guardian_10011", 58 );
				names.Add( "Guardian_10012", 59 );
				names.Add( "Guardian_11000", 60 );
				names.Add( "Guardian_11001", 61 );
				names.Add( "Guardian_11002", 62 );
				names.Add( "Guardian_11010", 63 );
				names.Add( "Guardian_11011", 64 );
				names.Add( "Guardian_11012", 65 );
				names.Add( "Guardian_12000", 66 );
				names.Add( "Guardian_12001", 67 );
				names.Add( "Guardian_12002", 68 );
				names.Add( "Guardian_12010", 69 );
				names.Add( "Guardian_12011", 70 );
				names.Add( "Guardian_12012", 71 );
				names.Add( "Guardian_13000", 72 );
				names.Add( "Guardian_13001", 73 );
				names.Add( "Guardian_13002", 74 );
				names.Add( "Guardian_13010", 75 );
				names.Add( "Guardian_13011", 76 );
				names.Add( "Guardian_13012", 77 );
				names.Add( "Guardian_14000", 78 );
				names.Add( "Guardian_14001", 79 );
				names.Add( "Guardian_14002", 80 );
				names.Add( "Guardian_14010", 81 );
				names.Add( "Guardian_14011", 82 );
				names.Add( "Guardian_14012", 83 );
				names.Add( "Guardian_15000", 84 );
				names.Add( "Guardian_15001", 85 );
				names.Add( "Guardian_15002", 86 );
				names.Add( "Guardian_15010", 87 );
				names.Add( "Guardian_15011", 88 );
				names.Add( "Guardian_15012", 89 );
				names.Add( "Guardian_16000", 90 );
				names.Add( "Guardian_16001", 91 );
				names.Add( "Guardian_16002", 92 );
				names.Add( "Guardian_16010", 93 );
				names.Add( "Guardian_16011", 94 );
				names.Add( "Guardian_16012", 95 );
				names.Add( "Guardian_17000", 96 );
				names.Add( "Guardian_17001", 97 );
				names.Add( "Guardian_17002", 98 );
				names.Add( "Guardian_17010", 99 );
				names.Add( "Guardian_17011", 100 );
				names.Add( "Guardian_17012", 101 );
				names.Add( "Guardian_18000", 102 );
				names.Add( "Guardian_18001", 103 );
				names.Add( "Guardian_18002", 104 );
				names.Add( "Guardian_18010", 105 );
				names.Add( "Guardian_18011", 106 );
				names.Add( "Guardian_18012", 107 );
				names.Add( "Guardian_19000", 108 );
				names.Add( "Guardian_19001", 109 );
				names.Add( "Guardian_19002", 110 );
				names.Add( "Guardian_19010", 111 );
				names.Add( "Guardian_19011", 112 );
				names.Add( "Guardian_19012", 113 );
				names.Add( "Guardian_20000", 114 );
				names.Add( "Guardian_20001", 115 );
				names.Add( "Guardian_20002", 116 );
				names.Add( "Guardian_20010", 117 );
				names.Add( "Guardian_20011", 118 );
				names.Add( "Guardian_20012", 119 );
				names.Add( "Guardian_21000", 120 );
				names.Add( "Guardian_21001", 121 );
				names.Add( "Guardian_21002", 122 );
				names.Add( "Guardian_21010", 123 );
				names.Add( "Guardian_21011", 124 );
				names.Add( "Guardian_21012", 125 );
				names.Add( "Guardian_22000", 126 );
				names.Add( "Guardian_22001", 127 );
				names.Add( "Guardian_22002", 128 );
				names.Add( "Guardian_22010", 129 );
				names.Add( "Guardian_22011", 130 );
				names.Add( "Guardian_22012", 131 );
				names.Add( "Guardian_23000", 132 );
				names.Add( "Guardian_23001", 133 );
				names.Add( "Guardian_23002", 134 );
				names.Add( "Guardian_23010", 135 );
				names.Add( "Guardian_23011", 136 );
				names.Add( "Guardian_23012", 137 );
				names.Add( "Guardian_24000", 138 );
				names.Add( "Guardian_24001", 139 );
				names.Add( "Guardian_24002", 140 );
				names.Add( "Guardian_24010", 141 );
				names.Add( "Guardian_24011", 142 );
				names.Add( "Guardian_24012", 143 );
				names.Add( "Guardian_25000", 144 );
				names.Add( "Guardian_25001", 145 );
				names.Add( "Guardian_25002", 146 );
				names.Add( "Guardian_25010", 147 );
				names.Add( "Guardian_25011", 148 );
				names.Add( "Guardian_25012", 149 );
				names.Add( "Guardian_26000", 150 );
				names.Add( "Guardian_26001", 151 );
				names.Add( "Guardian_26002", 152 );
				names.Add( "Guardian_26010", 153 );
				names.Add( "Guardian_26011", 154 );
				names.Add( "Guardian_26012", 155 );
				names.Add( "Guardian_27000", 156 );
				names.Add( "Guardian_27001", 157 );
				names.Add( "Guardian_27002", 158 );
				names.Add( "Guardian_27010", 159 );
				names.Add( "Guardian_27011", 160 );
				names.Add( "Guardian_27012", 161 );
				names.Add( "Guardian_28000", 162 );
				names.Add( "Guardian_28001", 163 );
				names.Add( "Guardian_28002", 164 );
				names.Add( "Guardian_28010", 165 );
				names.Add( "Guardian_28011", 166 );
				names.Add( "Guardian_28012", 167 );
				names.Add( "Guardian_29000", 168 );
				names.Add( "Guardian_29001", 169 );
				names.Add( "Guardian_29002", 170 );
				names.Add( "Guardian_29010", 171 );
				names.Add( "Guardian_29011", 172 );
				names.Add( "Guardian_29012", 173 );
				// Group 30 starts at 174, matching E.Guardian_30000 and case 174 in the switch
				// below. Lookups use the spelling given here, so a name that differs from its enum
				// member even by one character is found only under that spelling.
				names.Add( "Guardian_30000", 174 );
				names.Add( "Guardian_30001", 175 );
				names.Add( "Guardian_30002", 176 );
				names.Add( "Guardian_30010", 177 );
				names.Add( "Guardian_30011", 178 );
				names.Add( "Guardian_30012", 179 );
				names.Add( "Guardian_31000", 180 );
				names.Add( "Guardian_31001", 181 );
				names.Add( "Guardian_31002", 182 );
				names.Add( "Guardian_31010", 183 );
				names.Add( "Guardian_31011", 184 );
				names.Add( "Guardian_31012", 185 );
				names.Add( "Guardian_32000", 186 );
				names.Add( "Guardian_32001", 187 );
				names.Add( "Guardian_32002", 188 );
				names.Add( "Guardian_32010", 189 );
				names.Add( "Guardian_32011", 190 );
				names.Add( "Guardian_32012", 191 );
				names.Add( "Guardian_33000", 192 );
				names.Add( "Guardian_33001", 193 );
				names.Add( "Guardian_33002", 194 );
				names.Add( "Guardian_33010", 195 );
				names.Add( "Guardian_33011", 196 );
				names.Add( "Guardian_33012", 197 );
				names.Add( "Guardian_34000", 198 );
				names.Add( "Guardian_34001", 199 );
				names.Add( "Guardian_34002", 200 );
				names.Add( "Guardian_34010", 201 );
				names.Add( "Guardian_34011", 202 );
				names.Add( "Guardian_34012", 203 );
				names.Add( "Guardian_35000", 204 );
				names.Add( "Guardian_35001", 205 );
				names.Add( "Guardian_35002", 206 );
				names.Add( "Guardian_35010", 207 );
				names.Add( "Guardian_35011", 208 );
				names.Add( "Guardian_35012", 209 );
				names.Add( "Guardian_36000", 210 );
				names.Add( "Guardian_36001", 211 );
				names.Add( "Guardian_36002", 212 );
				names.Add( "Guardian_36010", 213 );
				names.Add( "Guardian_36011", 214 );
				names.Add( "Guardian_36012", 215 );
				names.Add( "Guardian_37000", 216 );
				names.Add( "Guardian_37001", 217 );
				names.Add( "Guardian_37002", 218 );
				names.Add( "Guardian_37010", 219 );
				names.Add( "Guardian_37011", 220 );
				names.Add( "Guardian_37012", 221 );
				names.Add( "Guardian_38000", 222 );
				names.Add( "Guardian_38001", 223 );
				names.Add( "Guardian_38002", 224 );
				names.Add( "Guardian_38010", 225 );
				names.Add( "Guardian_38011", 226 );
				names.Add( "Guardian_38012", 227 );
				names.Add( "Guardian_39000", 228 );
				names.Add( "Guardian_39001", 229 );
				names.Add( "Guardian_39002", 230 );
				names.Add( "Guardian_39010", 231 );
				names.Add( "Guardian_39011", 232 );
				names.Add( "Guardian_39012", 233 );
				names.Add( "Guardian_40000", 234 );
				names.Add( "Guardian_40001", 235 );
				names.Add( "Guardian_40002", 236 );
				names.Add( "Guardian_40010", 237 );
				names.Add( "Guardian_40011", 238 );
				// Last entry, index 239 = End - 1, so the table holds exactly 240 names, matching
				// the capacity given above.
				names.Add( "Guardian_40012", 239 );
				// Assigned only after all 240 adds have succeeded, so the field is either null or
				// points to a full table. Later calls find it non-null and skip the build block.
				TORTEVIO.K.GuardianRSprites._nameToIndex = names;
			}
			// Starts at 0, but it is read only when TryGetValue returns true, and that call
			// overwrites it with the found index. A failed lookup never reaches the switch, so
			// this 0 cannot be mistaken for Guardian_01000.
			int  i = default( int );
			// Uses the dictionary's default string comparer, which compares ordinally and is
			// case-sensitive. "Guardian_05011" finds 28, while "guardian_05011" or "Guardian_05011
			// " with a trailing space misses and falls through to None.
			if( TORTEVIO.K.GuardianRSprites._nameToIndex.TryGetValue( name, out i ) ){
				// Turns the stored index back into an E through explicit cases rather than a cast.
				// Only indices 0 to 239 produce a kind; any other value matches no case and drops
				// through to the final return of None.
				switch( i ){
				// The table above stores no index equal to End, so this case only sends 240 to the
				// same None result as an unmatched index.
				case GuardianRSprites.End:
					// break leaves only the switch, so control continues after the if to the final
					// return.
					break;
				// The case values follow the enum: index n returns the member whose value is n, so
				// case 28 returns Guardian_05011, and this first case returns the same member that
				// default(E) holds.
				case 0:
					return GuardianRSprites.E.Guardian_01000;
				case 1:
					return GuardianRSprites.E.Guardian_01001;
				case 2:
					return GuardianRSprites.E.Guardian_01002;
				case 3:
					return GuardianRSprites.E.Guardian_01010;
				case 4:
					return GuardianRSprites.E.Guardian_01011;
				case 5:
					return GuardianRSprites.E.Guardian_01012;
				case 6:
					return GuardianRSprites.E.Guardian_02000;
				case 7:
					return GuardianRSprites.E.Guardian_02001;
				case 8:
					return GuardianRSprites.E.Guardian_02002;
				case 9:
					return GuardianRSprites.E.Guardian_02010;
				case 10:
					return GuardianRSprites.E.Guardian_02011;
				case 11:
					return GuardianRSprites.E.Guardian_02012;
				case 12:
					return GuardianRSprites.E.Guardian_03000;
				case 13:
					return GuardianRSprites.E.Guardian_03001;
				case 14:
					return GuardianRSprites.E.Guardian_03002;
				case 15:
					return GuardianRSprites.E.Guardian_03010;
				case 16:
					return GuardianRSprites.E.Guardian_03011;
				case 17:
					return GuardianRSprites.E.Guardian_03012;
				case 18:
					return GuardianRSprites.E.Guardian_04000;
				case 19:
					return GuardianRSprites.E.Guardian_04001;
				case 20:
					return GuardianRSprites.E.Guardian_04002;
				case 21:
					return GuardianRSprites.E.Guardian_04010;
				case 22:
					return GuardianRSprites.E.Guardian_04011;
				case 23:
					return GuardianRSprites.E.Guardian_04012;
				case 24:
					return GuardianRSprites.E.Guardian_05000;
				case 25:
					return GuardianRSprites.E.Guardian_05001;
				case 26:
					return GuardianRSprites.E.Guardian_05002;
				case 27:
					return GuardianRSprites.E.Guardian_05010;
				case 28:
					return GuardianRSprites.E.Guardian_05011;
				case 29:
					return GuardianRSprites.E.Guardian_05012;
				case 30:
					return GuardianRSprites.E.Guardian_06000;
				case 31:
					return GuardianRSprites.E.Guardian_06001;
				case 32:
					return GuardianRSprites.E.Guardian_06002;
				case 33:
					return GuardianRSprites.E.Guardian_06010;
				case 34:
					return GuardianRSprites.E.Guardian_06011;
				case 35:
					return GuardianRSprites.E.Guardian_06012;
				case 36:
					return GuardianRSprites.E.Guardian_07000;
				case 37:
					return GuardianRSprites.E.Guardian_07001;
				case 38:
					return GuardianRSprites.E.Guardian_07002;
				case 39:
					return GuardianRSprites.E.Guardian_07010;
				case 40:
					return GuardianRSprites.E.Guardian_07011;
				case 41:
					return GuardianRSprites.E.Guardian_07012;
				case 42:
					return GuardianRSprites.E.Guardian_08000;
				case 43:
					return GuardianRSprites.E.Guardian_08001;
				case 44:
					return GuardianRSprites.E.Guardian_08002;
				case 45:
					return GuardianRSprites.E.Guardian_08010;
				case 46:
					return GuardianRSprites.E.Guardian_08011;
				case 47:
					return GuardianRSprites.E.Guardian_08012;
				case 48:
					return GuardianRSprites.E.Guardian_09000;
				case 49:
					return GuardianRSprites.E.Guardian_09001;
				case 50:
					return GuardianRSprites.E.Guardian_09002;
				case 51:
					return GuardianRSprites.E.Guardian_09010;
				case 52:
					return GuardianRSprites.E.Guardian_09011;
				case 53:
					return GuardianRSprites.E.Guardian_09012;
				// Group 10 starts here at 54. GetByName returns whatever member a case names, not
				// a member derived from the name string, so this switch, the name table and the
				// enum must all agree for a name to come back as its own kind.
				case 54:
					return GuardianRSprites.E.Guardian_10000;
				case 55:
					return GuardianRSprites.E.Guardian_10001;
				case 56:
					return GuardianRSprites.E.Guardian_10002;
				case 57:
					return GuardianRSprites.E.Guardian_10010;
				case 58:
					return GuardianRSprites.E.Guardian_10011;
				case 59:
					return GuardianRSprites.E.Guardian_10012;
				case 60:
					return GuardianRSprites.E.Guardian_11000;
				case 61:
					return GuardianRSprites.E.Guardian_11001;
				case 62:
					return GuardianRSprites.E.Guardian_11002;
				case 63:
					return GuardianRSprites.E.Guardian_11010;
				case 64:
					return GuardianRSprites.E.Guardian_11011;
				case 65:
					return GuardianRSprites.E.Guardian_11012;
				case 66:
					return GuardianRSprites.E.Guardian_12000;
				case 67:
					return GuardianRSprites.E.Guardian_12001;
				case 68:
					return GuardianRSprites.E.Guardian_12002;
				case 69:
					return GuardianRSprites.E.Guardian_12010;
				case 70:
					return GuardianRSprites.E.Guardian_12011;
				case 71:
					return GuardianRSprites.E.Guardian_12012;
				case 72:
					return GuardianRSprites.E.Guardian_13000;
				case 73:
					return GuardianRSprites.E.Guardian_13001;
				case 74:
					return GuardianRSprites.E.Guardian_13002;
				case 75:
					return GuardianRSprites.E.Guardian_13010;
				case 76:
					return GuardianRSprites.E.Guardian_13011;
				case 77:
					return GuardianRSprites.E.Guardian_13012;
				case 78:
					return GuardianRSprites.E.Guardian_14000;
				case 79:
					return GuardianRSprites.E.Guardian_14001;
				case 80:
					return GuardianRSprites.E.Guardian_14002;
				case 81:
					return GuardianRSprites.E.Guardian_14010;
				case 82:
					return GuardianRSprites.E.Guardian_14011;
				case 83:
					return GuardianRSprites.E.Guardian_14012;
				case 84:
					return GuardianRSprites.E.Guardian_15000;
				case 85:
					return GuardianRSprites.E.Guardian_15001;
				case 86:
					return GuardianRSprites.E.Guardian_15002;
				case 87:
					return GuardianRSprites.E.Guardian_15010;
				case 88:
					return GuardianRSprites.E.Guardian_15011;
				case 89:
					return GuardianRSprites.E.Guardian_15012;
				case 90:
					return GuardianRSprites.E.Guardian_16000;
				case 91:
					return GuardianRSprites.E.Guardian_16001;
				case 92:
					return GuardianRSprites.E.Guardian_16002;
				case 93:
					return GuardianRSprites.E.Guardian_16010;
				case 94:
					return GuardianRSprites.E.Guardian_16011;
				case 95:
					return GuardianRSprites.E.Guardian_16012;
				case 96:
					return GuardianRSprites.E.Guardian_17000;
				case 97:
					return GuardianRSprites.E.Guardian_17001;
				case 98:
					return GuardianRSprites.E.Guardian_17002;
				case 99:
					return GuardianRSprites.E.Guardian_17010;
				case 100:
					return GuardianRSprites.E.Guardian_17011;
				case 101:
					return GuardianRSprites.E.Guardian_17012;
				case 102:
					return GuardianRSprites.E.Guardian_18000;
				case 103:
					return GuardianRSprites.E.Guardian_18001;
				case 104:
					return GuardianRSprites.E.Guardian_18002;
				case 105:
					return GuardianRSprites.E.Guardian_18010;
				case 106:
					return GuardianRSprites.E.Guardian_18011;
				case 107:
					return GuardianRSprites.E.Guardian_18012;
				case 108:
					return GuardianRSprites.E.Guardian_19000;
				case 109:
					return GuardianRSprites.E.Guardian_19001;
				case 110:
					return GuardianRSprites.E.Guardian_19002;
				case 111:
					return GuardianRSprites.E.Guardian_19010;
				case 112:
					return GuardianRSprites.E.Guardian_19011;
				case 113:
					return GuardianRSprites.E.Guardian_19012;
				case 114:
					return GuardianRSprites.E.Guardian_20000;
				case 115:
					return GuardianRSprites.E.Guardian_20001;
				case 116:
					return GuardianRSprites.E.Guardian_20002;
				case 117:
					return GuardianRSprites.E.Guardian_20010;
				case 118:
					return GuardianRSprites.E.Guardian_20011;
				case 119:
					return GuardianRSprites.E.Guardian_20012;
				case 120:
					return GuardianRSprites.E.Guardian_21000;
				case 121:
					return GuardianRSprites.E.Guardian_21001;
				case 122:
					return GuardianRSprites.E.Guardian_21002;
				case 123:
					return GuardianRSprites.E.Guardian_21010;
				case 124:
					return GuardianRSprites.E.Guardian_21011;
				case 125:
					return GuardianRSprites.E.Guardian_21012;
				case 126:
					return GuardianRSprites.E.Guardian_22000;
				case 127:
					return GuardianRSprites.E.Guardian_22001;
				case 128:
					return GuardianRSprites.E.Guardian_22002;
				case 129:
					return GuardianRSprites.E.Guardian_22010;
				case 130:
					return GuardianRSprites.E.Guardian_22011;
				case 131:
					return GuardianRSprites.E.Guardian_22012;
				case 132:
					return GuardianRSprites.E.Guardian_23000;
				case 133:
					return GuardianRSprites.E.Guardian_23001;
				case 134:
					return GuardianRSprites.E.Guardian_23002;
				case 135:
					return GuardianRSprites.E.Guardian_23010;
				case 136:
					return GuardianRSprites.E.Guardian_23011;
				case 137:
					return GuardianRSprites.E.Guardian_23012;
				case 138:
					return GuardianRSprites.E.Guardian_24000;
				case 139:
					return GuardianRSprites.E.Guardian_24001;
				case 140:
					return GuardianRSprites.E.Guardian_24002;
				case 141:
					return GuardianRSprites.E.Guardian_24010;
				case 142:
					return GuardianRSprites.E.Guardian_24011;
				case 143:
					return GuardianRSprites.E.Guardian_24012;
				case 144:
					return GuardianRSprites.E.Guardian_25000;
				case 145:
					return GuardianRSprites.E.Guardian_25001;
				case 146:
					return GuardianRSprites.E.Guardian_25002;
				case 147:
					return GuardianRSprites.E.Guardian_25010;
				case 148:
					return GuardianRSprites.E.Guardian_25011;
				case 149:
					return GuardianRSprites.E.Guardian_25012;
				case 150:
					return GuardianRSprites.E.Guardian_26000;
				case 151:
					return GuardianRSprites.E.Guardian_26001;
				case 152:
					return GuardianRSprites.E.Guardian_26002;
				case 153:
					return GuardianRSprites.E.Guardian_26010;
				case 154:
					return GuardianRSprites.E.Guardian_26011;
				case 155:
					return GuardianRSprites.E.Guardian_26012;
				case 156:
					return GuardianRSprites.E.Guardian_27000;
				case 157:
					return GuardianRSprites.E.Guardian_27001;
				case 158:
					return GuardianRSprites.E.Guardian_27002;
				case 159:
					return GuardianRSprites.E.Guardian_27010;
				case 160:
					return GuardianRSprites.E.Guardian_27011;
				case 161:
					return GuardianRSprites.E.Guardian_27012;
				case 162:
					return GuardianRSprites.E.Guardian_28000;
				case 163:
					return GuardianRSprites.E.Guardian_28001;
				case 164:
					return GuardianRSprites.E.Guardian_28002;
				case 165:
					return GuardianRSprites.E.Guardian_28010;
				case 166:
					return GuardianRSprites.E.Guardian_28011;
				case 167:
					return GuardianRSprites.E.Guardian_28012;
				case 168:
					return GuardianRSprites.E.Guardian_29000;
				case 169:
					return GuardianRSprites.E.Guardian_29001;
				case 170:
					return GuardianRSprites.E.Guardian_29002;
				case 171:
					return GuardianRSprites.E.Guardian_29010;
				case 172:
					return GuardianRSprites.E.Guardian_29011;
				case 173:
					return GuardianRSprites.E.Guardian_29012;
				case 174:
					return GuardianRSprites.E.Guardian_30000;
				case 175:
					return GuardianRSprites.E.Guardian_30001;
				case 176:
					return GuardianRSprites.E.Guardian_30002;
				case 177:
					return GuardianRSprites.E.Guardian_30010;
				case 178:
					return GuardianRSprites.E.Guardian_30011;
				case 179:
					return GuardianRSprites.E.Guardian_30012;
				case 180:
					return GuardianRSprites.E.Guardian_31000;
				case 181:
					return GuardianRSprites.E.Guardian_31001;
				case 182:
					return GuardianRSprites.E.Guardian_31002;
				case 183:
					return GuardianRSprites.E.Guardian_31010;
				case 184:
					return GuardianRSprites.E.Guardian_31011;
				case 185:
					return GuardianRSprites.E.Guardian_31012;
				case 186:
					return GuardianRSprites.E.Guardian_32000;
				case 187:
					return GuardianRSprites.E.Guardian_32001;
				case 188:
					return GuardianRSprites.E.Guardian_32002;
				case 189:
					return GuardianRSprites.E.Guardian_32010;
				case 190:
					return GuardianRSprites.E.Guardian_32011;
				case 191:
					return GuardianRSprites.E.Guardian_32012;
				case 192:
					return GuardianRSprites.E.Guardian_33000;
				case 193:
					return GuardianRSprites.E.Guardian_33001;
				case 194:
					return GuardianRSprites.E.Guardian_33002;
				case 195:
					return GuardianRSprites.E.Guardian_33010;
				case 196:
					return GuardianRSprites.E.Guardian_33011;
				case 197:
					return GuardianRSprites.E.Guardian_33012;
				case 198:
					return GuardianRSprites.E.Guardian_34000;
				case 199:
					return GuardianRSprites.E.Guardian_34001;
				case 200:
					return GuardianRSprites.E.Guardian_34002;
				case 201:
					return GuardianRSprites.E.Guardian_34010;
				case 202:
					return GuardianRSprites.E.Guardian_34011;
				case 203:
					return GuardianRSprites.E.Guardian_34012;
				case 204:
					return GuardianRSprites.E.Guardian_35000;
				case 205:
					return GuardianRSprites.E.Guardian_35001;
				case 206:
					return GuardianRSprites.E.Guardian_35002;
				case 207:
					return GuardianRSprites.E.Guardian_35010;
				case 208:
					return GuardianRSprites.E.Guardian_35011;
				case 209:
					return GuardianRSprites.E.Guardian_35012;
				case 210:
					return GuardianRSprites.E.Guardian_36000;
				case 211:
					return GuardianRSprites.E.Guardian_36001;
				case 212:
					return GuardianRSprites.E.Guardian_36002;
				case 213:
					return GuardianRSprites.E.Guardian_36010;
				case 214:
					return GuardianRSprites.E.Guardian_36011;
				case 215:
					return GuardianRSprites.E.Guardian_36012;
				case 216:
					return GuardianRSprites.E.Guardian_37000;
				case 217:
					return GuardianRSprites.E.Guardian_37001;
				case 218:
					return GuardianRSprites.E.Guardian_37002;
				case 219:
					return GuardianRSprites.E.Guardian_37010;
				case 220:
					return GuardianRSprites.E.Guardian_37011;
				case 221:
					return GuardianRSprites.E.Guardian_37012;
				case 222:
					return GuardianRSprites.E.Guardian_38000;
				case 223:
					return GuardianRSprites.E.Guardian_38001;
				case 224:
					return GuardianRSprites.E.Guardian_38002;
				case 225:
					return GuardianRSprites.E.Guardian_38010;
				case 226:
					return GuardianRSprites.E.Guardian_38011;
				case 227:
					return GuardianRSprites.E.Guardian_38012;
				case 228:
					return GuardianRSprites.E.Guardian_39000;
				case 229:
					return GuardianRSprites.E.Guardian_39001;
				case 230:
					return GuardianRSprites.E.Guardian_39002;
				case 231:
					return GuardianRSprites.E.Guardian_39010;
				case 232:
					return GuardianRSprites.E.Guardian_39011;
				case 233:
					return GuardianRSprites.E.Guardian_39012;
				case 234:
					return GuardianRSprites.E.Guardian_40000;
				case 235:
					return GuardianRSprites.E.Guardian_40001;
				case 236:
					return GuardianRSprites.E.Guardian_40002;
				case 237:
					return GuardianRSprites.E.Guardian_40010;
				case 238:
					return GuardianRSprites.E.Guardian_40011;
				case 239:
					// Last mapped index, 239, matching the final name in the table and the value
					// of E.Guardian_40012.
					return GuardianRSprites.E.Guardian_40012;
				}
			}
			// Reached when the name is not in the table or its index has no case above. A null
			// name has already returned earlier, so every non-null string that names no kind ends
			// here.
			return GuardianRSprites.E.None;
		}

	}

}
