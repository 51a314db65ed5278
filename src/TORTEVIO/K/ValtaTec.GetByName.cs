/*
 * Converts an asset name string into the E member spelled the same way, by exact text comparison.
 * It does this with one static method that holds no state and calls nothing else. A name is first
 * checked for null, then compared against a fixed list of literal labels grouped by prefix, and an
 * equal label returns the member with the identical spelling. Any string outside that list,
 * including empty, differently cased or padded text, ends at the final return and yields E.None.
 * Callers can therefore treat E.None as the single not-found result instead of catching an
 * exception.
 */
namespace TORTEVIO.K
{
	public partial class ValtaTec
	{
		/// <summary>
		/// The result depends only on the argument: nothing is read from or written to fields, so
		/// the same text always returns the same member and calls can come in any order. No string
		/// value makes the method throw, because every path ends in a return of either a matched
		/// member or E.None. A caller that must tell an unlisted name apart from a real asset
		/// compares the result with E.None.
		/// </summary>
		public static E GetByName( string name )
		{
			// A null name is answered before the switch with E.None, which is also the answer for
			// an unknown name. The return value alone therefore cannot show whether the caller
			// passed nothing or a misspelled name. Example: GetByName(null) returns E.None without
			// making any comparison.
			if ( name == null ) return E.None;
			// A C# switch over string constants compares with ordinal, case-sensitive string
			// equality, and no trimming or normalising happens first. Example: "Bg_01001" returns
			// E.Bg_01001, while "bg_01001", "Bg_01001 " with a trailing space, and "Bg_1001"
			// without the zero padding all fall through to E.None at the end. The language rejects
			// duplicate case labels, so each label appears once and the order of the cases never
			// changes the result.
			switch ( name )
			{
			// Album background group: every label is the prefix AlbumGuardianBg_ plus five digits,
			// and each returns the member with the identical spelling. The text and the member
			// name must stay in step, because renaming one without the other makes that name
			// silently map to E.None. The digit strings come in pairs whose last digit is 0 or 1,
			// for example 01020 and 01021.
			case "AlbumGuardianBg_01020": return E.AlbumGuardianBg_01020;
			case "AlbumGuardianBg_01021": return E.AlbumGuardianBg_01021;
			// A name is recognised only if its exact label is listed. Example:
			// AlbumGuardianBg_01022 has no case in this group, so it reaches the final return and
			// gives E.None, even though Guardian_01022 further down does match.
			case "AlbumGuardianBg_01030": return E.AlbumGuardianBg_01030;
			case "AlbumGuardianBg_01031": return E.AlbumGuardianBg_01031;
			case "AlbumGuardianBg_02020": return E.AlbumGuardianBg_02020;
			case "AlbumGuardianBg_02021": return E.AlbumGuardianBg_02021;
			case "AlbumGuardianBg_02030": return E.AlbumGuardianBg_02030;
			case "AlbumGuardianBg_02031": return E.AlbumGuardianBg_02031;
			// The sequence skips values, so neighbouring names cannot be inferred: here 02031 is
			// followed by 02050. A request for AlbumGuardianBg_02040 matches nothing and returns
			// E.None, while Guardian_02040 in the Guardian group returns E.Guardian_02040. Each
			// new background needs its own case line, which can go anywhere in the switch because
			// label order does not affect matching.
			case "AlbumGuardianBg_02050": return E.AlbumGuardianBg_02050;
			case "AlbumGuardianBg_02051": return E.AlbumGuardianBg_02051;
			case "AlbumGuardianBg_02060": return E.AlbumGuardianBg_02060;
			case "AlbumGuardianBg_02061": return E.AlbumGuardianBg_02061;
			case "AlbumGuardianBg_03020": return E.AlbumGuardianBg_03020;
			case "AlbumGuardianBg_03021": return E.AlbumGuardianBg_03021;
			case "AlbumGuardianBg_04040": return E.AlbumGuardianBg_04040;
			case "AlbumGuardianBg_04041": return E.AlbumGuardianBg_04041;
			case "AlbumGuardianBg_04060": return E.AlbumGuardianBg_04060;
			case "AlbumGuardianBg_04061": return E.AlbumGuardianBg_04061;
			case "AlbumGuardianBg_04070": return E.AlbumGuardianBg_04070;
			case "AlbumGuardianBg_04071": return E.AlbumGuardianBg_04071;
			case "AlbumGuardianBg_05020": return E.AlbumGuardianBg_05020;
			case "AlbumGuardianBg_05021": return E.AlbumGuardianBg_05021;
			case "AlbumGuardianBg_05060": return E.AlbumGuardianBg_05060;
			case "AlbumGuardianBg_05061": return E.AlbumGuardianBg_05061;
			// The leading two digits jump from 05 to 07 in this group, and no AlbumGuardianBg_06
			// label is listed. Every such name falls through to E.None, whereas Guardian_06020
			// through Guardian_06042 are matched further down.
			case "AlbumGuardianBg_07020": return E.AlbumGuardianBg_07020;
			case "AlbumGuardianBg_07021": return E.AlbumGuardianBg_07021;
			case "AlbumGuardianBg_07030": return E.AlbumGuardianBg_07030;
			case "AlbumGuardianBg_07031": return E.AlbumGuardianBg_07031;
			case "AlbumGuardianBg_07040": return E.AlbumGuardianBg_07040;
			case "AlbumGuardianBg_07041": return E.AlbumGuardianBg_07041;
			case "AlbumGuardianBg_07050": return E.AlbumGuardianBg_07050;
			case "AlbumGuardianBg_07051": return E.AlbumGuardianBg_07051;
			case "AlbumGuardianBg_07060": return E.AlbumGuardianBg_07060;
			case "AlbumGuardianBg_07061": return E.AlbumGuardianBg_07061;
			case "AlbumGuardianBg_08020": return E.AlbumGuardianBg_08020;
			case "AlbumGuardianBg_08021": return E.AlbumGuardianBg_08021;
			case "AlbumGuardianBg_08040": return E.AlbumGuardianBg_08040;
			case "AlbumGuardianBg_08041": return E.AlbumGuardianBg_08041;
			case "AlbumGuardianBg_08050": return E.AlbumGuardianBg_08050;
			case "AlbumGuardianBg_08051": return E.AlbumGuardianBg_08051;
			case "AlbumGuardianBg_08060": return E.AlbumGuardianBg_08060;
			case "AlbumGuardianBg_08061": return E.AlbumGuardianBg_08061;
			// The 10 block has the single pair 10040 and 10041. AlbumGuardianBg_10020 therefore
			// gives E.None, although Guardian_10020 matches in the Guardian group.
			case "AlbumGuardianBg_10040": return E.AlbumGuardianBg_10040;
			case "AlbumGuardianBg_10041": return E.AlbumGuardianBg_10041;
			case "AlbumGuardianBg_11020": return E.AlbumGuardianBg_11020;
			case "AlbumGuardianBg_11021": return E.AlbumGuardianBg_11021;
			case "AlbumGuardianBg_11030": return E.AlbumGuardianBg_11030;
			case "AlbumGuardianBg_11031": return E.AlbumGuardianBg_11031;
			case "AlbumGuardianBg_11040": return E.AlbumGuardianBg_11040;
			case "AlbumGuardianBg_11041": return E.AlbumGuardianBg_11041;
			case "AlbumGuardianBg_13020": return E.AlbumGuardianBg_13020;
			case "AlbumGuardianBg_13021": return E.AlbumGuardianBg_13021;
			case "AlbumGuardianBg_13030": return E.AlbumGuardianBg_13030;
			case "AlbumGuardianBg_13031": return E.AlbumGuardianBg_13031;
			case "AlbumGuardianBg_13050": return E.AlbumGuardianBg_13050;
			case "AlbumGuardianBg_13051": return E.AlbumGuardianBg_13051;
			case "AlbumGuardianBg_13060": return E.AlbumGuardianBg_13060;
			case "AlbumGuardianBg_13061": return E.AlbumGuardianBg_13061;
			case "AlbumGuardianBg_14030": return E.AlbumGuardianBg_14030;
			case "AlbumGuardianBg_14031": return E.AlbumGuardianBg_14031;
			case "AlbumGuardianBg_14040": return E.AlbumGuardianBg_14040;
			case "AlbumGuardianBg_14041": return E.AlbumGuardianBg_14041;
			case "AlbumGuardianBg_14060": return E.AlbumGuardianBg_14060;
			case "AlbumGuardianBg_14061": return E.AlbumGuardianBg_14061;
			case "AlbumGuardianBg_17020": return E.AlbumGuardianBg_17020;
			case "AlbumGuardianBg_17021": return E.AlbumGuardianBg_17021;
			case "AlbumGuardianBg_17030": return E.AlbumGuardianBg_17030;
			case "AlbumGuardianBg_17031": return E.AlbumGuardianBg_17031;
			case "AlbumGuardianBg_18020": return E.AlbumGuardianBg_18020;
			case "AlbumGuardianBg_18021": return E.AlbumGuardianBg_18021;
			case "AlbumGuardianBg_19030": return E.AlbumGuardianBg_19030;
			case "AlbumGuardianBg_19031": return E.AlbumGuardianBg_19031;
			case "AlbumGuardianBg_20020": return E.AlbumGuardianBg_20020;
			case "AlbumGuardianBg_20021": return E.AlbumGuardianBg_20021;
			// The 22 block in this group starts at 22050. AlbumGuardianBg_22020 returns E.None,
			// while Guardian_22020 returns E.Guardian_22020.
			case "AlbumGuardianBg_22050": return E.AlbumGuardianBg_22050;
			case "AlbumGuardianBg_22051": return E.AlbumGuardianBg_22051;
			case "AlbumGuardianBg_22060": return E.AlbumGuardianBg_22060;
			case "AlbumGuardianBg_22061": return E.AlbumGuardianBg_22061;
			case "AlbumGuardianBg_23020": return E.AlbumGuardianBg_23020;
			case "AlbumGuardianBg_23021": return E.AlbumGuardianBg_23021;
			case "AlbumGuardianBg_23040": return E.AlbumGuardianBg_23040;
			case "AlbumGuardianBg_23041": return E.AlbumGuardianBg_23041;
			case "AlbumGuardianBg_23050": return E.AlbumGuardianBg_23050;
			case "AlbumGuardianBg_23051": return E.AlbumGuardianBg_23051;
			case "AlbumGuardianBg_23060": return E.AlbumGuardianBg_23060;
			case "AlbumGuardianBg_23061": return E.AlbumGuardianBg_23061;
			case "AlbumGuardianBg_25020": return E.AlbumGuardianBg_25020;
			case "AlbumGuardianBg_25021": return E.AlbumGuardianBg_25021;
			case "AlbumGuardianBg_25030": return E.AlbumGuardianBg_25030;
			case "AlbumGuardianBg_25031": return E.AlbumGuardianBg_25031;
			case "AlbumGuardianBg_25040": return E.AlbumGuardianBg_25040;
			case "AlbumGuardianBg_25041": return E.AlbumGuardianBg_25041;
			// The 26 block goes straight from 26051 to 26080, so names such as
			// AlbumGuardianBg_26060 or AlbumGuardianBg_26070 return E.None.
			case "AlbumGuardianBg_26050": return E.AlbumGuardianBg_26050;
			case "AlbumGuardianBg_26051": return E.AlbumGuardianBg_26051;
			case "AlbumGuardianBg_26080": return E.AlbumGuardianBg_26080;
			case "AlbumGuardianBg_26081": return E.AlbumGuardianBg_26081;
			case "AlbumGuardianBg_28050": return E.AlbumGuardianBg_28050;
			case "AlbumGuardianBg_28051": return E.AlbumGuardianBg_28051;
			case "AlbumGuardianBg_28060": return E.AlbumGuardianBg_28060;
			case "AlbumGuardianBg_28061": return E.AlbumGuardianBg_28061;
			case "AlbumGuardianBg_31020": return E.AlbumGuardianBg_31020;
			case "AlbumGuardianBg_31021": return E.AlbumGuardianBg_31021;
			case "AlbumGuardianBg_31030": return E.AlbumGuardianBg_31030;
			case "AlbumGuardianBg_31031": return E.AlbumGuardianBg_31031;
			case "AlbumGuardianBg_32020": return E.AlbumGuardianBg_32020;
			case "AlbumGuardianBg_32021": return E.AlbumGuardianBg_32021;
			case "AlbumGuardianBg_32030": return E.AlbumGuardianBg_32030;
			case "AlbumGuardianBg_32031": return E.AlbumGuardianBg_32031;
			case "AlbumGuardianBg_33020": return E.AlbumGuardianBg_33020;
			case "AlbumGuardianBg_33021": return E.AlbumGuardianBg_33021;
			case "AlbumGuardianBg_34020": return E.AlbumGuardianBg_34020;
			case "AlbumGuardianBg_34021": return E.AlbumGuardianBg_34021;
			case "AlbumGuardianBg_35020": return E.AlbumGuardianBg_35020;
			case "AlbumGuardianBg_35021": return E.AlbumGuardianBg_35021;
			case "AlbumGuardianBg_36020": return E.AlbumGuardianBg_36020;
			case "AlbumGuardianBg_36021": return E.AlbumGuardianBg_36021;
			case "AlbumGuardianBg_37020": return E.AlbumGuardianBg_37020;
			case "AlbumGuardianBg_37021": return E.AlbumGuardianBg_37021;
			case "AlbumGuardianBg_38020": return E.AlbumGuardianBg_38020;
			// This is the last album background label; after it the prefix changes to Bg_. The Bg_
			// and Stage_ groups below hold separate labels, so a name starting with Bg_ can never
			// match a Stage_ label, and the reverse also holds.
			case "AlbumGuardianBg_38021": return E.AlbumGuardianBg_38021;
			// Background group: labels of the form Bg_ plus five digits ending in 001 to 004.
			// These digit strings are exactly the ones used in the Stage_ group later in the
			// switch, for instance Bg_05004 and Stage_05004. They are distinct labels returning
			// distinct members, so the prefix alone decides which member a caller gets. Nothing
			// links the two lists, so adding an entry to one group does not add it to the other.
			case "Bg_01001": return E.Bg_01001;
			case "Bg_01002": return E.Bg_01002;
			case "Bg_02001": return E.Bg_02001;
			case "Bg_03001": return E.Bg_03001;
			case "Bg_04001": return E.Bg_04001;
			case "Bg_04002": return E.Bg_04002;
			case "Bg_04003": return E.Bg_04003;
			case "Bg_05001": return E.Bg_05001;
			case "Bg_05002": return E.Bg_05002;
			case "Bg_05003": return E.Bg_05003;
			case "Bg_05004": return E.Bg_05004;
			case "Bg_06001": return E.Bg_06001;
			case "Bg_06002": return E.Bg_06002;
			// The digits 07001 are not listed in this group, so Bg_07001 returns E.None. The
			// Stage_ group has the same gap, so Stage_07001 also gives E.None.
			case "Bg_08001": return E.Bg_08001;
			case "Bg_09001": return E.Bg_09001;
			case "Bg_09002": return E.Bg_09002;
			case "Bg_10001": return E.Bg_10001;
			case "Bg_10002": return E.Bg_10002;
			case "Bg_10003": return E.Bg_10003;
			// After Bg_10003 the next label is Bg_14001, so Bg_11001, Bg_12001 and Bg_13001 all
			// fall through to E.None.
			case "Bg_14001": return E.Bg_14001;
			case "Bg_15001": return E.Bg_15001;
			case "Bg_16001": return E.Bg_16001;
			case "Bg_16002": return E.Bg_16002;
			// No label sits between Bg_16002 and Bg_18001, so Bg_17001 gives E.None.
			case "Bg_18001": return E.Bg_18001;
			case "Bg_19001": return E.Bg_19001;
			case "Bg_20001": return E.Bg_20001;
			case "Bg_21001": return E.Bg_21001;
			case "Bg_21002": return E.Bg_21002;
			case "Bg_22001": return E.Bg_22001;
			case "Bg_22002": return E.Bg_22002;
			case "Bg_22003": return E.Bg_22003;
			case "Bg_23001": return E.Bg_23001;
			case "Bg_24001": return E.Bg_24001;
			case "Bg_24002": return E.Bg_24002;
			case "Bg_24003": return E.Bg_24003;
			case "Bg_25001": return E.Bg_25001;
			case "Bg_25002": return E.Bg_25002;
			case "Bg_26001": return E.Bg_26001;
			case "Bg_26002": return E.Bg_26002;
			case "Bg_26003": return E.Bg_26003;
			case "Bg_27001": return E.Bg_27001;
			case "Bg_27002": return E.Bg_27002;
			case "Bg_28001": return E.Bg_28001;
			case "Bg_29001": return E.Bg_29001;
			case "Bg_30001": return E.Bg_30001;
			// This is the final background label. A name such as Bg_30003 or Bg_31001 reaches the
			// end of the switch and returns E.None.
			case "Bg_30002": return E.Bg_30002;
			// Character image group: Guardian_ plus five digits. Its entries come in triples
			// ending in 0, 1 and 2, while the album background group holds only endings 0 and 1.
			// Example: Guardian_01022 returns E.Guardian_01022, but AlbumGuardianBg_01022 returns
			// E.None.
			case "Guardian_01020": return E.Guardian_01020;
			case "Guardian_01021": return E.Guardian_01021;
			case "Guardian_01022": return E.Guardian_01022;
			case "Guardian_01030": return E.Guardian_01030;
			case "Guardian_01031": return E.Guardian_01031;
			case "Guardian_01032": return E.Guardian_01032;
			case "Guardian_01040": return E.Guardian_01040;
			case "Guardian_01041": return E.Guardian_01041;
			case "Guardian_01042": return E.Guardian_01042;
			case "Guardian_01050": return E.Guardian_01050;
			case "Guardian_01051": return E.Guardian_01051;
			case "Guardian_01052": return E.Guardian_01052;
			case "Guardian_01060": return E.Guardian_01060;
			case "Guardian_01061": return E.Guardian_01061;
			case "Guardian_01062": return E.Guardian_01062;
			// Each two-digit lead in this group has its own run of middle digits, and the runs
			// differ in length. The 01 and 02 runs stop at 060, while the 04 run goes up to 080,
			// so Guardian_02070 is unmatched and returns E.None.
			case "Guardian_02020": return E.Guardian_02020;
			case "Guardian_02021": return E.Guardian_02021;
			case "Guardian_02022": return E.Guardian_02022;
			case "Guardian_02030": return E.Guardian_02030;
			case "Guardian_02031": return E.Guardian_02031;
			case "Guardian_02032": return E.Guardian_02032;
			case "Guardian_02040": return E.Guardian_02040;
			case "Guardian_02041": return E.Guardian_02041;
			case "Guardian_02042": return E.Guardian_02042;
			case "Guardian_02050": return E.Guardian_02050;
			case "Guardian_02051": return E.Guardian_02051;
			case "Guardian_02052": return E.Guardian_02052;
			case "Guardian_02060": return E.Guardian_02060;
			case "Guardian_02061": return E.Guardian_02061;
			case "Guardian_02062": return E.Guardian_02062;
			// The 03 run holds only the 020 and 030 triples, so Guardian_03040 returns E.None.
			case "Guardian_03020": return E.Guardian_03020;
			case "Guardian_03021": return E.Guardian_03021;
			case "Guardian_03022": return E.Guardian_03022;
			case "Guardian_03030": return E.Guardian_03030;
			case "Guardian_03031": return E.Guardian_03031;
			case "Guardian_03032": return E.Guardian_03032;
			case "Guardian_04020": return E.Guardian_04020;
			case "Guardian_04021": return E.Guardian_04021;
			case "Guardian_04022": return E.Guardian_04022;
			case "Guardian_04030": return E.Guardian_04030;
			case "Guardian_04031": return E.Guardian_04031;
			case "Guardian_04032": return E.Guardian_04032;
			case "Guardian_04040": return E.Guardian_04040;
			case "Guardian_04041": return E.Guardian_04041;
			case "Guardian_04042": return E.Guardian_04042;
			case "Guardian_04050": return E.Guardian_04050;
			case "Guardian_04051": return E.Guardian_04051;
			case "Guardian_04052": return E.Guardian_04052;
			case "Guardian_04060": return E.Guardian_04060;
			case "Guardian_04061": return E.Guardian_04061;
			case "Guardian_04062": return E.Guardian_04062;
			// The 04 run continues past 060 to 070 and 080. Guardian_04070 matches here, and
			// AlbumGuardianBg_04070 matches in the album group as well, each resolving to its own
			// member.
			case "Guardian_04070": return E.Guardian_04070;
			case "Guardian_04071": return E.Guardian_04071;
			case "Guardian_04072": return E.Guardian_04072;
			case "Guardian_04080": return E.Guardian_04080;
			case "Guardian_04081": return E.Guardian_04081;
			case "Guardian_04082": return E.Guardian_04082;
			case "Guardian_05020": return E.Guardian_05020;
			case "Guardian_05021": return E.Guardian_05021;
			case "Guardian_05022": return E.Guardian_05022;
			case "Guardian_05030": return E.Guardian_05030;
			case "Guardian_05031": return E.Guardian_05031;
			case "Guardian_05032": return E.Guardian_05032;
			case "Guardian_05040": return E.Guardian_05040;
			case "Guardian_05041": return E.Guardian_05041;
			case "Guardian_05042": return E.Guardian_05042;
			case "Guardian_05050": return E.Guardian_05050;
			case "Guardian_05051": return E.Guardian_05051;
			case "Guardian_05052": return E.Guardian_05052;
			case "Guardian_05060": return E.Guardian_05060;
			case "Guardian_05061": return E.Guardian_05061;
			case "Guardian_05062": return E.Guardian_05062;
			// The 06 run ends at the 040 triple, so Guardian_06050 returns E.None.
			case "Guardian_06020": return E.Guardian_06020;
			case "Guardian_06021": return E.Guardian_06021;
			case "Guardian_06022": return E.Guardian_06022;
			case "Guardian_06030": return E.Guardian_06030;
			case "Guardian_06031": return E.Guardian_06031;
			case "Guardian_06032": return E.Guardian_06032;
			case "Guardian_06040": return E.Guardian_06040;
			case "Guardian_06041": return E.Guardian_06041;
			case "Guardian_06042": return E.Guardian_06042;
			case "Guardian_07020": return E.Guardian_07020;
			case "Guardian_07021": return E.Guardian_07021;
			case "Guardian_07022": return E.Guardian_07022;
			case "Guardian_07030": return E.Guardian_07030;
			case "Guardian_07031": return E.Guardian_07031;
			case "Guardian_07032": return E.Guardian_07032;
			case "Guardian_07040": return E.Guardian_07040;
			case "Guardian_07041": return E.Guardian_07041;
			case "Guardian_07042": return E.Guardian_07042;
			case "Guardian_07050": return E.Guardian_07050;
			case "Guardian_07051": return E.Guardian_07051;
			case "Guardian_07052": return E.Guardian_07052;
			case "Guardian_07060": return E.Guardian_07060;
			case "Guardian_07061": return E.Guardian_07061;
			case "Guardian_07062": return E.Guardian_07062;
			case "Guardian_08020": return E.Guardian_08020;
			case "Guardian_08021": return E.Guardian_08021;
			case "Guardian_08022": return E.Guardian_08022;
			case "Guardian_08030": return E.Guardian_08030;
			case "Guardian_08031": return E.Guardian_08031;
			case "Guardian_08032": return E.Guardian_08032;
			case "Guardian_08040": return E.Guardian_08040;
			case "Guardian_08041": return E.Guardian_08041;
			case "Guardian_08042": return E.Guardian_08042;
			case "Guardian_08050": return E.Guardian_08050;
			case "Guardian_08051": return E.Guardian_08051;
			case "Guardian_08052": return E.Guardian_08052;
			case "Guardian_08060": return E.Guardian_08060;
			case "Guardian_08061": return E.Guardian_08061;
			case "Guardian_08062": return E.Guardian_08062;
			case "Guardian_08070": return E.Guardian_08070;
			case "Guardian_08071": return E.Guardian_08071;
			case "Guardian_08072": return E.Guardian_08072;
			// From here several runs are short. The 09 run has only 020 and 030, so Guardian_09040
			// gives E.None.
			case "Guardian_09020": return E.Guardian_09020;
			case "Guardian_09021": return E.Guardian_09021;
			case "Guardian_09022": return E.Guardian_09022;
			case "Guardian_09030": return E.Guardian_09030;
			case "Guardian_09031": return E.Guardian_09031;
			case "Guardian_09032": return E.Guardian_09032;
			case "Guardian_10020": return E.Guardian_10020;
			case "Guardian_10021": return E.Guardian_10021;
			case "Guardian_10022": return E.Guardian_10022;
			case "Guardian_10030": return E.Guardian_10030;
			case "Guardian_10031": return E.Guardian_10031;
			case "Guardian_10032": return E.Guardian_10032;
			case "Guardian_10040": return E.Guardian_10040;
			case "Guardian_10041": return E.Guardian_10041;
			case "Guardian_10042": return E.Guardian_10042;
			case "Guardian_10050": return E.Guardian_10050;
			case "Guardian_10051": return E.Guardian_10051;
			case "Guardian_10052": return E.Guardian_10052;
			case "Guardian_10060": return E.Guardian_10060;
			case "Guardian_10061": return E.Guardian_10061;
			case "Guardian_10062": return E.Guardian_10062;
			case "Guardian_11020": return E.Guardian_11020;
			case "Guardian_11021": return E.Guardian_11021;
			case "Guardian_11022": return E.Guardian_11022;
			case "Guardian_11030": return E.Guardian_11030;
			case "Guardian_11031": return E.Guardian_11031;
			case "Guardian_11032": return E.Guardian_11032;
			case "Guardian_11040": return E.Guardian_11040;
			case "Guardian_11041": return E.Guardian_11041;
			case "Guardian_11042": return E.Guardian_11042;
			case "Guardian_11050": return E.Guardian_11050;
			case "Guardian_11051": return E.Guardian_11051;
			case "Guardian_11052": return E.Guardian_11052;
			case "Guardian_12020": return E.Guardian_12020;
			case "Guardian_12021": return E.Guardian_12021;
			case "Guardian_12022": return E.Guardian_12022;
			case "Guardian_12030": return E.Guardian_12030;
			case "Guardian_12031": return E.Guardian_12031;
			case "Guardian_12032": return E.Guardian_12032;
			case "Guardian_13020": return E.Guardian_13020;
			case "Guardian_13021": return E.Guardian_13021;
			case "Guardian_13022": return E.Guardian_13022;
			case "Guardian_13030": return E.Guardian_13030;
			case "Guardian_13031": return E.Guardian_13031;
			case "Guardian_13032": return E.Guardian_13032;
			case "Guardian_13040": return E.Guardian_13040;
			case "Guardian_13041": return E.Guardian_13041;
			case "Guardian_13042": return E.Guardian_13042;
			case "Guardian_13050": return E.Guardian_13050;
			case "Guardian_13051": return E.Guardian_13051;
			case "Guardian_13052": return E.Guardian_13052;
			case "Guardian_13060": return E.Guardian_13060;
			case "Guardian_13061": return E.Guardian_13061;
			case "Guardian_13062": return E.Guardian_13062;
			case "Guardian_14020": return E.Guardian_14020;
			case "Guardian_14021": return E.Guardian_14021;
			case "Guardian_14022": return E.Guardian_14022;
			case "Guardian_14030": return E.Guardian_14030;
			case "Guardian_14031": return E.Guardian_14031;
			case "Guardian_14032": return E.Guardian_14032;
			case "Guardian_14040": return E.Guardian_14040;
			case "Guardian_14041": return E.Guardian_14041;
			case "Guardian_14042": return E.Guardian_14042;
			case "Guardian_14050": return E.Guardian_14050;
			case "Guardian_14051": return E.Guardian_14051;
			case "Guardian_14052": return E.Guardian_14052;
			case "Guardian_14060": return E.Guardian_14060;
			case "Guardian_14061": return E.Guardian_14061;
			case "Guardian_14062": return E.Guardian_14062;
			case "Guardian_15020": return E.Guardian_15020;
			case "Guardian_15021": return E.Guardian_15021;
			case "Guardian_15022": return E.Guardian_15022;
			case "Guardian_15030": return E.Guardian_15030;
			case "Guardian_15031": return E.Guardian_15031;
			case "Guardian_15032": return E.Guardian_15032;
			case "Guardian_15040": return E.Guardian_15040;
			case "Guardian_15041": return E.Guardian_15041;
			case "Guardian_15042": return E.Guardian_15042;
			// The 16 run holds only the 020 and 030 triples. Guardian_16040 is unlisted and
			// returns E.None.
			case "Guardian_16020": return E.Guardian_16020;
			case "Guardian_16021": return E.Guardian_16021;
			case "Guardian_16022": return E.Guardian_16022;
			case "Guardian_16030": return E.Guardian_16030;
			case "Guardian_16031": return E.Guardian_16031;
			case "Guardian_16032": return E.Guardian_16032;
			case "Guardian_17020": return E.Guardian_17020;
			case "Guardian_17021": return E.Guardian_17021;
			case "Guardian_17022": return E.Guardian_17022;
			case "Guardian_17030": return E.Guardian_17030;
			case "Guardian_17031": return E.Guardian_17031;
			case "Guardian_17032": return E.Guardian_17032;
			case "Guardian_18020": return E.Guardian_18020;
			case "Guardian_18021": return E.Guardian_18021;
			case "Guardian_18022": return E.Guardian_18022;
			case "Guardian_18030": return E.Guardian_18030;
			case "Guardian_18031": return E.Guardian_18031;
			case "Guardian_18032": return E.Guardian_18032;
			case "Guardian_19020": return E.Guardian_19020;
			case "Guardian_19021": return E.Guardian_19021;
			case "Guardian_19022": return E.Guardian_19022;
			case "Guardian_19030": return E.Guardian_19030;
			case "Guardian_19031": return E.Guardian_19031;
			case "Guardian_19032": return E.Guardian_19032;
			case "Guardian_20020": return E.Guardian_20020;
			case "Guardian_20021": return E.Guardian_20021;
			case "Guardian_20022": return E.Guardian_20022;
			case "Guardian_20030": return E.Guardian_20030;
			case "Guardian_20031": return E.Guardian_20031;
			case "Guardian_20032": return E.Guardian_20032;
			case "Guardian_21020": return E.Guardian_21020;
			case "Guardian_21021": return E.Guardian_21021;
			case "Guardian_21022": return E.Guardian_21022;
			case "Guardian_21030": return E.Guardian_21030;
			case "Guardian_21031": return E.Guardian_21031;
			case "Guardian_21032": return E.Guardian_21032;
			case "Guardian_21040": return E.Guardian_21040;
			case "Guardian_21041": return E.Guardian_21041;
			case "Guardian_21042": return E.Guardian_21042;
			case "Guardian_22020": return E.Guardian_22020;
			case "Guardian_22021": return E.Guardian_22021;
			case "Guardian_22022": return E.Guardian_22022;
			case "Guardian_22030": return E.Guardian_22030;
			case "Guardian_22031": return E.Guardian_22031;
			case "Guardian_22032": return E.Guardian_22032;
			case "Guardian_22040": return E.Guardian_22040;
			case "Guardian_22041": return E.Guardian_22041;
			case "Guardian_22042": return E.Guardian_22042;
			case "Guardian_22050": return E.Guardian_22050;
			case "Guardian_22051": return E.Guardian_22051;
			case "Guardian_22052": return E.Guardian_22052;
			case "Guardian_22060": return E.Guardian_22060;
			case "Guardian_22061": return E.Guardian_22061;
			case "Guardian_22062": return E.Guardian_22062;
			case "Guardian_23020": return E.Guardian_23020;
			case "Guardian_23021": return E.Guardian_23021;
			case "Guardian_23022": return E.Guardian_23022;
			case "Guardian_23030": return E.Guardian_23030;
			case "Guardian_23031": return E.Guardian_23031;
			case "Guardian_23032": return E.Guardian_23032;
			case "Guardian_23040": return E.Guardian_23040;
			case "Guardian_23041": return E.Guardian_23041;
			case "Guardian_23042": return E.Guardian_23042;
			case "Guardian_23050": return E.Guardian_23050;
			case "Guardian_23051": return E.Guardian_23051;
			case "Guardian_23052": return E.Guardian_23052;
			case "Guardian_23060": return E.Guardian_23060;
			case "Guardian_23061": return E.Guardian_23061;
			case "Guardian_23062": return E.Guardian_23062;
			case "Guardian_24020": return E.Guardian_24020;
			case "Guardian_24021": return E.Guardian_24021;
			case "Guardian_24022": return E.Guardian_24022;
			case "Guardian_24030": return E.Guardian_24030;
			case "Guardian_24031": return E.Guardian_24031;
			case "Guardian_24032": return E.Guardian_24032;
			case "Guardian_24040": return E.Guardian_24040;
			case "Guardian_24041": return E.Guardian_24041;
			case "Guardian_24042": return E.Guardian_24042;
			case "Guardian_25020": return E.Guardian_25020;
			case "Guardian_25021": return E.Guardian_25021;
			case "Guardian_25022": return E.Guardian_25022;
			case "Guardian_25030": return E.Guardian_25030;
			case "Guardian_25031": return E.Guardian_25031;
			case "Guardian_25032": return E.Guardian_25032;
			case "Guardian_25040": return E.Guardian_25040;
			case "Guardian_25041": return E.Guardian_25041;
			case "Guardian_25042": return E.Guardian_25042;
			case "Guardian_25050": return E.Guardian_25050;
			case "Guardian_25051": return E.Guardian_25051;
			case "Guardian_25052": return E.Guardian_25052;
			case "Guardian_25060": return E.Guardian_25060;
			case "Guardian_25061": return E.Guardian_25061;
			case "Guardian_25062": return E.Guardian_25062;
			case "Guardian_26020": return E.Guardian_26020;
			case "Guardian_26021": return E.Guardian_26021;
			case "Guardian_26022": return E.Guardian_26022;
			case "Guardian_26030": return E.Guardian_26030;
			case "Guardian_26031": return E.Guardian_26031;
			case "Guardian_26032": return E.Guardian_26032;
			case "Guardian_26040": return E.Guardian_26040;
			case "Guardian_26041": return E.Guardian_26041;
			case "Guardian_26042": return E.Guardian_26042;
			case "Guardian_26050": return E.Guardian_26050;
			case "Guardian_26051": return E.Guardian_26051;
			case "Guardian_26052": return E.Guardian_26052;
			case "Guardian_26060": return E.Guardian_26060;
			case "Guardian_26061": return E.Guardian_26061;
			case "Guardian_26062": return E.Guardian_26062;
			case "Guardian_26070": return E.Guardian_26070;
			case "Guardian_26071": return E.Guardian_26071;
			case "Guardian_26072": return E.Guardian_26072;
			// The 26 run also reaches 080, so Guardian_26082 returns E.Guardian_26082. The album
			// group lists AlbumGuardianBg_26080 and AlbumGuardianBg_26081 but has no
			// AlbumGuardianBg_26082 label, so that name returns E.None.
			case "Guardian_26080": return E.Guardian_26080;
			case "Guardian_26081": return E.Guardian_26081;
			case "Guardian_26082": return E.Guardian_26082;
			case "Guardian_27020": return E.Guardian_27020;
			case "Guardian_27021": return E.Guardian_27021;
			case "Guardian_27022": return E.Guardian_27022;
			case "Guardian_27030": return E.Guardian_27030;
			case "Guardian_27031": return E.Guardian_27031;
			case "Guardian_27032": return E.Guardian_27032;
			case "Guardian_27040": return E.Guardian_27040;
			case "Guardian_27041": return E.Guardian_27041;
			case "Guardian_27042": return E.Guardian_27042;
			case "Guardian_27050": return E.Guardian_27050;
			case "Guardian_27051": return E.Guardian_27051;
			case "Guardian_27052": return E.Guardian_27052;
			case "Guardian_28020": return E.Guardian_28020;
			case "Guardian_28021": return E.Guardian_28021;
			case "Guardian_28022": return E.Guardian_28022;
			case "Guardian_28030": return E.Guardian_28030;
			case "Guardian_28031": return E.Guardian_28031;
			case "Guardian_28032": return E.Guardian_28032;
			case "Guardian_28040": return E.Guardian_28040;
			case "Guardian_28041": return E.Guardian_28041;
			case "Guardian_28042": return E.Guardian_28042;
			case "Guardian_28050": return E.Guardian_28050;
			case "Guardian_28051": return E.Guardian_28051;
			case "Guardian_28052": return E.Guardian_28052;
			case "Guardian_28060": return E.Guardian_28060;
			case "Guardian_28061": return E.Guardian_28061;
			case "Guardian_28062": return E.Guardian_28062;
			// The 28 run reaches 070, so Guardian_28080 is not listed and returns E.None.
			case "Guardian_28070": return E.Guardian_28070;
			case "Guardian_28071": return E.Guardian_28071;
			case "Guardian_28072": return E.Guardian_28072;
			case "Guardian_29020": return E.Guardian_29020;
			case "Guardian_29021": return E.Guardian_29021;
			case "Guardian_29022": return E.Guardian_29022;
			case "Guardian_29030": return E.Guardian_29030;
			case "Guardian_29031": return E.Guardian_29031;
			case "Guardian_29032": return E.Guardian_29032;
			case "Guardian_29040": return E.Guardian_29040;
			case "Guardian_29041": return E.Guardian_29041;
			case "Guardian_29042": return E.Guardian_29042;
			case "Guardian_30020": return E.Guardian_30020;
			case "Guardian_30021": return E.Guardian_30021;
			case "Guardian_30022": return E.Guardian_30022;
			case "Guardian_30030": return E.Guardian_30030;
			case "Guardian_30031": return E.Guardian_30031;
			case "Guardian_30032": return E.Guardian_30032;
			case "Guardian_31020": return E.Guardian_31020;
			case "Guardian_31021": return E.Guardian_31021;
			case "Guardian_31022": return E.Guardian_31022;
			case "Guardian_31030": return E.Guardian_31030;
			case "Guardian_31031": return E.Guardian_31031;
			case "Guardian_31032": return E.Guardian_31032;
			case "Guardian_32020": return E.Guardian_32020;
			case "Guardian_32021": return E.Guardian_32021;
			case "Guardian_32022": return E.Guardian_32022;
			case "Guardian_32030": return E.Guardian_32030;
			case "Guardian_32031": return E.Guardian_32031;
			case "Guardian_32032": return E.Guardian_32032;
			case "Guardian_33020": return E.Guardian_33020;
			case "Guardian_33021": return E.Guardian_33021;
			case "Guardian_33022": return E.Guardian_33022;
			case "Guardian_33030": return E.Guardian_33030;
			case "Guardian_33031": return E.Guardian_33031;
			case "Guardian_33032": return E.Guardian_33032;
			case "Guardian_34020": return E.Guardian_34020;
			case "Guardian_34021": return E.Guardian_34021;
			case "Guardian_34022": return E.Guardian_34022;
			case "Guardian_34030": return E.Guardian_34030;
			case "Guardian_34031": return E.Guardian_34031;
			case "Guardian_34032": return E.Guardian_34032;
			case "Guardian_35020": return E.Guardian_35020;
			case "Guardian_35021": return E.Guardian_35021;
			case "Guardian_35022": return E.Guardian_35022;
			case "Guardian_35030": return E.Guardian_35030;
			case "Guardian_35031": return E.Guardian_35031;
			case "Guardian_35032": return E.Guardian_35032;
			case "Guardian_36020": return E.Guardian_36020;
			case "Guardian_36021": return E.Guardian_36021;
			case "Guardian_36022": return E.Guardian_36022;
			case "Guardian_36030": return E.Guardian_36030;
			case "Guardian_36031": return E.Guardian_36031;
			case "Guardian_36032": return E.Guardian_36032;
			case "Guardian_37020": return E.Guardian_37020;
			case "Guardian_37021": return E.Guardian_37021;
			case "Guardian_37022": return E.Guardian_37022;
			case "Guardian_37030": return E.Guardian_37030;
			case "Guardian_37031": return E.Guardian_37031;
			case "Guardian_37032": return E.Guardian_37032;
			case "Guardian_38020": return E.Guardian_38020;
			case "Guardian_38021": return E.Guardian_38021;
			case "Guardian_38022": return E.Guardian_38022;
			case "Guardian_38030": return E.Guardian_38030;
			case "Guardian_38031": return E.Guardian_38031;
			// This is the last character label. A Guardian_ name with any later digits, such as
			// Guardian_39020, matches nothing and returns E.None.
			case "Guardian_38032": return E.Guardian_38032;
			// Stage group: Stage_ plus five digits, with the same digit strings as the Bg_ group
			// entry for entry. Lookup never moves between prefixes: Stage_01001 returns
			// E.Stage_01001 and Bg_01001 returns E.Bg_01001. Nothing in the code ties the two
			// lists together, so a new entry needs its own case in each group if both names are to
			// resolve.
			case "Stage_01001": return E.Stage_01001;
			case "Stage_01002": return E.Stage_01002;
			case "Stage_02001": return E.Stage_02001;
			case "Stage_03001": return E.Stage_03001;
			case "Stage_04001": return E.Stage_04001;
			case "Stage_04002": return E.Stage_04002;
			case "Stage_04003": return E.Stage_04003;
			case "Stage_05001": return E.Stage_05001;
			case "Stage_05002": return E.Stage_05002;
			case "Stage_05003": return E.Stage_05003;
			case "Stage_05004": return E.Stage_05004;
			case "Stage_06001": return E.Stage_06001;
			case "Stage_06002": return E.Stage_06002;
			case "Stage_08001": return E.Stage_08001;
			case "Stage_09001": return E.Stage_09001;
			case "Stage_09002": return E.Stage_09002;
			case "Stage_10001": return E.Stage_10001;
			case "Stage_10002": return E.Stage_10002;
			case "Stage_10003": return E.Stage_10003;
			// As in the Bg_ group, no labels with the leads 11 to 13 are listed, so Stage_12001
			// returns E.None.
			case "Stage_14001": return E.Stage_14001;
			case "Stage_15001": return E.Stage_15001;
			case "Stage_16001": return E.Stage_16001;
			case "Stage_16002": return E.Stage_16002;
			case "Stage_18001": return E.Stage_18001;
			case "Stage_19001": return E.Stage_19001;
			case "Stage_20001": return E.Stage_20001;
			case "Stage_21001": return E.Stage_21001;
			case "Stage_21002": return E.Stage_21002;
			case "Stage_22001": return E.Stage_22001;
			case "Stage_22002": return E.Stage_22002;
			case "Stage_22003": return E.Stage_22003;
			case "Stage_23001": return E.Stage_23001;
			case "Stage_24001": return E.Stage_24001;
			case "Stage_24002": return E.Stage_24002;
			case "Stage_24003": return E.Stage_24003;
			case "Stage_25001": return E.Stage_25001;
			case "Stage_25002": return E.Stage_25002;
			case "Stage_26001": return E.Stage_26001;
			case "Stage_26002": return E.Stage_26002;
			case "Stage_26003": return E.Stage_26003;
			case "Stage_27001": return E.Stage_27001;
			case "Stage_27002": return E.Stage_27002;
			case "Stage_28001": return E.Stage_28001;
			case "Stage_29001": return E.Stage_29001;
			case "Stage_30001": return E.Stage_30001;
			// This is the last label in the switch. Every case returns directly, so no case falls
			// through to the next and no break statements are needed.
			case "Stage_30002": return E.Stage_30002;
			}
			// Every non-null string that equals none of the labels above ends here. That includes
			// the empty string and any name with extra or different characters. Example:
			// "Stage_30003" passes through the whole switch unmatched and gets E.None here, the
			// same result the null check gives.
			return E.None;
		}
	}
}
