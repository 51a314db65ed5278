/*
 * Holds one user's achievement progress record, keyed by UserId: six mission counters, six mission
 * completion flags, twenty achievement counters and twenty achievement steps. Assign copies a
 * whole record. GetChangeDatas builds a JSON delta of the properties that differ from an earlier
 * snapshot, and SetChangeDatas applies such a delta onto another copy. The Custom region lets
 * callers reach the numbered slots by a 1-based index, or by the Achievement.MissionType and
 * Achievement.AchievementType enums, instead of by property name. GetDifferenceMemberNames
 * compares this record with another and queues an update event for mission values 1 to 6 and
 * achievement values 1 to 20 whose values differ.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Bs.Ask;
using T;

namespace T.Ud
{
	/// <summary>
	/// 업적 데이터 // Ud_Achievement
	/// </summary>
	public sealed class Achievements : IBsData
	{
		/// <summary>
		/// Passes the Ud_Achievement kind to the base so the record carries its data kind, then
		/// sets every property to its zero value. Because every numbered slot starts at 0 or false,
		/// diffing a loaded record against a fresh one shows each non-zero slot as changed.
		/// </summary>
		public Achievements() : base(IBsData.Kind.Ud_Achievement)
		{
			// UserId starts as an empty string rather than null, so a freshly built record has a
			// non-null key for the == comparison in GetChangeDatas and for serialization.
			UserId = String.Empty;
			MissionCount1 = 0L;
			MissionCount2 = 0L;
			MissionCount3 = 0L;
			MissionCount4 = 0L;
			MissionCount5 = 0L;
			MissionCount6 = 0L;
			MissionComplete1 = false;
			MissionComplete2 = false;
			MissionComplete3 = false;
			MissionComplete4 = false;
			MissionComplete5 = false;
			MissionComplete6 = false;
			AchievementCount1 = 0L;
			AchievementCount2 = 0L;
			AchievementCount3 = 0L;
			AchievementCount4 = 0L;
			AchievementCount5 = 0L;
			AchievementCount6 = 0L;
			AchievementCount7 = 0L;
			AchievementCount8 = 0L;
			AchievementCount9 = 0L;
			AchievementCount10 = 0L;
			AchievementCount11 = 0L;
			AchievementCount12 = 0L;
			AchievementCount13 = 0L;
			AchievementCount14 = 0L;
			AchievementCount15 = 0L;
			AchievementCount16 = 0L;
			AchievementCount17 = 0L;
			AchievementCount18 = 0L;
			AchievementCount19 = 0L;
			AchievementCount20 = 0L;
			AchievementStep1 = 0;
			AchievementStep2 = 0;
			AchievementStep3 = 0;
			AchievementStep4 = 0;
			AchievementStep5 = 0;
			AchievementStep6 = 0;
			AchievementStep7 = 0;
			AchievementStep8 = 0;
			AchievementStep9 = 0;
			AchievementStep10 = 0;
			AchievementStep11 = 0;
			AchievementStep12 = 0;
			AchievementStep13 = 0;
			AchievementStep14 = 0;
			AchievementStep15 = 0;
			AchievementStep16 = 0;
			AchievementStep17 = 0;
			AchievementStep18 = 0;
			AchievementStep19 = 0;
			AchievementStep20 = 0;
		}

		/// <summary>
		/// [Key] from System.ComponentModel.DataAnnotations marks UserId as the record's
		/// identifying key. It is still copied, diffed and overwritten like every other property in
		/// Assign, GetChangeDatas and SetChangeDatas.
		/// </summary>
		[Key]
		public string UserId { get; set; }
		/// <summary>
		/// Mission slots 1 to 6 hold counters. GetMissionCount and SetMissionCount reach them by
		/// index, and by MissionType through a switch on enum member names.
		/// </summary>
		public long MissionCount1 { get; set; }
		public long MissionCount2 { get; set; }
		public long MissionCount3 { get; set; }
		public long MissionCount4 { get; set; }
		public long MissionCount5 { get; set; }
		public long MissionCount6 { get; set; }
		/// <summary>
		/// Completion flags for the same six mission slots, reached by index or by the
		/// MissionType's integer value.
		/// </summary>
		public bool MissionComplete1 { get; set; }
		public bool MissionComplete2 { get; set; }
		public bool MissionComplete3 { get; set; }
		public bool MissionComplete4 { get; set; }
		public bool MissionComplete5 { get; set; }
		public bool MissionComplete6 { get; set; }
		/// <summary>
		/// Twenty achievement counters stored as long. Slot n is reached by index n, or by an
		/// AchievementType whose integer value is n.
		/// </summary>
		public long AchievementCount1 { get; set; }
		public long AchievementCount2 { get; set; }
		public long AchievementCount3 { get; set; }
		public long AchievementCount4 { get; set; }
		public long AchievementCount5 { get; set; }
		public long AchievementCount6 { get; set; }
		public long AchievementCount7 { get; set; }
		public long AchievementCount8 { get; set; }
		public long AchievementCount9 { get; set; }
		public long AchievementCount10 { get; set; }
		public long AchievementCount11 { get; set; }
		public long AchievementCount12 { get; set; }
		public long AchievementCount13 { get; set; }
		public long AchievementCount14 { get; set; }
		public long AchievementCount15 { get; set; }
		public long AchievementCount16 { get; set; }
		public long AchievementCount17 { get; set; }
		public long AchievementCount18 { get; set; }
		public long AchievementCount19 { get; set; }
		public long AchievementCount20 { get; set; }
		/// <summary>
		/// Twenty achievement steps, typed int rather than long, paired slot for slot with
		/// AchievementCount1 to AchievementCount20.
		/// </summary>
		public int AchievementStep1 { get; set; }
		public int AchievementStep2 { get; set; }
		public int AchievementStep3 { get; set; }
		public int AchievementStep4 { get; set; }
		public int AchievementStep5 { get; set; }
		public int AchievementStep6 { get; set; }
		public int AchievementStep7 { get; set; }
		public int AchievementStep8 { get; set; }
		public int AchievementStep9 { get; set; }
		public int AchievementStep10 { get; set; }
		public int AchievementStep11 { get; set; }
		public int AchievementStep12 { get; set; }
		public int AchievementStep13 { get; set; }
		public int AchievementStep14 { get; set; }
		public int AchievementStep15 { get; set; }
		public int AchievementStep16 { get; set; }
		public int AchievementStep17 { get; set; }
		public int AchievementStep18 { get; set; }
		public int AchievementStep19 { get; set; }
		public int AchievementStep20 { get; set; }

		/// <summary>
		/// Overwrites this record with rhsRaw's values: the base part first, then all fifty-three
		/// properties of this class in declaration order. No property is skipped or merged, so
		/// afterwards GetChangeDatas against rhsRaw keeps none of this class's properties.
		/// </summary>
		public override void Assign(IBsData rhsRaw)
		{
			base.Assign(rhsRaw);

			// rhsRaw must be an Achievements. The as-cast yields null for any other type, and the
			// first property read below then throws NullReferenceException.
			var rhs = rhsRaw as Achievements;
			UserId = rhs.UserId;
			MissionCount1 = rhs.MissionCount1;
			MissionCount2 = rhs.MissionCount2;
			MissionCount3 = rhs.MissionCount3;
			MissionCount4 = rhs.MissionCount4;
			MissionCount5 = rhs.MissionCount5;
			MissionCount6 = rhs.MissionCount6;
			MissionComplete1 = rhs.MissionComplete1;
			MissionComplete2 = rhs.MissionComplete2;
			MissionComplete3 = rhs.MissionComplete3;
			MissionComplete4 = rhs.MissionComplete4;
			MissionComplete5 = rhs.MissionComplete5;
			MissionComplete6 = rhs.MissionComplete6;
			AchievementCount1 = rhs.AchievementCount1;
			AchievementCount2 = rhs.AchievementCount2;
			AchievementCount3 = rhs.AchievementCount3;
			AchievementCount4 = rhs.AchievementCount4;
			AchievementCount5 = rhs.AchievementCount5;
			AchievementCount6 = rhs.AchievementCount6;
			AchievementCount7 = rhs.AchievementCount7;
			AchievementCount8 = rhs.AchievementCount8;
			AchievementCount9 = rhs.AchievementCount9;
			AchievementCount10 = rhs.AchievementCount10;
			AchievementCount11 = rhs.AchievementCount11;
			AchievementCount12 = rhs.AchievementCount12;
			AchievementCount13 = rhs.AchievementCount13;
			AchievementCount14 = rhs.AchievementCount14;
			AchievementCount15 = rhs.AchievementCount15;
			AchievementCount16 = rhs.AchievementCount16;
			AchievementCount17 = rhs.AchievementCount17;
			AchievementCount18 = rhs.AchievementCount18;
			AchievementCount19 = rhs.AchievementCount19;
			AchievementCount20 = rhs.AchievementCount20;
			AchievementStep1 = rhs.AchievementStep1;
			AchievementStep2 = rhs.AchievementStep2;
			AchievementStep3 = rhs.AchievementStep3;
			AchievementStep4 = rhs.AchievementStep4;
			AchievementStep5 = rhs.AchievementStep5;
			AchievementStep6 = rhs.AchievementStep6;
			AchievementStep7 = rhs.AchievementStep7;
			AchievementStep8 = rhs.AchievementStep8;
			AchievementStep9 = rhs.AchievementStep9;
			AchievementStep10 = rhs.AchievementStep10;
			AchievementStep11 = rhs.AchievementStep11;
			AchievementStep12 = rhs.AchievementStep12;
			AchievementStep13 = rhs.AchievementStep13;
			AchievementStep14 = rhs.AchievementStep14;
			AchievementStep15 = rhs.AchievementStep15;
			AchievementStep16 = rhs.AchievementStep16;
			AchievementStep17 = rhs.AchievementStep17;
			AchievementStep18 = rhs.AchievementStep18;
			AchievementStep19 = rhs.AchievementStep19;
			AchievementStep20 = rhs.AchievementStep20;
		}

		/// <summary>
		/// Builds a JSON delta. It serializes the whole record with JObject.FromObject, then
		/// removes each of this class's properties whose value equals the one in before. Example:
		/// if before has MissionCount2 = 3, this has 5, and the rest match, MissionCount2 with
		/// value 5 is the only one of these properties left.
		/// </summary>
		public override Newtonsoft.Json.Linq.JObject GetChangeDatas(IBsData before)
		{
			// This is a direct cast, so a before of another type throws InvalidCastException. A
			// null before passes the cast but throws when bf.UserId is read.
			var bf = (Achievements)before;
			// Remove below matches property names case-sensitively, unlike the OrdinalIgnoreCase
			// lookups in SetChangeDatas.
			var jobject = Newtonsoft.Json.Linq.JObject.FromObject(this);

			// UserId is compared by string value. An unchanged key is dropped like any other
			// property, so a delta between two records of the same user does not name the user.
			if (this.UserId == bf.UserId)
				jobject.Remove("UserId");
			if (this.MissionCount1 == bf.MissionCount1)
				jobject.Remove("MissionCount1");
			if (this.MissionCount2 == bf.MissionCount2)
				jobject.Remove("MissionCount2");
			if (this.MissionCount3 == bf.MissionCount3)
				jobject.Remove("MissionCount3");
			if (this.MissionCount4 == bf.MissionCount4)
				jobject.Remove("MissionCount4");
			if (this.MissionCount5 == bf.MissionCount5)
				jobject.Remove("MissionCount5");
			if (this.MissionCount6 == bf.MissionCount6)
				jobject.Remove("MissionCount6");
			if (this.MissionComplete1 == bf.MissionComplete1)
				jobject.Remove("MissionComplete1");
			if (this.MissionComplete2 == bf.MissionComplete2)
				jobject.Remove("MissionComplete2");
			if (this.MissionComplete3 == bf.MissionComplete3)
				jobject.Remove("MissionComplete3");
			if (this.MissionComplete4 == bf.MissionComplete4)
				jobject.Remove("MissionComplete4");
			if (this.MissionComplete5 == bf.MissionComplete5)
				jobject.Remove("MissionComplete5");
			if (this.MissionComplete6 == bf.MissionComplete6)
				jobject.Remove("MissionComplete6");
			if (this.AchievementCount1 == bf.AchievementCount1)
				jobject.Remove("AchievementCount1");
			if (this.AchievementCount2 == bf.AchievementCount2)
				jobject.Remove("AchievementCount2");
			if (this.AchievementCount3 == bf.AchievementCount3)
				jobject.Remove("AchievementCount3");
			if (this.AchievementCount4 == bf.AchievementCount4)
				jobject.Remove("AchievementCount4");
			if (this.AchievementCount5 == bf.AchievementCount5)
				jobject.Remove("AchievementCount5");
			if (this.AchievementCount6 == bf.AchievementCount6)
				jobject.Remove("AchievementCount6");
			if (this.AchievementCount7 == bf.AchievementCount7)
				jobject.Remove("AchievementCount7");
			if (this.AchievementCount8 == bf.AchievementCount8)
				jobject.Remove("AchievementCount8");
			if (this.AchievementCount9 == bf.AchievementCount9)
				jobject.Remove("AchievementCount9");
			if (this.AchievementCount10 == bf.AchievementCount10)
				jobject.Remove("AchievementCount10");
			if (this.AchievementCount11 == bf.AchievementCount11)
				jobject.Remove("AchievementCount11");
			if (this.AchievementCount12 == bf.AchievementCount12)
				jobject.Remove("AchievementCount12");
			if (this.AchievementCount13 == bf.AchievementCount13)
				jobject.Remove("AchievementCount13");
			if (this.AchievementCount14 == bf.AchievementCount14)
				jobject.Remove("AchievementCount14");
			if (this.AchievementCount15 == bf.AchievementCount15)
				jobject.Remove("AchievementCount15");
			if (this.AchievementCount16 == bf.AchievementCount16)
				jobject.Remove("AchievementCount16");
			if (this.AchievementCount17 == bf.AchievementCount17)
				jobject.Remove("AchievementCount17");
			if (this.AchievementCount18 == bf.AchievementCount18)
				jobject.Remove("AchievementCount18");
			if (this.AchievementCount19 == bf.AchievementCount19)
				jobject.Remove("AchievementCount19");
			if (this.AchievementCount20 == bf.AchievementCount20)
				jobject.Remove("AchievementCount20");
			// Steps are compared as int values in the same way as the counters above. A slot added
			// to the class needs a matching check here, or its property will appear in every
			// delta.
			if (this.AchievementStep1 == bf.AchievementStep1)
				jobject.Remove("AchievementStep1");
			if (this.AchievementStep2 == bf.AchievementStep2)
				jobject.Remove("AchievementStep2");
			if (this.AchievementStep3 == bf.AchievementStep3)
				jobject.Remove("AchievementStep3");
			if (this.AchievementStep4 == bf.AchievementStep4)
				jobject.Remove("AchievementStep4");
			if (this.AchievementStep5 == bf.AchievementStep5)
				jobject.Remove("AchievementStep5");
			if (this.AchievementStep6 == bf.AchievementStep6)
				jobject.Remove("AchievementStep6");
			if (this.AchievementStep7 == bf.AchievementStep7)
				jobject.Remove("AchievementStep7");
			if (this.AchievementStep8 == bf.AchievementStep8)
				jobject.Remove("AchievementStep8");
			if (this.AchievementStep9 == bf.AchievementStep9)
				jobject.Remove("AchievementStep9");
			if (this.AchievementStep10 == bf.AchievementStep10)
				jobject.Remove("AchievementStep10");
			if (this.AchievementStep11 == bf.AchievementStep11)
				jobject.Remove("AchievementStep11");
			if (this.AchievementStep12 == bf.AchievementStep12)
				jobject.Remove("AchievementStep12");
			if (this.AchievementStep13 == bf.AchievementStep13)
				jobject.Remove("AchievementStep13");
			if (this.AchievementStep14 == bf.AchievementStep14)
				jobject.Remove("AchievementStep14");
			if (this.AchievementStep15 == bf.AchievementStep15)
				jobject.Remove("AchievementStep15");
			if (this.AchievementStep16 == bf.AchievementStep16)
				jobject.Remove("AchievementStep16");
			if (this.AchievementStep17 == bf.AchievementStep17)
				jobject.Remove("AchievementStep17");
			if (this.AchievementStep18 == bf.AchievementStep18)
				jobject.Remove("AchievementStep18");
			if (this.AchievementStep19 == bf.AchievementStep19)
				jobject.Remove("AchievementStep19");
			if (this.AchievementStep20 == bf.AchievementStep20)
				jobject.Remove("AchievementStep20");

			// When every compared property matches, none of this class's properties is left in the
			// returned object.
			return jobject;
		}

		/// <summary>
		/// Applies a delta such as the one GetChangeDatas returns. Each property is written only
		/// when changeData holds a key with that name, matched with OrdinalIgnoreCase, so a key
		/// spelled missioncount2 still sets MissionCount2. Absent keys leave their property
		/// untouched; for example, {"AchievementStep3": 2} changes AchievementStep3 to 2 and
		/// nothing else.
		/// </summary>
		public override void SetChangeDatas(Newtonsoft.Json.Linq.JObject changeData)
		{
			// Each key is looked up twice, once to test for presence and once to read the value.
			// The token is converted with Newtonsoft's explicit conversion to string, long, bool
			// or int to match the property type.
			if (changeData.GetValue("UserId", StringComparison.OrdinalIgnoreCase) != null)
				this.UserId = (string)changeData.GetValue("UserId", StringComparison.OrdinalIgnoreCase);
			// The order of these checks does not matter, because each key maps to its own property
			// and none depends on another.
			if (changeData.GetValue("MissionCount1", StringComparison.OrdinalIgnoreCase) != null)
				this.MissionCount1 = (long)changeData.GetValue("MissionCount1", StringComparison.OrdinalIgnoreCase);
			if (changeData.GetValue("MissionCount2", StringComparison.OrdinalIgnoreCase) != null)
				this.MissionCount2 = (long)changeData.GetValue("MissionCount2", StringComparison.OrdinalIgnoreCase);
			if (changeData.GetValue("MissionCount3", StringComparison.OrdinalIgnoreCase) != null)
				this.MissionCount3 = (long)changeData.GetValue("MissionCount3", StringComparison.OrdinalIgnoreCase);
			if (changeData.GetValue("MissionCount4", StringComparison.OrdinalIgnoreCase) != null)
				this.MissionCount4 = (long)changeData.GetValue("MissionCount4", StringComparison.OrdinalIgnoreCase);
			if (changeData.GetValue("MissionCount5", StringComparison.OrdinalIgnoreCase) != null)
				this.MissionCount5 = (long)changeData.GetValue("MissionCount5", StringComparison.OrdinalIgnoreCase);
			if (changeData.GetValue("MissionCount6", StringComparison.OrdinalIgnoreCase) != null)
				this.MissionCount6 = (long)changeData.GetValue("MissionCount6", StringComparison.OrdinalIgnoreCase);
			if (changeData.GetValue("MissionComplete1", StringComparison.OrdinalIgnoreCase) != null)
				this.MissionComplete1 = (bool)changeData.GetValue("MissionComplete1", StringComparison.OrdinalIgnoreCase);
			if (changeData.GetValue("MissionComplete2", StringComparison.OrdinalIgnoreCase) != null)
				this.MissionComplete2 = (bool)changeData.GetValue("MissionComplete2", StringComparison.OrdinalIgnoreCase);
			if (changeData.GetValue("MissionComplete3", StringComparison.OrdinalIgnoreCase) != null)
				this.MissionComplete3 = (bool)changeData.GetValue("MissionComplete3", StringComparison.OrdinalIgnoreCase);
			if (changeData.GetValue("MissionComplete4", StringComparison.OrdinalIgnoreCase) != null)
				this.MissionComplete4 = (bool)changeData.GetValue("MissionComplete4", StringComparison.OrdinalIgnoreCase);
			if (changeData.GetValue("MissionComplete5", StringComparison.OrdinalIgnoreCase) != null)
				this.MissionComplete5 = (bool)changeData.GetValue("MissionComplete5", StringComparison.OrdinalIgnoreCase);
			if (changeData.GetValue("MissionComplete6", StringComparison.OrdinalIgnoreCase) != null)
				this.MissionComplete6 = (bool)changeData.GetValue("MissionComplete6", StringComparison.OrdinalIgnoreCase);
			if (changeData.GetValue("AchievementCount1", StringComparison.OrdinalIgnoreCase) != null)
				this.AchievementCount1 = (long)changeData.GetValue("AchievementCount1", StringComparison.OrdinalIgnoreCase);
			if (changeData.GetValue("AchievementCount2", StringComparison.OrdinalIgnoreCase) != null)
				this.AchievementCount2 = (long)changeData.GetValue("AchievementCount2", StringComparison.OrdinalIgnoreCase);
			if (changeData.GetValue("AchievementCount3", StringComparison.OrdinalIgnoreCase) != null)
				this.AchievementCount3 = (long)changeData.GetValue("AchievementCount3", StringComparison.OrdinalIgnoreCase);
			if (changeData.GetValue("AchievementCount4", StringComparison.OrdinalIgnoreCase) != null)
				this.AchievementCount4 = (long)changeData.GetValue("AchievementCount4", StringComparison.OrdinalIgnoreCase);
			if (changeData.GetValue("AchievementCount5", StringComparison.OrdinalIgnoreCase) != null)
				this.AchievementCount5 = (long)changeData.GetValue("AchievementCount5", StringComparison.OrdinalIgnoreCase);
			if (changeData.GetValue("AchievementCount6", StringComparison.OrdinalIgnoreCase) != null)
				this.AchievementCount6 = (long)changeData.GetValue("AchievementCount6", StringComparison.OrdinalIgnoreCase);
			if (changeData.GetValue("AchievementCount7", StringComparison.OrdinalIgnoreCase) != null)
				this.AchievementCount7 = (long)changeData.GetValue("AchievementCount7", StringComparison.OrdinalIgnoreCase);
			if (changeData.GetValue("AchievementCount8", StringComparison.OrdinalIgnoreCase) != null)
				this.AchievementCount8 = (long)changeData.GetValue("AchievementCount8", StringComparison.OrdinalIgnoreCase);
			if (changeData.GetValue("AchievementCount9", StringComparison.OrdinalIgnoreCase) != null)
				this.AchievementCount9 = (long)changeData.GetValue("AchievementCount9", StringComparison.OrdinalIgnoreCase);
			if (changeData.GetValue("AchievementCount10", StringComparison.OrdinalIgnoreCase) != null)
				this.AchievementCount10 = (long)changeData.GetValue("AchievementCount10", StringComparison.OrdinalIgnoreCase);
			if (changeData.GetValue("AchievementCount11", StringComparison.OrdinalIgnoreCase) != null)
				this.AchievementCount11 = (long)changeData.GetValue("AchievementCount11", StringComparison.OrdinalIgnoreCase);
			if (changeData.GetValue("AchievementCount12", StringComparison.OrdinalIgnoreCase) != null)
				this.AchievementCount12 = (long)changeData.GetValue("AchievementCount12", StringComparison.OrdinalIgnoreCase);
			if (changeData.GetValue("AchievementCount13", StringComparison.OrdinalIgnoreCase) != null)
				this.AchievementCount13 = (long)changeData.GetValue("AchievementCount13", StringComparison.OrdinalIgnoreCase);
			if (changeData.GetValue("AchievementCount14", StringComparison.OrdinalIgnoreCase) != null)
				this.AchievementCount14 = (long)changeData.GetValue("AchievementCount14", StringComparison.OrdinalIgnoreCase);
			if (changeData.GetValue("AchievementCount15", StringComparison.OrdinalIgnoreCase) != null)
				this.AchievementCount15 = (long)changeData.GetValue("AchievementCount15", StringComparison.OrdinalIgnoreCase);
			if (changeData.GetValue("AchievementCount16", StringComparison.OrdinalIgnoreCase) != null)
				this.AchievementCount16 = (long)changeData.GetValue("AchievementCount16", StringComparison.OrdinalIgnoreCase);
			if (changeData.GetValue("AchievementCount17", StringComparison.OrdinalIgnoreCase) != null)
				this.AchievementCount17 = (long)changeData.GetValue("AchievementCount17", StringComparison.OrdinalIgnoreCase);
			if (changeData.GetValue("AchievementCount18", StringComparison.OrdinalIgnoreCase) != null)
				this.AchievementCount18 = (long)changeData.GetValue("AchievementCount18", StringComparison.OrdinalIgnoreCase);
			if (changeData.GetValue("AchievementCount19", StringComparison.OrdinalIgnoreCase) != null)
				this.AchievementCount19 = (long)changeData.GetValue("AchievementCount19", StringComparison.OrdinalIgnoreCase);
			if (changeData.GetValue("AchievementCount20", StringComparison.OrdinalIgnoreCase) != null)
				this.AchievementCount20 = (long)changeData.GetValue("AchievementCount20", StringComparison.OrdinalIgnoreCase);
			// Steps are read with an int conversion to match their property type, while the counts
			// above are read as long.
			if (changeData.GetValue("AchievementStep1", StringComparison.OrdinalIgnoreCase) != null)
				this.AchievementStep1 = (int)changeData.GetValue("AchievementStep1", StringComparison.OrdinalIgnoreCase);
			if (changeData.GetValue("AchievementStep2", StringComparison.OrdinalIgnoreCase) != null)
				this.AchievementStep2 = (int)changeData.GetValue("AchievementStep2", StringComparison.OrdinalIgnoreCase);
			if (changeData.GetValue("AchievementStep3", StringComparison.OrdinalIgnoreCase) != null)
				this.AchievementStep3 = (int)changeData.GetValue("AchievementStep3", StringComparison.OrdinalIgnoreCase);
			if (changeData.GetValue("AchievementStep4", StringComparison.OrdinalIgnoreCase) != null)
				this.AchievementStep4 = (int)changeData.GetValue("AchievementStep4", StringComparison.OrdinalIgnoreCase);
			if (changeData.GetValue("AchievementStep5", StringComparison.OrdinalIgnoreCase) != null)
				this.AchievementStep5 = (int)changeData.GetValue("AchievementStep5", StringComparison.OrdinalIgnoreCase);
			if (changeData.GetValue("AchievementStep6", StringComparison.OrdinalIgnoreCase) != null)
				this.AchievementStep6 = (int)changeData.GetValue("AchievementStep6", StringComparison.OrdinalIgnoreCase);
			if (changeData.GetValue("AchievementStep7", StringComparison.OrdinalIgnoreCase) != null)
				this.AchievementStep7 = (int)changeData.GetValue("AchievementStep7", StringComparison.OrdinalIgnoreCase);
			if (changeData.GetValue("AchievementStep8", StringComparison.OrdinalIgnoreCase) != null)
				this.AchievementStep8 = (int)changeData.GetValue("AchievementStep8", StringComparison.OrdinalIgnoreCase);
			if (changeData.GetValue("AchievementStep9", StringComparison.OrdinalIgnoreCase) != null)
				this.AchievementStep9 = (int)changeData.GetValue("AchievementStep9", StringComparison.OrdinalIgnoreCase);
			if (changeData.GetValue("AchievementStep10", StringComparison.OrdinalIgnoreCase) != null)
				this.AchievementStep10 = (int)changeData.GetValue("AchievementStep10", StringComparison.OrdinalIgnoreCase);
			if (changeData.GetValue("AchievementStep11", StringComparison.OrdinalIgnoreCase) != null)
				this.AchievementStep11 = (int)changeData.GetValue("AchievementStep11", StringComparison.OrdinalIgnoreCase);
			if (changeData.GetValue("AchievementStep12", StringComparison.OrdinalIgnoreCase) != null)
				this.AchievementStep12 = (int)changeData.GetValue("AchievementStep12", StringComparison.OrdinalIgnoreCase);
			if (changeData.GetValue("AchievementStep13", StringComparison.OrdinalIgnoreCase) != null)
				this.AchievementStep13 = (int)changeData.GetValue("AchievementStep13", StringComparison.OrdinalIgnoreCase);
			if (changeData.GetValue("AchievementStep14", StringComparison.OrdinalIgnoreCase) != null)
				this.AchievementStep14 = (int)changeData.GetValue("AchievementStep14", StringComparison.OrdinalIgnoreCase);
			if (changeData.GetValue("AchievementStep15", StringComparison.OrdinalIgnoreCase) != null)
				this.AchievementStep15 = (int)changeData.GetValue("AchievementStep15", StringComparison.OrdinalIgnoreCase);
			if (changeData.GetValue("AchievementStep16", StringComparison.OrdinalIgnoreCase) != null)
				this.AchievementStep16 = (int)changeData.GetValue("AchievementStep16", StringComparison.OrdinalIgnoreCase);
			if (changeData.GetValue("AchievementStep17", StringComparison.OrdinalIgnoreCase) != null)
				this.AchievementStep17 = (int)changeData.GetValue("AchievementStep17", StringComparison.OrdinalIgnoreCase);
			if (changeData.GetValue("AchievementStep18", StringComparison.OrdinalIgnoreCase) != null)
				this.AchievementStep18 = (int)changeData.GetValue("AchievementStep18", StringComparison.OrdinalIgnoreCase);
			if (changeData.GetValue("AchievementStep19", StringComparison.OrdinalIgnoreCase) != null)
				this.AchievementStep19 = (int)changeData.GetValue("AchievementStep19", StringComparison.OrdinalIgnoreCase);
			if (changeData.GetValue("AchievementStep20", StringComparison.OrdinalIgnoreCase) != null)
				this.AchievementStep20 = (int)changeData.GetValue("AchievementStep20", StringComparison.OrdinalIgnoreCase);
		}

		#region Custom
		/// <summary>
		/// Index-based getter for the six mission counters. Index n from 1 to 6 returns
		/// MissionCount n; any other index, including 0 and negatives, returns 0 instead of
		/// throwing. Callers therefore cannot tell an empty slot from an out-of-range index.
		/// </summary>
		public long GetMissionCount(int index)
		{
			switch(index)
			{
				case 1: return this.MissionCount1;
				case 2: return this.MissionCount2;
				case 3: return this.MissionCount3;
				case 4: return this.MissionCount4;
				case 5: return this.MissionCount5;
				case 6: return this.MissionCount6;
				default: return 0;
			}
		}
		/// <summary>
		/// Writes value into MissionCount1 to MissionCount6 for index 1 to 6. Any other index is
		/// ignored without error, so SetMissionCount(7, 10) changes nothing.
		/// </summary>
		public void SetMissionCount(int index, long value)
		{
			switch(index)
			{
				case 1: this.MissionCount1 = value; break;
				case 2: this.MissionCount2 = value; break;
				case 3: this.MissionCount3 = value; break;
				case 4: this.MissionCount4 = value; break;
				case 5: this.MissionCount5 = value; break;
				case 6: this.MissionCount6 = value; break;
			}
		}
		/// <summary>
		/// Same 1-based mapping for the completion flags. An out-of-range index reads as false.
		/// </summary>
		public bool GetMissionComplete(int index)
		{
			switch(index)
			{
				case 1: return this.MissionComplete1;
				case 2: return this.MissionComplete2;
				case 3: return this.MissionComplete3;
				case 4: return this.MissionComplete4;
				case 5: return this.MissionComplete5;
				case 6: return this.MissionComplete6;
				default: return false;
			}
		}
		/// <summary>
		/// Sets a completion flag for index 1 to 6. Other indexes match no case and are ignored.
		/// </summary>
		public void SetMissionComplete(int index, bool value)
		{
			switch(index)
			{
				case 1: this.MissionComplete1 = value; break;
				case 2: this.MissionComplete2 = value; break;
				case 3: this.MissionComplete3 = value; break;
				case 4: this.MissionComplete4 = value; break;
				case 5: this.MissionComplete5 = value; break;
				case 6: this.MissionComplete6 = value; break;
			}
		}
		/// <summary>
		/// Index getter over the twenty achievement counters. Indexes 1 to 20 map to
		/// AchievementCount1 to AchievementCount20, and anything else returns 0; for example,
		/// GetAchievementCount(21) returns 0.
		/// </summary>
		public long GetAchievementCount(int index)
		{
			switch(index)
			{
				case 1: return this.AchievementCount1;
				case 2: return this.AchievementCount2;
				case 3: return this.AchievementCount3;
				case 4: return this.AchievementCount4;
				case 5: return this.AchievementCount5;
				case 6: return this.AchievementCount6;
				case 7: return this.AchievementCount7;
				case 8: return this.AchievementCount8;
				case 9: return this.AchievementCount9;
				case 10: return this.AchievementCount10;
				case 11: return this.AchievementCount11;
				case 12: return this.AchievementCount12;
				case 13: return this.AchievementCount13;
				case 14: return this.AchievementCount14;
				case 15: return this.AchievementCount15;
				case 16: return this.AchievementCount16;
				case 17: return this.AchievementCount17;
				case 18: return this.AchievementCount18;
				case 19: return this.AchievementCount19;
				case 20: return this.AchievementCount20;
				default: return 0;
			}
		}
		/// <summary>
		/// Setter counterpart for the counters. Indexes outside 1 to 20 are dropped silently and
		/// the record stays unchanged.
		/// </summary>
		public void SetAchievementCount(int index, long value)
		{
			switch(index)
			{
				case 1: this.AchievementCount1 = value; break;
				case 2: this.AchievementCount2 = value; break;
				case 3: this.AchievementCount3 = value; break;
				case 4: this.AchievementCount4 = value; break;
				case 5: this.AchievementCount5 = value; break;
				case 6: this.AchievementCount6 = value; break;
				case 7: this.AchievementCount7 = value; break;
				case 8: this.AchievementCount8 = value; break;
				case 9: this.AchievementCount9 = value; break;
				case 10: this.AchievementCount10 = value; break;
				case 11: this.AchievementCount11 = value; break;
				case 12: this.AchievementCount12 = value; break;
				case 13: this.AchievementCount13 = value; break;
				case 14: this.AchievementCount14 = value; break;
				case 15: this.AchievementCount15 = value; break;
				case 16: this.AchievementCount16 = value; break;
				case 17: this.AchievementCount17 = value; break;
				case 18: this.AchievementCount18 = value; break;
				case 19: this.AchievementCount19 = value; break;
				case 20: this.AchievementCount20 = value; break;
			}
		}
		/// <summary>
		/// Step getter with the same 1 to 20 range. Out-of-range indexes read as step 0, which is
		/// also the starting value of every step.
		/// </summary>
		public int GetAchievementStep(int index)
		{
			switch(index)
			{
				case 1: return this.AchievementStep1;
				case 2: return this.AchievementStep2;
				case 3: return this.AchievementStep3;
				case 4: return this.AchievementStep4;
				case 5: return this.AchievementStep5;
				case 6: return this.AchievementStep6;
				case 7: return this.AchievementStep7;
				case 8: return this.AchievementStep8;
				case 9: return this.AchievementStep9;
				case 10: return this.AchievementStep10;
				case 11: return this.AchievementStep11;
				case 12: return this.AchievementStep12;
				case 13: return this.AchievementStep13;
				case 14: return this.AchievementStep14;
				case 15: return this.AchievementStep15;
				case 16: return this.AchievementStep16;
				case 17: return this.AchievementStep17;
				case 18: return this.AchievementStep18;
				case 19: return this.AchievementStep19;
				case 20: return this.AchievementStep20;
				default: return 0;
			}
		}
		/// <summary>
		/// Step setter. An out-of-range index leaves every step unchanged.
		/// </summary>
		public void SetAchievementStep(int index, int value)
		{
			switch(index)
			{
				case 1: this.AchievementStep1 = value; break;
				case 2: this.AchievementStep2 = value; break;
				case 3: this.AchievementStep3 = value; break;
				case 4: this.AchievementStep4 = value; break;
				case 5: this.AchievementStep5 = value; break;
				case 6: this.AchievementStep6 = value; break;
				case 7: this.AchievementStep7 = value; break;
				case 8: this.AchievementStep8 = value; break;
				case 9: this.AchievementStep9 = value; break;
				case 10: this.AchievementStep10 = value; break;
				case 11: this.AchievementStep11 = value; break;
				case 12: this.AchievementStep12 = value; break;
				case 13: this.AchievementStep13 = value; break;
				case 14: this.AchievementStep14 = value; break;
				case 15: this.AchievementStep15 = value; break;
				case 16: this.AchievementStep16 = value; break;
				case 17: this.AchievementStep17 = value; break;
				case 18: this.AchievementStep18 = value; break;
				case 19: this.AchievementStep19 = value; break;
				case 20: this.AchievementStep20 = value; break;
			}
		}

		/// <summary>
		/// Maps mission types to counters by enum member name, not by integer value, unlike
		/// GetMissionComplete(MissionType), which casts to int. Five listed types read
		/// MissionCount1 to MissionCount5 directly, and unlisted types return 0.
		/// </summary>
		public long GetMissionCount(Achievement.MissionType type)
		{
			switch(type)
			{
				case Achievement.MissionType.탭_공격_횟수: return this.MissionCount1;
				case Achievement.MissionType.일반_몬스터_처치: return this.MissionCount2;
				case Achievement.MissionType.미믹_처치: return this.MissionCount3;
				case Achievement.MissionType.가디언_레벨업: return this.MissionCount4;
				case Achievement.MissionType.엔젤피그_보상_획득: return this.MissionCount5;
				// 일일_미션_완료 is not read from MissionCount6 here. Its result is whatever
				// Melvania.Ask.Achievement.GetMissionCount6 returns for this record, whereas
				// GetMissionCount(6) reads the property directly.
				case Achievement.MissionType.일일_미션_완료: return global::Melvania.Ask.Achievement.GetMissionCount6(this);
				default: return 0;
			}
		}
		/// <summary>
		/// Setter with the same name-based mapping. Unlisted types are ignored.
		/// </summary>
		public void SetMissionCount(Achievement.MissionType type, long count)
		{
			switch(type)
			{
				case Achievement.MissionType.탭_공격_횟수: this.MissionCount1 = count; break;
				case Achievement.MissionType.일반_몬스터_처치: this.MissionCount2 = count; break;
				case Achievement.MissionType.미믹_처치: this.MissionCount3 = count; break;
				case Achievement.MissionType.가디언_레벨업: this.MissionCount4 = count; break;
				case Achievement.MissionType.엔젤피그_보상_획득: this.MissionCount5 = count; break;
				// The 일일_미션_완료 count is handed to Melvania.Ask.Achievement.SetMissionCount6
				// instead of being assigned to MissionCount6 here. This path and
				// SetMissionCount(6, n) are therefore separate routes.
				case Achievement.MissionType.일일_미션_완료: global::Melvania.Ask.Achievement.SetMissionCount6(this, count); break;
			}
		}
		/// <summary>
		/// Completion flags are chosen by the enum's integer value passed to the index overloads. A
		/// type whose value falls outside 1 to 6 reads false and writes nothing.
		/// </summary>
		public bool GetMissionComplete(Achievement.MissionType type) { return GetMissionComplete((int)type); }
		public void SetMissionComplete(Achievement.MissionType type, bool complete) { SetMissionComplete((int)type, complete); }

		/// <summary>
		/// The achievement overloads cast AchievementType to int and reuse the index switches. A
		/// type with value n reaches slot n, and values outside 1 to 20 read 0 and write nothing.
		/// </summary>
		public long GetAchievementCount(Achievement.AchievementType type) { return GetAchievementCount((int)type); }
		public void SetAchievementCount(Achievement.AchievementType type, long count) { SetAchievementCount((int)type, count); }
		public int GetAchievementStep(Achievement.AchievementType type) { return GetAchievementStep((int)type); }
		public void SetAchievementStep(Achievement.AchievementType type, int step) { SetAchievementStep((int)type, step); }

		/// <summary>
		/// Compares this record with checkRaw after the base comparison and queues update events
		/// rather than returning names. For mission values 1 to 6 and achievement values 1 to 20,
		/// it adds one event when the count differs, or otherwise when the completion flag or step
		/// differs, so a slot raises at most one event per call.
		/// </summary>
		public override void GetDifferenceMemberNames(IBsData checkRaw)
		{
			base.GetDifferenceMemberNames(checkRaw);
			// checkRaw must be an Achievements. The as-cast gives null for any other type, and the
			// first comparison that reads check then throws NullReferenceException.
			var check = checkRaw as Achievements;

			// The bound of 7 covers mission values 1 to 6, the number of mission slots. If a
			// mission slot is added, this bound must be raised with it.
			for(var i1 = 1; i1 < 7; i1++)
			{
				// Casting the loop value to MissionType sends the count comparison through the
				// name-based switch, which returns 0 on both sides for a value it does not list.
				// Completion is compared through the integer index, so it reads slot i1 directly.
				var mission = (Achievement.MissionType)i1;
				if(this.GetMissionCount(mission) != check.GetMissionCount(mission))
				{
					// The event is built from the mission that Api.Query.Achievement.GetMission
					// returns, obtained through E.UpdateMission.GetFromPool, and queued with
					// Api.Events.AddEvent.
					Api.Events.AddEvent(E.UpdateMission.GetFromPool(Api.Query.Achievement.GetMission(mission)));
				}
				else if(this.GetMissionComplete(mission) != check.GetMissionComplete(mission))
				{
					// This branch is reached only when the counts match. A slot whose count and
					// flag both changed is reported once, by the branch above.
					Api.Events.AddEvent(E.UpdateMission.GetFromPool(Api.Query.Achievement.GetMission(mission)));
				}
			}

			// The bound of 21 covers achievement values 1 to 20, matching the twenty counter and
			// step slots.
			for(var i1 = 1; i1 < 21; i1++)
			{
				var achievement = (Achievement.AchievementType)i1;
				// Both sides read the slot through the int-cast overloads, so achievement value n
				// compares AchievementCount n of the two records.
				if(this.GetAchievementCount(achievement) != check.GetAchievementCount(achievement))
				{
					Api.Events.AddEvent(E.UpdateAchievement.GetFromPool(Api.Query.Achievement.GetAchievement(achievement)));
				}
				else if(this.GetAchievementStep(achievement) != check.GetAchievementStep(achievement))
				{
					// A step change raises the same UpdateAchievement event as a count change, but
					// only when the counts were equal.
					Api.Events.AddEvent(E.UpdateAchievement.GetFromPool(Api.Query.Achievement.GetAchievement(achievement)));
				}
			}
		}

		#endregion Custom
	}
}
