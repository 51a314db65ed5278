/*
 * Stores one user's upgrade level for each of 40 relic types as separate integer properties, keyed
 * by UserId. GetLevel and SetLevel map a 1-based index or a relic type onto those properties, and
 * IsOpen and RelicOpenCount treat any level above zero as open. GetChangeDatas serializes the
 * current state and strips every property equal to an earlier snapshot, while SetChangeDatas
 * applies such a partial JSON object back. GetDifferenceMemberNames compares against another
 * snapshot and reports each relic type that opened or changed level to T.Api.Cash.Update.
 */
using System.Collections.Generic;
using UnityEngine;
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel.DataAnnotations;

/// <summary>
/// 유물 업그레이드 레벨
/// </summary>
namespace T.Ud
{
	/// <summary>
	/// The 40 level slots are flat properties rather than a collection, so adding a slot means
	/// touching the constructor, Assign, both change-data methods, both index switches and the loop
	/// bounds of 41.
	/// </summary>
	public sealed class Relics : IBsData
	{
		/// <summary>
		/// Passes Kind.Ud_Relic to the base and starts with an empty UserId and every level at
		/// zero, which IsOpen reads as closed for all relic types.
		/// </summary>
		public Relics() : base(Kind.Ud_Relic)
		{
			UserId = string.Empty;
			Level1 = 0;
			Level2 = 0;
			Level3 = 0;
			Level4 = 0;
			Level5 = 0;
			Level6 = 0;
			Level7 = 0;
			Level8 = 0;
			Level9 = 0;
			Level10 = 0;
			Level11 = 0;
			Level12 = 0;
			Level13 = 0;
			Level14 = 0;
			Level15 = 0;
			Level16 = 0;
			Level17 = 0;
			Level18 = 0;
			Level19 = 0;
			Level20 = 0;
			Level21 = 0;
			Level22 = 0;
			Level23 = 0;
			Level24 = 0;
			Level25 = 0;
			Level26 = 0;
			Level27 = 0;
			Level28 = 0;
			Level29 = 0;
			Level30 = 0;
			Level31 = 0;
			Level32 = 0;
			Level33 = 0;
			Level34 = 0;
			Level35 = 0;
			Level36 = 0;
			Level37 = 0;
			Level38 = 0;
			Level39 = 0;
			Level40 = 0;
		}

		/// <summary>
		/// Marked with the DataAnnotations Key attribute; GetChangeDatas keeps UserId in its output
		/// only when it differs from the earlier snapshot.
		/// </summary>
		[Key]
		public string UserId { get; set; }
		/// <summary>
		/// Level slots 1 to 40; the number in each name is the index accepted by GetLevel and
		/// SetLevel and the integer value of the matching relic type.
		/// </summary>
		public int Level1 { get; set; }
		public int Level2 { get; set; }
		public int Level3 { get; set; }
		public int Level4 { get; set; }
		public int Level5 { get; set; }
		public int Level6 { get; set; }
		public int Level7 { get; set; }
		public int Level8 { get; set; }
		public int Level9 { get; set; }
		public int Level10 { get; set; }
		public int Level11 { get; set; }
		public int Level12 { get; set; }
		public int Level13 { get; set; }
		public int Level14 { get; set; }
		public int Level15 { get; set; }
		public int Level16 { get; set; }
		public int Level17 { get; set; }
		public int Level18 { get; set; }
		public int Level19 { get; set; }
		public int Level20 { get; set; }
		public int Level21 { get; set; }
		public int Level22 { get; set; }
		public int Level23 { get; set; }
		public int Level24 { get; set; }
		public int Level25 { get; set; }
		public int Level26 { get; set; }
		public int Level27 { get; set; }
		public int Level28 { get; set; }
		public int Level29 { get; set; }
		public int Level30 { get; set; }
		public int Level31 { get; set; }
		public int Level32 { get; set; }
		public int Level33 { get; set; }
		public int Level34 { get; set; }
		public int Level35 { get; set; }
		public int Level36 { get; set; }
		public int Level37 { get; set; }
		public int Level38 { get; set; }
		public int Level39 { get; set; }
		public int Level40 { get; set; }

		/// <summary>
		/// Copies every property from another instance; rhsRaw must be a Relics, since the as cast
		/// gives null for other types and the first property read would then throw.
		/// </summary>
		public override void Assign(IBsData rhsRaw)
		{
			// Runs the base Assign before the 41 property copies below.
			base.Assign(rhsRaw);

			Relics rhs = rhsRaw as Relics;
			// Every value copied here is a string or an int, so later changes to rhs do not reach
			// this object.
			UserId = rhs.UserId;
			Level1 = rhs.Level1;
			Level2 = rhs.Level2;
			Level3 = rhs.Level3;
			Level4 = rhs.Level4;
			Level5 = rhs.Level5;
			Level6 = rhs.Level6;
			Level7 = rhs.Level7;
			Level8 = rhs.Level8;
			Level9 = rhs.Level9;
			Level10 = rhs.Level10;
			Level11 = rhs.Level11;
			Level12 = rhs.Level12;
			Level13 = rhs.Level13;
			Level14 = rhs.Level14;
			Level15 = rhs.Level15;
			Level16 = rhs.Level16;
			Level17 = rhs.Level17;
			Level18 = rhs.Level18;
			Level19 = rhs.Level19;
			Level20 = rhs.Level20;
			Level21 = rhs.Level21;
			Level22 = rhs.Level22;
			Level23 = rhs.Level23;
			Level24 = rhs.Level24;
			Level25 = rhs.Level25;
			Level26 = rhs.Level26;
			Level27 = rhs.Level27;
			Level28 = rhs.Level28;
			Level29 = rhs.Level29;
			Level30 = rhs.Level30;
			Level31 = rhs.Level31;
			Level32 = rhs.Level32;
			Level33 = rhs.Level33;
			Level34 = rhs.Level34;
			Level35 = rhs.Level35;
			Level36 = rhs.Level36;
			Level37 = rhs.Level37;
			Level38 = rhs.Level38;
			Level39 = rhs.Level39;
			Level40 = rhs.Level40;
		}

		/// <summary>
		/// Builds a JSON diff against an earlier snapshot by serializing this object with
		/// JObject.FromObject and then removing each of the 41 properties equal in before. Example:
		/// if only Level2 went from 3 to 4, the result holds Level2 with value 4 and no UserId or
		/// other levels.
		/// </summary>
		public override JObject GetChangeDatas(IBsData before)
		{
			// A direct cast, unlike the as casts elsewhere, so a before of another type throws
			// InvalidCastException here.
			var casted = (Relics)before;
			// Property names in this JObject come from serialization, and each Remove call below
			// must use the same spelling to drop its field.
			var after = JObject.FromObject(this);
			// String equality here compares content, so an unchanged user id is dropped even when
			// it is a different string instance.
			if (UserId == casted.UserId) after.Remove("UserId");
			// Level comparisons are plain integer equality; a level set back to the value it held
			// in before counts as unchanged.
			if (Level1 == casted.Level1) after.Remove("Level1");
			if (Level2 == casted.Level2) after.Remove("Level2");
			if (Level3 == casted.Level3) after.Remove("Level3");
			if (Level4 == casted.Level4) after.Remove("Level4");
			if (Level5 == casted.Level5) after.Remove("Level5");
			if (Level6 == casted.Level6) after.Remove("Level6");
			if (Level7 == casted.Level7) after.Remove("Level7");
			if (Level8 == casted.Level8) after.Remove("Level8");
			if (Level9 == casted.Level9) after.Remove("Level9");
			if (Level10 == casted.Level10) after.Remove("Level10");
			if (Level11 == casted.Level11) after.Remove("Level11");
			if (Level12 == casted.Level12) after.Remove("Level12");
			if (Level13 == casted.Level13) after.Remove("Level13");
			if (Level14 == casted.Level14) after.Remove("Level14");
			if (Level15 == casted.Level15) after.Remove("Level15");
			if (Level16 == casted.Level16) after.Remove("Level16");
			if (Level17 == casted.Level17) after.Remove("Level17");
			if (Level18 == casted.Level18) after.Remove("Level18");
			if (Level19 == casted.Level19) after.Remove("Level19");
			if (Level20 == casted.Level20) after.Remove("Level20");
			if (Level21 == casted.Level21) after.Remove("Level21");
			if (Level22 == casted.Level22) after.Remove("Level22");
			if (Level23 == casted.Level23) after.Remove("Level23");
			if (Level24 == casted.Level24) after.Remove("Level24");
			if (Level25 == casted.Level25) after.Remove("Level25");
			if (Level26 == casted.Level26) after.Remove("Level26");
			if (Level27 == casted.Level27) after.Remove("Level27");
			if (Level28 == casted.Level28) after.Remove("Level28");
			if (Level29 == casted.Level29) after.Remove("Level29");
			if (Level30 == casted.Level30) after.Remove("Level30");
			if (Level31 == casted.Level31) after.Remove("Level31");
			if (Level32 == casted.Level32) after.Remove("Level32");
			if (Level33 == casted.Level33) after.Remove("Level33");
			if (Level34 == casted.Level34) after.Remove("Level34");
			if (Level35 == casted.Level35) after.Remove("Level35");
			if (Level36 == casted.Level36) after.Remove("Level36");
			if (Level37 == casted.Level37) after.Remove("Level37");
			if (Level38 == casted.Level38) after.Remove("Level38");
			if (Level39 == casted.Level39) after.Remove("Level39");
			if (Level40 == casted.Level40) after.Remove("Level40");
			// Whatever remains in after is a changed value, in the shape SetChangeDatas reads.
			return after;
		}

		/// <summary>
		/// Applies a partial update: each of the 41 keys is looked up case-insensitively, and only
		/// keys present overwrite their property, so absent keys keep their current values.
		/// Example: an object holding only level7 with value 5 sets Level7 to 5 and leaves
		/// everything else.
		/// </summary>
		public override void SetChangeDatas(JObject changeData)
		{
			// Each line looks the key up twice, once to test for presence and once to read; the
			// explicit casts convert the JSON token to string or int.
			if (changeData.GetValue("UserId", StringComparison.CurrentCultureIgnoreCase) != null) UserId = (string)changeData.GetValue("UserId", StringComparison.CurrentCultureIgnoreCase);
			if (changeData.GetValue("Level1", StringComparison.CurrentCultureIgnoreCase) != null) Level1 = (int)changeData.GetValue("Level1", StringComparison.CurrentCultureIgnoreCase);
			if (changeData.GetValue("Level2", StringComparison.CurrentCultureIgnoreCase) != null) Level2 = (int)changeData.GetValue("Level2", StringComparison.CurrentCultureIgnoreCase);
			if (changeData.GetValue("Level3", StringComparison.CurrentCultureIgnoreCase) != null) Level3 = (int)changeData.GetValue("Level3", StringComparison.CurrentCultureIgnoreCase);
			if (changeData.GetValue("Level4", StringComparison.CurrentCultureIgnoreCase) != null) Level4 = (int)changeData.GetValue("Level4", StringComparison.CurrentCultureIgnoreCase);
			if (changeData.GetValue("Level5", StringComparison.CurrentCultureIgnoreCase) != null) Level5 = (int)changeData.GetValue("Level5", StringComparison.CurrentCultureIgnoreCase);
			if (changeData.GetValue("Level6", StringComparison.CurrentCultureIgnoreCase) != null) Level6 = (int)changeData.GetValue("Level6", StringComparison.CurrentCultureIgnoreCase);
			if (changeData.GetValue("Level7", StringComparison.CurrentCultureIgnoreCase) != null) Level7 = (int)changeData.GetValue("Level7", StringComparison.CurrentCultureIgnoreCase);
			if (changeData.GetValue("Level8", StringComparison.CurrentCultureIgnoreCase) != null) Level8 = (int)changeData.GetValue("Level8", StringComparison.CurrentCultureIgnoreCase);
			if (changeData.GetValue("Level9", StringComparison.CurrentCultureIgnoreCase) != null) Level9 = (int)changeData.GetValue("Level9", StringComparison.CurrentCultureIgnoreCase);
			if (changeData.GetValue("Level10", StringComparison.CurrentCultureIgnoreCase) != null) Level10 = (int)changeData.GetValue("Level10", StringComparison.CurrentCultureIgnoreCase);
			if (changeData.GetValue("Level11", StringComparison.CurrentCultureIgnoreCase) != null) Level11 = (int)changeData.GetValue("Level11", StringComparison.CurrentCultureIgnoreCase);
			if (changeData.GetValue("Level12", StringComparison.CurrentCultureIgnoreCase) != null) Level12 = (int)changeData.GetValue("Level12", StringComparison.CurrentCultureIgnoreCase);
			if (changeData.GetValue("Level13", StringComparison.CurrentCultureIgnoreCase) != null) Level13 = (int)changeData.GetValue("Level13", StringComparison.CurrentCultureIgnoreCase);
			if (changeData.GetValue("Level14", StringComparison.CurrentCultureIgnoreCase) != null) Level14 = (int)changeData.GetValue("Level14", StringComparison.CurrentCultureIgnoreCase);
			if (changeData.GetValue("Level15", StringComparison.CurrentCultureIgnoreCase) != null) Level15 = (int)changeData.GetValue("Level15", StringComparison.CurrentCultureIgnoreCase);
			if (changeData.GetValue("Level16", StringComparison.CurrentCultureIgnoreCase) != null) Level16 = (int)changeData.GetValue("Level16", StringComparison.CurrentCultureIgnoreCase);
			if (changeData.GetValue("Level17", StringComparison.CurrentCultureIgnoreCase) != null) Level17 = (int)changeData.GetValue("Level17", StringComparison.CurrentCultureIgnoreCase);
			if (changeData.GetValue("Level18", StringComparison.CurrentCultureIgnoreCase) != null) Level18 = (int)changeData.GetValue("Level18", StringComparison.CurrentCultureIgnoreCase);
			if (changeData.GetValue("Level19", StringComparison.CurrentCultureIgnoreCase) != null) Level19 = (int)changeData.GetValue("Level19", StringComparison.CurrentCultureIgnoreCase);
			if (changeData.GetValue("Level20", StringComparison.CurrentCultureIgnoreCase) != null) Level20 = (int)changeData.GetValue("Level20", StringComparison.CurrentCultureIgnoreCase);
			if (changeData.GetValue("Level21", StringComparison.CurrentCultureIgnoreCase) != null) Level21 = (int)changeData.GetValue("Level21", StringComparison.CurrentCultureIgnoreCase);
			if (changeData.GetValue("Level22", StringComparison.CurrentCultureIgnoreCase) != null) Level22 = (int)changeData.GetValue("Level22", StringComparison.CurrentCultureIgnoreCase);
			if (changeData.GetValue("Level23", StringComparison.CurrentCultureIgnoreCase) != null) Level23 = (int)changeData.GetValue("Level23", StringComparison.CurrentCultureIgnoreCase);
			if (changeData.GetValue("Level24", StringComparison.CurrentCultureIgnoreCase) != null) Level24 = (int)changeData.GetValue("Level24", StringComparison.CurrentCultureIgnoreCase);
			if (changeData.GetValue("Level25", StringComparison.CurrentCultureIgnoreCase) != null) Level25 = (int)changeData.GetValue("Level25", StringComparison.CurrentCultureIgnoreCase);
			if (changeData.GetValue("Level26", StringComparison.CurrentCultureIgnoreCase) != null) Level26 = (int)changeData.GetValue("Level26", StringComparison.CurrentCultureIgnoreCase);
			if (changeData.GetValue("Level27", StringComparison.CurrentCultureIgnoreCase) != null) Level27 = (int)changeData.GetValue("Level27", StringComparison.CurrentCultureIgnoreCase);
			if (changeData.GetValue("Level28", StringComparison.CurrentCultureIgnoreCase) != null) Level28 = (int)changeData.GetValue("Level28", StringComparison.CurrentCultureIgnoreCase);
			if (changeData.GetValue("Level29", StringComparison.CurrentCultureIgnoreCase) != null) Level29 = (int)changeData.GetValue("Level29", StringComparison.CurrentCultureIgnoreCase);
			if (changeData.GetValue("Level30", StringComparison.CurrentCultureIgnoreCase) != null) Level30 = (int)changeData.GetValue("Level30", StringComparison.CurrentCultureIgnoreCase);
			if (changeData.GetValue("Level31", StringComparison.CurrentCultureIgnoreCase) != null) Level31 = (int)changeData.GetValue("Level31", StringComparison.CurrentCultureIgnoreCase);
			if (changeData.GetValue("Level32", StringComparison.CurrentCultureIgnoreCase) != null) Level32 = (int)changeData.GetValue("Level32", StringComparison.CurrentCultureIgnoreCase);
			if (changeData.GetValue("Level33", StringComparison.CurrentCultureIgnoreCase) != null) Level33 = (int)changeData.GetValue("Level33", StringComparison.CurrentCultureIgnoreCase);
			if (changeData.GetValue("Level34", StringComparison.CurrentCultureIgnoreCase) != null) Level34 = (int)changeData.GetValue("Level34", StringComparison.CurrentCultureIgnoreCase);
			if (changeData.GetValue("Level35", StringComparison.CurrentCultureIgnoreCase) != null) Level35 = (int)changeData.GetValue("Level35", StringComparison.CurrentCultureIgnoreCase);
			if (changeData.GetValue("Level36", StringComparison.CurrentCultureIgnoreCase) != null) Level36 = (int)changeData.GetValue("Level36", StringComparison.CurrentCultureIgnoreCase);
			if (changeData.GetValue("Level37", StringComparison.CurrentCultureIgnoreCase) != null) Level37 = (int)changeData.GetValue("Level37", StringComparison.CurrentCultureIgnoreCase);
			if (changeData.GetValue("Level38", StringComparison.CurrentCultureIgnoreCase) != null) Level38 = (int)changeData.GetValue("Level38", StringComparison.CurrentCultureIgnoreCase);
			if (changeData.GetValue("Level39", StringComparison.CurrentCultureIgnoreCase) != null) Level39 = (int)changeData.GetValue("Level39", StringComparison.CurrentCultureIgnoreCase);
			if (changeData.GetValue("Level40", StringComparison.CurrentCultureIgnoreCase) != null) Level40 = (int)changeData.GetValue("Level40", StringComparison.CurrentCultureIgnoreCase);
		}

		/// <summary>
		/// index 1로 시작
		/// </summary>
		public int GetLevel(int index)
		{
			// Maps a 1-based slot number to its property; 0, negatives and anything above 40
			// return 0, which IsOpen reads as a closed relic.
			switch (index)
			{
				case 1: return Level1;
				case 2: return Level2;
				case 3: return Level3;
				case 4: return Level4;
				case 5: return Level5;
				case 6: return Level6;
				case 7: return Level7;
				case 8: return Level8;
				case 9: return Level9;
				case 10: return Level10;
				case 11: return Level11;
				case 12: return Level12;
				case 13: return Level13;
				case 14: return Level14;
				case 15: return Level15;
				case 16: return Level16;
				case 17: return Level17;
				case 18: return Level18;
				case 19: return Level19;
				case 20: return Level20;
				case 21: return Level21;
				case 22: return Level22;
				case 23: return Level23;
				case 24: return Level24;
				case 25: return Level25;
				case 26: return Level26;
				case 27: return Level27;
				case 28: return Level28;
				case 29: return Level29;
				case 30: return Level30;
				case 31: return Level31;
				case 32: return Level32;
				case 33: return Level33;
				case 34: return Level34;
				case 35: return Level35;
				case 36: return Level36;
				case 37: return Level37;
				case 38: return Level38;
				case 39: return Level39;
				case 40: return Level40;
				// Out-of-range fallback: GetLevel(41) gives 0 rather than throwing.
				default: return 0;
			}
		}

		/// <summary>
		/// index 1로 시작
		/// </summary>
		public void SetLevel(int index, int value)
		{
			// Same 1-based mapping as GetLevel; an index outside 1 to 40 matches no case, and the
			// call changes nothing and raises no error.
			switch (index)
			{
				// Writes without range or sign checks on value; a negative level would be read by
				// IsOpen as closed.
				case 1: Level1 = value; break;
				case 2: Level2 = value; break;
				case 3: Level3 = value; break;
				case 4: Level4 = value; break;
				case 5: Level5 = value; break;
				case 6: Level6 = value; break;
				case 7: Level7 = value; break;
				case 8: Level8 = value; break;
				case 9: Level9 = value; break;
				case 10: Level10 = value; break;
				case 11: Level11 = value; break;
				case 12: Level12 = value; break;
				case 13: Level13 = value; break;
				case 14: Level14 = value; break;
				case 15: Level15 = value; break;
				case 16: Level16 = value; break;
				case 17: Level17 = value; break;
				case 18: Level18 = value; break;
				case 19: Level19 = value; break;
				case 20: Level20 = value; break;
				case 21: Level21 = value; break;
				case 22: Level22 = value; break;
				case 23: Level23 = value; break;
				case 24: Level24 = value; break;
				case 25: Level25 = value; break;
				case 26: Level26 = value; break;
				case 27: Level27 = value; break;
				case 28: Level28 = value; break;
				case 29: Level29 = value; break;
				case 30: Level30 = value; break;
				case 31: Level31 = value; break;
				case 32: Level32 = value; break;
				case 33: Level33 = value; break;
				case 34: Level34 = value; break;
				case 35: Level35 = value; break;
				case 36: Level36 = value; break;
				case 37: Level37 = value; break;
				case 38: Level38 = value; break;
				case 39: Level39 = value; break;
				case 40: Level40 = value; break;
			}
		}

		/// <summary>
		/// 오픈된 유물의 총 갯수를 구한다.
		/// </summary>
		public int RelicOpenCount()
		{
			// Counts slots whose level is above zero; with Level1 at 2, Level5 at 1 and the rest
			// at 0, the result is 2.
			int open = 0;
			// The exclusive bound 41 covers relic types 1 to 40, one per level property.
			for (int i = 1; i < 41; i++)
			{
				// Casting i to the relic type and back inside IsOpen and GetLevel lands on the
				// same integer, so this reads slot i.
				if (IsOpen((T.Relic.RelicType)i) == true) open++;
			}
			return open;
		}

		/// <summary>
		/// 유물 레벨 확인
		/// </summary>
		public int GetLevel(T.Relic.RelicType type) { return GetLevel((int)type); }

		/// <summary>
		/// Uses the integer value of the relic type as the slot number, so only types valued 1 to
		/// 40 reach a property.
		/// </summary>
		public void SetLevel(T.Relic.RelicType type, int level) { SetLevel((int)type, level); }

		/// <summary>
		/// 유물이 열렸는지 확인
		/// </summary>
		public bool IsOpen(T.Relic.RelicType type) { return GetLevel(type) > 0; }

		/// <summary>
		/// Compares this snapshot with checkRaw slot by slot and, for each of the 40 relic types,
		/// sends at most one notification to T.Api.Cash.Update; slots with equal levels send
		/// nothing.
		/// </summary>
		public override void GetDifferenceMemberNames(IBsData checkRaw)
		{
			// Runs the base comparison before the per-type checks.
			base.GetDifferenceMemberNames(checkRaw);
			// checkRaw must be a Relics: the as cast yields null otherwise, and the first rawData
			// call in the loop would then throw.
			var rawData = checkRaw as Relics;

			// Exclusive bound, so i runs from 1 to 40 and matches the slots GetLevel accepts.
			const int Count = 41;
			for (int i = 1; i < Count; ++i)
			{
				// Example: Level3 at 2 here and 3 in rawData leaves both open, so type 3 gets
				// Relic_Update; Level5 at 1 here and 0 in rawData changes openness, so type 5 gets
				// Relic_Add.
				var type = (T.Relic.RelicType)i;
				// A change in open state reports Relic_Add first; any other level difference
				// reports Relic_Update.
				if (IsOpen(type) != rawData.IsOpen(type))
					T.Api.Cash.Update(Cash.Type.Relic_Add, type);
				else if (GetLevel(type) != rawData.GetLevel(type))
					T.Api.Cash.Update(Cash.Type.Relic_Update, type);
			}
		}
	}
}
