/*
 * Applies a partial update held in a JSON object to the members of a Guardians record, one member
 * per key, so a change set only has to carry the values that moved. SetChangeDatas walks a fixed
 * list of 571 keys in a fixed order: UserId, ten groups of thirty numbered slots, a 30 by 7 grid
 * of skill levels and a 30 by 2 grid of owned costumes. For each key it asks changeData for a
 * token. An absent key leaves its member as it was; a present one is converted to the member's
 * type and assigned. changeData is only read, never modified.
 */
namespace T.Ud
{
	public sealed partial class Guardians:IBsData
	{
/// <summary>
/// Because this is an override, a caller holding the base type reaches this body through virtual
/// dispatch. The method returns nothing, so a caller learns which keys took effect only from the
/// members themselves. A null changeData makes the first GetValue call throw NullReferenceException
/// before any member is written. An empty JObject makes every test see an absent key and leaves the
/// record exactly as it was. UserId is handled like any other slot, so a change set carrying a
/// different UserId replaces the stored one.
/// </summary>
public override void SetChangeDatas( Newtonsoft.Json.Linq.JObject changeData )
			{
				// The null test separates an absent key from a present one, because GetValue
				// returns C# null only when no property matches. Without the test, an absent
				// UserId would still be cast, and the string cast of a null token yields null, so
				// every change set that left UserId out would clear it. A JSON null is a token of
				// type Null rather than C# null, so it passes the test and the cast still yields
				// null: {"UserId": null} clears UserId. The number 12345 becomes "12345", 1.5
				// becomes "1.5" and true becomes "True", all formatted with the invariant culture.
				if(changeData.GetValue("UserId", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) UserId =(string)changeData.GetValue("UserId", System.StringComparison.CurrentCultureIgnoreCase ) ;
				// For the int slots the null test is what lets a key be left out, because the
				// explicit int conversion of a null token throws ArgumentException. A JSON integer
				// is held as a 64-bit value and narrowed, so {"Level1": 40} stores 40, while
				// 2147483648 throws OverflowException. A string is parsed as an integer with the
				// invariant culture, so "40" and " 40 " both store 40, and "forty" throws
				// FormatException. A JSON null, object or array throws ArgumentException, so
				// unlike UserId an int slot cannot be cleared by sending null.
				if(changeData.GetValue("Level1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) Level1 =(int)changeData.GetValue("Level1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				// The read repeats the lookup the test just made and gets the same token, since
				// nothing changes changeData in between. A present key therefore costs two lookups
				// and an absent key one. Traced with {"level2": "12", "Rank2": 1, "Extra": 5}:
				// UserId and Level1 come back null and are skipped. For Level2 the exact lookup
				// misses, the case-insensitive scan finds "level2", and the string "12" is parsed
				// to 12. Rank2 is found exactly further on. "Extra" is never asked for, so it has
				// no effect.
				if(changeData.GetValue("Level2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) Level2 =(int)changeData.GetValue("Level2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				// Case-insensitive matching is only a fallback. GetValue first tries the exact
				// spelling through the property dictionary, so if changeData holds both "LEVEL3"
				// and "Level3", the exact "Level3" is used wherever it sits in the document. If it
				// holds "level3" followed by "LEVEL3" and no exact spelling, the scan runs in
				// document order and stops at the first match, so "level3" wins and the later
				// value is never read.
				if(changeData.GetValue("Level3", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) Level3 =(int)changeData.GetValue("Level3", System.StringComparison.CurrentCultureIgnoreCase ) ;
				// A fractional JSON number is rounded to the nearest integer, with ties going to
				// the even neighbour as Convert.ToInt32 does for doubles: {"Level4": 7.9} stores
				// 8, 2.5 stores 2 and 3.5 stores 4. A fractional string such as "2.5" is not
				// rounded but rejected with FormatException, because text is parsed as an integer.
				// A JSON integer too long for 64 bits, such as 100000000000000000000, is held as a
				// big integer and still throws OverflowException.
				if(changeData.GetValue("Level4", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) Level4 =(int)changeData.GetValue("Level4", System.StringComparison.CurrentCultureIgnoreCase ) ;
				// Zero is a real value, not a marker for absence: {"Level5": 0} stores 0 over
				// whatever Level5 held. The only way to leave a slot alone is to leave its key out
				// of changeData.
				if(changeData.GetValue("Level5", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) Level5 =(int)changeData.GetValue("Level5", System.StringComparison.CurrentCultureIgnoreCase ) ;
				// Keys are compared whole. The lookup for Level6 does not match a property named
				// Level60, RebirthLevel6 or Level06, and "Level6 " with a trailing space matches
				// nothing. Such properties are simply never read.
				if(changeData.GetValue("Level6", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) Level6 =(int)changeData.GetValue("Level6", System.StringComparison.CurrentCultureIgnoreCase ) ;
				// A JSON boolean is accepted by the int conversion as well: {"Level7": true}
				// stores 1 and false stores 0. Tokens holding a date, a GUID or bytes are outside
				// the accepted set and throw ArgumentException.
				if(changeData.GetValue("Level7", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) Level7 =(int)changeData.GetValue("Level7", System.StringComparison.CurrentCultureIgnoreCase ) ;
				// On every statement the key string is written twice and the member once, and all
				// three must be edited together. Renaming the member alone keeps reading the old
				// key. Changing only one literal makes the test and the read look at different
				// keys: if the test found its key and the read did not, the read would pass a null
				// token to the int cast and throw ArgumentException.
				if(changeData.GetValue("Level8", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) Level8 =(int)changeData.GetValue("Level8", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("Level9", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) Level9 =(int)changeData.GetValue("Level9", System.StringComparison.CurrentCultureIgnoreCase ) ;
				// Assignments happen in the order of these statements, not in the order of keys in
				// changeData. With {"Rank2": null, "Level10": 9}, the Level block runs first, so
				// Level10 becomes 9. Only then does Rank2 throw ArgumentException. Rank3 onward,
				// every MagicStoneId and every later slot keep their old values, because the rest
				// of the method never runs and nothing written before the throw is undone.
				if(changeData.GetValue("Level10", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) Level10 =(int)changeData.GetValue("Level10", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("Level11", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) Level11 =(int)changeData.GetValue("Level11", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("Level12", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) Level12 =(int)changeData.GetValue("Level12", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("Level13", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) Level13 =(int)changeData.GetValue("Level13", System.StringComparison.CurrentCultureIgnoreCase ) ;
				// When a key is absent, the dictionary lookup misses and the fallback compares the
				// key against every top-level property. Take a changeData holding four properties
				// spelled exactly, say UserId, Level1, Rank1 and IsOpen1. Each of those four is
				// found by the dictionary, twice. Each of the other 567 keys costs four
				// comparisons, 2268 in all, before it is skipped.
				if(changeData.GetValue("Level14", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) Level14 =(int)changeData.GetValue("Level14", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("Level15", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) Level15 =(int)changeData.GetValue("Level15", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("Level16", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) Level16 =(int)changeData.GetValue("Level16", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("Level17", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) Level17 =(int)changeData.GetValue("Level17", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("Level18", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) Level18 =(int)changeData.GetValue("Level18", System.StringComparison.CurrentCultureIgnoreCase ) ;
				// Only top-level properties are searched. A change set shaped like {"Slots":
				// {"Level19": 4}} has no Level19 at the top, so Level19 stays as it was. The
				// values must sit directly in changeData.
				if(changeData.GetValue("Level19", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) Level19 =(int)changeData.GetValue("Level19", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("Level20", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) Level20 =(int)changeData.GetValue("Level20", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("Level21", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) Level21 =(int)changeData.GetValue("Level21", System.StringComparison.CurrentCultureIgnoreCase ) ;
				// Only a single scalar converts. {"Level22": [3]} holds an array and {"Level22":
				// {"v": 3}} an object, and both throw ArgumentException even though each carries
				// the number 3.
				if(changeData.GetValue("Level22", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) Level22 =(int)changeData.GetValue("Level22", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("Level23", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) Level23 =(int)changeData.GetValue("Level23", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("Level24", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) Level24 =(int)changeData.GetValue("Level24", System.StringComparison.CurrentCultureIgnoreCase ) ;
				// Integer text follows integer parsing under the invariant culture: "+7" stores 7,
				// "-7" stores -7 and "007" stores 7. "0x1F", "1,000", "1 000" and the empty string
				// all throw FormatException.
				if(changeData.GetValue("Level25", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) Level25 =(int)changeData.GetValue("Level25", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("Level26", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) Level26 =(int)changeData.GetValue("Level26", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("Level27", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) Level27 =(int)changeData.GetValue("Level27", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("Level28", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) Level28 =(int)changeData.GetValue("Level28", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("Level29", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) Level29 =(int)changeData.GetValue("Level29", System.StringComparison.CurrentCultureIgnoreCase ) ;
				// Level30 is the last Level key; with it 31 keys have been handled. The range is
				// fixed by these statements alone, so a Level31 or Level0 property in changeData
				// is never looked up and changes nothing. Growing the range means adding both a
				// member and a statement of the same shape.
				if(changeData.GetValue("Level30", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) Level30 =(int)changeData.GetValue("Level30", System.StringComparison.CurrentCultureIgnoreCase ) ;
				// Rank values go through the int conversion first and are then cast to
				// Guardian.Grade, so every int rule applies unchanged. {"Rank1": 3} and {"Rank1":
				// "3"} both give (Guardian.Grade)3, and {"Rank1": 2.5} gives (Guardian.Grade)2
				// after rounding to even. A null, object, array or non-numeric text throws before
				// the cast is reached, so a rank cannot be sent by its Grade member name as a
				// word.
				if(changeData.GetValue("Rank1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) Rank1 =(Guardian.Grade)(int)changeData.GetValue("Rank1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				// Because the int step accepts boolean tokens, {"Rank2": true} reaches the cast as
				// 1 and stores (Guardian.Grade)1, and false stores (Guardian.Grade)0.
				if(changeData.GetValue("Rank2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) Rank2 =(Guardian.Grade)(int)changeData.GetValue("Rank2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("Rank3", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) Rank3 =(Guardian.Grade)(int)changeData.GetValue("Rank3", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("Rank4", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) Rank4 =(Guardian.Grade)(int)changeData.GetValue("Rank4", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("Rank5", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) Rank5 =(Guardian.Grade)(int)changeData.GetValue("Rank5", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("Rank6", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) Rank6 =(Guardian.Grade)(int)changeData.GetValue("Rank6", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("Rank7", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) Rank7 =(Guardian.Grade)(int)changeData.GetValue("Rank7", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("Rank8", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) Rank8 =(Guardian.Grade)(int)changeData.GetValue("Rank8", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("Rank9", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) Rank9 =(Guardian.Grade)(int)changeData.GetValue("Rank9", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("Rank10", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) Rank10 =(Guardian.Grade)(int)changeData.GetValue("Rank10", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("Rank11", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) Rank11 =(Guardian.Grade)(int)changeData.GetValue("Rank11", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("Rank12", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) Rank12 =(Guardian.Grade)(int)changeData.GetValue("Rank12", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("Rank13", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) Rank13 =(Guardian.Grade)(int)changeData.GetValue("Rank13", System.StringComparison.CurrentCultureIgnoreCase ) ;
				// A rank outside the int range fails in the int step: {"Rank14": 4294967296}
				// throws OverflowException. Any Level slots and Rank1 to Rank13 that changeData
				// named are already written at that point, while Rank14 and everything after it
				// keep their values.
				if(changeData.GetValue("Rank14", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) Rank14 =(Guardian.Grade)(int)changeData.GetValue("Rank14", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("Rank15", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) Rank15 =(Guardian.Grade)(int)changeData.GetValue("Rank15", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("Rank16", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) Rank16 =(Guardian.Grade)(int)changeData.GetValue("Rank16", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("Rank17", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) Rank17 =(Guardian.Grade)(int)changeData.GetValue("Rank17", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("Rank18", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) Rank18 =(Guardian.Grade)(int)changeData.GetValue("Rank18", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("Rank19", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) Rank19 =(Guardian.Grade)(int)changeData.GetValue("Rank19", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("Rank20", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) Rank20 =(Guardian.Grade)(int)changeData.GetValue("Rank20", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("Rank21", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) Rank21 =(Guardian.Grade)(int)changeData.GetValue("Rank21", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("Rank22", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) Rank22 =(Guardian.Grade)(int)changeData.GetValue("Rank22", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("Rank23", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) Rank23 =(Guardian.Grade)(int)changeData.GetValue("Rank23", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("Rank24", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) Rank24 =(Guardian.Grade)(int)changeData.GetValue("Rank24", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("Rank25", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) Rank25 =(Guardian.Grade)(int)changeData.GetValue("Rank25", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("Rank26", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) Rank26 =(Guardian.Grade)(int)changeData.GetValue("Rank26", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("Rank27", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) Rank27 =(Guardian.Grade)(int)changeData.GetValue("Rank27", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("Rank28", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) Rank28 =(Guardian.Grade)(int)changeData.GetValue("Rank28", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("Rank29", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) Rank29 =(Guardian.Grade)(int)changeData.GetValue("Rank29", System.StringComparison.CurrentCultureIgnoreCase ) ;
				// Applying the same changeData twice writes the same values again, so a repeated
				// delivery of one change set ends with the same member values as a single
				// delivery. Between two different change sets order matters, since the later one
				// overwrites every slot that both of them name.
				if(changeData.GetValue("Rank30", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) Rank30 =(Guardian.Grade)(int)changeData.GetValue("Rank30", System.StringComparison.CurrentCultureIgnoreCase ) ;
				// MagicStoneId slots take the number as given: {"MagicStoneId1": 1000000} stores
				// 1000000. Any value from -2147483648 to 2147483647 fits and is stored unchanged,
				// since this method checks the id against nothing.
				if(changeData.GetValue("MagicStoneId1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) MagicStoneId1 =(int)changeData.GetValue("MagicStoneId1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("MagicStoneId2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) MagicStoneId2 =(int)changeData.GetValue("MagicStoneId2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("MagicStoneId3", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) MagicStoneId3 =(int)changeData.GetValue("MagicStoneId3", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("MagicStoneId4", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) MagicStoneId4 =(int)changeData.GetValue("MagicStoneId4", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("MagicStoneId5", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) MagicStoneId5 =(int)changeData.GetValue("MagicStoneId5", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("MagicStoneId6", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) MagicStoneId6 =(int)changeData.GetValue("MagicStoneId6", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("MagicStoneId7", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) MagicStoneId7 =(int)changeData.GetValue("MagicStoneId7", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("MagicStoneId8", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) MagicStoneId8 =(int)changeData.GetValue("MagicStoneId8", System.StringComparison.CurrentCultureIgnoreCase ) ;
				// Numbers written in exponent form are read as floating point and then narrowed:
				// {"MagicStoneId9": 1e3} stores 1000, while 3e9 exceeds the int range and throws
				// OverflowException.
				if(changeData.GetValue("MagicStoneId9", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) MagicStoneId9 =(int)changeData.GetValue("MagicStoneId9", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("MagicStoneId10", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) MagicStoneId10 =(int)changeData.GetValue("MagicStoneId10", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("MagicStoneId11", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) MagicStoneId11 =(int)changeData.GetValue("MagicStoneId11", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("MagicStoneId12", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) MagicStoneId12 =(int)changeData.GetValue("MagicStoneId12", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("MagicStoneId13", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) MagicStoneId13 =(int)changeData.GetValue("MagicStoneId13", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("MagicStoneId14", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) MagicStoneId14 =(int)changeData.GetValue("MagicStoneId14", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("MagicStoneId15", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) MagicStoneId15 =(int)changeData.GetValue("MagicStoneId15", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("MagicStoneId16", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) MagicStoneId16 =(int)changeData.GetValue("MagicStoneId16", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("MagicStoneId17", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) MagicStoneId17 =(int)changeData.GetValue("MagicStoneId17", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("MagicStoneId18", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) MagicStoneId18 =(int)changeData.GetValue("MagicStoneId18", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("MagicStoneId19", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) MagicStoneId19 =(int)changeData.GetValue("MagicStoneId19", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("MagicStoneId20", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) MagicStoneId20 =(int)changeData.GetValue("MagicStoneId20", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("MagicStoneId21", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) MagicStoneId21 =(int)changeData.GetValue("MagicStoneId21", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("MagicStoneId22", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) MagicStoneId22 =(int)changeData.GetValue("MagicStoneId22", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("MagicStoneId23", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) MagicStoneId23 =(int)changeData.GetValue("MagicStoneId23", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("MagicStoneId24", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) MagicStoneId24 =(int)changeData.GetValue("MagicStoneId24", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("MagicStoneId25", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) MagicStoneId25 =(int)changeData.GetValue("MagicStoneId25", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("MagicStoneId26", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) MagicStoneId26 =(int)changeData.GetValue("MagicStoneId26", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("MagicStoneId27", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) MagicStoneId27 =(int)changeData.GetValue("MagicStoneId27", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("MagicStoneId28", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) MagicStoneId28 =(int)changeData.GetValue("MagicStoneId28", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("MagicStoneId29", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) MagicStoneId29 =(int)changeData.GetValue("MagicStoneId29", System.StringComparison.CurrentCultureIgnoreCase ) ;
				// With this statement 91 keys have been handled: UserId plus thirty each for
				// Level, Rank and MagicStoneId. The skill grid that follows covers the 92nd to the
				// 301st keys.
				if(changeData.GetValue("MagicStoneId30", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) MagicStoneId30 =(int)changeData.GetValue("MagicStoneId30", System.StringComparison.CurrentCultureIgnoreCase ) ;
				// The skill grid is keyed SkillLevela_b, with a from 1 to 30 and b from 1 to 7,
				// read a-major: all seven of slot 1, then all seven of slot 2, and so on.
				// Statement (a - 1) * 7 + b of the grid handles a given key, so SkillLevel3_4 is
				// the 18th of 210. Keys with b above 7, such as SkillLevel1_8, or with a above 30,
				// are never read.
				if(changeData.GetValue("SkillLevel1_1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel1_1 =(int)changeData.GetValue("SkillLevel1_1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel1_2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel1_2 =(int)changeData.GetValue("SkillLevel1_2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel1_3", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel1_3 =(int)changeData.GetValue("SkillLevel1_3", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel1_4", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel1_4 =(int)changeData.GetValue("SkillLevel1_4", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel1_5", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel1_5 =(int)changeData.GetValue("SkillLevel1_5", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel1_6", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel1_6 =(int)changeData.GetValue("SkillLevel1_6", System.StringComparison.CurrentCultureIgnoreCase ) ;
				// SkillLevel1_7 ends the first row, and the next statement starts a = 2 at b = 1.
				// The underscore keeps row and column apart: SkillLevel1_11, which is never read,
				// and SkillLevel11_1, which is, are different keys, and neither matches
				// SkillLevel1_1.
				if(changeData.GetValue("SkillLevel1_7", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel1_7 =(int)changeData.GetValue("SkillLevel1_7", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel2_1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel2_1 =(int)changeData.GetValue("SkillLevel2_1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel2_2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel2_2 =(int)changeData.GetValue("SkillLevel2_2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel2_3", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel2_3 =(int)changeData.GetValue("SkillLevel2_3", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel2_4", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel2_4 =(int)changeData.GetValue("SkillLevel2_4", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel2_5", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel2_5 =(int)changeData.GetValue("SkillLevel2_5", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel2_6", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel2_6 =(int)changeData.GetValue("SkillLevel2_6", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel2_7", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel2_7 =(int)changeData.GetValue("SkillLevel2_7", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel3_1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel3_1 =(int)changeData.GetValue("SkillLevel3_1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel3_2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel3_2 =(int)changeData.GetValue("SkillLevel3_2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel3_3", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel3_3 =(int)changeData.GetValue("SkillLevel3_3", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel3_4", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel3_4 =(int)changeData.GetValue("SkillLevel3_4", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel3_5", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel3_5 =(int)changeData.GetValue("SkillLevel3_5", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel3_6", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel3_6 =(int)changeData.GetValue("SkillLevel3_6", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel3_7", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel3_7 =(int)changeData.GetValue("SkillLevel3_7", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel4_1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel4_1 =(int)changeData.GetValue("SkillLevel4_1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel4_2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel4_2 =(int)changeData.GetValue("SkillLevel4_2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel4_3", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel4_3 =(int)changeData.GetValue("SkillLevel4_3", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel4_4", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel4_4 =(int)changeData.GetValue("SkillLevel4_4", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel4_5", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel4_5 =(int)changeData.GetValue("SkillLevel4_5", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel4_6", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel4_6 =(int)changeData.GetValue("SkillLevel4_6", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel4_7", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel4_7 =(int)changeData.GetValue("SkillLevel4_7", System.StringComparison.CurrentCultureIgnoreCase ) ;
				// A change set may name any subset of the grid. {"SkillLevel5_1": 4,
				// "SkillLevel5_7": 2} writes those two members and leaves SkillLevel5_2 to
				// SkillLevel5_6 untouched, because each key is tested on its own.
				if(changeData.GetValue("SkillLevel5_1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel5_1 =(int)changeData.GetValue("SkillLevel5_1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel5_2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel5_2 =(int)changeData.GetValue("SkillLevel5_2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel5_3", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel5_3 =(int)changeData.GetValue("SkillLevel5_3", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel5_4", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel5_4 =(int)changeData.GetValue("SkillLevel5_4", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel5_5", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel5_5 =(int)changeData.GetValue("SkillLevel5_5", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel5_6", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel5_6 =(int)changeData.GetValue("SkillLevel5_6", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel5_7", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel5_7 =(int)changeData.GetValue("SkillLevel5_7", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel6_1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel6_1 =(int)changeData.GetValue("SkillLevel6_1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel6_2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel6_2 =(int)changeData.GetValue("SkillLevel6_2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel6_3", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel6_3 =(int)changeData.GetValue("SkillLevel6_3", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel6_4", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel6_4 =(int)changeData.GetValue("SkillLevel6_4", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel6_5", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel6_5 =(int)changeData.GetValue("SkillLevel6_5", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel6_6", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel6_6 =(int)changeData.GetValue("SkillLevel6_6", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel6_7", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel6_7 =(int)changeData.GetValue("SkillLevel6_7", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel7_1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel7_1 =(int)changeData.GetValue("SkillLevel7_1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel7_2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel7_2 =(int)changeData.GetValue("SkillLevel7_2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel7_3", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel7_3 =(int)changeData.GetValue("SkillLevel7_3", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel7_4", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel7_4 =(int)changeData.GetValue("SkillLevel7_4", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel7_5", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel7_5 =(int)changeData.GetValue("SkillLevel7_5", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel7_6", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel7_6 =(int)changeData.GetValue("SkillLevel7_6", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel7_7", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel7_7 =(int)changeData.GetValue("SkillLevel7_7", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel8_1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel8_1 =(int)changeData.GetValue("SkillLevel8_1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel8_2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel8_2 =(int)changeData.GetValue("SkillLevel8_2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel8_3", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel8_3 =(int)changeData.GetValue("SkillLevel8_3", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel8_4", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel8_4 =(int)changeData.GetValue("SkillLevel8_4", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel8_5", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel8_5 =(int)changeData.GetValue("SkillLevel8_5", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel8_6", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel8_6 =(int)changeData.GetValue("SkillLevel8_6", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel8_7", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel8_7 =(int)changeData.GetValue("SkillLevel8_7", System.StringComparison.CurrentCultureIgnoreCase ) ;
				// A negative value passes straight through: {"SkillLevel9_1": -1} stores -1, since
				// neither the conversion nor this method sets a lower bound.
				if(changeData.GetValue("SkillLevel9_1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel9_1 =(int)changeData.GetValue("SkillLevel9_1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel9_2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel9_2 =(int)changeData.GetValue("SkillLevel9_2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel9_3", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel9_3 =(int)changeData.GetValue("SkillLevel9_3", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel9_4", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel9_4 =(int)changeData.GetValue("SkillLevel9_4", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel9_5", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel9_5 =(int)changeData.GetValue("SkillLevel9_5", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel9_6", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel9_6 =(int)changeData.GetValue("SkillLevel9_6", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel9_7", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel9_7 =(int)changeData.GetValue("SkillLevel9_7", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel10_1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel10_1 =(int)changeData.GetValue("SkillLevel10_1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel10_2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel10_2 =(int)changeData.GetValue("SkillLevel10_2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel10_3", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel10_3 =(int)changeData.GetValue("SkillLevel10_3", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel10_4", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel10_4 =(int)changeData.GetValue("SkillLevel10_4", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel10_5", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel10_5 =(int)changeData.GetValue("SkillLevel10_5", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel10_6", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel10_6 =(int)changeData.GetValue("SkillLevel10_6", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel10_7", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel10_7 =(int)changeData.GetValue("SkillLevel10_7", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel11_1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel11_1 =(int)changeData.GetValue("SkillLevel11_1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel11_2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel11_2 =(int)changeData.GetValue("SkillLevel11_2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel11_3", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel11_3 =(int)changeData.GetValue("SkillLevel11_3", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel11_4", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel11_4 =(int)changeData.GetValue("SkillLevel11_4", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel11_5", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel11_5 =(int)changeData.GetValue("SkillLevel11_5", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel11_6", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel11_6 =(int)changeData.GetValue("SkillLevel11_6", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel11_7", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel11_7 =(int)changeData.GetValue("SkillLevel11_7", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel12_1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel12_1 =(int)changeData.GetValue("SkillLevel12_1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel12_2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel12_2 =(int)changeData.GetValue("SkillLevel12_2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel12_3", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel12_3 =(int)changeData.GetValue("SkillLevel12_3", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel12_4", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel12_4 =(int)changeData.GetValue("SkillLevel12_4", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel12_5", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel12_5 =(int)changeData.GetValue("SkillLevel12_5", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel12_6", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel12_6 =(int)changeData.GetValue("SkillLevel12_6", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel12_7", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel12_7 =(int)changeData.GetValue("SkillLevel12_7", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel13_1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel13_1 =(int)changeData.GetValue("SkillLevel13_1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel13_2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel13_2 =(int)changeData.GetValue("SkillLevel13_2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel13_3", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel13_3 =(int)changeData.GetValue("SkillLevel13_3", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel13_4", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel13_4 =(int)changeData.GetValue("SkillLevel13_4", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel13_5", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel13_5 =(int)changeData.GetValue("SkillLevel13_5", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel13_6", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel13_6 =(int)changeData.GetValue("SkillLevel13_6", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel13_7", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel13_7 =(int)changeData.GetValue("SkillLevel13_7", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel14_1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel14_1 =(int)changeData.GetValue("SkillLevel14_1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel14_2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel14_2 =(int)changeData.GetValue("SkillLevel14_2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel14_3", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel14_3 =(int)changeData.GetValue("SkillLevel14_3", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel14_4", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel14_4 =(int)changeData.GetValue("SkillLevel14_4", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel14_5", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel14_5 =(int)changeData.GetValue("SkillLevel14_5", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel14_6", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel14_6 =(int)changeData.GetValue("SkillLevel14_6", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel14_7", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel14_7 =(int)changeData.GetValue("SkillLevel14_7", System.StringComparison.CurrentCultureIgnoreCase ) ;
				// A boolean written as text is a string token, not a boolean one.
				// {"SkillLevel15_1": "true"} fails integer parsing and throws FormatException,
				// while the bare literal true would have stored 1.
				if(changeData.GetValue("SkillLevel15_1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel15_1 =(int)changeData.GetValue("SkillLevel15_1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel15_2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel15_2 =(int)changeData.GetValue("SkillLevel15_2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel15_3", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel15_3 =(int)changeData.GetValue("SkillLevel15_3", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel15_4", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel15_4 =(int)changeData.GetValue("SkillLevel15_4", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel15_5", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel15_5 =(int)changeData.GetValue("SkillLevel15_5", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel15_6", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel15_6 =(int)changeData.GetValue("SkillLevel15_6", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel15_7", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel15_7 =(int)changeData.GetValue("SkillLevel15_7", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel16_1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel16_1 =(int)changeData.GetValue("SkillLevel16_1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel16_2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel16_2 =(int)changeData.GetValue("SkillLevel16_2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel16_3", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel16_3 =(int)changeData.GetValue("SkillLevel16_3", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel16_4", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel16_4 =(int)changeData.GetValue("SkillLevel16_4", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel16_5", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel16_5 =(int)changeData.GetValue("SkillLevel16_5", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel16_6", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel16_6 =(int)changeData.GetValue("SkillLevel16_6", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel16_7", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel16_7 =(int)changeData.GetValue("SkillLevel16_7", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel17_1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel17_1 =(int)changeData.GetValue("SkillLevel17_1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel17_2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel17_2 =(int)changeData.GetValue("SkillLevel17_2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel17_3", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel17_3 =(int)changeData.GetValue("SkillLevel17_3", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel17_4", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel17_4 =(int)changeData.GetValue("SkillLevel17_4", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel17_5", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel17_5 =(int)changeData.GetValue("SkillLevel17_5", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel17_6", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel17_6 =(int)changeData.GetValue("SkillLevel17_6", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel17_7", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel17_7 =(int)changeData.GetValue("SkillLevel17_7", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel18_1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel18_1 =(int)changeData.GetValue("SkillLevel18_1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel18_2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel18_2 =(int)changeData.GetValue("SkillLevel18_2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel18_3", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel18_3 =(int)changeData.GetValue("SkillLevel18_3", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel18_4", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel18_4 =(int)changeData.GetValue("SkillLevel18_4", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel18_5", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel18_5 =(int)changeData.GetValue("SkillLevel18_5", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel18_6", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel18_6 =(int)changeData.GetValue("SkillLevel18_6", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel18_7", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel18_7 =(int)changeData.GetValue("SkillLevel18_7", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel19_1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel19_1 =(int)changeData.GetValue("SkillLevel19_1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel19_2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel19_2 =(int)changeData.GetValue("SkillLevel19_2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel19_3", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel19_3 =(int)changeData.GetValue("SkillLevel19_3", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel19_4", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel19_4 =(int)changeData.GetValue("SkillLevel19_4", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel19_5", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel19_5 =(int)changeData.GetValue("SkillLevel19_5", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel19_6", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel19_6 =(int)changeData.GetValue("SkillLevel19_6", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel19_7", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel19_7 =(int)changeData.GetValue("SkillLevel19_7", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel20_1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel20_1 =(int)changeData.GetValue("SkillLevel20_1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel20_2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel20_2 =(int)changeData.GetValue("SkillLevel20_2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel20_3", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel20_3 =(int)changeData.GetValue("SkillLevel20_3", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel20_4", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel20_4 =(int)changeData.GetValue("SkillLevel20_4", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel20_5", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel20_5 =(int)changeData.GetValue("SkillLevel20_5", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel20_6", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel20_6 =(int)changeData.GetValue("SkillLevel20_6", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel20_7", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel20_7 =(int)changeData.GetValue("SkillLevel20_7", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel21_1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel21_1 =(int)changeData.GetValue("SkillLevel21_1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel21_2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel21_2 =(int)changeData.GetValue("SkillLevel21_2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel21_3", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel21_3 =(int)changeData.GetValue("SkillLevel21_3", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel21_4", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel21_4 =(int)changeData.GetValue("SkillLevel21_4", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel21_5", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel21_5 =(int)changeData.GetValue("SkillLevel21_5", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel21_6", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel21_6 =(int)changeData.GetValue("SkillLevel21_6", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel21_7", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel21_7 =(int)changeData.GetValue("SkillLevel21_7", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel22_1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel22_1 =(int)changeData.GetValue("SkillLevel22_1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				// The fallback scan runs for each key that is not spelled exactly. Take a change
				// set sent entirely in lower case, say forty keys such as "skilllevel22_2". Each
				// of those forty keys misses the dictionary in both lookups and scans until it
				// finds its match. Each of the 531 absent keys also misses the dictionary and then
				// compares against all forty properties once.
				if(changeData.GetValue("SkillLevel22_2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel22_2 =(int)changeData.GetValue("SkillLevel22_2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel22_3", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel22_3 =(int)changeData.GetValue("SkillLevel22_3", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel22_4", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel22_4 =(int)changeData.GetValue("SkillLevel22_4", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel22_5", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel22_5 =(int)changeData.GetValue("SkillLevel22_5", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel22_6", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel22_6 =(int)changeData.GetValue("SkillLevel22_6", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel22_7", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel22_7 =(int)changeData.GetValue("SkillLevel22_7", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel23_1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel23_1 =(int)changeData.GetValue("SkillLevel23_1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel23_2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel23_2 =(int)changeData.GetValue("SkillLevel23_2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel23_3", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel23_3 =(int)changeData.GetValue("SkillLevel23_3", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel23_4", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel23_4 =(int)changeData.GetValue("SkillLevel23_4", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel23_5", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel23_5 =(int)changeData.GetValue("SkillLevel23_5", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel23_6", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel23_6 =(int)changeData.GetValue("SkillLevel23_6", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel23_7", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel23_7 =(int)changeData.GetValue("SkillLevel23_7", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel24_1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel24_1 =(int)changeData.GetValue("SkillLevel24_1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel24_2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel24_2 =(int)changeData.GetValue("SkillLevel24_2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel24_3", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel24_3 =(int)changeData.GetValue("SkillLevel24_3", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel24_4", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel24_4 =(int)changeData.GetValue("SkillLevel24_4", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel24_5", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel24_5 =(int)changeData.GetValue("SkillLevel24_5", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel24_6", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel24_6 =(int)changeData.GetValue("SkillLevel24_6", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel24_7", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel24_7 =(int)changeData.GetValue("SkillLevel24_7", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel25_1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel25_1 =(int)changeData.GetValue("SkillLevel25_1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel25_2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel25_2 =(int)changeData.GetValue("SkillLevel25_2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel25_3", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel25_3 =(int)changeData.GetValue("SkillLevel25_3", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel25_4", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel25_4 =(int)changeData.GetValue("SkillLevel25_4", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel25_5", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel25_5 =(int)changeData.GetValue("SkillLevel25_5", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel25_6", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel25_6 =(int)changeData.GetValue("SkillLevel25_6", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel25_7", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel25_7 =(int)changeData.GetValue("SkillLevel25_7", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel26_1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel26_1 =(int)changeData.GetValue("SkillLevel26_1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel26_2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel26_2 =(int)changeData.GetValue("SkillLevel26_2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel26_3", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel26_3 =(int)changeData.GetValue("SkillLevel26_3", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel26_4", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel26_4 =(int)changeData.GetValue("SkillLevel26_4", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel26_5", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel26_5 =(int)changeData.GetValue("SkillLevel26_5", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel26_6", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel26_6 =(int)changeData.GetValue("SkillLevel26_6", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel26_7", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel26_7 =(int)changeData.GetValue("SkillLevel26_7", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel27_1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel27_1 =(int)changeData.GetValue("SkillLevel27_1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel27_2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel27_2 =(int)changeData.GetValue("SkillLevel27_2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel27_3", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel27_3 =(int)changeData.GetValue("SkillLevel27_3", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel27_4", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel27_4 =(int)changeData.GetValue("SkillLevel27_4", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel27_5", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel27_5 =(int)changeData.GetValue("SkillLevel27_5", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel27_6", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel27_6 =(int)changeData.GetValue("SkillLevel27_6", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel27_7", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel27_7 =(int)changeData.GetValue("SkillLevel27_7", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel28_1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel28_1 =(int)changeData.GetValue("SkillLevel28_1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel28_2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel28_2 =(int)changeData.GetValue("SkillLevel28_2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel28_3", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel28_3 =(int)changeData.GetValue("SkillLevel28_3", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel28_4", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel28_4 =(int)changeData.GetValue("SkillLevel28_4", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel28_5", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel28_5 =(int)changeData.GetValue("SkillLevel28_5", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel28_6", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel28_6 =(int)changeData.GetValue("SkillLevel28_6", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel28_7", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel28_7 =(int)changeData.GetValue("SkillLevel28_7", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel29_1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel29_1 =(int)changeData.GetValue("SkillLevel29_1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel29_2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel29_2 =(int)changeData.GetValue("SkillLevel29_2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel29_3", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel29_3 =(int)changeData.GetValue("SkillLevel29_3", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel29_4", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel29_4 =(int)changeData.GetValue("SkillLevel29_4", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel29_5", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel29_5 =(int)changeData.GetValue("SkillLevel29_5", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel29_6", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel29_6 =(int)changeData.GetValue("SkillLevel29_6", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel29_7", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel29_7 =(int)changeData.GetValue("SkillLevel29_7", System.StringComparison.CurrentCultureIgnoreCase ) ;
				// Row 30 is the last row of the grid; after SkillLevel30_7 the method has handled
				// 91 + 210 = 301 keys.
				if(changeData.GetValue("SkillLevel30_1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel30_1 =(int)changeData.GetValue("SkillLevel30_1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel30_2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel30_2 =(int)changeData.GetValue("SkillLevel30_2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel30_3", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel30_3 =(int)changeData.GetValue("SkillLevel30_3", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel30_4", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel30_4 =(int)changeData.GetValue("SkillLevel30_4", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel30_5", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel30_5 =(int)changeData.GetValue("SkillLevel30_5", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel30_6", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel30_6 =(int)changeData.GetValue("SkillLevel30_6", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SkillLevel30_7", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SkillLevel30_7 =(int)changeData.GetValue("SkillLevel30_7", System.StringComparison.CurrentCultureIgnoreCase ) ;
				// IsOpen slots use the explicit bool conversion. A JSON true or false is stored as
				// is. A number maps 0 to false and any other value to true, so {"IsOpen1": 2}
				// stores true and 0.0 stores false. Text is parsed as a boolean
				// case-insensitively, ignoring surrounding spaces, so "TRUE" and " false " work,
				// while "1" and "yes" throw FormatException. A JSON null, object or array throws
				// ArgumentException.
				if(changeData.GetValue("IsOpen1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) IsOpen1 =(bool)changeData.GetValue("IsOpen1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("IsOpen2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) IsOpen2 =(bool)changeData.GetValue("IsOpen2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("IsOpen3", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) IsOpen3 =(bool)changeData.GetValue("IsOpen3", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("IsOpen4", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) IsOpen4 =(bool)changeData.GetValue("IsOpen4", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("IsOpen5", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) IsOpen5 =(bool)changeData.GetValue("IsOpen5", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("IsOpen6", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) IsOpen6 =(bool)changeData.GetValue("IsOpen6", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("IsOpen7", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) IsOpen7 =(bool)changeData.GetValue("IsOpen7", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("IsOpen8", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) IsOpen8 =(bool)changeData.GetValue("IsOpen8", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("IsOpen9", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) IsOpen9 =(bool)changeData.GetValue("IsOpen9", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("IsOpen10", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) IsOpen10 =(bool)changeData.GetValue("IsOpen10", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("IsOpen11", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) IsOpen11 =(bool)changeData.GetValue("IsOpen11", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("IsOpen12", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) IsOpen12 =(bool)changeData.GetValue("IsOpen12", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("IsOpen13", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) IsOpen13 =(bool)changeData.GetValue("IsOpen13", System.StringComparison.CurrentCultureIgnoreCase ) ;
				// false is applied like any other value: {"IsOpen14": false} turns IsOpen14 off if
				// it was on. A change set that should not affect a slot must omit the key rather
				// than send false.
				if(changeData.GetValue("IsOpen14", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) IsOpen14 =(bool)changeData.GetValue("IsOpen14", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("IsOpen15", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) IsOpen15 =(bool)changeData.GetValue("IsOpen15", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("IsOpen16", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) IsOpen16 =(bool)changeData.GetValue("IsOpen16", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("IsOpen17", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) IsOpen17 =(bool)changeData.GetValue("IsOpen17", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("IsOpen18", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) IsOpen18 =(bool)changeData.GetValue("IsOpen18", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("IsOpen19", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) IsOpen19 =(bool)changeData.GetValue("IsOpen19", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("IsOpen20", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) IsOpen20 =(bool)changeData.GetValue("IsOpen20", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("IsOpen21", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) IsOpen21 =(bool)changeData.GetValue("IsOpen21", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("IsOpen22", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) IsOpen22 =(bool)changeData.GetValue("IsOpen22", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("IsOpen23", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) IsOpen23 =(bool)changeData.GetValue("IsOpen23", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("IsOpen24", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) IsOpen24 =(bool)changeData.GetValue("IsOpen24", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("IsOpen25", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) IsOpen25 =(bool)changeData.GetValue("IsOpen25", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("IsOpen26", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) IsOpen26 =(bool)changeData.GetValue("IsOpen26", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("IsOpen27", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) IsOpen27 =(bool)changeData.GetValue("IsOpen27", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("IsOpen28", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) IsOpen28 =(bool)changeData.GetValue("IsOpen28", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("IsOpen29", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) IsOpen29 =(bool)changeData.GetValue("IsOpen29", System.StringComparison.CurrentCultureIgnoreCase ) ;
				// IsOpen30 completes the thirty boolean slots, bringing the count to 331 keys;
				// every remaining key is read as an int again.
				if(changeData.GetValue("IsOpen30", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) IsOpen30 =(bool)changeData.GetValue("IsOpen30", System.StringComparison.CurrentCultureIgnoreCase ) ;
				// EquipCostume slots are written without regard to the HaveCostume grid, which is
				// read after this block. EquipCostume1 takes its new value whatever HaveCostume1_1
				// and HaveCostume1_2 hold before or after the call, because the method compares no
				// slot with another.
				if(changeData.GetValue("EquipCostume1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) EquipCostume1 =(int)changeData.GetValue("EquipCostume1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("EquipCostume2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) EquipCostume2 =(int)changeData.GetValue("EquipCostume2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("EquipCostume3", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) EquipCostume3 =(int)changeData.GetValue("EquipCostume3", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("EquipCostume4", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) EquipCostume4 =(int)changeData.GetValue("EquipCostume4", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("EquipCostume5", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) EquipCostume5 =(int)changeData.GetValue("EquipCostume5", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("EquipCostume6", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) EquipCostume6 =(int)changeData.GetValue("EquipCostume6", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("EquipCostume7", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) EquipCostume7 =(int)changeData.GetValue("EquipCostume7", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("EquipCostume8", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) EquipCostume8 =(int)changeData.GetValue("EquipCostume8", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("EquipCostume9", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) EquipCostume9 =(int)changeData.GetValue("EquipCostume9", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("EquipCostume10", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) EquipCostume10 =(int)changeData.GetValue("EquipCostume10", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("EquipCostume11", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) EquipCostume11 =(int)changeData.GetValue("EquipCostume11", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("EquipCostume12", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) EquipCostume12 =(int)changeData.GetValue("EquipCostume12", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("EquipCostume13", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) EquipCostume13 =(int)changeData.GetValue("EquipCostume13", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("EquipCostume14", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) EquipCostume14 =(int)changeData.GetValue("EquipCostume14", System.StringComparison.CurrentCultureIgnoreCase ) ;
				// A JSON number with a zero fraction, such as 3.0, is a floating-point token, but
				// it narrows to 3 without error and is stored like the integer 3.
				if(changeData.GetValue("EquipCostume15", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) EquipCostume15 =(int)changeData.GetValue("EquipCostume15", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("EquipCostume16", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) EquipCostume16 =(int)changeData.GetValue("EquipCostume16", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("EquipCostume17", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) EquipCostume17 =(int)changeData.GetValue("EquipCostume17", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("EquipCostume18", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) EquipCostume18 =(int)changeData.GetValue("EquipCostume18", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("EquipCostume19", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) EquipCostume19 =(int)changeData.GetValue("EquipCostume19", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("EquipCostume20", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) EquipCostume20 =(int)changeData.GetValue("EquipCostume20", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("EquipCostume21", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) EquipCostume21 =(int)changeData.GetValue("EquipCostume21", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("EquipCostume22", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) EquipCostume22 =(int)changeData.GetValue("EquipCostume22", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("EquipCostume23", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) EquipCostume23 =(int)changeData.GetValue("EquipCostume23", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("EquipCostume24", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) EquipCostume24 =(int)changeData.GetValue("EquipCostume24", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("EquipCostume25", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) EquipCostume25 =(int)changeData.GetValue("EquipCostume25", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("EquipCostume26", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) EquipCostume26 =(int)changeData.GetValue("EquipCostume26", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("EquipCostume27", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) EquipCostume27 =(int)changeData.GetValue("EquipCostume27", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("EquipCostume28", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) EquipCostume28 =(int)changeData.GetValue("EquipCostume28", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("EquipCostume29", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) EquipCostume29 =(int)changeData.GetValue("EquipCostume29", System.StringComparison.CurrentCultureIgnoreCase ) ;
				// EquipCostume30 ends the last single-index group before the costume grid,
				// bringing the count to 361 keys.
				if(changeData.GetValue("EquipCostume30", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) EquipCostume30 =(int)changeData.GetValue("EquipCostume30", System.StringComparison.CurrentCultureIgnoreCase ) ;
				// The costume grid is keyed HaveCostumea_b, with a from 1 to 30 and b of 1 or 2,
				// read a-major, so its 60 keys run HaveCostume1_1, HaveCostume1_2, HaveCostume2_1
				// and on. HaveCostume14_2 is statement (14 - 1) * 2 + 2 = 28 of the 60. A key with
				// b = 3, such as HaveCostume1_3, is never read.
				if(changeData.GetValue("HaveCostume1_1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) HaveCostume1_1 =(int)changeData.GetValue("HaveCostume1_1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				// These slots are ints, not flags: {"HaveCostume1_2": 5} stores 5 as sent, and
				// this method does not reduce the number to 0 or 1.
				if(changeData.GetValue("HaveCostume1_2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) HaveCostume1_2 =(int)changeData.GetValue("HaveCostume1_2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("HaveCostume2_1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) HaveCostume2_1 =(int)changeData.GetValue("HaveCostume2_1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("HaveCostume2_2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) HaveCostume2_2 =(int)changeData.GetValue("HaveCostume2_2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("HaveCostume3_1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) HaveCostume3_1 =(int)changeData.GetValue("HaveCostume3_1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("HaveCostume3_2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) HaveCostume3_2 =(int)changeData.GetValue("HaveCostume3_2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("HaveCostume4_1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) HaveCostume4_1 =(int)changeData.GetValue("HaveCostume4_1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("HaveCostume4_2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) HaveCostume4_2 =(int)changeData.GetValue("HaveCostume4_2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("HaveCostume5_1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) HaveCostume5_1 =(int)changeData.GetValue("HaveCostume5_1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("HaveCostume5_2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) HaveCostume5_2 =(int)changeData.GetValue("HaveCostume5_2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("HaveCostume6_1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) HaveCostume6_1 =(int)changeData.GetValue("HaveCostume6_1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("HaveCostume6_2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) HaveCostume6_2 =(int)changeData.GetValue("HaveCostume6_2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("HaveCostume7_1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) HaveCostume7_1 =(int)changeData.GetValue("HaveCostume7_1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("HaveCostume7_2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) HaveCostume7_2 =(int)changeData.GetValue("HaveCostume7_2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("HaveCostume8_1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) HaveCostume8_1 =(int)changeData.GetValue("HaveCostume8_1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("HaveCostume8_2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) HaveCostume8_2 =(int)changeData.GetValue("HaveCostume8_2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("HaveCostume9_1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) HaveCostume9_1 =(int)changeData.GetValue("HaveCostume9_1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("HaveCostume9_2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) HaveCostume9_2 =(int)changeData.GetValue("HaveCostume9_2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("HaveCostume10_1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) HaveCostume10_1 =(int)changeData.GetValue("HaveCostume10_1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("HaveCostume10_2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) HaveCostume10_2 =(int)changeData.GetValue("HaveCostume10_2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("HaveCostume11_1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) HaveCostume11_1 =(int)changeData.GetValue("HaveCostume11_1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("HaveCostume11_2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) HaveCostume11_2 =(int)changeData.GetValue("HaveCostume11_2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("HaveCostume12_1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) HaveCostume12_1 =(int)changeData.GetValue("HaveCostume12_1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("HaveCostume12_2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) HaveCostume12_2 =(int)changeData.GetValue("HaveCostume12_2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("HaveCostume13_1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) HaveCostume13_1 =(int)changeData.GetValue("HaveCostume13_1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("HaveCostume13_2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) HaveCostume13_2 =(int)changeData.GetValue("HaveCostume13_2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("HaveCostume14_1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) HaveCostume14_1 =(int)changeData.GetValue("HaveCostume14_1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("HaveCostume14_2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) HaveCostume14_2 =(int)changeData.GetValue("HaveCostume14_2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				// Because the EquipCostume block runs before this grid, a change set naming both
				// EquipCostume15 and HaveCostume15_1 writes EquipCostume15 first. If the
				// HaveCostume15_1 value then fails to convert, EquipCostume15 keeps its new value
				// while HaveCostume15_1 and every later slot keep their old ones.
				if(changeData.GetValue("HaveCostume15_1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) HaveCostume15_1 =(int)changeData.GetValue("HaveCostume15_1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("HaveCostume15_2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) HaveCostume15_2 =(int)changeData.GetValue("HaveCostume15_2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("HaveCostume16_1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) HaveCostume16_1 =(int)changeData.GetValue("HaveCostume16_1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("HaveCostume16_2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) HaveCostume16_2 =(int)changeData.GetValue("HaveCostume16_2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("HaveCostume17_1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) HaveCostume17_1 =(int)changeData.GetValue("HaveCostume17_1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("HaveCostume17_2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) HaveCostume17_2 =(int)changeData.GetValue("HaveCostume17_2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("HaveCostume18_1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) HaveCostume18_1 =(int)changeData.GetValue("HaveCostume18_1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("HaveCostume18_2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) HaveCostume18_2 =(int)changeData.GetValue("HaveCostume18_2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("HaveCostume19_1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) HaveCostume19_1 =(int)changeData.GetValue("HaveCostume19_1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("HaveCostume19_2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) HaveCostume19_2 =(int)changeData.GetValue("HaveCostume19_2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("HaveCostume20_1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) HaveCostume20_1 =(int)changeData.GetValue("HaveCostume20_1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("HaveCostume20_2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) HaveCostume20_2 =(int)changeData.GetValue("HaveCostume20_2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("HaveCostume21_1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) HaveCostume21_1 =(int)changeData.GetValue("HaveCostume21_1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("HaveCostume21_2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) HaveCostume21_2 =(int)changeData.GetValue("HaveCostume21_2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("HaveCostume22_1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) HaveCostume22_1 =(int)changeData.GetValue("HaveCostume22_1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("HaveCostume22_2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) HaveCostume22_2 =(int)changeData.GetValue("HaveCostume22_2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("HaveCostume23_1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) HaveCostume23_1 =(int)changeData.GetValue("HaveCostume23_1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("HaveCostume23_2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) HaveCostume23_2 =(int)changeData.GetValue("HaveCostume23_2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("HaveCostume24_1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) HaveCostume24_1 =(int)changeData.GetValue("HaveCostume24_1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("HaveCostume24_2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) HaveCostume24_2 =(int)changeData.GetValue("HaveCostume24_2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("HaveCostume25_1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) HaveCostume25_1 =(int)changeData.GetValue("HaveCostume25_1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("HaveCostume25_2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) HaveCostume25_2 =(int)changeData.GetValue("HaveCostume25_2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("HaveCostume26_1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) HaveCostume26_1 =(int)changeData.GetValue("HaveCostume26_1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("HaveCostume26_2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) HaveCostume26_2 =(int)changeData.GetValue("HaveCostume26_2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("HaveCostume27_1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) HaveCostume27_1 =(int)changeData.GetValue("HaveCostume27_1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("HaveCostume27_2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) HaveCostume27_2 =(int)changeData.GetValue("HaveCostume27_2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("HaveCostume28_1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) HaveCostume28_1 =(int)changeData.GetValue("HaveCostume28_1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("HaveCostume28_2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) HaveCostume28_2 =(int)changeData.GetValue("HaveCostume28_2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("HaveCostume29_1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) HaveCostume29_1 =(int)changeData.GetValue("HaveCostume29_1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("HaveCostume29_2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) HaveCostume29_2 =(int)changeData.GetValue("HaveCostume29_2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("HaveCostume30_1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) HaveCostume30_1 =(int)changeData.GetValue("HaveCostume30_1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				// HaveCostume30_2 ends the grid at 421 keys; the last 150 keys follow as five
				// groups of thirty.
				if(changeData.GetValue("HaveCostume30_2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) HaveCostume30_2 =(int)changeData.GetValue("HaveCostume30_2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				// RebirthExp is replaced, not accumulated. If RebirthExp1 holds 900 and changeData
				// carries {"RebirthExp1": 150}, the result is 150, not 1050, so a caller that
				// means to add must send the sum.
				if(changeData.GetValue("RebirthExp1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) RebirthExp1 =(int)changeData.GetValue("RebirthExp1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("RebirthExp2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) RebirthExp2 =(int)changeData.GetValue("RebirthExp2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("RebirthExp3", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) RebirthExp3 =(int)changeData.GetValue("RebirthExp3", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("RebirthExp4", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) RebirthExp4 =(int)changeData.GetValue("RebirthExp4", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("RebirthExp5", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) RebirthExp5 =(int)changeData.GetValue("RebirthExp5", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("RebirthExp6", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) RebirthExp6 =(int)changeData.GetValue("RebirthExp6", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("RebirthExp7", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) RebirthExp7 =(int)changeData.GetValue("RebirthExp7", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("RebirthExp8", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) RebirthExp8 =(int)changeData.GetValue("RebirthExp8", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("RebirthExp9", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) RebirthExp9 =(int)changeData.GetValue("RebirthExp9", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("RebirthExp10", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) RebirthExp10 =(int)changeData.GetValue("RebirthExp10", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("RebirthExp11", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) RebirthExp11 =(int)changeData.GetValue("RebirthExp11", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("RebirthExp12", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) RebirthExp12 =(int)changeData.GetValue("RebirthExp12", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("RebirthExp13", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) RebirthExp13 =(int)changeData.GetValue("RebirthExp13", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("RebirthExp14", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) RebirthExp14 =(int)changeData.GetValue("RebirthExp14", System.StringComparison.CurrentCultureIgnoreCase ) ;
				// RebirthExp and RebirthLevel for the same slot are read thirty statements apart,
				// so a change set naming RebirthExp15 and RebirthLevel15 has RebirthExp15 written
				// first. Neither value is derived from the other here.
				if(changeData.GetValue("RebirthExp15", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) RebirthExp15 =(int)changeData.GetValue("RebirthExp15", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("RebirthExp16", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) RebirthExp16 =(int)changeData.GetValue("RebirthExp16", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("RebirthExp17", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) RebirthExp17 =(int)changeData.GetValue("RebirthExp17", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("RebirthExp18", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) RebirthExp18 =(int)changeData.GetValue("RebirthExp18", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("RebirthExp19", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) RebirthExp19 =(int)changeData.GetValue("RebirthExp19", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("RebirthExp20", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) RebirthExp20 =(int)changeData.GetValue("RebirthExp20", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("RebirthExp21", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) RebirthExp21 =(int)changeData.GetValue("RebirthExp21", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("RebirthExp22", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) RebirthExp22 =(int)changeData.GetValue("RebirthExp22", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("RebirthExp23", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) RebirthExp23 =(int)changeData.GetValue("RebirthExp23", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("RebirthExp24", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) RebirthExp24 =(int)changeData.GetValue("RebirthExp24", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("RebirthExp25", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) RebirthExp25 =(int)changeData.GetValue("RebirthExp25", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("RebirthExp26", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) RebirthExp26 =(int)changeData.GetValue("RebirthExp26", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("RebirthExp27", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) RebirthExp27 =(int)changeData.GetValue("RebirthExp27", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("RebirthExp28", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) RebirthExp28 =(int)changeData.GetValue("RebirthExp28", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("RebirthExp29", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) RebirthExp29 =(int)changeData.GetValue("RebirthExp29", System.StringComparison.CurrentCultureIgnoreCase ) ;
				// RebirthExp30 can hold at most 2147483647. A JSON value of 2147483648 throws
				// OverflowException at this statement, so the RebirthLevel, SubStoryRead,
				// BossKillCount and TranscendenceGrade slots all stay as they were for this call.
				if(changeData.GetValue("RebirthExp30", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) RebirthExp30 =(int)changeData.GetValue("RebirthExp30", System.StringComparison.CurrentCultureIgnoreCase ) ;
				// An empty string is present, not absent. {"RebirthLevel1": ""} passes the null
				// test and then fails integer parsing with FormatException, instead of leaving
				// RebirthLevel1 unchanged.
				if(changeData.GetValue("RebirthLevel1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) RebirthLevel1 =(int)changeData.GetValue("RebirthLevel1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("RebirthLevel2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) RebirthLevel2 =(int)changeData.GetValue("RebirthLevel2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("RebirthLevel3", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) RebirthLevel3 =(int)changeData.GetValue("RebirthLevel3", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("RebirthLevel4", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) RebirthLevel4 =(int)changeData.GetValue("RebirthLevel4", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("RebirthLevel5", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) RebirthLevel5 =(int)changeData.GetValue("RebirthLevel5", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("RebirthLevel6", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) RebirthLevel6 =(int)changeData.GetValue("RebirthLevel6", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("RebirthLevel7", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) RebirthLevel7 =(int)changeData.GetValue("RebirthLevel7", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("RebirthLevel8", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) RebirthLevel8 =(int)changeData.GetValue("RebirthLevel8", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("RebirthLevel9", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) RebirthLevel9 =(int)changeData.GetValue("RebirthLevel9", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("RebirthLevel10", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) RebirthLevel10 =(int)changeData.GetValue("RebirthLevel10", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("RebirthLevel11", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) RebirthLevel11 =(int)changeData.GetValue("RebirthLevel11", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("RebirthLevel12", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) RebirthLevel12 =(int)changeData.GetValue("RebirthLevel12", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("RebirthLevel13", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) RebirthLevel13 =(int)changeData.GetValue("RebirthLevel13", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("RebirthLevel14", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) RebirthLevel14 =(int)changeData.GetValue("RebirthLevel14", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("RebirthLevel15", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) RebirthLevel15 =(int)changeData.GetValue("RebirthLevel15", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("RebirthLevel16", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) RebirthLevel16 =(int)changeData.GetValue("RebirthLevel16", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("RebirthLevel17", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) RebirthLevel17 =(int)changeData.GetValue("RebirthLevel17", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("RebirthLevel18", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) RebirthLevel18 =(int)changeData.GetValue("RebirthLevel18", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("RebirthLevel19", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) RebirthLevel19 =(int)changeData.GetValue("RebirthLevel19", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("RebirthLevel20", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) RebirthLevel20 =(int)changeData.GetValue("RebirthLevel20", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("RebirthLevel21", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) RebirthLevel21 =(int)changeData.GetValue("RebirthLevel21", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("RebirthLevel22", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) RebirthLevel22 =(int)changeData.GetValue("RebirthLevel22", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("RebirthLevel23", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) RebirthLevel23 =(int)changeData.GetValue("RebirthLevel23", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("RebirthLevel24", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) RebirthLevel24 =(int)changeData.GetValue("RebirthLevel24", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("RebirthLevel25", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) RebirthLevel25 =(int)changeData.GetValue("RebirthLevel25", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("RebirthLevel26", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) RebirthLevel26 =(int)changeData.GetValue("RebirthLevel26", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("RebirthLevel27", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) RebirthLevel27 =(int)changeData.GetValue("RebirthLevel27", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("RebirthLevel28", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) RebirthLevel28 =(int)changeData.GetValue("RebirthLevel28", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("RebirthLevel29", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) RebirthLevel29 =(int)changeData.GetValue("RebirthLevel29", System.StringComparison.CurrentCultureIgnoreCase ) ;
				// RebirthLevel30 closes its group at 481 keys.
				if(changeData.GetValue("RebirthLevel30", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) RebirthLevel30 =(int)changeData.GetValue("RebirthLevel30", System.StringComparison.CurrentCultureIgnoreCase ) ;
				// SubStoryRead values are stored as the ints they arrive as: {"SubStoryRead1": 3}
				// stores 3, and nothing here limits the value to 0 or 1.
				if(changeData.GetValue("SubStoryRead1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SubStoryRead1 =(int)changeData.GetValue("SubStoryRead1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SubStoryRead2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SubStoryRead2 =(int)changeData.GetValue("SubStoryRead2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SubStoryRead3", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SubStoryRead3 =(int)changeData.GetValue("SubStoryRead3", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SubStoryRead4", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SubStoryRead4 =(int)changeData.GetValue("SubStoryRead4", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SubStoryRead5", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SubStoryRead5 =(int)changeData.GetValue("SubStoryRead5", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SubStoryRead6", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SubStoryRead6 =(int)changeData.GetValue("SubStoryRead6", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SubStoryRead7", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SubStoryRead7 =(int)changeData.GetValue("SubStoryRead7", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SubStoryRead8", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SubStoryRead8 =(int)changeData.GetValue("SubStoryRead8", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SubStoryRead9", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SubStoryRead9 =(int)changeData.GetValue("SubStoryRead9", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SubStoryRead10", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SubStoryRead10 =(int)changeData.GetValue("SubStoryRead10", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SubStoryRead11", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SubStoryRead11 =(int)changeData.GetValue("SubStoryRead11", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SubStoryRead12", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SubStoryRead12 =(int)changeData.GetValue("SubStoryRead12", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SubStoryRead13", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SubStoryRead13 =(int)changeData.GetValue("SubStoryRead13", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SubStoryRead14", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SubStoryRead14 =(int)changeData.GetValue("SubStoryRead14", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SubStoryRead15", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SubStoryRead15 =(int)changeData.GetValue("SubStoryRead15", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SubStoryRead16", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SubStoryRead16 =(int)changeData.GetValue("SubStoryRead16", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SubStoryRead17", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SubStoryRead17 =(int)changeData.GetValue("SubStoryRead17", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SubStoryRead18", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SubStoryRead18 =(int)changeData.GetValue("SubStoryRead18", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SubStoryRead19", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SubStoryRead19 =(int)changeData.GetValue("SubStoryRead19", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SubStoryRead20", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SubStoryRead20 =(int)changeData.GetValue("SubStoryRead20", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SubStoryRead21", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SubStoryRead21 =(int)changeData.GetValue("SubStoryRead21", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SubStoryRead22", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SubStoryRead22 =(int)changeData.GetValue("SubStoryRead22", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SubStoryRead23", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SubStoryRead23 =(int)changeData.GetValue("SubStoryRead23", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SubStoryRead24", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SubStoryRead24 =(int)changeData.GetValue("SubStoryRead24", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SubStoryRead25", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SubStoryRead25 =(int)changeData.GetValue("SubStoryRead25", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SubStoryRead26", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SubStoryRead26 =(int)changeData.GetValue("SubStoryRead26", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SubStoryRead27", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SubStoryRead27 =(int)changeData.GetValue("SubStoryRead27", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SubStoryRead28", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SubStoryRead28 =(int)changeData.GetValue("SubStoryRead28", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("SubStoryRead29", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SubStoryRead29 =(int)changeData.GetValue("SubStoryRead29", System.StringComparison.CurrentCultureIgnoreCase ) ;
				// SubStoryRead30 closes its group at 511 keys.
				if(changeData.GetValue("SubStoryRead30", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) SubStoryRead30 =(int)changeData.GetValue("SubStoryRead30", System.StringComparison.CurrentCultureIgnoreCase ) ;
				// The form of the number decides whether it converts. {"BossKillCount1": 12} and
				// the JSON number 12.0 both store 12. The text "12" also stores 12, but the text
				// "12.0" throws FormatException, because text must be a plain integer.
				if(changeData.GetValue("BossKillCount1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) BossKillCount1 =(int)changeData.GetValue("BossKillCount1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("BossKillCount2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) BossKillCount2 =(int)changeData.GetValue("BossKillCount2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("BossKillCount3", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) BossKillCount3 =(int)changeData.GetValue("BossKillCount3", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("BossKillCount4", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) BossKillCount4 =(int)changeData.GetValue("BossKillCount4", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("BossKillCount5", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) BossKillCount5 =(int)changeData.GetValue("BossKillCount5", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("BossKillCount6", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) BossKillCount6 =(int)changeData.GetValue("BossKillCount6", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("BossKillCount7", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) BossKillCount7 =(int)changeData.GetValue("BossKillCount7", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("BossKillCount8", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) BossKillCount8 =(int)changeData.GetValue("BossKillCount8", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("BossKillCount9", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) BossKillCount9 =(int)changeData.GetValue("BossKillCount9", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("BossKillCount10", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) BossKillCount10 =(int)changeData.GetValue("BossKillCount10", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("BossKillCount11", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) BossKillCount11 =(int)changeData.GetValue("BossKillCount11", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("BossKillCount12", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) BossKillCount12 =(int)changeData.GetValue("BossKillCount12", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("BossKillCount13", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) BossKillCount13 =(int)changeData.GetValue("BossKillCount13", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("BossKillCount14", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) BossKillCount14 =(int)changeData.GetValue("BossKillCount14", System.StringComparison.CurrentCultureIgnoreCase ) ;
				// If every one of the 571 keys is present, the method makes 1142 lookups, two per
				// key, and 571 assignments. The work is bounded by the keys listed here, not by
				// how many properties changeData carries beyond them.
				if(changeData.GetValue("BossKillCount15", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) BossKillCount15 =(int)changeData.GetValue("BossKillCount15", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("BossKillCount16", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) BossKillCount16 =(int)changeData.GetValue("BossKillCount16", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("BossKillCount17", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) BossKillCount17 =(int)changeData.GetValue("BossKillCount17", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("BossKillCount18", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) BossKillCount18 =(int)changeData.GetValue("BossKillCount18", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("BossKillCount19", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) BossKillCount19 =(int)changeData.GetValue("BossKillCount19", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("BossKillCount20", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) BossKillCount20 =(int)changeData.GetValue("BossKillCount20", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("BossKillCount21", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) BossKillCount21 =(int)changeData.GetValue("BossKillCount21", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("BossKillCount22", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) BossKillCount22 =(int)changeData.GetValue("BossKillCount22", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("BossKillCount23", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) BossKillCount23 =(int)changeData.GetValue("BossKillCount23", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("BossKillCount24", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) BossKillCount24 =(int)changeData.GetValue("BossKillCount24", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("BossKillCount25", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) BossKillCount25 =(int)changeData.GetValue("BossKillCount25", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("BossKillCount26", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) BossKillCount26 =(int)changeData.GetValue("BossKillCount26", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("BossKillCount27", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) BossKillCount27 =(int)changeData.GetValue("BossKillCount27", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("BossKillCount28", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) BossKillCount28 =(int)changeData.GetValue("BossKillCount28", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("BossKillCount29", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) BossKillCount29 =(int)changeData.GetValue("BossKillCount29", System.StringComparison.CurrentCultureIgnoreCase ) ;
				// BossKillCount30 closes its group at 541 keys, leaving only the
				// TranscendenceGrade group.
				if(changeData.GetValue("BossKillCount30", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) BossKillCount30 =(int)changeData.GetValue("BossKillCount30", System.StringComparison.CurrentCultureIgnoreCase ) ;
				// TranscendenceGrade slots are plain ints, unlike the Rank slots that are cast on
				// to Guardian.Grade: {"TranscendenceGrade1": 2} stores the int 2 with no further
				// conversion.
				if(changeData.GetValue("TranscendenceGrade1", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) TranscendenceGrade1 =(int)changeData.GetValue("TranscendenceGrade1", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("TranscendenceGrade2", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) TranscendenceGrade2 =(int)changeData.GetValue("TranscendenceGrade2", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("TranscendenceGrade3", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) TranscendenceGrade3 =(int)changeData.GetValue("TranscendenceGrade3", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("TranscendenceGrade4", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) TranscendenceGrade4 =(int)changeData.GetValue("TranscendenceGrade4", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("TranscendenceGrade5", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) TranscendenceGrade5 =(int)changeData.GetValue("TranscendenceGrade5", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("TranscendenceGrade6", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) TranscendenceGrade6 =(int)changeData.GetValue("TranscendenceGrade6", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("TranscendenceGrade7", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) TranscendenceGrade7 =(int)changeData.GetValue("TranscendenceGrade7", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("TranscendenceGrade8", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) TranscendenceGrade8 =(int)changeData.GetValue("TranscendenceGrade8", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("TranscendenceGrade9", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) TranscendenceGrade9 =(int)changeData.GetValue("TranscendenceGrade9", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("TranscendenceGrade10", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) TranscendenceGrade10 =(int)changeData.GetValue("TranscendenceGrade10", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("TranscendenceGrade11", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) TranscendenceGrade11 =(int)changeData.GetValue("TranscendenceGrade11", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("TranscendenceGrade12", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) TranscendenceGrade12 =(int)changeData.GetValue("TranscendenceGrade12", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("TranscendenceGrade13", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) TranscendenceGrade13 =(int)changeData.GetValue("TranscendenceGrade13", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("TranscendenceGrade14", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) TranscendenceGrade14 =(int)changeData.GetValue("TranscendenceGrade14", System.StringComparison.CurrentCultureIgnoreCase ) ;
				// A change set whose only key is TranscendenceGrade15 still runs every earlier
				// test. The 555 keys before it each come back absent and are skipped, so only this
				// statement assigns.
				if(changeData.GetValue("TranscendenceGrade15", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) TranscendenceGrade15 =(int)changeData.GetValue("TranscendenceGrade15", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("TranscendenceGrade16", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) TranscendenceGrade16 =(int)changeData.GetValue("TranscendenceGrade16", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("TranscendenceGrade17", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) TranscendenceGrade17 =(int)changeData.GetValue("TranscendenceGrade17", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("TranscendenceGrade18", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) TranscendenceGrade18 =(int)changeData.GetValue("TranscendenceGrade18", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("TranscendenceGrade19", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) TranscendenceGrade19 =(int)changeData.GetValue("TranscendenceGrade19", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("TranscendenceGrade20", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) TranscendenceGrade20 =(int)changeData.GetValue("TranscendenceGrade20", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("TranscendenceGrade21", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) TranscendenceGrade21 =(int)changeData.GetValue("TranscendenceGrade21", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("TranscendenceGrade22", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) TranscendenceGrade22 =(int)changeData.GetValue("TranscendenceGrade22", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("TranscendenceGrade23", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) TranscendenceGrade23 =(int)changeData.GetValue("TranscendenceGrade23", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("TranscendenceGrade24", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) TranscendenceGrade24 =(int)changeData.GetValue("TranscendenceGrade24", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("TranscendenceGrade25", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) TranscendenceGrade25 =(int)changeData.GetValue("TranscendenceGrade25", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("TranscendenceGrade26", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) TranscendenceGrade26 =(int)changeData.GetValue("TranscendenceGrade26", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("TranscendenceGrade27", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) TranscendenceGrade27 =(int)changeData.GetValue("TranscendenceGrade27", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("TranscendenceGrade28", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) TranscendenceGrade28 =(int)changeData.GetValue("TranscendenceGrade28", System.StringComparison.CurrentCultureIgnoreCase ) ;
				if(changeData.GetValue("TranscendenceGrade29", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) TranscendenceGrade29 =(int)changeData.GetValue("TranscendenceGrade29", System.StringComparison.CurrentCultureIgnoreCase ) ;
				// TranscendenceGrade30 is the 571st and last key, and after it the method returns
				// with every present key applied and every absent one unchanged. A key for a slot
				// beyond 30 in any group, such as TranscendenceGrade31, reaches no statement and
				// has no effect.
				if(changeData.GetValue("TranscendenceGrade30", System.StringComparison.CurrentCultureIgnoreCase ) !=null ) TranscendenceGrade30 =(int)changeData.GetValue("TranscendenceGrade30", System.StringComparison.CurrentCultureIgnoreCase ) ;
			}
	}
	//----------End Partial Class---------
}
