/*
 * Maps a text name to the E value whose identifier is spelled exactly like that text, using one
 * static switch that lists every accepted name. Accepted names come in two families: "guardian_"
 * followed by seven digits, in blocks whose first two digits run 01 to 36, and "master_" followed
 * by seven digits, in the single block 01. Each case returns the E value of identical spelling.
 * Any other string, including null and the empty string, matches no case and ends at the one
 * E.None return. The method keeps no state and needs no call order, so the same input always gives
 * the same E value.
 */
namespace TORTEVIO.K
{
    public partial class Voice
    {
#pragma warning disable
        /// <summary>
        /// Compares name against each case label for exact equality and returns the value of the
        /// label that equals it. C# rejects two identical case labels at build time, so at most one
        /// label can equal any input, and the order of the cases never changes the result. The
        /// method reads nothing but its argument and writes nothing. Example:
        /// GetByName("guardian_0100001") returns E.guardian_0100001, while
        /// GetByName("guardian_0100000") has no label and returns E.None.
        /// </summary>
        public static E GetByName(string name)
        {
            // A switch on a string uses ordinary string equality, which is ordinal and
            // case-sensitive. So "Guardian_0100001", and "guardian_0100001 " with a trailing
            // space, both match nothing and fall to E.None; callers must trim and fix case before
            // the call. A null name also matches no label and does not throw here, reaching the
            // same E.None return. Every case body is a return, so control never carries on from a
            // matched label into the next one.
            switch (name)
            {
                // Start of the first guardian block, whose seven digits begin 01. It holds 35
                // names, four fewer than the blocks after it, because its 07 run has one entry
                // instead of five. "guardian_0100003" equals the third label and returns
                // E.guardian_0100003. Each label's string and the identifier it returns are
                // spelled alike, and that spelling is the only link between them. Changing one
                // without the other makes the name resolve to a different E value or to nothing.
                case "guardian_0100001": return E.guardian_0100001;
                case "guardian_0100002": return E.guardian_0100002;
                case "guardian_0100003": return E.guardian_0100003;
                case "guardian_0100004": return E.guardian_0100004;
                case "guardian_0100005": return E.guardian_0100005;
                // The 01 run of every block, the master block included, jumps from 003 to 011.
                // Names ending 004 through 010 in this run have no label: "guardian_0101005"
                // returns E.None, while "guardian_0101011" returns E.guardian_0101011.
                case "guardian_0101001": return E.guardian_0101001;
                case "guardian_0101002": return E.guardian_0101002;
                case "guardian_0101003": return E.guardian_0101003;
                case "guardian_0101011": return E.guardian_0101011;
                case "guardian_0101012": return E.guardian_0101012;
                case "guardian_0101013": return E.guardian_0101013;
                // The 02 run has a single entry, 001, in every block of both families.
                // "guardian_0102002" therefore has no label and resolves to E.None.
                case "guardian_0102001": return E.guardian_0102001;
                // In blocks 01 through 30 the 03 run covers 001 to 005, five names. From block 31
                // onward, and in the master block, it stops at 003. So "guardian_3103004" returns
                // E.None, although "guardian_0103004" here returns E.guardian_0103004.
                case "guardian_0103001": return E.guardian_0103001;
                case "guardian_0103002": return E.guardian_0103002;
                case "guardian_0103003": return E.guardian_0103003;
                case "guardian_0103004": return E.guardian_0103004;
                case "guardian_0103005": return E.guardian_0103005;
                // The 04 run holds one name, 001, in every block. "guardian_0104000" and
                // "guardian_0104002" both fall through to E.None.
                case "guardian_0104001": return E.guardian_0104001;
                // The 05 run starts at 000, as the 07 run does, while the 00 run starts at 001. It
                // spans 000 to 010, eleven names. "guardian_0105000" returns E.guardian_0105000,
                // and "guardian_0105011" matches nothing. The master block has no 05 run at all.
                case "guardian_0105000": return E.guardian_0105000;
                case "guardian_0105001": return E.guardian_0105001;
                case "guardian_0105002": return E.guardian_0105002;
                case "guardian_0105003": return E.guardian_0105003;
                case "guardian_0105004": return E.guardian_0105004;
                case "guardian_0105005": return E.guardian_0105005;
                case "guardian_0105006": return E.guardian_0105006;
                case "guardian_0105007": return E.guardian_0105007;
                case "guardian_0105008": return E.guardian_0105008;
                case "guardian_0105009": return E.guardian_0105009;
                case "guardian_0105010": return E.guardian_0105010;
                // The 06 run starts at 003 and ends at 007, five names, in every block of both
                // families. "guardian_0106001" and "guardian_0106002" return E.None, and
                // "guardian_0106003" returns E.guardian_0106003.
                case "guardian_0106003": return E.guardian_0106003;
                case "guardian_0106004": return E.guardian_0106004;
                case "guardian_0106005": return E.guardian_0106005;
                case "guardian_0106006": return E.guardian_0106006;
                case "guardian_0106007": return E.guardian_0106007;
                // Block 01 ends after a single 07 name, 000, whereas blocks 02 to 30 run from 000
                // to 004. So "guardian_0107001" returns E.None, yet "guardian_0207001", a few
                // labels later, returns E.guardian_0207001.
                case "guardian_0107000": return E.guardian_0107000;
                // Block 02 opens the run of 39-name blocks, from 00001 up to 07004, with the same
                // gaps as block 01 apart from the longer 07 run. "guardian_0200005" returns
                // E.guardian_0200005. "guardian_0200006" returns E.None, because this block's 00
                // run stops at 005.
                case "guardian_0200001": return E.guardian_0200001;
                case "guardian_0200002": return E.guardian_0200002;
                case "guardian_0200003": return E.guardian_0200003;
                case "guardian_0200004": return E.guardian_0200004;
                case "guardian_0200005": return E.guardian_0200005;
                case "guardian_0201001": return E.guardian_0201001;
                case "guardian_0201002": return E.guardian_0201002;
                case "guardian_0201003": return E.guardian_0201003;
                case "guardian_0201011": return E.guardian_0201011;
                case "guardian_0201012": return E.guardian_0201012;
                case "guardian_0201013": return E.guardian_0201013;
                case "guardian_0202001": return E.guardian_0202001;
                case "guardian_0203001": return E.guardian_0203001;
                case "guardian_0203002": return E.guardian_0203002;
                case "guardian_0203003": return E.guardian_0203003;
                case "guardian_0203004": return E.guardian_0203004;
                case "guardian_0203005": return E.guardian_0203005;
                case "guardian_0204001": return E.guardian_0204001;
                case "guardian_0205000": return E.guardian_0205000;
                case "guardian_0205001": return E.guardian_0205001;
                case "guardian_0205002": return E.guardian_0205002;
                case "guardian_0205003": return E.guardian_0205003;
                case "guardian_0205004": return E.guardian_0205004;
                case "guardian_0205005": return E.guardian_0205005;
                case "guardian_0205006": return E.guardian_0205006;
                case "guardian_0205007": return E.guardian_0205007;
                case "guardian_0205008": return E.guardian_0205008;
                case "guardian_0205009": return E.guardian_0205009;
                case "guardian_0205010": return E.guardian_0205010;
                case "guardian_0206003": return E.guardian_0206003;
                case "guardian_0206004": return E.guardian_0206004;
                case "guardian_0206005": return E.guardian_0206005;
                case "guardian_0206006": return E.guardian_0206006;
                case "guardian_0206007": return E.guardian_0206007;
                // The 07 run here covers 000 to 004. Adding, say, "guardian_0207005" needs both a
                // new label and an E value of that name. Each label returns a value spelled like
                // its string, and the build fails if the value named in a return does not exist.
                case "guardian_0207000": return E.guardian_0207000;
                case "guardian_0207001": return E.guardian_0207001;
                case "guardian_0207002": return E.guardian_0207002;
                case "guardian_0207003": return E.guardian_0207003;
                case "guardian_0207004": return E.guardian_0207004;
                // Block 03 repeats block 02's 39-name layout with 03 as its first two digits. Only
                // the full string selects the result: "guardian_0300001" returns
                // E.guardian_0300001. "guardian_300001", which drops the leading zero, has six
                // digits, matches no label and returns E.None.
                case "guardian_0300001": return E.guardian_0300001;
                case "guardian_0300002": return E.guardian_0300002;
                case "guardian_0300003": return E.guardian_0300003;
                case "guardian_0300004": return E.guardian_0300004;
                case "guardian_0300005": return E.guardian_0300005;
                case "guardian_0301001": return E.guardian_0301001;
                case "guardian_0301002": return E.guardian_0301002;
                case "guardian_0301003": return E.guardian_0301003;
                case "guardian_0301011": return E.guardian_0301011;
                case "guardian_0301012": return E.guardian_0301012;
                case "guardian_0301013": return E.guardian_0301013;
                case "guardian_0302001": return E.guardian_0302001;
                case "guardian_0303001": return E.guardian_0303001;
                case "guardian_0303002": return E.guardian_0303002;
                case "guardian_0303003": return E.guardian_0303003;
                case "guardian_0303004": return E.guardian_0303004;
                case "guardian_0303005": return E.guardian_0303005;
                case "guardian_0304001": return E.guardian_0304001;
                case "guardian_0305000": return E.guardian_0305000;
                case "guardian_0305001": return E.guardian_0305001;
                case "guardian_0305002": return E.guardian_0305002;
                case "guardian_0305003": return E.guardian_0305003;
                case "guardian_0305004": return E.guardian_0305004;
                case "guardian_0305005": return E.guardian_0305005;
                case "guardian_0305006": return E.guardian_0305006;
                case "guardian_0305007": return E.guardian_0305007;
                case "guardian_0305008": return E.guardian_0305008;
                case "guardian_0305009": return E.guardian_0305009;
                case "guardian_0305010": return E.guardian_0305010;
                case "guardian_0306003": return E.guardian_0306003;
                case "guardian_0306004": return E.guardian_0306004;
                case "guardian_0306005": return E.guardian_0306005;
                case "guardian_0306006": return E.guardian_0306006;
                case "guardian_0306007": return E.guardian_0306007;
                case "guardian_0307000": return E.guardian_0307000;
                case "guardian_0307001": return E.guardian_0307001;
                case "guardian_0307002": return E.guardian_0307002;
                case "guardian_0307003": return E.guardian_0307003;
                case "guardian_0307004": return E.guardian_0307004;
                // Block 04 follows the same 39-name layout. Names are matched as whole strings,
                // not by prefix. So "guardian_0400001_x" and "guardian_04000011" both return
                // E.None, even though each begins with a listed name.
                case "guardian_0400001": return E.guardian_0400001;
                case "guardian_0400002": return E.guardian_0400002;
                case "guardian_0400003": return E.guardian_0400003;
                case "guardian_0400004": return E.guardian_0400004;
                case "guardian_0400005": return E.guardian_0400005;
                case "guardian_0401001": return E.guardian_0401001;
                case "guardian_0401002": return E.guardian_0401002;
                case "guardian_0401003": return E.guardian_0401003;
                case "guardian_0401011": return E.guardian_0401011;
                case "guardian_0401012": return E.guardian_0401012;
                case "guardian_0401013": return E.guardian_0401013;
                case "guardian_0402001": return E.guardian_0402001;
                case "guardian_0403001": return E.guardian_0403001;
                case "guardian_0403002": return E.guardian_0403002;
                case "guardian_0403003": return E.guardian_0403003;
                case "guardian_0403004": return E.guardian_0403004;
                case "guardian_0403005": return E.guardian_0403005;
                case "guardian_0404001": return E.guardian_0404001;
                case "guardian_0405000": return E.guardian_0405000;
                case "guardian_0405001": return E.guardian_0405001;
                case "guardian_0405002": return E.guardian_0405002;
                case "guardian_0405003": return E.guardian_0405003;
                case "guardian_0405004": return E.guardian_0405004;
                case "guardian_0405005": return E.guardian_0405005;
                case "guardian_0405006": return E.guardian_0405006;
                case "guardian_0405007": return E.guardian_0405007;
                case "guardian_0405008": return E.guardian_0405008;
                case "guardian_0405009": return E.guardian_0405009;
                case "guardian_0405010": return E.guardian_0405010;
                case "guardian_0406003": return E.guardian_0406003;
                case "guardian_0406004": return E.guardian_0406004;
                case "guardian_0406005": return E.guardian_0406005;
                case "guardian_0406006": return E.guardian_0406006;
                case "guardian_0406007": return E.guardian_0406007;
                case "guardian_0407000": return E.guardian_0407000;
                case "guardian_0407001": return E.guardian_0407001;
                case "guardian_0407002": return E.guardian_0407002;
                case "guardian_0407003": return E.guardian_0407003;
                case "guardian_0407004": return E.guardian_0407004;
                // Block 05 holds the names 0500001 to 0507004 in the shared layout. The prefix is
                // part of the match. "master_0500001" has no label, because the master family has
                // only block 01, so it returns E.None, though "guardian_0500001" returns
                // E.guardian_0500001.
                case "guardian_0500001": return E.guardian_0500001;
                case "guardian_0500002": return E.guardian_0500002;
                case "guardian_0500003": return E.guardian_0500003;
                case "guardian_0500004": return E.guardian_0500004;
                case "guardian_0500005": return E.guardian_0500005;
                case "guardian_0501001": return E.guardian_0501001;
                case "guardian_0501002": return E.guardian_0501002;
                case "guardian_0501003": return E.guardian_0501003;
                case "guardian_0501011": return E.guardian_0501011;
                case "guardian_0501012": return E.guardian_0501012;
                case "guardian_0501013": return E.guardian_0501013;
                case "guardian_0502001": return E.guardian_0502001;
                case "guardian_0503001": return E.guardian_0503001;
                case "guardian_0503002": return E.guardian_0503002;
                case "guardian_0503003": return E.guardian_0503003;
                case "guardian_0503004": return E.guardian_0503004;
                case "guardian_0503005": return E.guardian_0503005;
                case "guardian_0504001": return E.guardian_0504001;
                case "guardian_0505000": return E.guardian_0505000;
                case "guardian_0505001": return E.guardian_0505001;
                case "guardian_0505002": return E.guardian_0505002;
                case "guardian_0505003": return E.guardian_0505003;
                case "guardian_0505004": return E.guardian_0505004;
                case "guardian_0505005": return E.guardian_0505005;
                case "guardian_0505006": return E.guardian_0505006;
                case "guardian_0505007": return E.guardian_0505007;
                case "guardian_0505008": return E.guardian_0505008;
                case "guardian_0505009": return E.guardian_0505009;
                case "guardian_0505010": return E.guardian_0505010;
                case "guardian_0506003": return E.guardian_0506003;
                case "guardian_0506004": return E.guardian_0506004;
                case "guardian_0506005": return E.guardian_0506005;
                case "guardian_0506006": return E.guardian_0506006;
                case "guardian_0506007": return E.guardian_0506007;
                case "guardian_0507000": return E.guardian_0507000;
                case "guardian_0507001": return E.guardian_0507001;
                case "guardian_0507002": return E.guardian_0507002;
                case "guardian_0507003": return E.guardian_0507003;
                case "guardian_0507004": return E.guardian_0507004;
                // Block 06, with the same 39 labels. Comparison is character by character, so a
                // different separator, as in "guardian-0600001" with a hyphen, produces no match
                // and ends at E.None.
                case "guardian_0600001": return E.guardian_0600001;
                case "guardian_0600002": return E.guardian_0600002;
                case "guardian_0600003": return E.guardian_0600003;
                case "guardian_0600004": return E.guardian_0600004;
                case "guardian_0600005": return E.guardian_0600005;
                case "guardian_0601001": return E.guardian_0601001;
                case "guardian_0601002": return E.guardian_0601002;
                case "guardian_0601003": return E.guardian_0601003;
                case "guardian_0601011": return E.guardian_0601011;
                case "guardian_0601012": return E.guardian_0601012;
                case "guardian_0601013": return E.guardian_0601013;
                case "guardian_0602001": return E.guardian_0602001;
                case "guardian_0603001": return E.guardian_0603001;
                case "guardian_0603002": return E.guardian_0603002;
                case "guardian_0603003": return E.guardian_0603003;
                case "guardian_0603004": return E.guardian_0603004;
                case "guardian_0603005": return E.guardian_0603005;
                case "guardian_0604001": return E.guardian_0604001;
                case "guardian_0605000": return E.guardian_0605000;
                case "guardian_0605001": return E.guardian_0605001;
                case "guardian_0605002": return E.guardian_0605002;
                case "guardian_0605003": return E.guardian_0605003;
                case "guardian_0605004": return E.guardian_0605004;
                case "guardian_0605005": return E.guardian_0605005;
                case "guardian_0605006": return E.guardian_0605006;
                case "guardian_0605007": return E.guardian_0605007;
                case "guardian_0605008": return E.guardian_0605008;
                case "guardian_0605009": return E.guardian_0605009;
                case "guardian_0605010": return E.guardian_0605010;
                case "guardian_0606003": return E.guardian_0606003;
                case "guardian_0606004": return E.guardian_0606004;
                case "guardian_0606005": return E.guardian_0606005;
                case "guardian_0606006": return E.guardian_0606006;
                case "guardian_0606007": return E.guardian_0606007;
                case "guardian_0607000": return E.guardian_0607000;
                case "guardian_0607001": return E.guardian_0607001;
                case "guardian_0607002": return E.guardian_0607002;
                case "guardian_0607003": return E.guardian_0607003;
                case "guardian_0607004": return E.guardian_0607004;
                // Block 07 starts here. The run edges work inside one block as they do everywhere:
                // "guardian_0705000" and "guardian_0705010" are the first and last names of its 05
                // run and each resolves to its own E value. "guardian_0705011" lies outside the
                // run and returns E.None.
                case "guardian_0700001": return E.guardian_0700001;
                case "guardian_0700002": return E.guardian_0700002;
                case "guardian_0700003": return E.guardian_0700003;
                case "guardian_0700004": return E.guardian_0700004;
                case "guardian_0700005": return E.guardian_0700005;
                case "guardian_0701001": return E.guardian_0701001;
                case "guardian_0701002": return E.guardian_0701002;
                case "guardian_0701003": return E.guardian_0701003;
                case "guardian_0701011": return E.guardian_0701011;
                case "guardian_0701012": return E.guardian_0701012;
                case "guardian_0701013": return E.guardian_0701013;
                case "guardian_0702001": return E.guardian_0702001;
                case "guardian_0703001": return E.guardian_0703001;
                case "guardian_0703002": return E.guardian_0703002;
                case "guardian_0703003": return E.guardian_0703003;
                case "guardian_0703004": return E.guardian_0703004;
                case "guardian_0703005": return E.guardian_0703005;
                case "guardian_0704001": return E.guardian_0704001;
                case "guardian_0705000": return E.guardian_0705000;
                case "guardian_0705001": return E.guardian_0705001;
                case "guardian_0705002": return E.guardian_0705002;
                case "guardian_0705003": return E.guardian_0705003;
                case "guardian_0705004": return E.guardian_0705004;
                case "guardian_0705005": return E.guardian_0705005;
                case "guardian_0705006": return E.guardian_0705006;
                case "guardian_0705007": return E.guardian_0705007;
                case "guardian_0705008": return E.guardian_0705008;
                case "guardian_0705009": return E.guardian_0705009;
                case "guardian_0705010": return E.guardian_0705010;
                case "guardian_0706003": return E.guardian_0706003;
                case "guardian_0706004": return E.guardian_0706004;
                case "guardian_0706005": return E.guardian_0706005;
                case "guardian_0706006": return E.guardian_0706006;
                case "guardian_0706007": return E.guardian_0706007;
                case "guardian_0707000": return E.guardian_0707000;
                case "guardian_0707001": return E.guardian_0707001;
                case "guardian_0707002": return E.guardian_0707002;
                case "guardian_0707003": return E.guardian_0707003;
                case "guardian_0707004": return E.guardian_0707004;
                // Block 08 begins with its 00 run. Every case exits with return, so inserting a
                // new label anywhere in this block, or reordering existing ones, leaves all other
                // lookups unchanged. Only a duplicated label string would matter, and C# rejects
                // that at build time.
                case "guardian_0800001": return E.guardian_0800001;
                case "guardian_0800002": return E.guardian_0800002;
                case "guardian_0800003": return E.guardian_0800003;
                case "guardian_0800004": return E.guardian_0800004;
                case "guardian_0800005": return E.guardian_0800005;
                case "guardian_0801001": return E.guardian_0801001;
                case "guardian_0801002": return E.guardian_0801002;
                case "guardian_0801003": return E.guardian_0801003;
                case "guardian_0801011": return E.guardian_0801011;
                case "guardian_0801012": return E.guardian_0801012;
                case "guardian_0801013": return E.guardian_0801013;
                case "guardian_0802001": return E.guardian_0802001;
                case "guardian_0803001": return E.guardian_0803001;
                case "guardian_0803002": return E.guardian_0803002;
                case "guardian_0803003": return E.guardian_0803003;
                case "guardian_0803004": return E.guardian_0803004;
                case "guardian_0803005": return E.guardian_0803005;
                case "guardian_0804001": return E.guardian_0804001;
                case "guardian_0805000": return E.guardian_0805000;
                case "guardian_0805001": return E.guardian_0805001;
                case "guardian_0805002": return E.guardian_0805002;
                case "guardian_0805003": return E.guardian_0805003;
                case "guardian_0805004": return E.guardian_0805004;
                case "guardian_0805005": return E.guardian_0805005;
                case "guardian_0805006": return E.guardian_0805006;
                case "guardian_0805007": return E.guardian_0805007;
                case "guardian_0805008": return E.guardian_0805008;
                case "guardian_0805009": return E.guardian_0805009;
                case "guardian_0805010": return E.guardian_0805010;
                case "guardian_0806003": return E.guardian_0806003;
                case "guardian_0806004": return E.guardian_0806004;
                case "guardian_0806005": return E.guardian_0806005;
                case "guardian_0806006": return E.guardian_0806006;
                case "guardian_0806007": return E.guardian_0806007;
                case "guardian_0807000": return E.guardian_0807000;
                case "guardian_0807001": return E.guardian_0807001;
                case "guardian_0807002": return E.guardian_0807002;
                case "guardian_0807003": return E.guardian_0807003;
                case "guardian_0807004": return E.guardian_0807004;
                // Block 09, 39 labels. The method never throws for unknown input: every string
                // yields either one listed E value or E.None. No label in the switch returns
                // E.None, so a caller can tell an unknown name apart only by comparing the result
                // with E.None.
                case "guardian_0900001": return E.guardian_0900001;
                case "guardian_0900002": return E.guardian_0900002;
                case "guardian_0900003": return E.guardian_0900003;
                case "guardian_0900004": return E.guardian_0900004;
                case "guardian_0900005": return E.guardian_0900005;
                case "guardian_0901001": return E.guardian_0901001;
                case "guardian_0901002": return E.guardian_0901002;
                case "guardian_0901003": return E.guardian_0901003;
                case "guardian_0901011": return E.guardian_0901011;
                case "guardian_0901012": return E.guardian_0901012;
                case "guardian_0901013": return E.guardian_0901013;
                case "guardian_0902001": return E.guardian_0902001;
                case "guardian_0903001": return E.guardian_0903001;
                case "guardian_0903002": return E.guardian_0903002;
                case "guardian_0903003": return E.guardian_0903003;
                case "guardian_0903004": return E.guardian_0903004;
                case "guardian_0903005": return E.guardian_0903005;
                case "guardian_0904001": return E.guardian_0904001;
                case "guardian_0905000": return E.guardian_0905000;
                case "guardian_0905001": return E.guardian_0905001;
                case "guardian_0905002": return E.guardian_0905002;
                case "guardian_0905003": return E.guardian_0905003;
                case "guardian_0905004": return E.guardian_0905004;
                case "guardian_0905005": return E.guardian_0905005;
                case "guardian_0905006": return E.guardian_0905006;
                case "guardian_0905007": return E.guardian_0905007;
                case "guardian_0905008": return E.guardian_0905008;
                case "guardian_0905009": return E.guardian_0905009;
                case "guardian_0905010": return E.guardian_0905010;
                case "guardian_0906003": return E.guardian_0906003;
                case "guardian_0906004": return E.guardian_0906004;
                case "guardian_0906005": return E.guardian_0906005;
                case "guardian_0906006": return E.guardian_0906006;
                case "guardian_0906007": return E.guardian_0906007;
                case "guardian_0907000": return E.guardian_0907000;
                case "guardian_0907001": return E.guardian_0907001;
                case "guardian_0907002": return E.guardian_0907002;
                case "guardian_0907003": return E.guardian_0907003;
                case "guardian_0907004": return E.guardian_0907004;
                // Block 10 is the first block whose digits begin with 1, running from
                // "guardian_1000001" to "guardian_1007004". Labels are compared as text, not as
                // numbers, so "guardian_1000001" and "guardian_01000001" are unrelated. The first
                // returns E.guardian_1000001; the second has eight digits and returns E.None.
                case "guardian_1000001": return E.guardian_1000001;
                case "guardian_1000002": return E.guardian_1000002;
                case "guardian_1000003": return E.guardian_1000003;
                case "guardian_1000004": return E.guardian_1000004;
                case "guardian_1000005": return E.guardian_1000005;
                case "guardian_1001001": return E.guardian_1001001;
                case "guardian_1001002": return E.guardian_1001002;
                case "guardian_1001003": return E.guardian_1001003;
                case "guardian_1001011": return E.guardian_1001011;
                case "guardian_1001012": return E.guardian_1001012;
                case "guardian_1001013": return E.guardian_1001013;
                case "guardian_1002001": return E.guardian_1002001;
                case "guardian_1003001": return E.guardian_1003001;
                case "guardian_1003002": return E.guardian_1003002;
                case "guardian_1003003": return E.guardian_1003003;
                case "guardian_1003004": return E.guardian_1003004;
                case "guardian_1003005": return E.guardian_1003005;
                case "guardian_1004001": return E.guardian_1004001;
                case "guardian_1005000": return E.guardian_1005000;
                case "guardian_1005001": return E.guardian_1005001;
                case "guardian_1005002": return E.guardian_1005002;
                case "guardian_1005003": return E.guardian_1005003;
                case "guardian_1005004": return E.guardian_1005004;
                case "guardian_1005005": return E.guardian_1005005;
                case "guardian_1005006": return E.guardian_1005006;
                case "guardian_1005007": return E.guardian_1005007;
                case "guardian_1005008": return E.guardian_1005008;
                case "guardian_1005009": return E.guardian_1005009;
                case "guardian_1005010": return E.guardian_1005010;
                case "guardian_1006003": return E.guardian_1006003;
                case "guardian_1006004": return E.guardian_1006004;
                case "guardian_1006005": return E.guardian_1006005;
                case "guardian_1006006": return E.guardian_1006006;
                case "guardian_1006007": return E.guardian_1006007;
                case "guardian_1007000": return E.guardian_1007000;
                case "guardian_1007001": return E.guardian_1007001;
                case "guardian_1007002": return E.guardian_1007002;
                case "guardian_1007003": return E.guardian_1007003;
                case "guardian_1007004": return E.guardian_1007004;
                // Block 11, 39 labels, same layout. The 06 run again starts at 003:
                // "guardian_1106003" returns E.guardian_1106003, and "guardian_1106008" returns
                // E.None because the run ends at 007.
                case "guardian_1100001": return E.guardian_1100001;
                case "guardian_1100002": return E.guardian_1100002;
                case "guardian_1100003": return E.guardian_1100003;
                case "guardian_1100004": return E.guardian_1100004;
                case "guardian_1100005": return E.guardian_1100005;
                case "guardian_1101001": return E.guardian_1101001;
                case "guardian_1101002": return E.guardian_1101002;
                case "guardian_1101003": return E.guardian_1101003;
                case "guardian_1101011": return E.guardian_1101011;
                case "guardian_1101012": return E.guardian_1101012;
                case "guardian_1101013": return E.guardian_1101013;
                case "guardian_1102001": return E.guardian_1102001;
                case "guardian_1103001": return E.guardian_1103001;
                case "guardian_1103002": return E.guardian_1103002;
                case "guardian_1103003": return E.guardian_1103003;
                case "guardian_1103004": return E.guardian_1103004;
                case "guardian_1103005": return E.guardian_1103005;
                case "guardian_1104001": return E.guardian_1104001;
                case "guardian_1105000": return E.guardian_1105000;
                case "guardian_1105001": return E.guardian_1105001;
                case "guardian_1105002": return E.guardian_1105002;
                case "guardian_1105003": return E.guardian_1105003;
                case "guardian_1105004": return E.guardian_1105004;
                case "guardian_1105005": return E.guardian_1105005;
                case "guardian_1105006": return E.guardian_1105006;
                case "guardian_1105007": return E.guardian_1105007;
                case "guardian_1105008": return E.guardian_1105008;
                case "guardian_1105009": return E.guardian_1105009;
                case "guardian_1105010": return E.guardian_1105010;
                case "guardian_1106003": return E.guardian_1106003;
                case "guardian_1106004": return E.guardian_1106004;
                case "guardian_1106005": return E.guardian_1106005;
                case "guardian_1106006": return E.guardian_1106006;
                case "guardian_1106007": return E.guardian_1106007;
                case "guardian_1107000": return E.guardian_1107000;
                case "guardian_1107001": return E.guardian_1107001;
                case "guardian_1107002": return E.guardian_1107002;
                case "guardian_1107003": return E.guardian_1107003;
                case "guardian_1107004": return E.guardian_1107004;
                // Block 12. In the 00 run, names 001 to 005 each have a label. The next label
                // after "guardian_1200005" is "guardian_1201001", so a name such as
                // "guardian_1200010" resolves to E.None.
                case "guardian_1200001": return E.guardian_1200001;
                case "guardian_1200002": return E.guardian_1200002;
                case "guardian_1200003": return E.guardian_1200003;
                case "guardian_1200004": return E.guardian_1200004;
                case "guardian_1200005": return E.guardian_1200005;
                case "guardian_1201001": return E.guardian_1201001;
                case "guardian_1201002": return E.guardian_1201002;
                case "guardian_1201003": return E.guardian_1201003;
                case "guardian_1201011": return E.guardian_1201011;
                case "guardian_1201012": return E.guardian_1201012;
                case "guardian_1201013": return E.guardian_1201013;
                case "guardian_1202001": return E.guardian_1202001;
                case "guardian_1203001": return E.guardian_1203001;
                case "guardian_1203002": return E.guardian_1203002;
                case "guardian_1203003": return E.guardian_1203003;
                case "guardian_1203004": return E.guardian_1203004;
                case "guardian_1203005": return E.guardian_1203005;
                case "guardian_1204001": return E.guardian_1204001;
                case "guardian_1205000": return E.guardian_1205000;
                case "guardian_1205001": return E.guardian_1205001;
                case "guardian_1205002": return E.guardian_1205002;
                case "guardian_1205003": return E.guardian_1205003;
                case "guardian_1205004": return E.guardian_1205004;
                case "guardian_1205005": return E.guardian_1205005;
                case "guardian_1205006": return E.guardian_1205006;
                case "guardian_1205007": return E.guardian_1205007;
                case "guardian_1205008": return E.guardian_1205008;
                case "guardian_1205009": return E.guardian_1205009;
                case "guardian_1205010": return E.guardian_1205010;
                case "guardian_1206003": return E.guardian_1206003;
                case "guardian_1206004": return E.guardian_1206004;
                case "guardian_1206005": return E.guardian_1206005;
                case "guardian_1206006": return E.guardian_1206006;
                case "guardian_1206007": return E.guardian_1206007;
                case "guardian_1207000": return E.guardian_1207000;
                case "guardian_1207001": return E.guardian_1207001;
                case "guardian_1207002": return E.guardian_1207002;
                case "guardian_1207003": return E.guardian_1207003;
                case "guardian_1207004": return E.guardian_1207004;
                // Block 13, same 39-label layout. Removing a label here changes only that one
                // name's result, to E.None. No other name depends on it, because no case shares a
                // body with another or passes control on to one.
                case "guardian_1300001": return E.guardian_1300001;
                case "guardian_1300002": return E.guardian_1300002;
                case "guardian_1300003": return E.guardian_1300003;
                case "guardian_1300004": return E.guardian_1300004;
                case "guardian_1300005": return E.guardian_1300005;
                case "guardian_1301001": return E.guardian_1301001;
                case "guardian_1301002": return E.guardian_1301002;
                case "guardian_1301003": return E.guardian_1301003;
                case "guardian_1301011": return E.guardian_1301011;
                case "guardian_1301012": return E.guardian_1301012;
                case "guardian_1301013": return E.guardian_1301013;
                case "guardian_1302001": return E.guardian_1302001;
                case "guardian_1303001": return E.guardian_1303001;
                case "guardian_1303002": return E.guardian_1303002;
                case "guardian_1303003": return E.guardian_1303003;
                case "guardian_1303004": return E.guardian_1303004;
                case "guardian_1303005": return E.guardian_1303005;
                case "guardian_1304001": return E.guardian_1304001;
                case "guardian_1305000": return E.guardian_1305000;
                case "guardian_1305001": return E.guardian_1305001;
                case "guardian_1305002": return E.guardian_1305002;
                case "guardian_1305003": return E.guardian_1305003;
                case "guardian_1305004": return E.guardian_1305004;
                case "guardian_1305005": return E.guardian_1305005;
                case "guardian_1305006": return E.guardian_1305006;
                case "guardian_1305007": return E.guardian_1305007;
                case "guardian_1305008": return E.guardian_1305008;
                case "guardian_1305009": return E.guardian_1305009;
                case "guardian_1305010": return E.guardian_1305010;
                case "guardian_1306003": return E.guardian_1306003;
                case "guardian_1306004": return E.guardian_1306004;
                case "guardian_1306005": return E.guardian_1306005;
                case "guardian_1306006": return E.guardian_1306006;
                case "guardian_1306007": return E.guardian_1306007;
                case "guardian_1307000": return E.guardian_1307000;
                case "guardian_1307001": return E.guardian_1307001;
                case "guardian_1307002": return E.guardian_1307002;
                case "guardian_1307003": return E.guardian_1307003;
                case "guardian_1307004": return E.guardian_1307004;
                // Block 14 starts. The 01 run here has six labels: "guardian_1401001" to
                // "guardian_1401003" and "guardian_1401011" to "guardian_1401013". So six of the
                // 39 names in this block begin "guardian_1401".
                case "guardian_1400001": return E.guardian_1400001;
                case "guardian_1400002": return E.guardian_1400002;
                case "guardian_1400003": return E.guardian_1400003;
                case "guardian_1400004": return E.guardian_1400004;
                case "guardian_1400005": return E.guardian_1400005;
                case "guardian_1401001": return E.guardian_1401001;
                case "guardian_1401002": return E.guardian_1401002;
                case "guardian_1401003": return E.guardian_1401003;
                case "guardian_1401011": return E.guardian_1401011;
                case "guardian_1401012": return E.guardian_1401012;
                case "guardian_1401013": return E.guardian_1401013;
                case "guardian_1402001": return E.guardian_1402001;
                case "guardian_1403001": return E.guardian_1403001;
                case "guardian_1403002": return E.guardian_1403002;
                case "guardian_1403003": return E.guardian_1403003;
                case "guardian_1403004": return E.guardian_1403004;
                case "guardian_1403005": return E.guardian_1403005;
                case "guardian_1404001": return E.guardian_1404001;
                case "guardian_1405000": return E.guardian_1405000;
                case "guardian_1405001": return E.guardian_1405001;
                case "guardian_1405002": return E.guardian_1405002;
                case "guardian_1405003": return E.guardian_1405003;
                case "guardian_1405004": return E.guardian_1405004;
                case "guardian_1405005": return E.guardian_1405005;
                case "guardian_1405006": return E.guardian_1405006;
                case "guardian_1405007": return E.guardian_1405007;
                case "guardian_1405008": return E.guardian_1405008;
                case "guardian_1405009": return E.guardian_1405009;
                case "guardian_1405010": return E.guardian_1405010;
                case "guardian_1406003": return E.guardian_1406003;
                case "guardian_1406004": return E.guardian_1406004;
                case "guardian_1406005": return E.guardian_1406005;
                case "guardian_1406006": return E.guardian_1406006;
                case "guardian_1406007": return E.guardian_1406007;
                case "guardian_1407000": return E.guardian_1407000;
                case "guardian_1407001": return E.guardian_1407001;
                case "guardian_1407002": return E.guardian_1407002;
                case "guardian_1407003": return E.guardian_1407003;
                case "guardian_1407004": return E.guardian_1407004;
                // Block 15, 39 labels. Counting the whole guardian family: blocks 02 to 30 give 29
                // × 39 = 1131 labels, block 01 adds 35, block 31 adds 41 and blocks 32 to 36 add 5
                // × 39 = 195. That makes 1402 guardian labels in total.
                case "guardian_1500001": return E.guardian_1500001;
                case "guardian_1500002": return E.guardian_1500002;
                case "guardian_1500003": return E.guardian_1500003;
                case "guardian_1500004": return E.guardian_1500004;
                case "guardian_1500005": return E.guardian_1500005;
                case "guardian_1501001": return E.guardian_1501001;
                case "guardian_1501002": return E.guardian_1501002;
                case "guardian_1501003": return E.guardian_1501003;
                case "guardian_1501011": return E.guardian_1501011;
                case "guardian_1501012": return E.guardian_1501012;
                case "guardian_1501013": return E.guardian_1501013;
                case "guardian_1502001": return E.guardian_1502001;
                case "guardian_1503001": return E.guardian_1503001;
                case "guardian_1503002": return E.guardian_1503002;
                case "guardian_1503003": return E.guardian_1503003;
                case "guardian_1503004": return E.guardian_1503004;
                case "guardian_1503005": return E.guardian_1503005;
                case "guardian_1504001": return E.guardian_1504001;
                case "guardian_1505000": return E.guardian_1505000;
                case "guardian_1505001": return E.guardian_1505001;
                case "guardian_1505002": return E.guardian_1505002;
                case "guardian_1505003": return E.guardian_1505003;
                case "guardian_1505004": return E.guardian_1505004;
                case "guardian_1505005": return E.guardian_1505005;
                case "guardian_1505006": return E.guardian_1505006;
                case "guardian_1505007": return E.guardian_1505007;
                case "guardian_1505008": return E.guardian_1505008;
                case "guardian_1505009": return E.guardian_1505009;
                case "guardian_1505010": return E.guardian_1505010;
                case "guardian_1506003": return E.guardian_1506003;
                case "guardian_1506004": return E.guardian_1506004;
                case "guardian_1506005": return E.guardian_1506005;
                case "guardian_1506006": return E.guardian_1506006;
                case "guardian_1506007": return E.guardian_1506007;
                case "guardian_1507000": return E.guardian_1507000;
                case "guardian_1507001": return E.guardian_1507001;
                case "guardian_1507002": return E.guardian_1507002;
                case "guardian_1507003": return E.guardian_1507003;
                case "guardian_1507004": return E.guardian_1507004;
                // Block 16. The 07 run ends each of blocks 02 to 30 at 004. So "guardian_1607004"
                // returns E.guardian_1607004 and "guardian_1607005" returns E.None. In blocks 31
                // to 36 the same run reaches 006.
                case "guardian_1600001": return E.guardian_1600001;
                case "guardian_1600002": return E.guardian_1600002;
                case "guardian_1600003": return E.guardian_1600003;
                case "guardian_1600004": return E.guardian_1600004;
                case "guardian_1600005": return E.guardian_1600005;
                case "guardian_1601001": return E.guardian_1601001;
                case "guardian_1601002": return E.guardian_1601002;
                case "guardian_1601003": return E.guardian_1601003;
                case "guardian_1601011": return E.guardian_1601011;
                case "guardian_1601012": return E.guardian_1601012;
                case "guardian_1601013": return E.guardian_1601013;
                case "guardian_1602001": return E.guardian_1602001;
                case "guardian_1603001": return E.guardian_1603001;
                case "guardian_1603002": return E.guardian_1603002;
                case "guardian_1603003": return E.guardian_1603003;
                case "guardian_1603004": return E.guardian_1603004;
                case "guardian_1603005": return E.guardian_1603005;
                case "guardian_1604001": return E.guardian_1604001;
                case "guardian_1605000": return E.guardian_1605000;
                case "guardian_1605001": return E.guardian_1605001;
                case "guardian_1605002": return E.guardian_1605002;
                case "guardian_1605003": return E.guardian_1605003;
                case "guardian_1605004": return E.guardian_1605004;
                case "guardian_1605005": return E.guardian_1605005;
                case "guardian_1605006": return E.guardian_1605006;
                case "guardian_1605007": return E.guardian_1605007;
                case "guardian_1605008": return E.guardian_1605008;
                case "guardian_1605009": return E.guardian_1605009;
                case "guardian_1605010": return E.guardian_1605010;
                case "guardian_1606003": return E.guardian_1606003;
                case "guardian_1606004": return E.guardian_1606004;
                case "guardian_1606005": return E.guardian_1606005;
                case "guardian_1606006": return E.guardian_1606006;
                case "guardian_1606007": return E.guardian_1606007;
                case "guardian_1607000": return E.guardian_1607000;
                case "guardian_1607001": return E.guardian_1607001;
                case "guardian_1607002": return E.guardian_1607002;
                case "guardian_1607003": return E.guardian_1607003;
                case "guardian_1607004": return E.guardian_1607004;
                // Block 17 begins. Every label here and in all other blocks is a fixed constant,
                // so the set of results is closed. The only values this method can return are the
                // E values named in its return statements, plus E.None.
                case "guardian_1700001": return E.guardian_1700001;
                case "guardian_1700002": return E.guardian_1700002;
                case "guardian_1700003": return E.guardian_1700003;
                case "guardian_1700004": return E.guardian_1700004;
                case "guardian_1700005": return E.guardian_1700005;
                case "guardian_1701001": return E.guardian_1701001;
                case "guardian_1701002": return E.guardian_1701002;
                case "guardian_1701003": return E.guardian_1701003;
                case "guardian_1701011": return E.guardian_1701011;
                case "guardian_1701012": return E.guardian_1701012;
                case "guardian_1701013": return E.guardian_1701013;
                case "guardian_1702001": return E.guardian_1702001;
                case "guardian_1703001": return E.guardian_1703001;
                case "guardian_1703002": return E.guardian_1703002;
                case "guardian_1703003": return E.guardian_1703003;
                case "guardian_1703004": return E.guardian_1703004;
                case "guardian_1703005": return E.guardian_1703005;
                case "guardian_1704001": return E.guardian_1704001;
                case "guardian_1705000": return E.guardian_1705000;
                case "guardian_1705001": return E.guardian_1705001;
                case "guardian_1705002": return E.guardian_1705002;
                case "guardian_1705003": return E.guardian_1705003;
                case "guardian_1705004": return E.guardian_1705004;
                case "guardian_1705005": return E.guardian_1705005;
                case "guardian_1705006": return E.guardian_1705006;
                case "guardian_1705007": return E.guardian_1705007;
                case "guardian_1705008": return E.guardian_1705008;
                case "guardian_1705009": return E.guardian_1705009;
                case "guardian_1705010": return E.guardian_1705010;
                case "guardian_1706003": return E.guardian_1706003;
                case "guardian_1706004": return E.guardian_1706004;
                case "guardian_1706005": return E.guardian_1706005;
                case "guardian_1706006": return E.guardian_1706006;
                case "guardian_1706007": return E.guardian_1706007;
                case "guardian_1707000": return E.guardian_1707000;
                case "guardian_1707001": return E.guardian_1707001;
                case "guardian_1707002": return E.guardian_1707002;
                case "guardian_1707003": return E.guardian_1707003;
                case "guardian_1707004": return E.guardian_1707004;
                // Block 18. The 05 run here spans eleven labels, "guardian_1805000" through
                // "guardian_1805010", the largest run in any of blocks 01 to 30. A name such as
                // "guardian_1805005" resolves to E.guardian_1805005.
                case "guardian_1800001": return E.guardian_1800001;
                case "guardian_1800002": return E.guardian_1800002;
                case "guardian_1800003": return E.guardian_1800003;
                case "guardian_1800004": return E.guardian_1800004;
                case "guardian_1800005": return E.guardian_1800005;
                case "guardian_1801001": return E.guardian_1801001;
                case "guardian_1801002": return E.guardian_1801002;
                case "guardian_1801003": return E.guardian_1801003;
                case "guardian_1801011": return E.guardian_1801011;
                case "guardian_1801012": return E.guardian_1801012;
                case "guardian_1801013": return E.guardian_1801013;
                case "guardian_1802001": return E.guardian_1802001;
                case "guardian_1803001": return E.guardian_1803001;
                case "guardian_1803002": return E.guardian_1803002;
                case "guardian_1803003": return E.guardian_1803003;
                case "guardian_1803004": return E.guardian_1803004;
                case "guardian_1803005": return E.guardian_1803005;
                case "guardian_1804001": return E.guardian_1804001;
                case "guardian_1805000": return E.guardian_1805000;
                case "guardian_1805001": return E.guardian_1805001;
                case "guardian_1805002": return E.guardian_1805002;
                case "guardian_1805003": return E.guardian_1805003;
                case "guardian_1805004": return E.guardian_1805004;
                case "guardian_1805005": return E.guardian_1805005;
                case "guardian_1805006": return E.guardian_1805006;
                case "guardian_1805007": return E.guardian_1805007;
                case "guardian_1805008": return E.guardian_1805008;
                case "guardian_1805009": return E.guardian_1805009;
                case "guardian_1805010": return E.guardian_1805010;
                case "guardian_1806003": return E.guardian_1806003;
                case "guardian_1806004": return E.guardian_1806004;
                case "guardian_1806005": return E.guardian_1806005;
                case "guardian_1806006": return E.guardian_1806006;
                case "guardian_1806007": return E.guardian_1806007;
                case "guardian_1807000": return E.guardian_1807000;
                case "guardian_1807001": return E.guardian_1807001;
                case "guardian_1807002": return E.guardian_1807002;
                case "guardian_1807003": return E.guardian_1807003;
                case "guardian_1807004": return E.guardian_1807004;
                // Block 19 starts. Three of the eight runs in each guardian block begin somewhere
                // other than 001: the 05 and 07 runs at 000 and the 06 run at 003. So
                // "guardian_1900000" returns E.None, while "guardian_1905000" and
                // "guardian_1907000" each match.
                case "guardian_1900001": return E.guardian_1900001;
                case "guardian_1900002": return E.guardian_1900002;
                case "guardian_1900003": return E.guardian_1900003;
                case "guardian_1900004": return E.guardian_1900004;
                case "guardian_1900005": return E.guardian_1900005;
                case "guardian_1901001": return E.guardian_1901001;
                case "guardian_1901002": return E.guardian_1901002;
                case "guardian_1901003": return E.guardian_1901003;
                case "guardian_1901011": return E.guardian_1901011;
                case "guardian_1901012": return E.guardian_1901012;
                case "guardian_1901013": return E.guardian_1901013;
                case "guardian_1902001": return E.guardian_1902001;
                case "guardian_1903001": return E.guardian_1903001;
                case "guardian_1903002": return E.guardian_1903002;
                case "guardian_1903003": return E.guardian_1903003;
                case "guardian_1903004": return E.guardian_1903004;
                case "guardian_1903005": return E.guardian_1903005;
                case "guardian_1904001": return E.guardian_1904001;
                case "guardian_1905000": return E.guardian_1905000;
                case "guardian_1905001": return E.guardian_1905001;
                case "guardian_1905002": return E.guardian_1905002;
                case "guardian_1905003": return E.guardian_1905003;
                case "guardian_1905004": return E.guardian_1905004;
                case "guardian_1905005": return E.guardian_1905005;
                case "guardian_1905006": return E.guardian_1905006;
                case "guardian_1905007": return E.guardian_1905007;
                case "guardian_1905008": return E.guardian_1905008;
                case "guardian_1905009": return E.guardian_1905009;
                case "guardian_1905010": return E.guardian_1905010;
                case "guardian_1906003": return E.guardian_1906003;
                case "guardian_1906004": return E.guardian_1906004;
                case "guardian_1906005": return E.guardian_1906005;
                case "guardian_1906006": return E.guardian_1906006;
                case "guardian_1906007": return E.guardian_1906007;
                case "guardian_1907000": return E.guardian_1907000;
                case "guardian_1907001": return E.guardian_1907001;
                case "guardian_1907002": return E.guardian_1907002;
                case "guardian_1907003": return E.guardian_1907003;
                case "guardian_1907004": return E.guardian_1907004;
                // Block 20, 39 labels. Tracing across a gap: "guardian_2003005" returns
                // E.guardian_2003005 from the 03 run. "guardian_2003006" matches nothing and
                // returns E.None. "guardian_2004001", the next label, returns E.guardian_2004001.
                case "guardian_2000001": return E.guardian_2000001;
                case "guardian_2000002": return E.guardian_2000002;
                case "guardian_2000003": return E.guardian_2000003;
                case "guardian_2000004": return E.guardian_2000004;
                case "guardian_2000005": return E.guardian_2000005;
                case "guardian_2001001": return E.guardian_2001001;
                case "guardian_2001002": return E.guardian_2001002;
                case "guardian_2001003": return E.guardian_2001003;
                case "guardian_2001011": return E.guardian_2001011;
                case "guardian_2001012": return E.guardian_2001012;
                case "guardian_2001013": return E.guardian_2001013;
                case "guardian_2002001": return E.guardian_2002001;
                case "guardian_2003001": return E.guardian_2003001;
                case "guardian_2003002": return E.guardian_2003002;
                case "guardian_2003003": return E.guardian_2003003;
                case "guardian_2003004": return E.guardian_2003004;
                case "guardian_2003005": return E.guardian_2003005;
                case "guardian_2004001": return E.guardian_2004001;
                case "guardian_2005000": return E.guardian_2005000;
                case "guardian_2005001": return E.guardian_2005001;
                case "guardian_2005002": return E.guardian_2005002;
                case "guardian_2005003": return E.guardian_2005003;
                case "guardian_2005004": return E.guardian_2005004;
                case "guardian_2005005": return E.guardian_2005005;
                case "guardian_2005006": return E.guardian_2005006;
                case "guardian_2005007": return E.guardian_2005007;
                case "guardian_2005008": return E.guardian_2005008;
                case "guardian_2005009": return E.guardian_2005009;
                case "guardian_2005010": return E.guardian_2005010;
                case "guardian_2006003": return E.guardian_2006003;
                case "guardian_2006004": return E.guardian_2006004;
                case "guardian_2006005": return E.guardian_2006005;
                case "guardian_2006006": return E.guardian_2006006;
                case "guardian_2006007": return E.guardian_2006007;
                case "guardian_2007000": return E.guardian_2007000;
                case "guardian_2007001": return E.guardian_2007001;
                case "guardian_2007002": return E.guardian_2007002;
                case "guardian_2007003": return E.guardian_2007003;
                case "guardian_2007004": return E.guardian_2007004;
                // Block 21. Every listed name has exactly seven digits. A name padded with an
                // extra zero, "guardian_21000001", has eight digits and no label, while
                // "guardian_2100001" returns E.guardian_2100001.
                case "guardian_2100001": return E.guardian_2100001;
                case "guardian_2100002": return E.guardian_2100002;
                case "guardian_2100003": return E.guardian_2100003;
                case "guardian_2100004": return E.guardian_2100004;
                case "guardian_2100005": return E.guardian_2100005;
                case "guardian_2101001": return E.guardian_2101001;
                case "guardian_2101002": return E.guardian_2101002;
                case "guardian_2101003": return E.guardian_2101003;
                case "guardian_2101011": return E.guardian_2101011;
                case "guardian_2101012": return E.guardian_2101012;
                case "guardian_2101013": return E.guardian_2101013;
                case "guardian_2102001": return E.guardian_2102001;
                case "guardian_2103001": return E.guardian_2103001;
                case "guardian_2103002": return E.guardian_2103002;
                case "guardian_2103003": return E.guardian_2103003;
                case "guardian_2103004": return E.guardian_2103004;
                case "guardian_2103005": return E.guardian_2103005;
                case "guardian_2104001": return E.guardian_2104001;
                case "guardian_2105000": return E.guardian_2105000;
                case "guardian_2105001": return E.guardian_2105001;
                case "guardian_2105002": return E.guardian_2105002;
                case "guardian_2105003": return E.guardian_2105003;
                case "guardian_2105004": return E.guardian_2105004;
                case "guardian_2105005": return E.guardian_2105005;
                case "guardian_2105006": return E.guardian_2105006;
                case "guardian_2105007": return E.guardian_2105007;
                case "guardian_2105008": return E.guardian_2105008;
                case "guardian_2105009": return E.guardian_2105009;
                case "guardian_2105010": return E.guardian_2105010;
                case "guardian_2106003": return E.guardian_2106003;
                case "guardian_2106004": return E.guardian_2106004;
                case "guardian_2106005": return E.guardian_2106005;
                case "guardian_2106006": return E.guardian_2106006;
                case "guardian_2106007": return E.guardian_2106007;
                case "guardian_2107000": return E.guardian_2107000;
                case "guardian_2107001": return E.guardian_2107001;
                case "guardian_2107002": return E.guardian_2107002;
                case "guardian_2107003": return E.guardian_2107003;
                case "guardian_2107004": return E.guardian_2107004;
                // Block 22. Equality is by UTF-16 code units, so a name that looks the same on
                // screen but holds a different code point fails. For example, a Cyrillic letter in
                // place of a Latin one returns E.None instead of E.guardian_2200001.
                case "guardian_2200001": return E.guardian_2200001;
                case "guardian_2200002": return E.guardian_2200002;
                case "guardian_2200003": return E.guardian_2200003;
                case "guardian_2200004": return E.guardian_2200004;
                case "guardian_2200005": return E.guardian_2200005;
                case "guardian_2201001": return E.guardian_2201001;
                case "guardian_2201002": return E.guardian_2201002;
                case "guardian_2201003": return E.guardian_2201003;
                case "guardian_2201011": return E.guardian_2201011;
                case "guardian_2201012": return E.guardian_2201012;
                case "guardian_2201013": return E.guardian_2201013;
                case "guardian_2202001": return E.guardian_2202001;
                case "guardian_2203001": return E.guardian_2203001;
                case "guardian_2203002": return E.guardian_2203002;
                case "guardian_2203003": return E.guardian_2203003;
                case "guardian_2203004": return E.guardian_2203004;
                case "guardian_2203005": return E.guardian_2203005;
                case "guardian_2204001": return E.guardian_2204001;
                case "guardian_2205000": return E.guardian_2205000;
                case "guardian_2205001": return E.guardian_2205001;
                case "guardian_2205002": return E.guardian_2205002;
                case "guardian_2205003": return E.guardian_2205003;
                case "guardian_2205004": return E.guardian_2205004;
                case "guardian_2205005": return E.guardian_2205005;
                case "guardian_2205006": return E.guardian_2205006;
                case "guardian_2205007": return E.guardian_2205007;
                case "guardian_2205008": return E.guardian_2205008;
                case "guardian_2205009": return E.guardian_2205009;
                case "guardian_2205010": return E.guardian_2205010;
                case "guardian_2206003": return E.guardian_2206003;
                case "guardian_2206004": return E.guardian_2206004;
                case "guardian_2206005": return E.guardian_2206005;
                case "guardian_2206006": return E.guardian_2206006;
                case "guardian_2206007": return E.guardian_2206007;
                case "guardian_2207000": return E.guardian_2207000;
                case "guardian_2207001": return E.guardian_2207001;
                case "guardian_2207002": return E.guardian_2207002;
                case "guardian_2207003": return E.guardian_2207003;
                case "guardian_2207004": return E.guardian_2207004;
                // Block 23. A substring of a listed name is not a match: "guardian_23" and
                // "guardian_2300" both return E.None. Only the full 16-character string
                // "guardian_2300001" returns E.guardian_2300001.
                case "guardian_2300001": return E.guardian_2300001;
                case "guardian_2300002": return E.guardian_2300002;
                case "guardian_2300003": return E.guardian_2300003;
                case "guardian_2300004": return E.guardian_2300004;
                case "guardian_2300005": return E.guardian_2300005;
                case "guardian_2301001": return E.guardian_2301001;
                case "guardian_2301002": return E.guardian_2301002;
                case "guardian_2301003": return E.guardian_2301003;
                case "guardian_2301011": return E.guardian_2301011;
                case "guardian_2301012": return E.guardian_2301012;
                case "guardian_2301013": return E.guardian_2301013;
                case "guardian_2302001": return E.guardian_2302001;
                case "guardian_2303001": return E.guardian_2303001;
                case "guardian_2303002": return E.guardian_2303002;
                case "guardian_2303003": return E.guardian_2303003;
                case "guardian_2303004": return E.guardian_2303004;
                case "guardian_2303005": return E.guardian_2303005;
                case "guardian_2304001": return E.guardian_2304001;
                case "guardian_2305000": return E.guardian_2305000;
                case "guardian_2305001": return E.guardian_2305001;
                case "guardian_2305002": return E.guardian_2305002;
                case "guardian_2305003": return E.guardian_2305003;
                case "guardian_2305004": return E.guardian_2305004;
                case "guardian_2305005": return E.guardian_2305005;
                case "guardian_2305006": return E.guardian_2305006;
                case "guardian_2305007": return E.guardian_2305007;
                case "guardian_2305008": return E.guardian_2305008;
                case "guardian_2305009": return E.guardian_2305009;
                case "guardian_2305010": return E.guardian_2305010;
                case "guardian_2306003": return E.guardian_2306003;
                case "guardian_2306004": return E.guardian_2306004;
                case "guardian_2306005": return E.guardian_2306005;
                case "guardian_2306006": return E.guardian_2306006;
                case "guardian_2306007": return E.guardian_2306007;
                case "guardian_2307000": return E.guardian_2307000;
                case "guardian_2307001": return E.guardian_2307001;
                case "guardian_2307002": return E.guardian_2307002;
                case "guardian_2307003": return E.guardian_2307003;
                case "guardian_2307004": return E.guardian_2307004;
                // Block 24, 39 labels from "guardian_2400001" to "guardian_2407004". The method
                // reports failure only through its return value. A misspelt name in calling data
                // therefore shows up as an E.None result, not as an exception or a log entry from
                // here.
                case "guardian_2400001": return E.guardian_2400001;
                case "guardian_2400002": return E.guardian_2400002;
                case "guardian_2400003": return E.guardian_2400003;
                case "guardian_2400004": return E.guardian_2400004;
                case "guardian_2400005": return E.guardian_2400005;
                case "guardian_2401001": return E.guardian_2401001;
                case "guardian_2401002": return E.guardian_2401002;
                case "guardian_2401003": return E.guardian_2401003;
                case "guardian_2401011": return E.guardian_2401011;
                case "guardian_2401012": return E.guardian_2401012;
                case "guardian_2401013": return E.guardian_2401013;
                case "guardian_2402001": return E.guardian_2402001;
                case "guardian_2403001": return E.guardian_2403001;
                case "guardian_2403002": return E.guardian_2403002;
                case "guardian_2403003": return E.guardian_2403003;
                case "guardian_2403004": return E.guardian_2403004;
                case "guardian_2403005": return E.guardian_2403005;
                case "guardian_2404001": return E.guardian_2404001;
                case "guardian_2405000": return E.guardian_2405000;
                case "guardian_2405001": return E.guardian_2405001;
                case "guardian_2405002": return E.guardian_2405002;
                case "guardian_2405003": return E.guardian_2405003;
                case "guardian_2405004": return E.guardian_2405004;
                case "guardian_2405005": return E.guardian_2405005;
                case "guardian_2405006": return E.guardian_2405006;
                case "guardian_2405007": return E.guardian_2405007;
                case "guardian_2405008": return E.guardian_2405008;
                case "guardian_2405009": return E.guardian_2405009;
                case "guardian_2405010": return E.guardian_2405010;
                case "guardian_2406003": return E.guardian_2406003;
                case "guardian_2406004": return E.guardian_2406004;
                case "guardian_2406005": return E.guardian_2406005;
                case "guardian_2406006": return E.guardian_2406006;
                case "guardian_2406007": return E.guardian_2406007;
                case "guardian_2407000": return E.guardian_2407000;
                case "guardian_2407001": return E.guardian_2407001;
                case "guardian_2407002": return E.guardian_2407002;
                case "guardian_2407003": return E.guardian_2407003;
                case "guardian_2407004": return E.guardian_2407004;
                // Block 25. The 06 run of five names, 003 to 007, is the same in every guardian
                // block and in the master block. So "guardian_2506005" returns E.guardian_2506005,
                // and "master_0106005" returns E.master_0106005.
                case "guardian_2500001": return E.guardian_2500001;
                case "guardian_2500002": return E.guardian_2500002;
                case "guardian_2500003": return E.guardian_2500003;
                case "guardian_2500004": return E.guardian_2500004;
                case "guardian_2500005": return E.guardian_2500005;
                case "guardian_2501001": return E.guardian_2501001;
                case "guardian_2501002": return E.guardian_2501002;
                case "guardian_2501003": return E.guardian_2501003;
                case "guardian_2501011": return E.guardian_2501011;
                case "guardian_2501012": return E.guardian_2501012;
                case "guardian_2501013": return E.guardian_2501013;
                case "guardian_2502001": return E.guardian_2502001;
                case "guardian_2503001": return E.guardian_2503001;
                case "guardian_2503002": return E.guardian_2503002;
                case "guardian_2503003": return E.guardian_2503003;
                case "guardian_2503004": return E.guardian_2503004;
                case "guardian_2503005": return E.guardian_2503005;
                case "guardian_2504001": return E.guardian_2504001;
                case "guardian_2505000": return E.guardian_2505000;
                case "guardian_2505001": return E.guardian_2505001;
                case "guardian_2505002": return E.guardian_2505002;
                case "guardian_2505003": return E.guardian_2505003;
                case "guardian_2505004": return E.guardian_2505004;
                case "guardian_2505005": return E.guardian_2505005;
                case "guardian_2505006": return E.guardian_2505006;
                case "guardian_2505007": return E.guardian_2505007;
                case "guardian_2505008": return E.guardian_2505008;
                case "guardian_2505009": return E.guardian_2505009;
                case "guardian_2505010": return E.guardian_2505010;
                case "guardian_2506003": return E.guardian_2506003;
                case "guardian_2506004": return E.guardian_2506004;
                case "guardian_2506005": return E.guardian_2506005;
                case "guardian_2506006": return E.guardian_2506006;
                case "guardian_2506007": return E.guardian_2506007;
                case "guardian_2507000": return E.guardian_2507000;
                case "guardian_2507001": return E.guardian_2507001;
                case "guardian_2507002": return E.guardian_2507002;
                case "guardian_2507003": return E.guardian_2507003;
                case "guardian_2507004": return E.guardian_2507004;
                // Block 26 begins. Every block has exactly one label in its 02 run and one in its
                // 04 run. Across blocks 01 to 36 that gives 36 guardian names ending "02001" after
                // the block digits and 36 ending "04001", for example "guardian_2602001" and
                // "guardian_2604001".
                case "guardian_2600001": return E.guardian_2600001;
                case "guardian_2600002": return E.guardian_2600002;
                case "guardian_2600003": return E.guardian_2600003;
                case "guardian_2600004": return E.guardian_2600004;
                case "guardian_2600005": return E.guardian_2600005;
                case "guardian_2601001": return E.guardian_2601001;
                case "guardian_2601002": return E.guardian_2601002;
                case "guardian_2601003": return E.guardian_2601003;
                case "guardian_2601011": return E.guardian_2601011;
                case "guardian_2601012": return E.guardian_2601012;
                case "guardian_2601013": return E.guardian_2601013;
                case "guardian_2602001": return E.guardian_2602001;
                case "guardian_2603001": return E.guardian_2603001;
                case "guardian_2603002": return E.guardian_2603002;
                case "guardian_2603003": return E.guardian_2603003;
                case "guardian_2603004": return E.guardian_2603004;
                case "guardian_2603005": return E.guardian_2603005;
                case "guardian_2604001": return E.guardian_2604001;
                case "guardian_2605000": return E.guardian_2605000;
                case "guardian_2605001": return E.guardian_2605001;
                case "guardian_2605002": return E.guardian_2605002;
                case "guardian_2605003": return E.guardian_2605003;
                case "guardian_2605004": return E.guardian_2605004;
                case "guardian_2605005": return E.guardian_2605005;
                case "guardian_2605006": return E.guardian_2605006;
                case "guardian_2605007": return E.guardian_2605007;
                case "guardian_2605008": return E.guardian_2605008;
                case "guardian_2605009": return E.guardian_2605009;
                case "guardian_2605010": return E.guardian_2605010;
                case "guardian_2606003": return E.guardian_2606003;
                case "guardian_2606004": return E.guardian_2606004;
                case "guardian_2606005": return E.guardian_2606005;
                case "guardian_2606006": return E.guardian_2606006;
                case "guardian_2606007": return E.guardian_2606007;
                case "guardian_2607000": return E.guardian_2607000;
                case "guardian_2607001": return E.guardian_2607001;
                case "guardian_2607002": return E.guardian_2607002;
                case "guardian_2607003": return E.guardian_2607003;
                case "guardian_2607004": return E.guardian_2607004;
                // Block 27, 39 labels. "guardian_2705010" is the last label of this block's 05 run
                // and returns E.guardian_2705010. The next label, "guardian_2706003", is the first
                // of its 06 run. Any name between them, such as "guardian_2706001", returns
                // E.None.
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
                // Block 28. Guardian block digits run without gaps from 01 to 36. So block digits
                // of 37 or more, as in "guardian_3700001", or 00, as in "guardian_0000001", return
                // E.None.
                case "guardian_2800001": return E.guardian_2800001;
                case "guardian_2800002": return E.guardian_2800002;
                case "guardian_2800003": return E.guardian_2800003;
                case "guardian_2800004": return E.guardian_2800004;
                case "guardian_2800005": return E.guardian_2800005;
                case "guardian_2801001": return E.guardian_2801001;
                case "guardian_2801002": return E.guardian_2801002;
                case "guardian_2801003": return E.guardian_2801003;
                case "guardian_2801011": return E.guardian_2801011;
                case "guardian_2801012": return E.guardian_2801012;
                case "guardian_2801013": return E.guardian_2801013;
                case "guardian_2802001": return E.guardian_2802001;
                case "guardian_2803001": return E.guardian_2803001;
                case "guardian_2803002": return E.guardian_2803002;
                case "guardian_2803003": return E.guardian_2803003;
                case "guardian_2803004": return E.guardian_2803004;
                case "guardian_2803005": return E.guardian_2803005;
                case "guardian_2804001": return E.guardian_2804001;
                case "guardian_2805000": return E.guardian_2805000;
                case "guardian_2805001": return E.guardian_2805001;
                case "guardian_2805002": return E.guardian_2805002;
                case "guardian_2805003": return E.guardian_2805003;
                case "guardian_2805004": return E.guardian_2805004;
                case "guardian_2805005": return E.guardian_2805005;
                case "guardian_2805006": return E.guardian_2805006;
                case "guardian_2805007": return E.guardian_2805007;
                case "guardian_2805008": return E.guardian_2805008;
                case "guardian_2805009": return E.guardian_2805009;
                case "guardian_2805010": return E.guardian_2805010;
                case "guardian_2806003": return E.guardian_2806003;
                case "guardian_2806004": return E.guardian_2806004;
                case "guardian_2806005": return E.guardian_2806005;
                case "guardian_2806006": return E.guardian_2806006;
                case "guardian_2806007": return E.guardian_2806007;
                case "guardian_2807000": return E.guardian_2807000;
                case "guardian_2807001": return E.guardian_2807001;
                case "guardian_2807002": return E.guardian_2807002;
                case "guardian_2807003": return E.guardian_2807003;
                case "guardian_2807004": return E.guardian_2807004;
                // Block 29, the second-to-last block that has a five-name 03 run and a 07 run
                // ending at 004. "guardian_2903005" returns E.guardian_2903005 here, but the
                // matching "guardian_3103005" in block 31 has no label.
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
                // Block 30 is the last block with the five-name 03 run and the 07 run ending at
                // 004. From the next block on, the 03 run stops at 003 and the 07 run extends to
                // 006. "guardian_3007004" returns E.guardian_3007004, and "guardian_3007005"
                // returns E.None.
                case "guardian_3000001": return E.guardian_3000001;
                case "guardian_3000002": return E.guardian_3000002;
                case "guardian_3000003": return E.guardian_3000003;
                case "guardian_3000004": return E.guardian_3000004;
                case "guardian_3000005": return E.guardian_3000005;
                case "guardian_3001001": return E.guardian_3001001;
                case "guardian_3001002": return E.guardian_3001002;
                case "guardian_3001003": return E.guardian_3001003;
                case "guardian_3001011": return E.guardian_3001011;
                case "guardian_3001012": return E.guardian_3001012;
                case "guardian_3001013": return E.guardian_3001013;
                case "guardian_3002001": return E.guardian_3002001;
                case "guardian_3003001": return E.guardian_3003001;
                case "guardian_3003002": return E.guardian_3003002;
                case "guardian_3003003": return E.guardian_3003003;
                case "guardian_3003004": return E.guardian_3003004;
                case "guardian_3003005": return E.guardian_3003005;
                case "guardian_3004001": return E.guardian_3004001;
                case "guardian_3005000": return E.guardian_3005000;
                case "guardian_3005001": return E.guardian_3005001;
                case "guardian_3005002": return E.guardian_3005002;
                case "guardian_3005003": return E.guardian_3005003;
                case "guardian_3005004": return E.guardian_3005004;
                case "guardian_3005005": return E.guardian_3005005;
                case "guardian_3005006": return E.guardian_3005006;
                case "guardian_3005007": return E.guardian_3005007;
                case "guardian_3005008": return E.guardian_3005008;
                case "guardian_3005009": return E.guardian_3005009;
                case "guardian_3005010": return E.guardian_3005010;
                case "guardian_3006003": return E.guardian_3006003;
                case "guardian_3006004": return E.guardian_3006004;
                case "guardian_3006005": return E.guardian_3006005;
                case "guardian_3006006": return E.guardian_3006006;
                case "guardian_3006007": return E.guardian_3006007;
                case "guardian_3007000": return E.guardian_3007000;
                case "guardian_3007001": return E.guardian_3007001;
                case "guardian_3007002": return E.guardian_3007002;
                case "guardian_3007003": return E.guardian_3007003;
                case "guardian_3007004": return E.guardian_3007004;
                // Block 31 has 41 labels, two more than the blocks around it. Its 00 run lists 001
                // to 005 and then 008 and 009, its 03 run has only 001 to 003, and its 07 run
                // reaches 006.
                case "guardian_3100001": return E.guardian_3100001;
                case "guardian_3100002": return E.guardian_3100002;
                case "guardian_3100003": return E.guardian_3100003;
                case "guardian_3100004": return E.guardian_3100004;
                case "guardian_3100005": return E.guardian_3100005;
                // The 00 run jumps from 005 to 008 here. So "guardian_3100006" and
                // "guardian_3100007" return E.None, while "guardian_3100008" and
                // "guardian_3100009" return their own E values. No other block has 008 or 009 in
                // its 00 run.
                case "guardian_3100008": return E.guardian_3100008;
                case "guardian_3100009": return E.guardian_3100009;
                case "guardian_3101001": return E.guardian_3101001;
                case "guardian_3101002": return E.guardian_3101002;
                case "guardian_3101003": return E.guardian_3101003;
                case "guardian_3101011": return E.guardian_3101011;
                case "guardian_3101012": return E.guardian_3101012;
                case "guardian_3101013": return E.guardian_3101013;
                case "guardian_3102001": return E.guardian_3102001;
                // From block 31 on, the 03 run has three names. "guardian_3103003" matches, and
                // "guardian_3103004" falls through to E.None.
                case "guardian_3103001": return E.guardian_3103001;
                case "guardian_3103002": return E.guardian_3103002;
                case "guardian_3103003": return E.guardian_3103003;
                case "guardian_3104001": return E.guardian_3104001;
                case "guardian_3105000": return E.guardian_3105000;
                case "guardian_3105001": return E.guardian_3105001;
                case "guardian_3105002": return E.guardian_3105002;
                case "guardian_3105003": return E.guardian_3105003;
                case "guardian_3105004": return E.guardian_3105004;
                case "guardian_3105005": return E.guardian_3105005;
                case "guardian_3105006": return E.guardian_3105006;
                case "guardian_3105007": return E.guardian_3105007;
                case "guardian_3105008": return E.guardian_3105008;
                case "guardian_3105009": return E.guardian_3105009;
                case "guardian_3105010": return E.guardian_3105010;
                case "guardian_3106003": return E.guardian_3106003;
                case "guardian_3106004": return E.guardian_3106004;
                case "guardian_3106005": return E.guardian_3106005;
                case "guardian_3106006": return E.guardian_3106006;
                case "guardian_3106007": return E.guardian_3106007;
                case "guardian_3107000": return E.guardian_3107000;
                case "guardian_3107001": return E.guardian_3107001;
                case "guardian_3107002": return E.guardian_3107002;
                case "guardian_3107003": return E.guardian_3107003;
                case "guardian_3107004": return E.guardian_3107004;
                // The 07 run in blocks 31 to 36 ends at 006 instead of 004. So "guardian_3107005"
                // and "guardian_3107006" return their E values, and "guardian_3107007" returns
                // E.None.
                case "guardian_3107005": return E.guardian_3107005;
                case "guardian_3107006": return E.guardian_3107006;
                // Block 32 goes back to 39 labels. Its 00 run again has only 001 to 005, but it
                // keeps the three-name 03 run and the seven-name 07 run, 000 to 006. Example:
                // "guardian_3200008" returns E.None, though "guardian_3100008" matches.
                case "guardian_3200001": return E.guardian_3200001;
                case "guardian_3200002": return E.guardian_3200002;
                case "guardian_3200003": return E.guardian_3200003;
                case "guardian_3200004": return E.guardian_3200004;
                case "guardian_3200005": return E.guardian_3200005;
                case "guardian_3201001": return E.guardian_3201001;
                case "guardian_3201002": return E.guardian_3201002;
                case "guardian_3201003": return E.guardian_3201003;
                case "guardian_3201011": return E.guardian_3201011;
                case "guardian_3201012": return E.guardian_3201012;
                case "guardian_3201013": return E.guardian_3201013;
                case "guardian_3202001": return E.guardian_3202001;
                case "guardian_3203001": return E.guardian_3203001;
                case "guardian_3203002": return E.guardian_3203002;
                case "guardian_3203003": return E.guardian_3203003;
                case "guardian_3204001": return E.guardian_3204001;
                case "guardian_3205000": return E.guardian_3205000;
                case "guardian_3205001": return E.guardian_3205001;
                case "guardian_3205002": return E.guardian_3205002;
                case "guardian_3205003": return E.guardian_3205003;
                case "guardian_3205004": return E.guardian_3205004;
                case "guardian_3205005": return E.guardian_3205005;
                case "guardian_3205006": return E.guardian_3205006;
                case "guardian_3205007": return E.guardian_3205007;
                case "guardian_3205008": return E.guardian_3205008;
                case "guardian_3205009": return E.guardian_3205009;
                case "guardian_3205010": return E.guardian_3205010;
                case "guardian_3206003": return E.guardian_3206003;
                case "guardian_3206004": return E.guardian_3206004;
                case "guardian_3206005": return E.guardian_3206005;
                case "guardian_3206006": return E.guardian_3206006;
                case "guardian_3206007": return E.guardian_3206007;
                case "guardian_3207000": return E.guardian_3207000;
                case "guardian_3207001": return E.guardian_3207001;
                case "guardian_3207002": return E.guardian_3207002;
                case "guardian_3207003": return E.guardian_3207003;
                case "guardian_3207004": return E.guardian_3207004;
                case "guardian_3207005": return E.guardian_3207005;
                case "guardian_3207006": return E.guardian_3207006;
                // Block 33, laid out like block 32. "guardian_3303003" returns E.guardian_3303003.
                // The next label is "guardian_3304001", so any 03 name above 003 in this block
                // returns E.None.
                case "guardian_3300001": return E.guardian_3300001;
                case "guardian_3300002": return E.guardian_3300002;
                case "guardian_3300003": return E.guardian_3300003;
                case "guardian_3300004": return E.guardian_3300004;
                case "guardian_3300005": return E.guardian_3300005;
                case "guardian_3301001": return E.guardian_3301001;
                case "guardian_3301002": return E.guardian_3301002;
                case "guardian_3301003": return E.guardian_3301003;
                case "guardian_3301011": return E.guardian_3301011;
                case "guardian_3301012": return E.guardian_3301012;
                case "guardian_3301013": return E.guardian_3301013;
                case "guardian_3302001": return E.guardian_3302001;
                case "guardian_3303001": return E.guardian_3303001;
                case "guardian_3303002": return E.guardian_3303002;
                case "guardian_3303003": return E.guardian_3303003;
                case "guardian_3304001": return E.guardian_3304001;
                case "guardian_3305000": return E.guardian_3305000;
                case "guardian_3305001": return E.guardian_3305001;
                case "guardian_3305002": return E.guardian_3305002;
                case "guardian_3305003": return E.guardian_3305003;
                case "guardian_3305004": return E.guardian_3305004;
                case "guardian_3305005": return E.guardian_3305005;
                case "guardian_3305006": return E.guardian_3305006;
                case "guardian_3305007": return E.guardian_3305007;
                case "guardian_3305008": return E.guardian_3305008;
                case "guardian_3305009": return E.guardian_3305009;
                case "guardian_3305010": return E.guardian_3305010;
                case "guardian_3306003": return E.guardian_3306003;
                case "guardian_3306004": return E.guardian_3306004;
                case "guardian_3306005": return E.guardian_3306005;
                case "guardian_3306006": return E.guardian_3306006;
                case "guardian_3306007": return E.guardian_3306007;
                case "guardian_3307000": return E.guardian_3307000;
                case "guardian_3307001": return E.guardian_3307001;
                case "guardian_3307002": return E.guardian_3307002;
                case "guardian_3307003": return E.guardian_3307003;
                case "guardian_3307004": return E.guardian_3307004;
                case "guardian_3307005": return E.guardian_3307005;
                case "guardian_3307006": return E.guardian_3307006;
                // Block 34, 39 labels. It closes with seven 07 names, "guardian_3407000" to
                // "guardian_3407006". The last of these returns E.guardian_3407006, and
                // "guardian_3407007" returns E.None.
                case "guardian_3400001": return E.guardian_3400001;
                case "guardian_3400002": return E.guardian_3400002;
                case "guardian_3400003": return E.guardian_3400003;
                case "guardian_3400004": return E.guardian_3400004;
                case "guardian_3400005": return E.guardian_3400005;
                case "guardian_3401001": return E.guardian_3401001;
                case "guardian_3401002": return E.guardian_3401002;
                case "guardian_3401003": return E.guardian_3401003;
                case "guardian_3401011": return E.guardian_3401011;
                case "guardian_3401012": return E.guardian_3401012;
                case "guardian_3401013": return E.guardian_3401013;
                case "guardian_3402001": return E.guardian_3402001;
                case "guardian_3403001": return E.guardian_3403001;
                case "guardian_3403002": return E.guardian_3403002;
                case "guardian_3403003": return E.guardian_3403003;
                case "guardian_3404001": return E.guardian_3404001;
                case "guardian_3405000": return E.guardian_3405000;
                case "guardian_3405001": return E.guardian_3405001;
                case "guardian_3405002": return E.guardian_3405002;
                case "guardian_3405003": return E.guardian_3405003;
                case "guardian_3405004": return E.guardian_3405004;
                case "guardian_3405005": return E.guardian_3405005;
                case "guardian_3405006": return E.guardian_3405006;
                case "guardian_3405007": return E.guardian_3405007;
                case "guardian_3405008": return E.guardian_3405008;
                case "guardian_3405009": return E.guardian_3405009;
                case "guardian_3405010": return E.guardian_3405010;
                case "guardian_3406003": return E.guardian_3406003;
                case "guardian_3406004": return E.guardian_3406004;
                case "guardian_3406005": return E.guardian_3406005;
                case "guardian_3406006": return E.guardian_3406006;
                case "guardian_3406007": return E.guardian_3406007;
                case "guardian_3407000": return E.guardian_3407000;
                case "guardian_3407001": return E.guardian_3407001;
                case "guardian_3407002": return E.guardian_3407002;
                case "guardian_3407003": return E.guardian_3407003;
                case "guardian_3407004": return E.guardian_3407004;
                case "guardian_3407005": return E.guardian_3407005;
                case "guardian_3407006": return E.guardian_3407006;
                // Block 35. Its labels run from "guardian_3500001" to "guardian_3507006". No
                // guardian string can equal a master label, because the two prefixes differ from
                // the first character on.
                case "guardian_3500001": return E.guardian_3500001;
                case "guardian_3500002": return E.guardian_3500002;
                case "guardian_3500003": return E.guardian_3500003;
                case "guardian_3500004": return E.guardian_3500004;
                case "guardian_3500005": return E.guardian_3500005;
                case "guardian_3501001": return E.guardian_3501001;
                case "guardian_3501002": return E.guardian_3501002;
                case "guardian_3501003": return E.guardian_3501003;
                case "guardian_3501011": return E.guardian_3501011;
                case "guardian_3501012": return E.guardian_3501012;
                case "guardian_3501013": return E.guardian_3501013;
                case "guardian_3502001": return E.guardian_3502001;
                case "guardian_3503001": return E.guardian_3503001;
                case "guardian_3503002": return E.guardian_3503002;
                case "guardian_3503003": return E.guardian_3503003;
                case "guardian_3504001": return E.guardian_3504001;
                case "guardian_3505000": return E.guardian_3505000;
                case "guardian_3505001": return E.guardian_3505001;
                case "guardian_3505002": return E.guardian_3505002;
                case "guardian_3505003": return E.guardian_3505003;
                case "guardian_3505004": return E.guardian_3505004;
                case "guardian_3505005": return E.guardian_3505005;
                case "guardian_3505006": return E.guardian_3505006;
                case "guardian_3505007": return E.guardian_3505007;
                case "guardian_3505008": return E.guardian_3505008;
                case "guardian_3505009": return E.guardian_3505009;
                case "guardian_3505010": return E.guardian_3505010;
                case "guardian_3506003": return E.guardian_3506003;
                case "guardian_3506004": return E.guardian_3506004;
                case "guardian_3506005": return E.guardian_3506005;
                case "guardian_3506006": return E.guardian_3506006;
                case "guardian_3506007": return E.guardian_3506007;
                case "guardian_3507000": return E.guardian_3507000;
                case "guardian_3507001": return E.guardian_3507001;
                case "guardian_3507002": return E.guardian_3507002;
                case "guardian_3507003": return E.guardian_3507003;
                case "guardian_3507004": return E.guardian_3507004;
                case "guardian_3507005": return E.guardian_3507005;
                case "guardian_3507006": return E.guardian_3507006;
                // Block 36 is the last guardian block. Its 39 labels end at "guardian_3607006",
                // and the label after that starts the master family.
                case "guardian_3600001": return E.guardian_3600001;
                case "guardian_3600002": return E.guardian_3600002;
                case "guardian_3600003": return E.guardian_3600003;
                case "guardian_3600004": return E.guardian_3600004;
                case "guardian_3600005": return E.guardian_3600005;
                case "guardian_3601001": return E.guardian_3601001;
                case "guardian_3601002": return E.guardian_3601002;
                case "guardian_3601003": return E.guardian_3601003;
                case "guardian_3601011": return E.guardian_3601011;
                case "guardian_3601012": return E.guardian_3601012;
                case "guardian_3601013": return E.guardian_3601013;
                case "guardian_3602001": return E.guardian_3602001;
                case "guardian_3603001": return E.guardian_3603001;
                case "guardian_3603002": return E.guardian_3603002;
                case "guardian_3603003": return E.guardian_3603003;
                case "guardian_3604001": return E.guardian_3604001;
                case "guardian_3605000": return E.guardian_3605000;
                case "guardian_3605001": return E.guardian_3605001;
                case "guardian_3605002": return E.guardian_3605002;
                case "guardian_3605003": return E.guardian_3605003;
                case "guardian_3605004": return E.guardian_3605004;
                case "guardian_3605005": return E.guardian_3605005;
                case "guardian_3605006": return E.guardian_3605006;
                case "guardian_3605007": return E.guardian_3605007;
                case "guardian_3605008": return E.guardian_3605008;
                case "guardian_3605009": return E.guardian_3605009;
                case "guardian_3605010": return E.guardian_3605010;
                case "guardian_3606003": return E.guardian_3606003;
                case "guardian_3606004": return E.guardian_3606004;
                case "guardian_3606005": return E.guardian_3606005;
                case "guardian_3606006": return E.guardian_3606006;
                case "guardian_3606007": return E.guardian_3606007;
                // The final guardian run, "guardian_3607000" to "guardian_3607006". A block 37
                // would need new labels plus a matching set of E values. Without them,
                // "guardian_3700001" keeps returning E.None.
                case "guardian_3607000": return E.guardian_3607000;
                case "guardian_3607001": return E.guardian_3607001;
                case "guardian_3607002": return E.guardian_3607002;
                case "guardian_3607003": return E.guardian_3607003;
                case "guardian_3607004": return E.guardian_3607004;
                case "guardian_3607005": return E.guardian_3607005;
                case "guardian_3607006": return E.guardian_3607006;
                // The master family has one block, 01, with 39 labels. It follows the guardian
                // layout for runs 00 to 04 and 06, using the three-name 03 run. It has no 05 run,
                // and its 07 run holds eighteen names, 000 to 017.
                case "master_0100001": return E.master_0100001;
                case "master_0100002": return E.master_0100002;
                case "master_0100003": return E.master_0100003;
                case "master_0100004": return E.master_0100004;
                case "master_0100005": return E.master_0100005;
                case "master_0101001": return E.master_0101001;
                case "master_0101002": return E.master_0101002;
                case "master_0101003": return E.master_0101003;
                case "master_0101011": return E.master_0101011;
                case "master_0101012": return E.master_0101012;
                case "master_0101013": return E.master_0101013;
                case "master_0102001": return E.master_0102001;
                case "master_0103001": return E.master_0103001;
                case "master_0103002": return E.master_0103002;
                case "master_0103003": return E.master_0103003;
                // The label after "master_0104001" is "master_0106003", because this family has no
                // 05 run. So "master_0105000" returns E.None, even though "guardian_0105000" has a
                // label and returns E.guardian_0105000.
                case "master_0104001": return E.master_0104001;
                case "master_0106003": return E.master_0106003;
                case "master_0106004": return E.master_0106004;
                case "master_0106005": return E.master_0106005;
                case "master_0106006": return E.master_0106006;
                case "master_0106007": return E.master_0106007;
                // The master 07 run is the longest run in the switch: eighteen labels from
                // "master_0107000" to "master_0107017". Its tail keeps the fixed seven-digit
                // width, so "master_010710", with six digits, returns E.None. "master_0107018" is
                // not listed and also returns E.None.
                case "master_0107000": return E.master_0107000;
                case "master_0107001": return E.master_0107001;
                case "master_0107002": return E.master_0107002;
                case "master_0107003": return E.master_0107003;
                case "master_0107004": return E.master_0107004;
                case "master_0107005": return E.master_0107005;
                case "master_0107006": return E.master_0107006;
                case "master_0107007": return E.master_0107007;
                case "master_0107008": return E.master_0107008;
                case "master_0107009": return E.master_0107009;
                // Tails from 010 upward keep the same width as the rest. "master_0107010" matches
                // here and returns E.master_0107010, while "master_010701" is one digit short and
                // matches nothing.
                case "master_0107010": return E.master_0107010;
                case "master_0107011": return E.master_0107011;
                case "master_0107012": return E.master_0107012;
                case "master_0107013": return E.master_0107013;
                case "master_0107014": return E.master_0107014;
                case "master_0107015": return E.master_0107015;
                case "master_0107016": return E.master_0107016;
                // Last label in the switch. Adding a name means adding a label inside the braces
                // and an E value of the same spelling. Nothing else in the method needs to change,
                // since the fallback below handles every unlisted string.
                case "master_0107017": return E.master_0107017;
            }
            // Reached only when no label equals name. That covers null, the empty string, wrong
            // case, extra or missing characters and every unlisted code. No case in the switch
            // returns E.None, so this line is the only source of that result.
            return E.None;
        }
#pragma warning restore
    }
}
