/*
 * Merges a partial update, held in a Newtonsoft JObject, into the Guardians members one key at a
 * time. SetChangeDatas walks a fixed list of 761 key names in a fixed order: the user id, then
 * forty-slot blocks of levels, grades, stones, seven skill positions per slot, flags, equipped
 * costumes, two owned costumes per slot, rebirth experience and level, side stories, boss counts
 * and transcendence grades. For each name it looks for a top-level property, ignoring case, and
 * only when one is found does it convert that token and assign the member of the same name. A
 * missing key leaves its member as it was. Nothing is validated, clamped or rolled back, so a
 * token that cannot be converted throws partway through and leaves earlier assignments in place.
 */
namespace T.Ud {
	using System;
	using Newtonsoft.Json.Linq;
	using UnityEngine;
	
	public sealed partial class Guardians : IBsData {
		
		//==========================================================================
		// 関数
		//==========================================================================
		
		/// <summary>
		/// アイテムの変更データを設定する.
		/// </summary>
		public override void SetChangeDatas(JObject changeData) {
			
			// ユーザID.
			if(changeData.GetValue("UserId", StringComparison.CurrentCultureIgnoreCase) != null) {
				// changeData must not be null: the presence test just before calls GetValue on it,
				// so a null argument throws NullReferenceException before any member is touched.
				// The string cast keeps JSON text as it is and turns numbers and booleans into
				// invariant text, so 12 becomes "12" and true becomes "True". A JSON null value
				// passes the presence test, because the lookup returns a null-typed token rather
				// than C# null, and the cast then sets UserId to null. An object or array under
				// this key throws ArgumentException.
				this.UserId = (string)changeData.GetValue("UserId", StringComparison.CurrentCultureIgnoreCase);
			}
			
			// 守護神・小珠のレベル.
			if(changeData.GetValue("Level1", StringComparison.CurrentCultureIgnoreCase) != null) {
				// The explicit int conversion takes JSON integers directly and runs other scalars
				// through Convert.ToInt32, so 7 and the text "7" both give 7. A JSON null value
				// throws ArgumentException here, unlike the string member above where it yields
				// null, so a level cannot be cleared by sending null.
				this.Level1 = (int)changeData.GetValue("Level1", StringComparison.CurrentCultureIgnoreCase);
			}
			// The presence test is what keeps an absent key harmless: for a missing name the
			// lookup returns C# null, and casting a null token to int throws
			// ArgumentNullException. Without the test, every update that left out Level2 would end
			// the method at this point.
			if(changeData.GetValue("Level2", StringComparison.CurrentCultureIgnoreCase) != null) {
				// The same name and comparison are used as in the test, so both lookups resolve to
				// the same token. A fractional number is rounded half to even, so 4.5 stores 4 and
				// 5.5 stores 6, while the text "4.5" throws FormatException because text is parsed
				// as a whole integer.
				this.Level2 = (int)changeData.GetValue("Level2", StringComparison.CurrentCultureIgnoreCase);
			}
			// The comparison is CurrentCultureIgnoreCase, so "level3", "LEVEL3" and "Level3" all
			// reach this block. Whether two spellings count as equal follows the case rules of the
			// culture active on the calling thread when the method runs.
			if(changeData.GetValue("Level3", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Only top-level properties of changeData are searched. A Level3 nested inside
				// another object, as in {"guardian": {"Level3": 9}}, is never seen, and the member
				// keeps its previous value.
				this.Level3 = (int)changeData.GetValue("Level3", StringComparison.CurrentCultureIgnoreCase);
			}
			// If the object holds several names that differ only in case, a property spelled
			// exactly Level4 is taken first. Otherwise the first case-insensitive match in
			// property order wins, so with {"level4": 2, "LEVEL4": 5} the member gets 2 and the 5
			// is never read.
			if(changeData.GetValue("Level4", StringComparison.CurrentCultureIgnoreCase) != null) {
				// A number outside the Int32 range, such as 3000000000, makes the conversion throw
				// OverflowException rather than wrap. UserId and Level1 to Level3 have already
				// been assigned by then and keep their new values, while Level4 and every later
				// member stay unchanged, since nothing is rolled back.
				this.Level4 = (int)changeData.GetValue("Level4", StringComparison.CurrentCultureIgnoreCase);
			}
			// Keys are matched as whole names, so "Level05" or "Level5 " with a trailing space
			// match nothing. The value for this slot is then skipped without any error.
			if(changeData.GetValue("Level5", StringComparison.CurrentCultureIgnoreCase) != null) {
				// No bound is checked: 0, -3 or 100000 is stored exactly as sent. This method
				// neither clamps nor validates a level, so any limit has to come from whoever
				// builds the update or reads the member.
				this.Level5 = (int)changeData.GetValue("Level5", StringComparison.CurrentCultureIgnoreCase);
			}
			// A JSON boolean under a level key does not throw: true converts to 1 and false to 0,
			// so {"Level6": true} sets Level6 to 1.
			if(changeData.GetValue("Level6", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Values replace rather than add. If Level6 holds 20 and the update carries 5, the
				// member becomes 5, so the update must carry the resulting level, not the gain.
				this.Level6 = (int)changeData.GetValue("Level6", StringComparison.CurrentCultureIgnoreCase);
			}
			// The blocks never read one another, so their order only decides how far the method
			// got when a conversion throws. Moving a block changes which members are left updated
			// after a failure, but not the result of a call that succeeds.
			if(changeData.GetValue("Level7", StringComparison.CurrentCultureIgnoreCase) != null) {
				// With {"level7": 12, "rank7": 3}, this block matches despite the lower-case
				// spelling and sets Level7 to 12. The grade block later sets Rank7, and every
				// other member keeps its value.
				this.Level7 = (int)changeData.GetValue("Level7", StringComparison.CurrentCultureIgnoreCase);
			}
			// An empty object makes every presence test fail, so the whole method finishes without
			// assigning anything and without throwing.
			if(changeData.GetValue("Level8", StringComparison.CurrentCultureIgnoreCase) != null) {
				// A number written with an exponent, such as 1.2e1, arrives as a float token and
				// converts through rounding to 12, the same as the integer 12.
				this.Level8 = (int)changeData.GetValue("Level8", StringComparison.CurrentCultureIgnoreCase);
			}
			// Keys with no block of their own, such as "Level41" or "Level0", are never looked up
			// and are ignored. The same goes for any other extra property in the update, since the
			// method walks its own list and not the object's properties.
			if(changeData.GetValue("Level9", StringComparison.CurrentCultureIgnoreCase) != null) {
				// An object or array under this key, as in {"Level9": [9]}, is not a scalar, so
				// the int conversion throws ArgumentException. The method stops here with all
				// earlier members already changed.
				this.Level9 = (int)changeData.GetValue("Level9", StringComparison.CurrentCultureIgnoreCase);
			}
			// Each present key costs two lookups and each absent key one. Across the 761 keys in
			// this method, an update carrying only Level10 still makes 760 failed lookups plus the
			// two that find Level10.
			if(changeData.GetValue("Level10", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Sending the value a member already holds reassigns it unchanged. The method does
				// not compare old and new values, so it cannot tell which members actually
				// changed.
				this.Level10 = (int)changeData.GetValue("Level10", StringComparison.CurrentCultureIgnoreCase);
			}
			// Text with surrounding spaces, such as " 11 ", still parses as 11, because integer
			// parsing allows leading and trailing white space. Text such as "11 levels" throws
			// FormatException.
			if(changeData.GetValue("Level11", StringComparison.CurrentCultureIgnoreCase) != null) {
				// A leading sign is accepted in text too, so "+11" gives 11 and "-11" gives -11.
				// The negative value is then stored without a check, like any other number.
				this.Level11 = (int)changeData.GetValue("Level11", StringComparison.CurrentCultureIgnoreCase);
			}
			// The number in the key is the only link to the member: Level12 is read only from a
			// key spelled Level12 in some letter case, never from a position in an array or an id
			// carried in the payload.
			if(changeData.GetValue("Level12", StringComparison.CurrentCultureIgnoreCase) != null) {
				// A JSON null sent to reset this level throws ArgumentException, because the
				// presence test sees a non-null token and the int conversion rejects a null value.
				// To reset the level, the update has to carry a number such as 0.
				this.Level12 = (int)changeData.GetValue("Level12", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Level13", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Level13 takes its value from its own token only. No member is computed from
				// another, so changing a level never touches the grade, stones or skills of the
				// same slot.
				this.Level13 = (int)changeData.GetValue("Level13", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Level14", StringComparison.CurrentCultureIgnoreCase) != null) {
				// A JObject holds at most one property per exact spelling, so this block sees a
				// single token for the name Level14, however the object was built or parsed.
				this.Level14 = (int)changeData.GetValue("Level14", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Level15", StringComparison.CurrentCultureIgnoreCase) != null) {
				// The conversion reads 15.0 as 15, so an update that writes every number as a
				// float still produces whole levels, as long as the fractions are zero.
				this.Level15 = (int)changeData.GetValue("Level15", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Level16", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Level16 set to 2147483647, the Int32 maximum, is accepted. One more, 2147483648,
				// throws OverflowException and leaves this member and every later one unchanged.
				this.Level16 = (int)changeData.GetValue("Level16", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Level17", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Property order in the update plays no part. {"Level17": 30, "Level2": 31} sets
				// both members, with Level2 written first, because the method follows its own
				// fixed key list.
				this.Level17 = (int)changeData.GetValue("Level17", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Level18", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Text that is not an integer, such as "high" or a date string, throws
				// FormatException from the parse step and ends the method before Level18 is
				// written.
				this.Level18 = (int)changeData.GetValue("Level18", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Level19", StringComparison.CurrentCultureIgnoreCase) != null) {
				// The stored value is whatever the update holds. There is no comparison with the
				// current Level19, so an update can lower the level as easily as raise it, for
				// example from 50 to 10.
				this.Level19 = (int)changeData.GetValue("Level19", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Level20", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.Level20 = (int)changeData.GetValue("Level20", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Level21", StringComparison.CurrentCultureIgnoreCase) != null) {
				// The forty level keys run in ascending order, Level1 to Level40. The number only
				// changes the name being looked up, so every block costs and behaves the same.
				this.Level21 = (int)changeData.GetValue("Level21", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Level22", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.Level22 = (int)changeData.GetValue("Level22", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Level23", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Level24 is touched only when its key is present. An update without it leaves
				// Level24 at its previous value, whatever other slots it changes.
				this.Level23 = (int)changeData.GetValue("Level23", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Level24", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.Level24 = (int)changeData.GetValue("Level24", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Level25", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Boolean text is not numeric: {"Level25": "true"} throws FormatException,
				// although a JSON true under the same key converts to 1.
				this.Level25 = (int)changeData.GetValue("Level25", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Level26", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.Level26 = (int)changeData.GetValue("Level26", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Level27", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.Level27 = (int)changeData.GetValue("Level27", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Level28", StringComparison.CurrentCultureIgnoreCase) != null) {
				// The number in the key must be spelled without leading zeros or separators.
				// "Level 28" and "Level_28" are different names and are ignored.
				this.Level28 = (int)changeData.GetValue("Level28", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Level29", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.Level29 = (int)changeData.GetValue("Level29", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Level30", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.Level30 = (int)changeData.GetValue("Level30", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Level31", StringComparison.CurrentCultureIgnoreCase) != null) {
				// A float too large for Int32, such as 1e10, also throws OverflowException during
				// conversion, just as an integer that large does.
				this.Level31 = (int)changeData.GetValue("Level31", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Level32", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.Level32 = (int)changeData.GetValue("Level32", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Level33", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.Level33 = (int)changeData.GetValue("Level33", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Level34", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.Level34 = (int)changeData.GetValue("Level34", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Level35", StringComparison.CurrentCultureIgnoreCase) != null) {
				// The method treats all forty slots alike. It keeps no count of slots in use and
				// reads Level35 whether or not any other member of slot 35 was ever set.
				this.Level35 = (int)changeData.GetValue("Level35", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Level36", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.Level36 = (int)changeData.GetValue("Level36", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Level37", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.Level37 = (int)changeData.GetValue("Level37", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Level38", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.Level38 = (int)changeData.GetValue("Level38", StringComparison.CurrentCultureIgnoreCase);
			}
			// Level39 follows the same rule as the rest: a present, convertible token is assigned,
			// an absent key leaves the member alone, and a token that cannot be converted throws
			// and ends the method here.
			if(changeData.GetValue("Level39", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.Level39 = (int)changeData.GetValue("Level39", StringComparison.CurrentCultureIgnoreCase);
			}
			// Level40 closes the level keys. The grade block that follows uses the same presence
			// test but adds an enum cast after the int conversion.
			if(changeData.GetValue("Level40", StringComparison.CurrentCultureIgnoreCase) != null) {
				// If this conversion throws, none of the later sections run. Grades, stones,
				// skills and every other block then keep their old values, even when the update
				// carried new ones for them.
				this.Level40 = (int)changeData.GetValue("Level40", StringComparison.CurrentCultureIgnoreCase);
			}
			
			// 守護神・小珠の等級
			if(changeData.GetValue("Rank1", StringComparison.CurrentCultureIgnoreCase) != null) {
				// The token goes through the int conversion first and is then cast to
				// Guardian.Grade. A C# enum cast never checks that the number names a declared
				// member, so 99 is stored as an undeclared grade rather than rejected.
				this.Rank1 = (Guardian.Grade)(int)changeData.GetValue("Rank1", StringComparison.CurrentCultureIgnoreCase);
			}
			// The presence test matters here as much as for the levels: casting a missing token to
			// int throws ArgumentNullException, which would end the method before the enum cast is
			// reached.
			if(changeData.GetValue("Rank2", StringComparison.CurrentCultureIgnoreCase) != null) {
				// A grade sent as a word, as in {"Rank2": "abc"}, is never parsed as an enum name.
				// The int step tries to read the text as a number and throws FormatException.
				this.Rank2 = (Guardian.Grade)(int)changeData.GetValue("Rank2", StringComparison.CurrentCultureIgnoreCase);
			}
			// Negative numbers pass as well: -1 becomes the Guardian.Grade whose underlying value
			// is -1, whether or not such a member is declared.
			if(changeData.GetValue("Rank3", StringComparison.CurrentCultureIgnoreCase) != null) {
				// A fractional grade is rounded half to even before the cast, so 2.5 gives the
				// grade with value 2 and 3.5 the grade with value 4.
				this.Rank3 = (Guardian.Grade)(int)changeData.GetValue("Rank3", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Rank4", StringComparison.CurrentCultureIgnoreCase) != null) {
				// JSON true and false convert to 1 and 0 before the cast, so a boolean under Rank4
				// stores the grade whose underlying value is 1 or 0.
				this.Rank4 = (Guardian.Grade)(int)changeData.GetValue("Rank4", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Rank5", StringComparison.CurrentCultureIgnoreCase) != null) {
				// The enum cast starts from an int, so once that value exists the cast always
				// succeeds. Only the preceding conversion can fail, with FormatException,
				// OverflowException or ArgumentException.
				this.Rank5 = (Guardian.Grade)(int)changeData.GetValue("Rank5", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Rank6", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Grades and levels have separate keys. Sending Rank6 alone changes the grade and
				// leaves Level6 as it was, and nothing here checks that the two agree.
				this.Rank6 = (Guardian.Grade)(int)changeData.GetValue("Rank6", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Rank7", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.Rank7 = (Guardian.Grade)(int)changeData.GetValue("Rank7", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Rank8", StringComparison.CurrentCultureIgnoreCase) != null) {
				// A JSON null under Rank8 throws ArgumentException from the int conversion rather
				// than resetting the grade, so the enum cast never receives a null.
				this.Rank8 = (Guardian.Grade)(int)changeData.GetValue("Rank8", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Rank9", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.Rank9 = (Guardian.Grade)(int)changeData.GetValue("Rank9", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Rank10", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Numbers sent as text convert as well, so "3" under Rank10 stores the grade whose
				// underlying value is 3.
				this.Rank10 = (Guardian.Grade)(int)changeData.GetValue("Rank10", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Rank11", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.Rank11 = (Guardian.Grade)(int)changeData.GetValue("Rank11", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Rank12", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.Rank12 = (Guardian.Grade)(int)changeData.GetValue("Rank12", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Rank13", StringComparison.CurrentCultureIgnoreCase) != null) {
				// A value outside the declared grades is stored without any warning. A switch over
				// Guardian.Grade would take its default branch for such a value.
				this.Rank13 = (Guardian.Grade)(int)changeData.GetValue("Rank13", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Rank14", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.Rank14 = (Guardian.Grade)(int)changeData.GetValue("Rank14", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Rank15", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.Rank15 = (Guardian.Grade)(int)changeData.GetValue("Rank15", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Rank16", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Like the levels, grades are replaced outright. Rank16 at value 4, updated with
				// 2, becomes 2, so a lower grade is applied as readily as a higher one.
				this.Rank16 = (Guardian.Grade)(int)changeData.GetValue("Rank16", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Rank17", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.Rank17 = (Guardian.Grade)(int)changeData.GetValue("Rank17", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Rank18", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.Rank18 = (Guardian.Grade)(int)changeData.GetValue("Rank18", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Rank19", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.Rank19 = (Guardian.Grade)(int)changeData.GetValue("Rank19", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Rank20", StringComparison.CurrentCultureIgnoreCase) != null) {
				// The grade keys run from Rank1 to Rank40 in order and match regardless of case,
				// so "rank20" sets Rank20.
				this.Rank20 = (Guardian.Grade)(int)changeData.GetValue("Rank20", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Rank21", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.Rank21 = (Guardian.Grade)(int)changeData.GetValue("Rank21", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Rank22", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.Rank22 = (Guardian.Grade)(int)changeData.GetValue("Rank22", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Rank23", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.Rank23 = (Guardian.Grade)(int)changeData.GetValue("Rank23", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Rank24", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.Rank24 = (Guardian.Grade)(int)changeData.GetValue("Rank24", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Rank25", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Nothing links Rank25 to TranscendenceGrade25, which is stored as a plain int
				// near the end of the method. The two are written independently, each from its own
				// key.
				this.Rank25 = (Guardian.Grade)(int)changeData.GetValue("Rank25", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Rank26", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.Rank26 = (Guardian.Grade)(int)changeData.GetValue("Rank26", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Rank27", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.Rank27 = (Guardian.Grade)(int)changeData.GetValue("Rank27", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Rank28", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.Rank28 = (Guardian.Grade)(int)changeData.GetValue("Rank28", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Rank29", StringComparison.CurrentCultureIgnoreCase) != null) {
				// The old Rank29 is never read before the write, so this method cannot compare the
				// new grade with the previous one.
				this.Rank29 = (Guardian.Grade)(int)changeData.GetValue("Rank29", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Rank30", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.Rank30 = (Guardian.Grade)(int)changeData.GetValue("Rank30", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Rank31", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.Rank31 = (Guardian.Grade)(int)changeData.GetValue("Rank31", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Rank32", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.Rank32 = (Guardian.Grade)(int)changeData.GetValue("Rank32", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Rank33", StringComparison.CurrentCultureIgnoreCase) != null) {
				// If the update carries both "Rank33" and "RANK33", the exact spelling is taken
				// and the other property is never read.
				this.Rank33 = (Guardian.Grade)(int)changeData.GetValue("Rank33", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Rank34", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.Rank34 = (Guardian.Grade)(int)changeData.GetValue("Rank34", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Rank35", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.Rank35 = (Guardian.Grade)(int)changeData.GetValue("Rank35", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Rank36", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.Rank36 = (Guardian.Grade)(int)changeData.GetValue("Rank36", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Rank37", StringComparison.CurrentCultureIgnoreCase) != null) {
				// An OverflowException at this conversion, for a value such as 5000000000, leaves
				// Rank37 to Rank40 and all later sections unchanged. Rank1 to Rank36 keep whatever
				// this call already wrote.
				this.Rank37 = (Guardian.Grade)(int)changeData.GetValue("Rank37", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Rank38", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.Rank38 = (Guardian.Grade)(int)changeData.GetValue("Rank38", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Rank39", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Rank39 takes the same int-then-enum path. The cast adds no check; it only
				// reinterprets the number as a Guardian.Grade.
				this.Rank39 = (Guardian.Grade)(int)changeData.GetValue("Rank39", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("Rank40", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Rank40 closes the grade keys. The stone block that follows stores its ids as
				// plain ints, with no enum cast.
				this.Rank40 = (Guardian.Grade)(int)changeData.GetValue("Rank40", StringComparison.CurrentCultureIgnoreCase);
			}
			
			// 守護神の魔法石のID.
			if(changeData.GetValue("MagicStoneId1", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Stone ids are stored as plain integers. Nothing here checks that the id refers
				// to an existing stone or that it is held anywhere else in the data.
				this.MagicStoneId1 = (int)changeData.GetValue("MagicStoneId1", StringComparison.CurrentCultureIgnoreCase);
			}
			// Several slots may receive the same id in one update, for example MagicStoneId2 and
			// MagicStoneId3 both set to 501. This method keeps both and does not notice the
			// duplicate.
			if(changeData.GetValue("MagicStoneId2", StringComparison.CurrentCultureIgnoreCase) != null) {
				// An id of 0 is stored like any other number. This method gives no special meaning
				// to zero or to negative ids.
				this.MagicStoneId2 = (int)changeData.GetValue("MagicStoneId2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("MagicStoneId3", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Only present keys are applied, so changing the stone in slot 3 requires the
				// update to carry MagicStoneId3. Leaving the key out keeps the previous id.
				this.MagicStoneId3 = (int)changeData.GetValue("MagicStoneId3", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("MagicStoneId4", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Ids sent as text, such as "501", parse to 501. A JSON null throws
				// ArgumentException rather than emptying the slot.
				this.MagicStoneId4 = (int)changeData.GetValue("MagicStoneId4", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("MagicStoneId5", StringComparison.CurrentCultureIgnoreCase) != null) {
				// The stone keys come after the levels and grades. If one of those conversions
				// threw, no stone id in this update is applied.
				this.MagicStoneId5 = (int)changeData.GetValue("MagicStoneId5", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("MagicStoneId6", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.MagicStoneId6 = (int)changeData.GetValue("MagicStoneId6", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("MagicStoneId7", StringComparison.CurrentCultureIgnoreCase) != null) {
				// A stone id of 501.0 stores 501, but 501.5 rounds half to even to 502, which
				// stores a different id without any error.
				this.MagicStoneId7 = (int)changeData.GetValue("MagicStoneId7", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("MagicStoneId8", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.MagicStoneId8 = (int)changeData.GetValue("MagicStoneId8", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("MagicStoneId9", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.MagicStoneId9 = (int)changeData.GetValue("MagicStoneId9", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("MagicStoneId10", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Moving a stone between slots takes two keys, for example MagicStoneId10 set to
				// the id and MagicStoneId4 set to some other value. With only the first key, the
				// same id ends up in both slots.
				this.MagicStoneId10 = (int)changeData.GetValue("MagicStoneId10", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("MagicStoneId11", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.MagicStoneId11 = (int)changeData.GetValue("MagicStoneId11", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("MagicStoneId12", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.MagicStoneId12 = (int)changeData.GetValue("MagicStoneId12", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("MagicStoneId13", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.MagicStoneId13 = (int)changeData.GetValue("MagicStoneId13", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("MagicStoneId14", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Key matching ignores case, so "magicstoneid14" and "MAGICSTONEID14" both reach
				// this block when the exact spelling is absent.
				this.MagicStoneId14 = (int)changeData.GetValue("MagicStoneId14", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("MagicStoneId15", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.MagicStoneId15 = (int)changeData.GetValue("MagicStoneId15", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("MagicStoneId16", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.MagicStoneId16 = (int)changeData.GetValue("MagicStoneId16", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("MagicStoneId17", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.MagicStoneId17 = (int)changeData.GetValue("MagicStoneId17", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("MagicStoneId18", StringComparison.CurrentCultureIgnoreCase) != null) {
				// The key must include the Id suffix. "MagicStone18" matches nothing and is
				// ignored, leaving MagicStoneId18 unchanged.
				this.MagicStoneId18 = (int)changeData.GetValue("MagicStoneId18", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("MagicStoneId19", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.MagicStoneId19 = (int)changeData.GetValue("MagicStoneId19", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("MagicStoneId20", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.MagicStoneId20 = (int)changeData.GetValue("MagicStoneId20", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("MagicStoneId21", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.MagicStoneId21 = (int)changeData.GetValue("MagicStoneId21", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("MagicStoneId22", StringComparison.CurrentCultureIgnoreCase) != null) {
				// A stone id above 2147483647 throws OverflowException here and stops the method,
				// leaving MagicStoneId22 to MagicStoneId40 and every later section as they were.
				this.MagicStoneId22 = (int)changeData.GetValue("MagicStoneId22", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("MagicStoneId23", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.MagicStoneId23 = (int)changeData.GetValue("MagicStoneId23", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("MagicStoneId24", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.MagicStoneId24 = (int)changeData.GetValue("MagicStoneId24", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("MagicStoneId25", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.MagicStoneId25 = (int)changeData.GetValue("MagicStoneId25", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("MagicStoneId26", StringComparison.CurrentCultureIgnoreCase) != null) {
				// MagicStoneId26 takes its value only from its own key. The method never copies
				// ids between slots and never derives them from levels or grades.
				this.MagicStoneId26 = (int)changeData.GetValue("MagicStoneId26", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("MagicStoneId27", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.MagicStoneId27 = (int)changeData.GetValue("MagicStoneId27", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("MagicStoneId28", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.MagicStoneId28 = (int)changeData.GetValue("MagicStoneId28", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("MagicStoneId29", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.MagicStoneId29 = (int)changeData.GetValue("MagicStoneId29", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("MagicStoneId30", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.MagicStoneId30 = (int)changeData.GetValue("MagicStoneId30", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("MagicStoneId31", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Large ids up to 2147483647 are stored unchanged; nothing narrows them to a
				// smaller type.
				this.MagicStoneId31 = (int)changeData.GetValue("MagicStoneId31", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("MagicStoneId32", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.MagicStoneId32 = (int)changeData.GetValue("MagicStoneId32", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("MagicStoneId33", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.MagicStoneId33 = (int)changeData.GetValue("MagicStoneId33", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("MagicStoneId34", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.MagicStoneId34 = (int)changeData.GetValue("MagicStoneId34", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("MagicStoneId35", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.MagicStoneId35 = (int)changeData.GetValue("MagicStoneId35", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("MagicStoneId36", StringComparison.CurrentCultureIgnoreCase) != null) {
				// An array of ids under this key, such as [1, 2], throws ArgumentException. Each
				// slot holds one id and accepts one scalar.
				this.MagicStoneId36 = (int)changeData.GetValue("MagicStoneId36", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("MagicStoneId37", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.MagicStoneId37 = (int)changeData.GetValue("MagicStoneId37", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("MagicStoneId38", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.MagicStoneId38 = (int)changeData.GetValue("MagicStoneId38", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("MagicStoneId39", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Slot 39's stone is written regardless of IsOpen39, which is set later in the
				// same call and is never consulted here.
				this.MagicStoneId39 = (int)changeData.GetValue("MagicStoneId39", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("MagicStoneId40", StringComparison.CurrentCultureIgnoreCase) != null) {
				// MagicStoneId40 closes the stone keys. The skill keys that follow carry two
				// numbers each, the slot first and then the position.
				this.MagicStoneId40 = (int)changeData.GetValue("MagicStoneId40", StringComparison.CurrentCultureIgnoreCase);
			}
			
			// スキルLv.
			if(changeData.GetValue("SkillLevel1_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Skill keys carry two numbers, the slot and then a position from 1 to 7, giving
				// 40 × 7 = 280 keys. The blocks run slot by slot, so all seven positions of slot 1
				// come before SkillLevel2_1, which makes SkillLevel1_1 the 122nd key the method
				// tests.
				this.SkillLevel1_1 = (int)changeData.GetValue("SkillLevel1_1", StringComparison.CurrentCultureIgnoreCase);
			}
			// The underscore separates the two numbers, so SkillLevel1_2 and SkillLevel12_1 are
			// different whole names and never match each other.
			if(changeData.GetValue("SkillLevel1_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				// A skill level converts exactly like a guardian level: integers as they are,
				// numeric text parsed, fractions rounded half to even, and a JSON null rejected
				// with ArgumentException.
				this.SkillLevel1_2 = (int)changeData.GetValue("SkillLevel1_2", StringComparison.CurrentCultureIgnoreCase);
			}
			// Sending one position, such as {"SkillLevel1_3": 4}, changes only that member. The
			// other six skills of slot 1 keep their levels.
			if(changeData.GetValue("SkillLevel1_3", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel1_3 = (int)changeData.GetValue("SkillLevel1_3", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel1_4", StringComparison.CurrentCultureIgnoreCase) != null) {
				// No relation is checked between a skill level and the slot's other members.
				// SkillLevel1_4 is never compared with Level1 or Rank1.
				this.SkillLevel1_4 = (int)changeData.GetValue("SkillLevel1_4", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel1_5", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Positions past 7, such as SkillLevel1_8, have no block of their own and are
				// ignored like any other unknown key.
				this.SkillLevel1_5 = (int)changeData.GetValue("SkillLevel1_5", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel1_6", StringComparison.CurrentCultureIgnoreCase) != null) {
				// A skill level of 0 or less is stored as sent. The method gives no value any
				// special meaning.
				this.SkillLevel1_6 = (int)changeData.GetValue("SkillLevel1_6", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel1_7", StringComparison.CurrentCultureIgnoreCase) != null) {
				// SkillLevel1_7 is the last position for slot 1; the next block moves to slot 2,
				// position 1.
				this.SkillLevel1_7 = (int)changeData.GetValue("SkillLevel1_7", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel2_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Slot 2's skills follow the same seven-step pattern. A failure in any of them
				// stops the method at that point, so a bad SkillLevel2_1 leaves SkillLevel2_2
				// onward unchanged.
				this.SkillLevel2_1 = (int)changeData.GetValue("SkillLevel2_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel2_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel2_2 = (int)changeData.GetValue("SkillLevel2_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel2_3", StringComparison.CurrentCultureIgnoreCase) != null) {
				// The value replaces the old one, so raising SkillLevel2_3 from 3 to 4 needs the
				// update to carry 4, not 1.
				this.SkillLevel2_3 = (int)changeData.GetValue("SkillLevel2_3", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel2_4", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel2_4 = (int)changeData.GetValue("SkillLevel2_4", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel2_5", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel2_5 = (int)changeData.GetValue("SkillLevel2_5", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel2_6", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel2_6 = (int)changeData.GetValue("SkillLevel2_6", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel2_7", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Case-insensitive matching accepts "skilllevel2_7". The underscore is compared
				// like any other character, so "SkillLevel2-7" does not match.
				this.SkillLevel2_7 = (int)changeData.GetValue("SkillLevel2_7", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel3_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel3_1 = (int)changeData.GetValue("SkillLevel3_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel3_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel3_2 = (int)changeData.GetValue("SkillLevel3_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel3_3", StringComparison.CurrentCultureIgnoreCase) != null) {
				// With {"SkillLevel3_3": "5"} the text is parsed to 5 and stored. With
				// {"SkillLevel3_3": "5a"} parsing throws FormatException and the rest of the
				// method is skipped.
				this.SkillLevel3_3 = (int)changeData.GetValue("SkillLevel3_3", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel3_4", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel3_4 = (int)changeData.GetValue("SkillLevel3_4", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel3_5", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel3_5 = (int)changeData.GetValue("SkillLevel3_5", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel3_6", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel3_6 = (int)changeData.GetValue("SkillLevel3_6", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel3_7", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Each of the 280 skill blocks runs its lookup even when the update holds no skill
				// keys, so an update that only changes levels still tests every skill name once.
				this.SkillLevel3_7 = (int)changeData.GetValue("SkillLevel3_7", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel4_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel4_1 = (int)changeData.GetValue("SkillLevel4_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel4_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel4_2 = (int)changeData.GetValue("SkillLevel4_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel4_3", StringComparison.CurrentCultureIgnoreCase) != null) {
				// A JSON true here stores 1 and false stores 0, since the int conversion accepts
				// booleans.
				this.SkillLevel4_3 = (int)changeData.GetValue("SkillLevel4_3", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel4_4", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel4_4 = (int)changeData.GetValue("SkillLevel4_4", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel4_5", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel4_5 = (int)changeData.GetValue("SkillLevel4_5", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel4_6", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel4_6 = (int)changeData.GetValue("SkillLevel4_6", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel4_7", StringComparison.CurrentCultureIgnoreCase) != null) {
				// SkillLevel4_7 closes slot 4. Slots go from 1 to 40 and positions from 1 to 7
				// within each, so this is the 28th skill block.
				this.SkillLevel4_7 = (int)changeData.GetValue("SkillLevel4_7", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel5_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel5_1 = (int)changeData.GetValue("SkillLevel5_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel5_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel5_2 = (int)changeData.GetValue("SkillLevel5_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel5_3", StringComparison.CurrentCultureIgnoreCase) != null) {
				// An overflow at SkillLevel5_3, for example 9999999999, leaves SkillLevel5_3
				// onward and all later sections unchanged. SkillLevel5_2 and everything before it
				// keep what this call wrote.
				this.SkillLevel5_3 = (int)changeData.GetValue("SkillLevel5_3", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel5_4", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel5_4 = (int)changeData.GetValue("SkillLevel5_4", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel5_5", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel5_5 = (int)changeData.GetValue("SkillLevel5_5", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel5_6", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel5_6 = (int)changeData.GetValue("SkillLevel5_6", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel5_7", StringComparison.CurrentCultureIgnoreCase) != null) {
				// SkillLevel5_7 is the 35th skill block, following the rule (slot − 1) × 7 +
				// position = 4 × 7 + 7.
				this.SkillLevel5_7 = (int)changeData.GetValue("SkillLevel5_7", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel6_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel6_1 = (int)changeData.GetValue("SkillLevel6_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel6_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel6_2 = (int)changeData.GetValue("SkillLevel6_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel6_3", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Only top-level properties are searched, so skill levels grouped under a per-slot
				// object, as in {"slot6": {"SkillLevel6_3": 2}}, are not read.
				this.SkillLevel6_3 = (int)changeData.GetValue("SkillLevel6_3", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel6_4", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel6_4 = (int)changeData.GetValue("SkillLevel6_4", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel6_5", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel6_5 = (int)changeData.GetValue("SkillLevel6_5", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel6_6", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel6_6 = (int)changeData.GetValue("SkillLevel6_6", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel6_7", StringComparison.CurrentCultureIgnoreCase) != null) {
				// When both "SkillLevel6_7" and "skilllevel6_7" are present, the exact spelling
				// wins and the other is ignored.
				this.SkillLevel6_7 = (int)changeData.GetValue("SkillLevel6_7", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel7_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel7_1 = (int)changeData.GetValue("SkillLevel7_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel7_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel7_2 = (int)changeData.GetValue("SkillLevel7_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel7_3", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Negative skill levels are stored as sent. Nothing clamps them at zero or caps
				// them at any maximum.
				this.SkillLevel7_3 = (int)changeData.GetValue("SkillLevel7_3", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel7_4", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel7_4 = (int)changeData.GetValue("SkillLevel7_4", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel7_5", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel7_5 = (int)changeData.GetValue("SkillLevel7_5", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel7_6", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel7_6 = (int)changeData.GetValue("SkillLevel7_6", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel7_7", StringComparison.CurrentCultureIgnoreCase) != null) {
				// SkillLevel7_7 closes slot 7, the 49th skill block, and the next block moves to
				// slot 8.
				this.SkillLevel7_7 = (int)changeData.GetValue("SkillLevel7_7", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel8_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel8_1 = (int)changeData.GetValue("SkillLevel8_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel8_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel8_2 = (int)changeData.GetValue("SkillLevel8_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel8_3", StringComparison.CurrentCultureIgnoreCase) != null) {
				// A skill level sent as 3.5 rounds half to even to 4, and 2.5 rounds to 2, so
				// fractional input can move a level up or down.
				this.SkillLevel8_3 = (int)changeData.GetValue("SkillLevel8_3", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel8_4", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel8_4 = (int)changeData.GetValue("SkillLevel8_4", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel8_5", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel8_5 = (int)changeData.GetValue("SkillLevel8_5", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel8_6", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel8_6 = (int)changeData.GetValue("SkillLevel8_6", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel8_7", StringComparison.CurrentCultureIgnoreCase) != null) {
				// The skill keys of slot 8 are applied regardless of IsOpen8, which is written
				// later in the method and never read here.
				this.SkillLevel8_7 = (int)changeData.GetValue("SkillLevel8_7", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel9_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel9_1 = (int)changeData.GetValue("SkillLevel9_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel9_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel9_2 = (int)changeData.GetValue("SkillLevel9_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel9_3", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel9_3 = (int)changeData.GetValue("SkillLevel9_3", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel9_4", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel9_4 = (int)changeData.GetValue("SkillLevel9_4", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel9_5", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel9_5 = (int)changeData.GetValue("SkillLevel9_5", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel9_6", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel9_6 = (int)changeData.GetValue("SkillLevel9_6", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel9_7", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel9_7 = (int)changeData.GetValue("SkillLevel9_7", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel10_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				// SkillLevel10_1 is skill block (10 − 1) × 7 + 1 = 64, and key 121 + 64 = 185 in
				// the whole method. An exception here leaves this block and every key after it
				// unchanged.
				this.SkillLevel10_1 = (int)changeData.GetValue("SkillLevel10_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel10_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel10_2 = (int)changeData.GetValue("SkillLevel10_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel10_3", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel10_3 = (int)changeData.GetValue("SkillLevel10_3", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel10_4", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel10_4 = (int)changeData.GetValue("SkillLevel10_4", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel10_5", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel10_5 = (int)changeData.GetValue("SkillLevel10_5", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel10_6", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel10_6 = (int)changeData.GetValue("SkillLevel10_6", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel10_7", StringComparison.CurrentCultureIgnoreCase) != null) {
				// SkillLevel10_7 closes slot 10. Text such as "seven" under this key throws
				// FormatException; only digits with an optional sign and surrounding spaces parse.
				this.SkillLevel10_7 = (int)changeData.GetValue("SkillLevel10_7", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel11_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel11_1 = (int)changeData.GetValue("SkillLevel11_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel11_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel11_2 = (int)changeData.GetValue("SkillLevel11_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel11_3", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel11_3 = (int)changeData.GetValue("SkillLevel11_3", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel11_4", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel11_4 = (int)changeData.GetValue("SkillLevel11_4", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel11_5", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel11_5 = (int)changeData.GetValue("SkillLevel11_5", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel11_6", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel11_6 = (int)changeData.GetValue("SkillLevel11_6", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel11_7", StringComparison.CurrentCultureIgnoreCase) != null) {
				// An object or array under SkillLevel11_7 throws ArgumentException; each skill
				// position accepts one scalar.
				this.SkillLevel11_7 = (int)changeData.GetValue("SkillLevel11_7", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel12_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel12_1 = (int)changeData.GetValue("SkillLevel12_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel12_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel12_2 = (int)changeData.GetValue("SkillLevel12_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel12_3", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel12_3 = (int)changeData.GetValue("SkillLevel12_3", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel12_4", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel12_4 = (int)changeData.GetValue("SkillLevel12_4", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel12_5", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel12_5 = (int)changeData.GetValue("SkillLevel12_5", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel12_6", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel12_6 = (int)changeData.GetValue("SkillLevel12_6", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel12_7", StringComparison.CurrentCultureIgnoreCase) != null) {
				// A level of 2147483647 is accepted for SkillLevel12_7; one more throws
				// OverflowException and leaves slots 13 to 40 and all later sections untouched.
				this.SkillLevel12_7 = (int)changeData.GetValue("SkillLevel12_7", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel13_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel13_1 = (int)changeData.GetValue("SkillLevel13_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel13_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel13_2 = (int)changeData.GetValue("SkillLevel13_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel13_3", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel13_3 = (int)changeData.GetValue("SkillLevel13_3", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel13_4", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel13_4 = (int)changeData.GetValue("SkillLevel13_4", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel13_5", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel13_5 = (int)changeData.GetValue("SkillLevel13_5", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel13_6", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel13_6 = (int)changeData.GetValue("SkillLevel13_6", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel13_7", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Matching ignores case only when the exact name is absent, so "SKILLLEVEL13_7" is
				// used only if no property is spelled exactly SkillLevel13_7.
				this.SkillLevel13_7 = (int)changeData.GetValue("SkillLevel13_7", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel14_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel14_1 = (int)changeData.GetValue("SkillLevel14_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel14_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel14_2 = (int)changeData.GetValue("SkillLevel14_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel14_3", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel14_3 = (int)changeData.GetValue("SkillLevel14_3", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel14_4", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel14_4 = (int)changeData.GetValue("SkillLevel14_4", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel14_5", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel14_5 = (int)changeData.GetValue("SkillLevel14_5", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel14_6", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel14_6 = (int)changeData.GetValue("SkillLevel14_6", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel14_7", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Sending the same skill level that is already stored reassigns it unchanged; the
				// method does not compare old and new values.
				this.SkillLevel14_7 = (int)changeData.GetValue("SkillLevel14_7", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel15_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel15_1 = (int)changeData.GetValue("SkillLevel15_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel15_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel15_2 = (int)changeData.GetValue("SkillLevel15_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel15_3", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel15_3 = (int)changeData.GetValue("SkillLevel15_3", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel15_4", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel15_4 = (int)changeData.GetValue("SkillLevel15_4", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel15_5", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel15_5 = (int)changeData.GetValue("SkillLevel15_5", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel15_6", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel15_6 = (int)changeData.GetValue("SkillLevel15_6", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel15_7", StringComparison.CurrentCultureIgnoreCase) != null) {
				// SkillLevel15_7 is skill block 105. A JSON null here throws ArgumentException
				// rather than resetting the skill level.
				this.SkillLevel15_7 = (int)changeData.GetValue("SkillLevel15_7", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel16_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel16_1 = (int)changeData.GetValue("SkillLevel16_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel16_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel16_2 = (int)changeData.GetValue("SkillLevel16_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel16_3", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel16_3 = (int)changeData.GetValue("SkillLevel16_3", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel16_4", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel16_4 = (int)changeData.GetValue("SkillLevel16_4", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel16_5", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel16_5 = (int)changeData.GetValue("SkillLevel16_5", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel16_6", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel16_6 = (int)changeData.GetValue("SkillLevel16_6", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel16_7", StringComparison.CurrentCultureIgnoreCase) != null) {
				// The skill value replaces the old one, so a level of 6 updated with 2 becomes 2;
				// the update must carry the resulting level.
				this.SkillLevel16_7 = (int)changeData.GetValue("SkillLevel16_7", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel17_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel17_1 = (int)changeData.GetValue("SkillLevel17_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel17_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel17_2 = (int)changeData.GetValue("SkillLevel17_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel17_3", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel17_3 = (int)changeData.GetValue("SkillLevel17_3", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel17_4", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel17_4 = (int)changeData.GetValue("SkillLevel17_4", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel17_5", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel17_5 = (int)changeData.GetValue("SkillLevel17_5", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel17_6", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel17_6 = (int)changeData.GetValue("SkillLevel17_6", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel17_7", StringComparison.CurrentCultureIgnoreCase) != null) {
				// The numbers in skill keys must be written without leading zeros:
				// "SkillLevel17_07" is a different name and is ignored.
				this.SkillLevel17_7 = (int)changeData.GetValue("SkillLevel17_7", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel18_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel18_1 = (int)changeData.GetValue("SkillLevel18_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel18_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel18_2 = (int)changeData.GetValue("SkillLevel18_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel18_3", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel18_3 = (int)changeData.GetValue("SkillLevel18_3", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel18_4", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel18_4 = (int)changeData.GetValue("SkillLevel18_4", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel18_5", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel18_5 = (int)changeData.GetValue("SkillLevel18_5", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel18_6", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel18_6 = (int)changeData.GetValue("SkillLevel18_6", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel18_7", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Skill levels for slot 18 are written independently of Level18 and Rank18, which
				// were written earlier in the same call.
				this.SkillLevel18_7 = (int)changeData.GetValue("SkillLevel18_7", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel19_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel19_1 = (int)changeData.GetValue("SkillLevel19_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel19_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel19_2 = (int)changeData.GetValue("SkillLevel19_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel19_3", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel19_3 = (int)changeData.GetValue("SkillLevel19_3", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel19_4", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel19_4 = (int)changeData.GetValue("SkillLevel19_4", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel19_5", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel19_5 = (int)changeData.GetValue("SkillLevel19_5", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel19_6", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel19_6 = (int)changeData.GetValue("SkillLevel19_6", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel19_7", StringComparison.CurrentCultureIgnoreCase) != null) {
				// SkillLevel19_7 closes slot 19, skill block 133. A JSON true here stores 1 and
				// false stores 0.
				this.SkillLevel19_7 = (int)changeData.GetValue("SkillLevel19_7", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel20_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel20_1 = (int)changeData.GetValue("SkillLevel20_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel20_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel20_2 = (int)changeData.GetValue("SkillLevel20_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel20_3", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel20_3 = (int)changeData.GetValue("SkillLevel20_3", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel20_4", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel20_4 = (int)changeData.GetValue("SkillLevel20_4", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel20_5", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel20_5 = (int)changeData.GetValue("SkillLevel20_5", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel20_6", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel20_6 = (int)changeData.GetValue("SkillLevel20_6", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel20_7", StringComparison.CurrentCultureIgnoreCase) != null) {
				// SkillLevel20_7 is key 121 + 140 = 261 in the method's order; a failure here
				// leaves the remaining 500 keys unapplied.
				this.SkillLevel20_7 = (int)changeData.GetValue("SkillLevel20_7", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel21_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel21_1 = (int)changeData.GetValue("SkillLevel21_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel21_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel21_2 = (int)changeData.GetValue("SkillLevel21_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel21_3", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel21_3 = (int)changeData.GetValue("SkillLevel21_3", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel21_4", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel21_4 = (int)changeData.GetValue("SkillLevel21_4", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel21_5", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel21_5 = (int)changeData.GetValue("SkillLevel21_5", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel21_6", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel21_6 = (int)changeData.GetValue("SkillLevel21_6", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel21_7", StringComparison.CurrentCultureIgnoreCase) != null) {
				// A fractional value such as 21.5 rounds half to even to 22, while 20.5 rounds to
				// 20.
				this.SkillLevel21_7 = (int)changeData.GetValue("SkillLevel21_7", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel22_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel22_1 = (int)changeData.GetValue("SkillLevel22_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel22_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel22_2 = (int)changeData.GetValue("SkillLevel22_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel22_3", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel22_3 = (int)changeData.GetValue("SkillLevel22_3", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel22_4", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel22_4 = (int)changeData.GetValue("SkillLevel22_4", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel22_5", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel22_5 = (int)changeData.GetValue("SkillLevel22_5", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel22_6", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel22_6 = (int)changeData.GetValue("SkillLevel22_6", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel22_7", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Skill keys are tested whether or not the update contains any of them; an update
				// with only costume changes still checks all seven positions of slot 22.
				this.SkillLevel22_7 = (int)changeData.GetValue("SkillLevel22_7", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel23_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel23_1 = (int)changeData.GetValue("SkillLevel23_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel23_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel23_2 = (int)changeData.GetValue("SkillLevel23_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel23_3", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel23_3 = (int)changeData.GetValue("SkillLevel23_3", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel23_4", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel23_4 = (int)changeData.GetValue("SkillLevel23_4", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel23_5", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel23_5 = (int)changeData.GetValue("SkillLevel23_5", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel23_6", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel23_6 = (int)changeData.GetValue("SkillLevel23_6", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel23_7", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Negative values under SkillLevel23_7 are stored as sent, with no floor at zero.
				this.SkillLevel23_7 = (int)changeData.GetValue("SkillLevel23_7", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel24_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel24_1 = (int)changeData.GetValue("SkillLevel24_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel24_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel24_2 = (int)changeData.GetValue("SkillLevel24_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel24_3", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel24_3 = (int)changeData.GetValue("SkillLevel24_3", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel24_4", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel24_4 = (int)changeData.GetValue("SkillLevel24_4", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel24_5", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel24_5 = (int)changeData.GetValue("SkillLevel24_5", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel24_6", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel24_6 = (int)changeData.GetValue("SkillLevel24_6", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel24_7", StringComparison.CurrentCultureIgnoreCase) != null) {
				// The exact spelling SkillLevel24_7 is preferred; a lower-case variant is used
				// only when the exact name is absent.
				this.SkillLevel24_7 = (int)changeData.GetValue("SkillLevel24_7", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel25_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel25_1 = (int)changeData.GetValue("SkillLevel25_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel25_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel25_2 = (int)changeData.GetValue("SkillLevel25_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel25_3", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel25_3 = (int)changeData.GetValue("SkillLevel25_3", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel25_4", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel25_4 = (int)changeData.GetValue("SkillLevel25_4", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel25_5", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel25_5 = (int)changeData.GetValue("SkillLevel25_5", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel25_6", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel25_6 = (int)changeData.GetValue("SkillLevel25_6", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel25_7", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Text with spaces, such as " 9 ", parses to 9 for SkillLevel25_7; text with any
				// letters throws FormatException.
				this.SkillLevel25_7 = (int)changeData.GetValue("SkillLevel25_7", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel26_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel26_1 = (int)changeData.GetValue("SkillLevel26_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel26_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel26_2 = (int)changeData.GetValue("SkillLevel26_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel26_3", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel26_3 = (int)changeData.GetValue("SkillLevel26_3", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel26_4", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel26_4 = (int)changeData.GetValue("SkillLevel26_4", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel26_5", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel26_5 = (int)changeData.GetValue("SkillLevel26_5", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel26_6", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel26_6 = (int)changeData.GetValue("SkillLevel26_6", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel26_7", StringComparison.CurrentCultureIgnoreCase) != null) {
				// SkillLevel26_7 is skill block 182. An overflow here leaves slots 27 to 40 and
				// every later section unchanged.
				this.SkillLevel26_7 = (int)changeData.GetValue("SkillLevel26_7", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel27_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel27_1 = (int)changeData.GetValue("SkillLevel27_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel27_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel27_2 = (int)changeData.GetValue("SkillLevel27_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel27_3", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel27_3 = (int)changeData.GetValue("SkillLevel27_3", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel27_4", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel27_4 = (int)changeData.GetValue("SkillLevel27_4", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel27_5", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel27_5 = (int)changeData.GetValue("SkillLevel27_5", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel27_6", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel27_6 = (int)changeData.GetValue("SkillLevel27_6", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel27_7", StringComparison.CurrentCultureIgnoreCase) != null) {
				// A value sent as an object or array throws ArgumentException and ends the method
				// before slot 28 is reached.
				this.SkillLevel27_7 = (int)changeData.GetValue("SkillLevel27_7", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel28_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel28_1 = (int)changeData.GetValue("SkillLevel28_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel28_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel28_2 = (int)changeData.GetValue("SkillLevel28_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel28_3", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel28_3 = (int)changeData.GetValue("SkillLevel28_3", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel28_4", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel28_4 = (int)changeData.GetValue("SkillLevel28_4", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel28_5", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel28_5 = (int)changeData.GetValue("SkillLevel28_5", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel28_6", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel28_6 = (int)changeData.GetValue("SkillLevel28_6", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel28_7", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Skill positions are independent: setting SkillLevel28_7 never changes
				// SkillLevel28_1 to SkillLevel28_6.
				this.SkillLevel28_7 = (int)changeData.GetValue("SkillLevel28_7", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel29_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel29_1 = (int)changeData.GetValue("SkillLevel29_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel29_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel29_2 = (int)changeData.GetValue("SkillLevel29_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel29_3", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel29_3 = (int)changeData.GetValue("SkillLevel29_3", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel29_4", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel29_4 = (int)changeData.GetValue("SkillLevel29_4", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel29_5", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel29_5 = (int)changeData.GetValue("SkillLevel29_5", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel29_6", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel29_6 = (int)changeData.GetValue("SkillLevel29_6", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel29_7", StringComparison.CurrentCultureIgnoreCase) != null) {
				// SkillLevel29_7 closes slot 29. A JSON null throws ArgumentException rather than
				// clearing the skill.
				this.SkillLevel29_7 = (int)changeData.GetValue("SkillLevel29_7", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel30_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				// SkillLevel30_1 is skill block (30 − 1) × 7 + 1 = 204 and key 325 of 761; any
				// exception here leaves this member and the rest unchanged.
				this.SkillLevel30_1 = (int)changeData.GetValue("SkillLevel30_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel30_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel30_2 = (int)changeData.GetValue("SkillLevel30_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel30_3", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel30_3 = (int)changeData.GetValue("SkillLevel30_3", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel30_4", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel30_4 = (int)changeData.GetValue("SkillLevel30_4", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel30_5", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel30_5 = (int)changeData.GetValue("SkillLevel30_5", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel30_6", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel30_6 = (int)changeData.GetValue("SkillLevel30_6", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel30_7", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Each present skill key costs two lookups; the same name and comparison are used
				// for both, so they return the same token.
				this.SkillLevel30_7 = (int)changeData.GetValue("SkillLevel30_7", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel31_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel31_1 = (int)changeData.GetValue("SkillLevel31_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel31_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel31_2 = (int)changeData.GetValue("SkillLevel31_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel31_3", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel31_3 = (int)changeData.GetValue("SkillLevel31_3", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel31_4", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel31_4 = (int)changeData.GetValue("SkillLevel31_4", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel31_5", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel31_5 = (int)changeData.GetValue("SkillLevel31_5", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel31_6", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel31_6 = (int)changeData.GetValue("SkillLevel31_6", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel31_7", StringComparison.CurrentCultureIgnoreCase) != null) {
				// A skill level of 0 is stored like any other value; this method does not treat
				// zero as unlearned or locked.
				this.SkillLevel31_7 = (int)changeData.GetValue("SkillLevel31_7", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel32_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel32_1 = (int)changeData.GetValue("SkillLevel32_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel32_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel32_2 = (int)changeData.GetValue("SkillLevel32_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel32_3", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel32_3 = (int)changeData.GetValue("SkillLevel32_3", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel32_4", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel32_4 = (int)changeData.GetValue("SkillLevel32_4", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel32_5", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel32_5 = (int)changeData.GetValue("SkillLevel32_5", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel32_6", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel32_6 = (int)changeData.GetValue("SkillLevel32_6", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel32_7", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Case variants such as "skilllevel32_7" match only when the exact spelling is
				// absent, following the current culture's case rules.
				this.SkillLevel32_7 = (int)changeData.GetValue("SkillLevel32_7", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel33_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel33_1 = (int)changeData.GetValue("SkillLevel33_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel33_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel33_2 = (int)changeData.GetValue("SkillLevel33_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel33_3", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel33_3 = (int)changeData.GetValue("SkillLevel33_3", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel33_4", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel33_4 = (int)changeData.GetValue("SkillLevel33_4", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel33_5", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel33_5 = (int)changeData.GetValue("SkillLevel33_5", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel33_6", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel33_6 = (int)changeData.GetValue("SkillLevel33_6", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel33_7", StringComparison.CurrentCultureIgnoreCase) != null) {
				// SkillLevel33_7 is skill block 231. A number sent as text, "4", parses to 4;
				// "4.0" as text throws FormatException.
				this.SkillLevel33_7 = (int)changeData.GetValue("SkillLevel33_7", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel34_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel34_1 = (int)changeData.GetValue("SkillLevel34_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel34_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel34_2 = (int)changeData.GetValue("SkillLevel34_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel34_3", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel34_3 = (int)changeData.GetValue("SkillLevel34_3", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel34_4", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel34_4 = (int)changeData.GetValue("SkillLevel34_4", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel34_5", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel34_5 = (int)changeData.GetValue("SkillLevel34_5", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel34_6", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel34_6 = (int)changeData.GetValue("SkillLevel34_6", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel34_7", StringComparison.CurrentCultureIgnoreCase) != null) {
				// The update replaces this skill level; to raise it by one, the update must carry
				// the old value plus one.
				this.SkillLevel34_7 = (int)changeData.GetValue("SkillLevel34_7", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel35_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel35_1 = (int)changeData.GetValue("SkillLevel35_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel35_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel35_2 = (int)changeData.GetValue("SkillLevel35_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel35_3", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel35_3 = (int)changeData.GetValue("SkillLevel35_3", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel35_4", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel35_4 = (int)changeData.GetValue("SkillLevel35_4", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel35_5", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel35_5 = (int)changeData.GetValue("SkillLevel35_5", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel35_6", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel35_6 = (int)changeData.GetValue("SkillLevel35_6", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel35_7", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Only top-level properties are searched; a nested skill value under another key
				// is never read.
				this.SkillLevel35_7 = (int)changeData.GetValue("SkillLevel35_7", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel36_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel36_1 = (int)changeData.GetValue("SkillLevel36_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel36_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel36_2 = (int)changeData.GetValue("SkillLevel36_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel36_3", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel36_3 = (int)changeData.GetValue("SkillLevel36_3", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel36_4", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel36_4 = (int)changeData.GetValue("SkillLevel36_4", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel36_5", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel36_5 = (int)changeData.GetValue("SkillLevel36_5", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel36_6", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel36_6 = (int)changeData.GetValue("SkillLevel36_6", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel36_7", StringComparison.CurrentCultureIgnoreCase) != null) {
				// SkillLevel36_7 closes slot 36. A JSON true stores 1 and false stores 0.
				this.SkillLevel36_7 = (int)changeData.GetValue("SkillLevel36_7", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel37_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel37_1 = (int)changeData.GetValue("SkillLevel37_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel37_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel37_2 = (int)changeData.GetValue("SkillLevel37_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel37_3", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel37_3 = (int)changeData.GetValue("SkillLevel37_3", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel37_4", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel37_4 = (int)changeData.GetValue("SkillLevel37_4", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel37_5", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel37_5 = (int)changeData.GetValue("SkillLevel37_5", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel37_6", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel37_6 = (int)changeData.GetValue("SkillLevel37_6", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel37_7", StringComparison.CurrentCultureIgnoreCase) != null) {
				// A large float such as 1e12 throws OverflowException during conversion, leaving
				// this and every later member unchanged.
				this.SkillLevel37_7 = (int)changeData.GetValue("SkillLevel37_7", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel38_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel38_1 = (int)changeData.GetValue("SkillLevel38_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel38_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel38_2 = (int)changeData.GetValue("SkillLevel38_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel38_3", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel38_3 = (int)changeData.GetValue("SkillLevel38_3", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel38_4", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel38_4 = (int)changeData.GetValue("SkillLevel38_4", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel38_5", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel38_5 = (int)changeData.GetValue("SkillLevel38_5", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel38_6", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel38_6 = (int)changeData.GetValue("SkillLevel38_6", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel38_7", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Positions past 7 are never looked up, so "SkillLevel38_8" is silently ignored.
				this.SkillLevel38_7 = (int)changeData.GetValue("SkillLevel38_7", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel39_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel39_1 = (int)changeData.GetValue("SkillLevel39_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel39_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel39_2 = (int)changeData.GetValue("SkillLevel39_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel39_3", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel39_3 = (int)changeData.GetValue("SkillLevel39_3", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel39_4", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel39_4 = (int)changeData.GetValue("SkillLevel39_4", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel39_5", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel39_5 = (int)changeData.GetValue("SkillLevel39_5", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel39_6", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel39_6 = (int)changeData.GetValue("SkillLevel39_6", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel39_7", StringComparison.CurrentCultureIgnoreCase) != null) {
				// SkillLevel39_7 is skill block 273. Slot 40's seven positions are the only skill
				// keys left after it.
				this.SkillLevel39_7 = (int)changeData.GetValue("SkillLevel39_7", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel40_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				// SkillLevel40_1 is skill block 274 and key 395 in the whole method; its
				// conversion follows the same integer rules as every skill level.
				this.SkillLevel40_1 = (int)changeData.GetValue("SkillLevel40_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel40_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel40_2 = (int)changeData.GetValue("SkillLevel40_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel40_3", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel40_3 = (int)changeData.GetValue("SkillLevel40_3", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel40_4", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel40_4 = (int)changeData.GetValue("SkillLevel40_4", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel40_5", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel40_5 = (int)changeData.GetValue("SkillLevel40_5", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel40_6", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SkillLevel40_6 = (int)changeData.GetValue("SkillLevel40_6", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SkillLevel40_7", StringComparison.CurrentCultureIgnoreCase) != null) {
				// SkillLevel40_7 is the last skill key, block 280. The flag keys that follow use
				// the bool conversion instead of the int one.
				this.SkillLevel40_7 = (int)changeData.GetValue("SkillLevel40_7", StringComparison.CurrentCultureIgnoreCase);
			}
			
			// 開放フラグ
			if(changeData.GetValue("IsOpen1", StringComparison.CurrentCultureIgnoreCase) != null) {
				// The bool conversion accepts JSON true and false and also numbers, where any
				// nonzero value gives true, so 1 and 2 both set IsOpen1 and 0 clears it.
				this.IsOpen1 = (bool)changeData.GetValue("IsOpen1", StringComparison.CurrentCultureIgnoreCase);
			}
			// Without the presence test a missing IsOpen2 would throw ArgumentNullException from
			// the bool cast, so the test is what lets updates leave flags out.
			if(changeData.GetValue("IsOpen2", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Text is parsed as a boolean word, ignoring case and surrounding spaces, so
				// "True" and " false " work, but "1" or "yes" throws FormatException.
				this.IsOpen2 = (bool)changeData.GetValue("IsOpen2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("IsOpen3", StringComparison.CurrentCultureIgnoreCase) != null) {
				// A flag is cleared only by an explicit false or zero; leaving IsOpen3 out of the
				// update never clears it.
				this.IsOpen3 = (bool)changeData.GetValue("IsOpen3", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("IsOpen4", StringComparison.CurrentCultureIgnoreCase) != null) {
				// A JSON null under IsOpen4 throws ArgumentException rather than clearing the
				// flag, because the bool conversion rejects a null value.
				this.IsOpen4 = (bool)changeData.GetValue("IsOpen4", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("IsOpen5", StringComparison.CurrentCultureIgnoreCase) != null) {
				// The flag is written on its own. Setting IsOpen5 to false does not reset Level5,
				// the stone or the skills of slot 5, which were handled earlier in the same call.
				this.IsOpen5 = (bool)changeData.GetValue("IsOpen5", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("IsOpen6", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.IsOpen6 = (bool)changeData.GetValue("IsOpen6", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("IsOpen7", StringComparison.CurrentCultureIgnoreCase) != null) {
				// A float such as 0.5 is nonzero and gives true; only an exact 0 or 0.0 gives
				// false.
				this.IsOpen7 = (bool)changeData.GetValue("IsOpen7", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("IsOpen8", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.IsOpen8 = (bool)changeData.GetValue("IsOpen8", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("IsOpen9", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.IsOpen9 = (bool)changeData.GetValue("IsOpen9", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("IsOpen10", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.IsOpen10 = (bool)changeData.GetValue("IsOpen10", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("IsOpen11", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.IsOpen11 = (bool)changeData.GetValue("IsOpen11", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("IsOpen12", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.IsOpen12 = (bool)changeData.GetValue("IsOpen12", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("IsOpen13", StringComparison.CurrentCultureIgnoreCase) != null) {
				// An object under this key, such as {"IsOpen13": {}}, throws ArgumentException;
				// only scalars convert.
				this.IsOpen13 = (bool)changeData.GetValue("IsOpen13", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("IsOpen14", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.IsOpen14 = (bool)changeData.GetValue("IsOpen14", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("IsOpen15", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.IsOpen15 = (bool)changeData.GetValue("IsOpen15", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("IsOpen16", StringComparison.CurrentCultureIgnoreCase) != null) {
				// An exception at IsOpen16 leaves IsOpen16 to IsOpen40 and all costume, rebirth,
				// side-story, boss and transcendence members unchanged.
				this.IsOpen16 = (bool)changeData.GetValue("IsOpen16", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("IsOpen17", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.IsOpen17 = (bool)changeData.GetValue("IsOpen17", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("IsOpen18", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.IsOpen18 = (bool)changeData.GetValue("IsOpen18", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("IsOpen19", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Opening a slot here fills in none of its other members; they keep their values,
				// and only keys present in the same update change them.
				this.IsOpen19 = (bool)changeData.GetValue("IsOpen19", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("IsOpen20", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.IsOpen20 = (bool)changeData.GetValue("IsOpen20", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("IsOpen21", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.IsOpen21 = (bool)changeData.GetValue("IsOpen21", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("IsOpen22", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.IsOpen22 = (bool)changeData.GetValue("IsOpen22", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("IsOpen23", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Sending the flag value already stored is harmless: IsOpen23 already true and
				// sent true stays true.
				this.IsOpen23 = (bool)changeData.GetValue("IsOpen23", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("IsOpen24", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.IsOpen24 = (bool)changeData.GetValue("IsOpen24", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("IsOpen25", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.IsOpen25 = (bool)changeData.GetValue("IsOpen25", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("IsOpen26", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.IsOpen26 = (bool)changeData.GetValue("IsOpen26", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("IsOpen27", StringComparison.CurrentCultureIgnoreCase) != null) {
				// The text "0" is not a boolean word and throws FormatException, even though the
				// number 0 converts to false.
				this.IsOpen27 = (bool)changeData.GetValue("IsOpen27", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("IsOpen28", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.IsOpen28 = (bool)changeData.GetValue("IsOpen28", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("IsOpen29", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.IsOpen29 = (bool)changeData.GetValue("IsOpen29", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("IsOpen30", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.IsOpen30 = (bool)changeData.GetValue("IsOpen30", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("IsOpen31", StringComparison.CurrentCultureIgnoreCase) != null) {
				// There is no cross-check between flags: IsOpen31 and IsOpen32 can be set in any
				// combination.
				this.IsOpen31 = (bool)changeData.GetValue("IsOpen31", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("IsOpen32", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.IsOpen32 = (bool)changeData.GetValue("IsOpen32", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("IsOpen33", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.IsOpen33 = (bool)changeData.GetValue("IsOpen33", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("IsOpen34", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.IsOpen34 = (bool)changeData.GetValue("IsOpen34", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("IsOpen35", StringComparison.CurrentCultureIgnoreCase) != null) {
				// A large number such as 1e20 is still nonzero and converts to true; the bool
				// conversion has no overflow.
				this.IsOpen35 = (bool)changeData.GetValue("IsOpen35", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("IsOpen36", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.IsOpen36 = (bool)changeData.GetValue("IsOpen36", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("IsOpen37", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.IsOpen37 = (bool)changeData.GetValue("IsOpen37", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("IsOpen38", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Exact spelling wins over case variants, so with both "IsOpen38" and "isopen38"
				// present, the first is used and the second ignored.
				this.IsOpen38 = (bool)changeData.GetValue("IsOpen38", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("IsOpen39", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.IsOpen39 = (bool)changeData.GetValue("IsOpen39", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("IsOpen40", StringComparison.CurrentCultureIgnoreCase) != null) {
				// IsOpen40 closes the flag keys; equipped costume ids follow as plain ints.
				this.IsOpen40 = (bool)changeData.GetValue("IsOpen40", StringComparison.CurrentCultureIgnoreCase);
			}
			
			// 装着コスチュームID
			if(changeData.GetValue("EquipCostume1", StringComparison.CurrentCultureIgnoreCase) != null) {
				// The equipped id is not checked against the owned costume ids applied later in
				// the method, so an update can equip an id that no HaveCostume member holds.
				// Within one call, the equipped keys always run before the owned keys.
				this.EquipCostume1 = (int)changeData.GetValue("EquipCostume1", StringComparison.CurrentCultureIgnoreCase);
			}
			// If a conversion throws among the owned-costume keys, the equipped ids written here
			// remain, which can leave EquipCostume members pointing at ids the owned members do
			// not yet show.
			if(changeData.GetValue("EquipCostume2", StringComparison.CurrentCultureIgnoreCase) != null) {
				// An id of 0 is stored like any other; this method gives no special meaning to
				// zero.
				this.EquipCostume2 = (int)changeData.GetValue("EquipCostume2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("EquipCostume3", StringComparison.CurrentCultureIgnoreCase) != null) {
				// The same costume id may be equipped in several slots at once; the method does
				// not compare EquipCostume3 with the others.
				this.EquipCostume3 = (int)changeData.GetValue("EquipCostume3", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("EquipCostume4", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Equipping costume 12 in slot 4 takes {"EquipCostume4": 12}. HaveCostume4_1 and
				// HaveCostume4_2 are neither read nor changed by that key.
				this.EquipCostume4 = (int)changeData.GetValue("EquipCostume4", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("EquipCostume5", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.EquipCostume5 = (int)changeData.GetValue("EquipCostume5", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("EquipCostume6", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Text ids parse, so "12" stores 12; "costume12" throws FormatException and ends
				// the method.
				this.EquipCostume6 = (int)changeData.GetValue("EquipCostume6", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("EquipCostume7", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.EquipCostume7 = (int)changeData.GetValue("EquipCostume7", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("EquipCostume8", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.EquipCostume8 = (int)changeData.GetValue("EquipCostume8", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("EquipCostume9", StringComparison.CurrentCultureIgnoreCase) != null) {
				// A JSON null throws ArgumentException instead of unequipping; to change the slot,
				// the update has to carry a number.
				this.EquipCostume9 = (int)changeData.GetValue("EquipCostume9", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("EquipCostume10", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.EquipCostume10 = (int)changeData.GetValue("EquipCostume10", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("EquipCostume11", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.EquipCostume11 = (int)changeData.GetValue("EquipCostume11", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("EquipCostume12", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.EquipCostume12 = (int)changeData.GetValue("EquipCostume12", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("EquipCostume13", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Equipped keys are EquipCostume plus the slot number with no separator, unlike
				// the owned keys, which add an underscore and a position.
				this.EquipCostume13 = (int)changeData.GetValue("EquipCostume13", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("EquipCostume14", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.EquipCostume14 = (int)changeData.GetValue("EquipCostume14", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("EquipCostume15", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.EquipCostume15 = (int)changeData.GetValue("EquipCostume15", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("EquipCostume16", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.EquipCostume16 = (int)changeData.GetValue("EquipCostume16", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("EquipCostume17", StringComparison.CurrentCultureIgnoreCase) != null) {
				// A value beyond Int32 range throws OverflowException, leaving EquipCostume17
				// onward and every later section unchanged.
				this.EquipCostume17 = (int)changeData.GetValue("EquipCostume17", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("EquipCostume18", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.EquipCostume18 = (int)changeData.GetValue("EquipCostume18", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("EquipCostume19", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.EquipCostume19 = (int)changeData.GetValue("EquipCostume19", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("EquipCostume20", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.EquipCostume20 = (int)changeData.GetValue("EquipCostume20", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("EquipCostume21", StringComparison.CurrentCultureIgnoreCase) != null) {
				// The slot's flag, set earlier, is not consulted: EquipCostume21 is written even
				// when IsOpen21 is false.
				this.EquipCostume21 = (int)changeData.GetValue("EquipCostume21", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("EquipCostume22", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.EquipCostume22 = (int)changeData.GetValue("EquipCostume22", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("EquipCostume23", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.EquipCostume23 = (int)changeData.GetValue("EquipCostume23", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("EquipCostume24", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.EquipCostume24 = (int)changeData.GetValue("EquipCostume24", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("EquipCostume25", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.EquipCostume25 = (int)changeData.GetValue("EquipCostume25", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("EquipCostume26", StringComparison.CurrentCultureIgnoreCase) != null) {
				// A fractional id rounds half to even, so 7.5 and 8.5 both store 8, which can
				// select an id neither value seemed to name.
				this.EquipCostume26 = (int)changeData.GetValue("EquipCostume26", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("EquipCostume27", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.EquipCostume27 = (int)changeData.GetValue("EquipCostume27", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("EquipCostume28", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.EquipCostume28 = (int)changeData.GetValue("EquipCostume28", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("EquipCostume29", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.EquipCostume29 = (int)changeData.GetValue("EquipCostume29", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("EquipCostume30", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.EquipCostume30 = (int)changeData.GetValue("EquipCostume30", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("EquipCostume31", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Each equipped id is replaced outright; the previous EquipCostume31 is
				// overwritten and no record of it is kept.
				this.EquipCostume31 = (int)changeData.GetValue("EquipCostume31", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("EquipCostume32", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.EquipCostume32 = (int)changeData.GetValue("EquipCostume32", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("EquipCostume33", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.EquipCostume33 = (int)changeData.GetValue("EquipCostume33", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("EquipCostume34", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.EquipCostume34 = (int)changeData.GetValue("EquipCostume34", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("EquipCostume35", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.EquipCostume35 = (int)changeData.GetValue("EquipCostume35", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("EquipCostume36", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Matching ignores case, so "equipcostume36" reaches this block when the exact
				// spelling is absent.
				this.EquipCostume36 = (int)changeData.GetValue("EquipCostume36", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("EquipCostume37", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.EquipCostume37 = (int)changeData.GetValue("EquipCostume37", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("EquipCostume38", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.EquipCostume38 = (int)changeData.GetValue("EquipCostume38", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("EquipCostume39", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.EquipCostume39 = (int)changeData.GetValue("EquipCostume39", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("EquipCostume40", StringComparison.CurrentCultureIgnoreCase) != null) {
				// EquipCostume40 closes the equipped keys. The owned keys that follow walk
				// position 1 for all slots before position 2.
				this.EquipCostume40 = (int)changeData.GetValue("EquipCostume40", StringComparison.CurrentCultureIgnoreCase);
			}
			
			// 所持コスチュームID
			if(changeData.GetValue("HaveCostume1_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Owned costumes have two keys per slot, and these blocks run by position: all
				// forty _1 keys first, then all forty _2 keys, the reverse of the skill keys'
				// slot-first order.
				this.HaveCostume1_1 = (int)changeData.GetValue("HaveCostume1_1", StringComparison.CurrentCultureIgnoreCase);
			}
			// Because of that order, a conversion failure at HaveCostume2_1 also leaves
			// HaveCostume1_2 unchanged, even though slot 1 comes before slot 2.
			if(changeData.GetValue("HaveCostume2_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Each owned position holds an int id, not a flag; sending 0 stores 0 with no
				// special meaning here.
				this.HaveCostume2_1 = (int)changeData.GetValue("HaveCostume2_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume3_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				// The two positions of a slot are independent: {"HaveCostume3_1": 8} leaves
				// HaveCostume3_2 as it was.
				this.HaveCostume3_1 = (int)changeData.GetValue("HaveCostume3_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume4_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.HaveCostume4_1 = (int)changeData.GetValue("HaveCostume4_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume5_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				// The same id may appear in both positions of a slot, or in several slots; nothing
				// here detects repeats.
				this.HaveCostume5_1 = (int)changeData.GetValue("HaveCostume5_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume6_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.HaveCostume6_1 = (int)changeData.GetValue("HaveCostume6_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume7_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.HaveCostume7_1 = (int)changeData.GetValue("HaveCostume7_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume8_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Text ids such as "14" parse to 14; a JSON null throws ArgumentException rather
				// than removing the costume.
				this.HaveCostume8_1 = (int)changeData.GetValue("HaveCostume8_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume9_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.HaveCostume9_1 = (int)changeData.GetValue("HaveCostume9_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume10_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.HaveCostume10_1 = (int)changeData.GetValue("HaveCostume10_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume11_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.HaveCostume11_1 = (int)changeData.GetValue("HaveCostume11_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume12_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				// There are 80 owned-costume keys, 40 per position. Positions past 2, such as
				// HaveCostume12_3, are never looked up.
				this.HaveCostume12_1 = (int)changeData.GetValue("HaveCostume12_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume13_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.HaveCostume13_1 = (int)changeData.GetValue("HaveCostume13_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume14_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.HaveCostume14_1 = (int)changeData.GetValue("HaveCostume14_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume15_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.HaveCostume15_1 = (int)changeData.GetValue("HaveCostume15_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume16_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Case is ignored when the exact name is absent, so "havecostume16_1" is accepted.
				this.HaveCostume16_1 = (int)changeData.GetValue("HaveCostume16_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume17_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.HaveCostume17_1 = (int)changeData.GetValue("HaveCostume17_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume18_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.HaveCostume18_1 = (int)changeData.GetValue("HaveCostume18_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume19_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.HaveCostume19_1 = (int)changeData.GetValue("HaveCostume19_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume20_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				// This id is not compared with EquipCostume20, written earlier; the two can
				// disagree after any update.
				this.HaveCostume20_1 = (int)changeData.GetValue("HaveCostume20_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume21_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.HaveCostume21_1 = (int)changeData.GetValue("HaveCostume21_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume22_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.HaveCostume22_1 = (int)changeData.GetValue("HaveCostume22_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume23_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.HaveCostume23_1 = (int)changeData.GetValue("HaveCostume23_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume24_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.HaveCostume24_1 = (int)changeData.GetValue("HaveCostume24_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume25_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				// A value outside Int32 range throws OverflowException, and because the _1 keys
				// run first, every _2 member also stays unchanged.
				this.HaveCostume25_1 = (int)changeData.GetValue("HaveCostume25_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume26_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.HaveCostume26_1 = (int)changeData.GetValue("HaveCostume26_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume27_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.HaveCostume27_1 = (int)changeData.GetValue("HaveCostume27_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume28_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.HaveCostume28_1 = (int)changeData.GetValue("HaveCostume28_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume29_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.HaveCostume29_1 = (int)changeData.GetValue("HaveCostume29_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume30_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				// A whole-valued float such as 30.0 is read as 30, while 30.5 rounds half to even
				// to 30 and 31.5 to 32.
				this.HaveCostume30_1 = (int)changeData.GetValue("HaveCostume30_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume31_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.HaveCostume31_1 = (int)changeData.GetValue("HaveCostume31_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume32_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.HaveCostume32_1 = (int)changeData.GetValue("HaveCostume32_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume33_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.HaveCostume33_1 = (int)changeData.GetValue("HaveCostume33_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume34_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.HaveCostume34_1 = (int)changeData.GetValue("HaveCostume34_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume35_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				// An array of ids under one key, such as [3, 4], throws ArgumentException; each
				// position takes one scalar.
				this.HaveCostume35_1 = (int)changeData.GetValue("HaveCostume35_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume36_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.HaveCostume36_1 = (int)changeData.GetValue("HaveCostume36_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume37_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.HaveCostume37_1 = (int)changeData.GetValue("HaveCostume37_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume38_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.HaveCostume38_1 = (int)changeData.GetValue("HaveCostume38_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume39_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.HaveCostume39_1 = (int)changeData.GetValue("HaveCostume39_1", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume40_1", StringComparison.CurrentCultureIgnoreCase) != null) {
				// HaveCostume40_1 closes the first-position keys; the next block returns to slot 1
				// for position 2.
				this.HaveCostume40_1 = (int)changeData.GetValue("HaveCostume40_1", StringComparison.CurrentCultureIgnoreCase);
			}
			// The second-position keys start here and repeat slots 1 to 40. They run only if every
			// first-position conversion succeeded.
			if(changeData.GetValue("HaveCostume1_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Sending only {"HaveCostume1_2": 21} sets this member and nothing else;
				// HaveCostume1_1 and EquipCostume1 keep their values.
				this.HaveCostume1_2 = (int)changeData.GetValue("HaveCostume1_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume2_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				// The underscore and position are part of the whole name, so "HaveCostume2-2" does
				// not reach this block, and "HaveCostume22" names no key at all.
				this.HaveCostume2_2 = (int)changeData.GetValue("HaveCostume2_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume3_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.HaveCostume3_2 = (int)changeData.GetValue("HaveCostume3_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume4_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.HaveCostume4_2 = (int)changeData.GetValue("HaveCostume4_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume5_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				// A JSON true stores 1 and false stores 0, since the int conversion accepts
				// booleans.
				this.HaveCostume5_2 = (int)changeData.GetValue("HaveCostume5_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume6_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.HaveCostume6_2 = (int)changeData.GetValue("HaveCostume6_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume7_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.HaveCostume7_2 = (int)changeData.GetValue("HaveCostume7_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume8_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.HaveCostume8_2 = (int)changeData.GetValue("HaveCostume8_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume9_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Lookups use only top-level properties; a costume list nested under another key
				// is never read.
				this.HaveCostume9_2 = (int)changeData.GetValue("HaveCostume9_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume10_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.HaveCostume10_2 = (int)changeData.GetValue("HaveCostume10_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume11_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.HaveCostume11_2 = (int)changeData.GetValue("HaveCostume11_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume12_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.HaveCostume12_2 = (int)changeData.GetValue("HaveCostume12_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume13_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.HaveCostume13_2 = (int)changeData.GetValue("HaveCostume13_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume14_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Negative ids are stored unchanged; no bound applies to owned costume ids.
				this.HaveCostume14_2 = (int)changeData.GetValue("HaveCostume14_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume15_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.HaveCostume15_2 = (int)changeData.GetValue("HaveCostume15_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume16_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.HaveCostume16_2 = (int)changeData.GetValue("HaveCostume16_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume17_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.HaveCostume17_2 = (int)changeData.GetValue("HaveCostume17_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume18_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.HaveCostume18_2 = (int)changeData.GetValue("HaveCostume18_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume19_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				// An update with both "HaveCostume19_2" and "havecostume19_2" takes the exact
				// spelling and ignores the other.
				this.HaveCostume19_2 = (int)changeData.GetValue("HaveCostume19_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume20_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.HaveCostume20_2 = (int)changeData.GetValue("HaveCostume20_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume21_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.HaveCostume21_2 = (int)changeData.GetValue("HaveCostume21_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume22_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.HaveCostume22_2 = (int)changeData.GetValue("HaveCostume22_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume23_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.HaveCostume23_2 = (int)changeData.GetValue("HaveCostume23_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume24_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				// If this conversion throws, the rebirth, side-story, boss and transcendence keys
				// never run, even when they are present and valid.
				this.HaveCostume24_2 = (int)changeData.GetValue("HaveCostume24_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume25_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.HaveCostume25_2 = (int)changeData.GetValue("HaveCostume25_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume26_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.HaveCostume26_2 = (int)changeData.GetValue("HaveCostume26_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume27_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.HaveCostume27_2 = (int)changeData.GetValue("HaveCostume27_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume28_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.HaveCostume28_2 = (int)changeData.GetValue("HaveCostume28_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume29_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.HaveCostume29_2 = (int)changeData.GetValue("HaveCostume29_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume30_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Each position is written separately, so swapping the two costumes of slot 30
				// takes both HaveCostume30_1 and HaveCostume30_2; sending only one leaves the same
				// id in both positions.
				this.HaveCostume30_2 = (int)changeData.GetValue("HaveCostume30_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume31_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.HaveCostume31_2 = (int)changeData.GetValue("HaveCostume31_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume32_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.HaveCostume32_2 = (int)changeData.GetValue("HaveCostume32_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume33_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.HaveCostume33_2 = (int)changeData.GetValue("HaveCostume33_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume34_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.HaveCostume34_2 = (int)changeData.GetValue("HaveCostume34_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume35_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Text with surrounding spaces, such as " 35 ", still parses to 35.
				this.HaveCostume35_2 = (int)changeData.GetValue("HaveCostume35_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume36_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.HaveCostume36_2 = (int)changeData.GetValue("HaveCostume36_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume37_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.HaveCostume37_2 = (int)changeData.GetValue("HaveCostume37_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume38_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.HaveCostume38_2 = (int)changeData.GetValue("HaveCostume38_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume39_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				// This conversion reads the same token the presence test found, since both calls
				// use the same name and comparison.
				this.HaveCostume39_2 = (int)changeData.GetValue("HaveCostume39_2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("HaveCostume40_2", StringComparison.CurrentCultureIgnoreCase) != null) {
				// HaveCostume40_2 closes the costume keys; rebirth experience follows, then
				// rebirth level.
				this.HaveCostume40_2 = (int)changeData.GetValue("HaveCostume40_2", StringComparison.CurrentCultureIgnoreCase);
			}
			
			// 転生経験値
			if(changeData.GetValue("RebirthExp1", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Rebirth experience and rebirth level are written separately, and experience runs
				// first. Nothing recomputes RebirthLevel1 from the experience, so sending
				// RebirthExp1 of 500 alone leaves the level unchanged.
				this.RebirthExp1 = (int)changeData.GetValue("RebirthExp1", StringComparison.CurrentCultureIgnoreCase);
			}
			// Experience is replaced, not added: if RebirthExp2 holds 300 and the update carries
			// 50, the member becomes 50, so a gain of 50 has to arrive as the new total, 350.
			if(changeData.GetValue("RebirthExp2", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Experience is an int, so a total above 2147483647 throws OverflowException and
				// leaves RebirthExp2 and everything after it unchanged.
				this.RebirthExp2 = (int)changeData.GetValue("RebirthExp2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthExp3", StringComparison.CurrentCultureIgnoreCase) != null) {
				// A JSON null throws ArgumentException rather than resetting experience; a reset
				// has to be sent as 0.
				this.RebirthExp3 = (int)changeData.GetValue("RebirthExp3", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthExp4", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.RebirthExp4 = (int)changeData.GetValue("RebirthExp4", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthExp5", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Experience sent as 120.5 rounds half to even to 120, while 121.5 rounds to 122.
				this.RebirthExp5 = (int)changeData.GetValue("RebirthExp5", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthExp6", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.RebirthExp6 = (int)changeData.GetValue("RebirthExp6", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthExp7", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.RebirthExp7 = (int)changeData.GetValue("RebirthExp7", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthExp8", StringComparison.CurrentCultureIgnoreCase) != null) {
				// A negative amount, such as -10, is stored as sent; there is no floor at zero.
				this.RebirthExp8 = (int)changeData.GetValue("RebirthExp8", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthExp9", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.RebirthExp9 = (int)changeData.GetValue("RebirthExp9", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthExp10", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.RebirthExp10 = (int)changeData.GetValue("RebirthExp10", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthExp11", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.RebirthExp11 = (int)changeData.GetValue("RebirthExp11", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthExp12", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Text amounts such as "400" parse; "400xp" throws FormatException and ends the
				// method.
				this.RebirthExp12 = (int)changeData.GetValue("RebirthExp12", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthExp13", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.RebirthExp13 = (int)changeData.GetValue("RebirthExp13", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthExp14", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.RebirthExp14 = (int)changeData.GetValue("RebirthExp14", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthExp15", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.RebirthExp15 = (int)changeData.GetValue("RebirthExp15", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthExp16", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Matching ignores case, so "rebirthexp16" reaches this block, though the exact
				// spelling is preferred when both appear.
				this.RebirthExp16 = (int)changeData.GetValue("RebirthExp16", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthExp17", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.RebirthExp17 = (int)changeData.GetValue("RebirthExp17", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthExp18", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.RebirthExp18 = (int)changeData.GetValue("RebirthExp18", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthExp19", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.RebirthExp19 = (int)changeData.GetValue("RebirthExp19", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthExp20", StringComparison.CurrentCultureIgnoreCase) != null) {
				// An exception here leaves RebirthExp20 onward and every RebirthLevel member
				// unchanged, since the level keys run after all the experience keys.
				this.RebirthExp20 = (int)changeData.GetValue("RebirthExp20", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthExp21", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.RebirthExp21 = (int)changeData.GetValue("RebirthExp21", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthExp22", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.RebirthExp22 = (int)changeData.GetValue("RebirthExp22", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthExp23", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.RebirthExp23 = (int)changeData.GetValue("RebirthExp23", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthExp24", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.RebirthExp24 = (int)changeData.GetValue("RebirthExp24", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthExp25", StringComparison.CurrentCultureIgnoreCase) != null) {
				// The rebirth values are not linked to Level25 or Rank25; each member is written
				// from its own key alone.
				this.RebirthExp25 = (int)changeData.GetValue("RebirthExp25", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthExp26", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.RebirthExp26 = (int)changeData.GetValue("RebirthExp26", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthExp27", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.RebirthExp27 = (int)changeData.GetValue("RebirthExp27", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthExp28", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.RebirthExp28 = (int)changeData.GetValue("RebirthExp28", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthExp29", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.RebirthExp29 = (int)changeData.GetValue("RebirthExp29", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthExp30", StringComparison.CurrentCultureIgnoreCase) != null) {
				// A JSON true stores 1 and false stores 0 as the experience amount.
				this.RebirthExp30 = (int)changeData.GetValue("RebirthExp30", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthExp31", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.RebirthExp31 = (int)changeData.GetValue("RebirthExp31", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthExp32", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.RebirthExp32 = (int)changeData.GetValue("RebirthExp32", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthExp33", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.RebirthExp33 = (int)changeData.GetValue("RebirthExp33", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthExp34", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.RebirthExp34 = (int)changeData.GetValue("RebirthExp34", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthExp35", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Objects and arrays under this key throw ArgumentException; only scalar amounts
				// convert.
				this.RebirthExp35 = (int)changeData.GetValue("RebirthExp35", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthExp36", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.RebirthExp36 = (int)changeData.GetValue("RebirthExp36", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthExp37", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.RebirthExp37 = (int)changeData.GetValue("RebirthExp37", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthExp38", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.RebirthExp38 = (int)changeData.GetValue("RebirthExp38", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthExp39", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Only top-level properties are searched, so experience nested under a per-slot
				// object is never found.
				this.RebirthExp39 = (int)changeData.GetValue("RebirthExp39", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthExp40", StringComparison.CurrentCultureIgnoreCase) != null) {
				// RebirthExp40 closes the experience keys; the rebirth level keys repeat the same
				// forty slots.
				this.RebirthExp40 = (int)changeData.GetValue("RebirthExp40", StringComparison.CurrentCultureIgnoreCase);
			}
			
			// 転生レベル
			if(changeData.GetValue("RebirthLevel1", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Rebirth level is written after experience. If the update carries RebirthLevel1
				// of 3 and RebirthExp1 of 0, both are stored as given, with no check that they
				// agree.
				this.RebirthLevel1 = (int)changeData.GetValue("RebirthLevel1", StringComparison.CurrentCultureIgnoreCase);
			}
			// Absent keys leave the level as it was, so an update with only experience never
			// raises or lowers this member.
			if(changeData.GetValue("RebirthLevel2", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Lowering is applied like raising: a level of 5 replaced by 2 becomes 2.
				this.RebirthLevel2 = (int)changeData.GetValue("RebirthLevel2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthLevel3", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.RebirthLevel3 = (int)changeData.GetValue("RebirthLevel3", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthLevel4", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Text "4" parses to 4; a JSON null throws ArgumentException rather than clearing
				// the level.
				this.RebirthLevel4 = (int)changeData.GetValue("RebirthLevel4", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthLevel5", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.RebirthLevel5 = (int)changeData.GetValue("RebirthLevel5", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthLevel6", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.RebirthLevel6 = (int)changeData.GetValue("RebirthLevel6", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthLevel7", StringComparison.CurrentCultureIgnoreCase) != null) {
				// A rebirth level of 7.5 rounds half to even to 8, and 6.5 rounds to 6.
				this.RebirthLevel7 = (int)changeData.GetValue("RebirthLevel7", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthLevel8", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.RebirthLevel8 = (int)changeData.GetValue("RebirthLevel8", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthLevel9", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.RebirthLevel9 = (int)changeData.GetValue("RebirthLevel9", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthLevel10", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.RebirthLevel10 = (int)changeData.GetValue("RebirthLevel10", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthLevel11", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Exceeding Int32 range throws OverflowException and leaves RebirthLevel11 to
				// RebirthLevel40 and the remaining sections unchanged.
				this.RebirthLevel11 = (int)changeData.GetValue("RebirthLevel11", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthLevel12", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.RebirthLevel12 = (int)changeData.GetValue("RebirthLevel12", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthLevel13", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.RebirthLevel13 = (int)changeData.GetValue("RebirthLevel13", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthLevel14", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.RebirthLevel14 = (int)changeData.GetValue("RebirthLevel14", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthLevel15", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.RebirthLevel15 = (int)changeData.GetValue("RebirthLevel15", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthLevel16", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Lower-case "rebirthlevel16" is accepted when the exact spelling is absent.
				this.RebirthLevel16 = (int)changeData.GetValue("RebirthLevel16", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthLevel17", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.RebirthLevel17 = (int)changeData.GetValue("RebirthLevel17", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthLevel18", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.RebirthLevel18 = (int)changeData.GetValue("RebirthLevel18", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthLevel19", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.RebirthLevel19 = (int)changeData.GetValue("RebirthLevel19", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthLevel20", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.RebirthLevel20 = (int)changeData.GetValue("RebirthLevel20", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthLevel21", StringComparison.CurrentCultureIgnoreCase) != null) {
				// No range check applies; 0 and negative rebirth levels are stored as sent.
				this.RebirthLevel21 = (int)changeData.GetValue("RebirthLevel21", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthLevel22", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.RebirthLevel22 = (int)changeData.GetValue("RebirthLevel22", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthLevel23", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.RebirthLevel23 = (int)changeData.GetValue("RebirthLevel23", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthLevel24", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.RebirthLevel24 = (int)changeData.GetValue("RebirthLevel24", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthLevel25", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.RebirthLevel25 = (int)changeData.GetValue("RebirthLevel25", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthLevel26", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Each level reads only its own key; RebirthLevel26 never looks at RebirthExp26 or
				// Level26.
				this.RebirthLevel26 = (int)changeData.GetValue("RebirthLevel26", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthLevel27", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.RebirthLevel27 = (int)changeData.GetValue("RebirthLevel27", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthLevel28", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.RebirthLevel28 = (int)changeData.GetValue("RebirthLevel28", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthLevel29", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.RebirthLevel29 = (int)changeData.GetValue("RebirthLevel29", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthLevel30", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.RebirthLevel30 = (int)changeData.GetValue("RebirthLevel30", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthLevel31", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Keys beyond the forty slots, such as RebirthLevel41, have no block and are
				// ignored.
				this.RebirthLevel31 = (int)changeData.GetValue("RebirthLevel31", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthLevel32", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.RebirthLevel32 = (int)changeData.GetValue("RebirthLevel32", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthLevel33", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.RebirthLevel33 = (int)changeData.GetValue("RebirthLevel33", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthLevel34", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.RebirthLevel34 = (int)changeData.GetValue("RebirthLevel34", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthLevel35", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.RebirthLevel35 = (int)changeData.GetValue("RebirthLevel35", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthLevel36", StringComparison.CurrentCultureIgnoreCase) != null) {
				// A JSON boolean becomes 1 or 0 here through the int conversion.
				this.RebirthLevel36 = (int)changeData.GetValue("RebirthLevel36", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthLevel37", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.RebirthLevel37 = (int)changeData.GetValue("RebirthLevel37", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthLevel38", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.RebirthLevel38 = (int)changeData.GetValue("RebirthLevel38", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthLevel39", StringComparison.CurrentCultureIgnoreCase) != null) {
				// This conversion reads the same token the presence test found, so a present key
				// is read exactly once more.
				this.RebirthLevel39 = (int)changeData.GetValue("RebirthLevel39", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("RebirthLevel40", StringComparison.CurrentCultureIgnoreCase) != null) {
				// RebirthLevel40 closes the rebirth keys; side-story values follow as plain ints.
				this.RebirthLevel40 = (int)changeData.GetValue("RebirthLevel40", StringComparison.CurrentCultureIgnoreCase);
			}
			
			// サブストーリー.
			if(changeData.GetValue("SubStoryRead1", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Side-story values are stored as int, not bool, so 3 is kept as 3; a JSON true
				// arrives as 1 and false as 0.
				this.SubStoryRead1 = (int)changeData.GetValue("SubStoryRead1", StringComparison.CurrentCultureIgnoreCase);
			}
			// The value is replaced, so an update that tracks progress as a number must carry the
			// new total: SubStoryRead2 at 2 updated with 1 becomes 1.
			if(changeData.GetValue("SubStoryRead2", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Unlike the IsOpen flags, text "1" parses here, because this member goes through
				// the int conversion rather than the bool one.
				this.SubStoryRead2 = (int)changeData.GetValue("SubStoryRead2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SubStoryRead3", StringComparison.CurrentCultureIgnoreCase) != null) {
				// A JSON null throws ArgumentException instead of clearing the stored value.
				this.SubStoryRead3 = (int)changeData.GetValue("SubStoryRead3", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SubStoryRead4", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SubStoryRead4 = (int)changeData.GetValue("SubStoryRead4", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SubStoryRead5", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SubStoryRead5 = (int)changeData.GetValue("SubStoryRead5", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SubStoryRead6", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Case is ignored when the exact spelling is missing, so "substoryread6" is
				// accepted.
				this.SubStoryRead6 = (int)changeData.GetValue("SubStoryRead6", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SubStoryRead7", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SubStoryRead7 = (int)changeData.GetValue("SubStoryRead7", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SubStoryRead8", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SubStoryRead8 = (int)changeData.GetValue("SubStoryRead8", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SubStoryRead9", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SubStoryRead9 = (int)changeData.GetValue("SubStoryRead9", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SubStoryRead10", StringComparison.CurrentCultureIgnoreCase) != null) {
				// SubStoryRead10 has no link to IsOpen10 or the boss counts; it is written from
				// its own key alone.
				this.SubStoryRead10 = (int)changeData.GetValue("SubStoryRead10", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SubStoryRead11", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SubStoryRead11 = (int)changeData.GetValue("SubStoryRead11", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SubStoryRead12", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SubStoryRead12 = (int)changeData.GetValue("SubStoryRead12", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SubStoryRead13", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SubStoryRead13 = (int)changeData.GetValue("SubStoryRead13", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SubStoryRead14", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SubStoryRead14 = (int)changeData.GetValue("SubStoryRead14", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SubStoryRead15", StringComparison.CurrentCultureIgnoreCase) != null) {
				// A value of 2.5 rounds half to even to 2, and 3.5 rounds to 4.
				this.SubStoryRead15 = (int)changeData.GetValue("SubStoryRead15", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SubStoryRead16", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SubStoryRead16 = (int)changeData.GetValue("SubStoryRead16", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SubStoryRead17", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SubStoryRead17 = (int)changeData.GetValue("SubStoryRead17", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SubStoryRead18", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SubStoryRead18 = (int)changeData.GetValue("SubStoryRead18", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SubStoryRead19", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SubStoryRead19 = (int)changeData.GetValue("SubStoryRead19", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SubStoryRead20", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Overflow beyond Int32 range throws and leaves SubStoryRead20 onward, the boss
				// counts and the transcendence grades unchanged.
				this.SubStoryRead20 = (int)changeData.GetValue("SubStoryRead20", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SubStoryRead21", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SubStoryRead21 = (int)changeData.GetValue("SubStoryRead21", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SubStoryRead22", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SubStoryRead22 = (int)changeData.GetValue("SubStoryRead22", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SubStoryRead23", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SubStoryRead23 = (int)changeData.GetValue("SubStoryRead23", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SubStoryRead24", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SubStoryRead24 = (int)changeData.GetValue("SubStoryRead24", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SubStoryRead25", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Text such as "read" throws FormatException and ends the method here.
				this.SubStoryRead25 = (int)changeData.GetValue("SubStoryRead25", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SubStoryRead26", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SubStoryRead26 = (int)changeData.GetValue("SubStoryRead26", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SubStoryRead27", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SubStoryRead27 = (int)changeData.GetValue("SubStoryRead27", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SubStoryRead28", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SubStoryRead28 = (int)changeData.GetValue("SubStoryRead28", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SubStoryRead29", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SubStoryRead29 = (int)changeData.GetValue("SubStoryRead29", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SubStoryRead30", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Negative values are stored as sent; nothing limits the range.
				this.SubStoryRead30 = (int)changeData.GetValue("SubStoryRead30", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SubStoryRead31", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SubStoryRead31 = (int)changeData.GetValue("SubStoryRead31", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SubStoryRead32", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SubStoryRead32 = (int)changeData.GetValue("SubStoryRead32", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SubStoryRead33", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SubStoryRead33 = (int)changeData.GetValue("SubStoryRead33", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SubStoryRead34", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SubStoryRead34 = (int)changeData.GetValue("SubStoryRead34", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SubStoryRead35", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Objects and arrays under this key throw ArgumentException.
				this.SubStoryRead35 = (int)changeData.GetValue("SubStoryRead35", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SubStoryRead36", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SubStoryRead36 = (int)changeData.GetValue("SubStoryRead36", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SubStoryRead37", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SubStoryRead37 = (int)changeData.GetValue("SubStoryRead37", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SubStoryRead38", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.SubStoryRead38 = (int)changeData.GetValue("SubStoryRead38", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SubStoryRead39", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Only SubStoryRead39 in some letter case reaches this block; extra keys such as
				// SubStoryRead41 are ignored.
				this.SubStoryRead39 = (int)changeData.GetValue("SubStoryRead39", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("SubStoryRead40", StringComparison.CurrentCultureIgnoreCase) != null) {
				// SubStoryRead40 closes the side-story keys; boss kill counts follow.
				this.SubStoryRead40 = (int)changeData.GetValue("SubStoryRead40", StringComparison.CurrentCultureIgnoreCase);
			}
			
			// ボス前ストーリー
			if(changeData.GetValue("BossKillCount1", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Kill counts are replaced, not added: if BossKillCount1 is 10 and the update
				// carries 1, the member becomes 1, so one more kill has to be sent as 11.
				this.BossKillCount1 = (int)changeData.GetValue("BossKillCount1", StringComparison.CurrentCultureIgnoreCase);
			}
			// The presence test keeps absent counts intact; without it a missing BossKillCount2
			// would throw ArgumentNullException at the cast.
			if(changeData.GetValue("BossKillCount2", StringComparison.CurrentCultureIgnoreCase) != null) {
				// A count above 2147483647 throws OverflowException and leaves BossKillCount2
				// through the last transcendence grade unchanged.
				this.BossKillCount2 = (int)changeData.GetValue("BossKillCount2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("BossKillCount3", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Text counts such as "25" parse to 25; a JSON null throws ArgumentException
				// rather than zeroing the count.
				this.BossKillCount3 = (int)changeData.GetValue("BossKillCount3", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("BossKillCount4", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.BossKillCount4 = (int)changeData.GetValue("BossKillCount4", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("BossKillCount5", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.BossKillCount5 = (int)changeData.GetValue("BossKillCount5", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("BossKillCount6", StringComparison.CurrentCultureIgnoreCase) != null) {
				// A negative count is stored as sent; nothing here clamps at zero.
				this.BossKillCount6 = (int)changeData.GetValue("BossKillCount6", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("BossKillCount7", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.BossKillCount7 = (int)changeData.GetValue("BossKillCount7", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("BossKillCount8", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.BossKillCount8 = (int)changeData.GetValue("BossKillCount8", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("BossKillCount9", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.BossKillCount9 = (int)changeData.GetValue("BossKillCount9", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("BossKillCount10", StringComparison.CurrentCultureIgnoreCase) != null) {
				// The count is independent of SubStoryRead10, written earlier; neither member is
				// derived from the other.
				this.BossKillCount10 = (int)changeData.GetValue("BossKillCount10", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("BossKillCount11", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.BossKillCount11 = (int)changeData.GetValue("BossKillCount11", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("BossKillCount12", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.BossKillCount12 = (int)changeData.GetValue("BossKillCount12", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("BossKillCount13", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.BossKillCount13 = (int)changeData.GetValue("BossKillCount13", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("BossKillCount14", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.BossKillCount14 = (int)changeData.GetValue("BossKillCount14", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("BossKillCount15", StringComparison.CurrentCultureIgnoreCase) != null) {
				// A count of 14.5 rounds half to even to 14, and 15.5 rounds to 16.
				this.BossKillCount15 = (int)changeData.GetValue("BossKillCount15", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("BossKillCount16", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.BossKillCount16 = (int)changeData.GetValue("BossKillCount16", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("BossKillCount17", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.BossKillCount17 = (int)changeData.GetValue("BossKillCount17", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("BossKillCount18", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.BossKillCount18 = (int)changeData.GetValue("BossKillCount18", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("BossKillCount19", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.BossKillCount19 = (int)changeData.GetValue("BossKillCount19", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("BossKillCount20", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Matching ignores case, so "bosskillcount20" is accepted, though the exact
				// spelling is preferred if both are present.
				this.BossKillCount20 = (int)changeData.GetValue("BossKillCount20", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("BossKillCount21", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.BossKillCount21 = (int)changeData.GetValue("BossKillCount21", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("BossKillCount22", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.BossKillCount22 = (int)changeData.GetValue("BossKillCount22", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("BossKillCount23", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.BossKillCount23 = (int)changeData.GetValue("BossKillCount23", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("BossKillCount24", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.BossKillCount24 = (int)changeData.GetValue("BossKillCount24", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("BossKillCount25", StringComparison.CurrentCultureIgnoreCase) != null) {
				// A JSON true stores 1 and false stores 0 as the count.
				this.BossKillCount25 = (int)changeData.GetValue("BossKillCount25", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("BossKillCount26", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.BossKillCount26 = (int)changeData.GetValue("BossKillCount26", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("BossKillCount27", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.BossKillCount27 = (int)changeData.GetValue("BossKillCount27", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("BossKillCount28", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.BossKillCount28 = (int)changeData.GetValue("BossKillCount28", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("BossKillCount29", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.BossKillCount29 = (int)changeData.GetValue("BossKillCount29", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("BossKillCount30", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Objects and arrays throw ArgumentException; only scalar counts convert.
				this.BossKillCount30 = (int)changeData.GetValue("BossKillCount30", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("BossKillCount31", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.BossKillCount31 = (int)changeData.GetValue("BossKillCount31", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("BossKillCount32", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.BossKillCount32 = (int)changeData.GetValue("BossKillCount32", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("BossKillCount33", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.BossKillCount33 = (int)changeData.GetValue("BossKillCount33", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("BossKillCount34", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.BossKillCount34 = (int)changeData.GetValue("BossKillCount34", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("BossKillCount35", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Lowering a count is applied as readily as raising it: 40 replaced by 3 gives 3.
				this.BossKillCount35 = (int)changeData.GetValue("BossKillCount35", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("BossKillCount36", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.BossKillCount36 = (int)changeData.GetValue("BossKillCount36", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("BossKillCount37", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.BossKillCount37 = (int)changeData.GetValue("BossKillCount37", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("BossKillCount38", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.BossKillCount38 = (int)changeData.GetValue("BossKillCount38", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("BossKillCount39", StringComparison.CurrentCultureIgnoreCase) != null) {
				// This conversion reads the token the presence test already found, using the same
				// name and comparison.
				this.BossKillCount39 = (int)changeData.GetValue("BossKillCount39", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("BossKillCount40", StringComparison.CurrentCultureIgnoreCase) != null) {
				// BossKillCount40 closes the boss keys; transcendence grades follow as plain ints.
				this.BossKillCount40 = (int)changeData.GetValue("BossKillCount40", StringComparison.CurrentCultureIgnoreCase);
			}
			
			// 守護神・小珠の超越レベル.
			if(changeData.GetValue("TranscendenceGrade1", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Transcendence is stored as a plain int, unlike the grades earlier, which are
				// cast to Guardian.Grade. No enum is involved, so any Int32 value is kept.
				this.TranscendenceGrade1 = (int)changeData.GetValue("TranscendenceGrade1", StringComparison.CurrentCultureIgnoreCase);
			}
			// Transcendence and Rank for the same slot are written independently; nothing here
			// requires one to match or exceed the other.
			if(changeData.GetValue("TranscendenceGrade2", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Replaced, not incremented: TranscendenceGrade2 of 3 updated with 1 becomes 1.
				this.TranscendenceGrade2 = (int)changeData.GetValue("TranscendenceGrade2", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("TranscendenceGrade3", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Text "2" parses to 2; "two" or any other non-numeric text throws
				// FormatException.
				this.TranscendenceGrade3 = (int)changeData.GetValue("TranscendenceGrade3", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("TranscendenceGrade4", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.TranscendenceGrade4 = (int)changeData.GetValue("TranscendenceGrade4", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("TranscendenceGrade5", StringComparison.CurrentCultureIgnoreCase) != null) {
				// A JSON null throws ArgumentException rather than clearing the value.
				this.TranscendenceGrade5 = (int)changeData.GetValue("TranscendenceGrade5", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("TranscendenceGrade6", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.TranscendenceGrade6 = (int)changeData.GetValue("TranscendenceGrade6", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("TranscendenceGrade7", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.TranscendenceGrade7 = (int)changeData.GetValue("TranscendenceGrade7", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("TranscendenceGrade8", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.TranscendenceGrade8 = (int)changeData.GetValue("TranscendenceGrade8", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("TranscendenceGrade9", StringComparison.CurrentCultureIgnoreCase) != null) {
				// A value of 4.5 rounds half to even to 4, and 5.5 rounds to 6.
				this.TranscendenceGrade9 = (int)changeData.GetValue("TranscendenceGrade9", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("TranscendenceGrade10", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.TranscendenceGrade10 = (int)changeData.GetValue("TranscendenceGrade10", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("TranscendenceGrade11", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.TranscendenceGrade11 = (int)changeData.GetValue("TranscendenceGrade11", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("TranscendenceGrade12", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.TranscendenceGrade12 = (int)changeData.GetValue("TranscendenceGrade12", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("TranscendenceGrade13", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Lower-case "transcendencegrade13" matches when the exact spelling is absent.
				this.TranscendenceGrade13 = (int)changeData.GetValue("TranscendenceGrade13", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("TranscendenceGrade14", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.TranscendenceGrade14 = (int)changeData.GetValue("TranscendenceGrade14", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("TranscendenceGrade15", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.TranscendenceGrade15 = (int)changeData.GetValue("TranscendenceGrade15", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("TranscendenceGrade16", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.TranscendenceGrade16 = (int)changeData.GetValue("TranscendenceGrade16", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("TranscendenceGrade17", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Overflow beyond Int32 range throws and leaves TranscendenceGrade17 to
				// TranscendenceGrade40 unchanged, while every earlier section keeps what this call
				// wrote.
				this.TranscendenceGrade17 = (int)changeData.GetValue("TranscendenceGrade17", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("TranscendenceGrade18", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.TranscendenceGrade18 = (int)changeData.GetValue("TranscendenceGrade18", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("TranscendenceGrade19", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.TranscendenceGrade19 = (int)changeData.GetValue("TranscendenceGrade19", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("TranscendenceGrade20", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.TranscendenceGrade20 = (int)changeData.GetValue("TranscendenceGrade20", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("TranscendenceGrade21", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Negative values are stored as sent; no bound applies.
				this.TranscendenceGrade21 = (int)changeData.GetValue("TranscendenceGrade21", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("TranscendenceGrade22", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.TranscendenceGrade22 = (int)changeData.GetValue("TranscendenceGrade22", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("TranscendenceGrade23", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.TranscendenceGrade23 = (int)changeData.GetValue("TranscendenceGrade23", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("TranscendenceGrade24", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.TranscendenceGrade24 = (int)changeData.GetValue("TranscendenceGrade24", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("TranscendenceGrade25", StringComparison.CurrentCultureIgnoreCase) != null) {
				// A JSON true stores 1 and false stores 0.
				this.TranscendenceGrade25 = (int)changeData.GetValue("TranscendenceGrade25", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("TranscendenceGrade26", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.TranscendenceGrade26 = (int)changeData.GetValue("TranscendenceGrade26", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("TranscendenceGrade27", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.TranscendenceGrade27 = (int)changeData.GetValue("TranscendenceGrade27", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("TranscendenceGrade28", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.TranscendenceGrade28 = (int)changeData.GetValue("TranscendenceGrade28", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("TranscendenceGrade29", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Objects and arrays throw ArgumentException; only scalars convert.
				this.TranscendenceGrade29 = (int)changeData.GetValue("TranscendenceGrade29", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("TranscendenceGrade30", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.TranscendenceGrade30 = (int)changeData.GetValue("TranscendenceGrade30", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("TranscendenceGrade31", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.TranscendenceGrade31 = (int)changeData.GetValue("TranscendenceGrade31", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("TranscendenceGrade32", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.TranscendenceGrade32 = (int)changeData.GetValue("TranscendenceGrade32", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("TranscendenceGrade33", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Only top-level properties are searched, so nested values are not read.
				this.TranscendenceGrade33 = (int)changeData.GetValue("TranscendenceGrade33", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("TranscendenceGrade34", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.TranscendenceGrade34 = (int)changeData.GetValue("TranscendenceGrade34", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("TranscendenceGrade35", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.TranscendenceGrade35 = (int)changeData.GetValue("TranscendenceGrade35", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("TranscendenceGrade36", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.TranscendenceGrade36 = (int)changeData.GetValue("TranscendenceGrade36", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("TranscendenceGrade37", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Extra keys such as TranscendenceGrade41 have no block and are ignored.
				this.TranscendenceGrade37 = (int)changeData.GetValue("TranscendenceGrade37", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("TranscendenceGrade38", StringComparison.CurrentCultureIgnoreCase) != null) {
				this.TranscendenceGrade38 = (int)changeData.GetValue("TranscendenceGrade38", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("TranscendenceGrade39", StringComparison.CurrentCultureIgnoreCase) != null) {
				// Exact spelling wins over case variants when the object holds both.
				this.TranscendenceGrade39 = (int)changeData.GetValue("TranscendenceGrade39", StringComparison.CurrentCultureIgnoreCase);
			}
			if(changeData.GetValue("TranscendenceGrade40", StringComparison.CurrentCultureIgnoreCase) != null) {
				// This is the last assignment. When it finishes, every present key has been
				// applied; the method returns nothing, so callers see the update only through the
				// members themselves.
				this.TranscendenceGrade40 = (int)changeData.GetValue("TranscendenceGrade40", StringComparison.CurrentCultureIgnoreCase);
			}
		}
	}
}
