/*
 * Keeps one main-character record whose numeric values live in Anti-Cheat Toolkit obscured fields
 * behind plain int, long, float and enum properties. Assign copies another Master member by
 * member, and the AssignPolicy decides which group of members is taken. GetChangeDatas serializes
 * the record and drops every key whose value equals a previous snapshot. SetChangeDatas writes
 * such a JSON object back, touching only the keys it contains, so applying one object produced
 * against a snapshot to that snapshot gives back this record's values. Indexed getters and setters
 * map slot numbers onto the numbered properties, and GetDifferenceMemberNames uses them to fire
 * cache updates after comparing with another snapshot.
 */
using System;
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;
using System.ComponentModel.DataAnnotations;
using T.Bs;
using UnityEngine;

namespace T.Ud {
	/// <summary>
	/// Each numeric property reads and writes a matching private obscured field through implicit
	/// conversions, so callers see ordinary values. UserId and the five SkillTime values are
	/// ordinary auto-properties instead. Adding a member means touching the field list, the
	/// constructor, Assign, GetChangeDatas and SetChangeDatas, which all list members by name.
	/// </summary>
	public sealed class Master : MasterLocal {
		/// <summary>
		/// Obscured fields keep the value encoded in memory and decode it on every read through the
		/// property, so code that reads a value many times in a loop pays that cost on each read.
		/// </summary>
		private ObscuredInt _Level;
		private ObscuredInt _GuardianCrew1;
		private ObscuredInt _GuardianCrew2;
		private ObscuredInt _GuardianCrew3;
		private ObscuredInt _MainUnit;
		private ObscuredInt _SkillLevel1;
		private ObscuredInt _SkillLevel2;
		private ObscuredInt _SkillLevel3;
		private ObscuredInt _SkillLevel4;
		private ObscuredInt _SkillLevel5;
		private ObscuredInt _EquipCostume;
		private ObscuredInt _HaveCostume1;
		private ObscuredInt _HaveCostume2;
		private ObscuredLong _RaidTapCount;
		private ObscuredInt _MainStoryRead;
		private ObscuredLong _RaidDamage;
		private ObscuredFloat _RaidClearTime;
		private ObscuredInt _BlessingLevel1;
		private ObscuredInt _BlessingLevel2;
		private ObscuredInt _BlessingLevel3;
		private ObscuredInt _BlessingLevel4;
		private ObscuredInt _BlessingLevel5;
		private ObscuredInt _BlessingLevel6;
		private ObscuredInt _BlessingLevel7;
		private ObscuredInt _BlessingLevel8;
		private ObscuredInt _BlessingLevel9;
		private ObscuredInt _BlessingLevel10;
		private ObscuredInt _BlessingLevel11;
		private ObscuredInt _BlessingLevel12;
		private ObscuredInt _BlessingLevel13;
		private ObscuredInt _BlessingLevel14;
		private ObscuredInt _BlessingLevel15;
		private ObscuredInt _MagicStickLevel;
		private ObscuredInt _MagicStickSkill;
		private ObscuredInt _LobbyBg;
		/// <summary>
		/// Builds the starting record: level 1, 선택안함 in all three crew slots, C.Unit.DefaultId as
		/// main unit, skill 1 at level 1 and skills 2 to 5 at 0, HaveCostume1 at 1, magic stick
		/// level 1, every skill time at C.Time.BeginTime, and 0 elsewhere. The one exception is
		/// RaidClearTime, which starts at 10000. If a freshly built Master is passed to
		/// GetChangeDatas as the before snapshot, only members moved away from these values stay in
		/// the diff.
		/// </summary>
		public Master() : base(IBsData.Kind.Ud_Master) {
			UserId = string.Empty;
			Level = 1;
			GuardianCrew1 = T.Guardian.GuardianType.선택안함;
			GuardianCrew2 = T.Guardian.GuardianType.선택안함;
			GuardianCrew3 = T.Guardian.GuardianType.선택안함;
			MainUnit = C.Unit.DefaultId;
			SkillLevel1 = 1;
			SkillLevel2 = 0;
			SkillLevel3 = 0;
			SkillLevel4 = 0;
			SkillLevel5 = 0;
			EquipCostume = 0;
			HaveCostume1 = 1;
			HaveCostume2 = 0;
			RaidTapCount = 0;
			MainStoryRead = 0;
			RaidDamage = 0;
			// RaidClearTime is the only member here that starts at a non-zero float, so a zero in
			// a diff means it was explicitly set to zero.
			RaidClearTime = 10000.0f;
			// Skill times start at C.Time.BeginTime, but GetSkillTime answers slots outside 1 to 5
			// with C.Time.EndTime, so the two sentinel values are distinct.
			SkillTime1 = C.Time.BeginTime;
			SkillTime2 = C.Time.BeginTime;
			SkillTime3 = C.Time.BeginTime;
			SkillTime4 = C.Time.BeginTime;
			SkillTime5 = C.Time.BeginTime;
			BlessingLevel1 = 0;
			BlessingLevel2 = 0;
			BlessingLevel3 = 0;
			BlessingLevel4 = 0;
			BlessingLevel5 = 0;
			BlessingLevel6 = 0;
			BlessingLevel7 = 0;
			BlessingLevel8 = 0;
			BlessingLevel9 = 0;
			BlessingLevel10 = 0;
			BlessingLevel11 = 0;
			BlessingLevel12 = 0;
			BlessingLevel13 = 0;
			BlessingLevel14 = 0;
			BlessingLevel15 = 0;
			MagicStickLevel = 1;
			MagicStickSkill = 0;
			LobbyBg = 0;
		}
		/// <summary>
		/// UserId is compared with string equality in GetChangeDatas, so the same id text in a
		/// different string instance still counts as unchanged and is removed from the diff.
		/// </summary>
		[Key]
		public string UserId { get; set; }
		public int Level {
			get { return _Level; }
			set { _Level = value; }
		}
		/// <summary>
		/// The crew slots store the enum's int value and cast it back on read. Any int round-trips
		/// unchanged, including one with no named GuardianType member. SetChangeDatas relies on the
		/// same int cast when reading a slot from JSON.
		/// </summary>
		public T.Guardian.GuardianType GuardianCrew1 {
			get { return (T.Guardian.GuardianType)(int)_GuardianCrew1; }
			set { _GuardianCrew1 = (int)value; }
		}
		public T.Guardian.GuardianType GuardianCrew2 {
			get { return (T.Guardian.GuardianType)(int)_GuardianCrew2; }
			set { _GuardianCrew2 = (int)value; }
		}
		public T.Guardian.GuardianType GuardianCrew3 {
			get { return (T.Guardian.GuardianType)(int)_GuardianCrew3; }
			set { _GuardianCrew3 = (int)value; }
		}
		public int MainUnit {
			get { return _MainUnit; }
			set { _MainUnit = value; }
		}
		public int SkillLevel1 {
			get { return _SkillLevel1; }
			set { _SkillLevel1 = value; }
		}
		public int SkillLevel2 {
			get { return _SkillLevel2; }
			set { _SkillLevel2 = value; }
		}
		public int SkillLevel3 {
			get { return _SkillLevel3; }
			set { _SkillLevel3 = value; }
		}
		public int SkillLevel4 {
			get { return _SkillLevel4; }
			set { _SkillLevel4 = value; }
		}
		public int SkillLevel5 {
			get { return _SkillLevel5; }
			set { _SkillLevel5 = value; }
		}
		public int EquipCostume {
			get { return _EquipCostume; }
			set { _EquipCostume = value; }
		}
		public int HaveCostume1 {
			get { return _HaveCostume1; }
			set { _HaveCostume1 = value; }
		}
		public int HaveCostume2 {
			get { return _HaveCostume2; }
			set { _HaveCostume2 = value; }
		}
		public long RaidTapCount {
			get { return _RaidTapCount; }
			set { _RaidTapCount = value; }
		}
		public int MainStoryRead {
			get { return _MainStoryRead; }
			set { _MainStoryRead = value; }
		}
		public long RaidDamage {
			get { return _RaidDamage; }
			set { _RaidDamage = value; }
		}
		public float RaidClearTime {
			get { return _RaidClearTime; }
			set { _RaidClearTime = value; }
		}
		/// <summary>
		/// These five values are not obscured. DateTime equality, as used by GetChangeDatas,
		/// compares ticks only and ignores Kind, so a UTC time and a local time with the same ticks
		/// count as equal.
		/// </summary>
		public System.DateTime SkillTime1 { get; set; }
		public System.DateTime SkillTime2 { get; set; }
		public System.DateTime SkillTime3 { get; set; }
		public System.DateTime SkillTime4 { get; set; }
		public System.DateTime SkillTime5 { get; set; }
		public int BlessingLevel1 {
			get { return _BlessingLevel1; }
			set { _BlessingLevel1 = value; }
		}
		public int BlessingLevel2 {
			get { return _BlessingLevel2; }
			set { _BlessingLevel2 = value; }
		}
		public int BlessingLevel3 {
			get { return _BlessingLevel3; }
			set { _BlessingLevel3 = value; }
		}
		public int BlessingLevel4 {
			get { return _BlessingLevel4; }
			set { _BlessingLevel4 = value; }
		}
		public int BlessingLevel5 {
			get { return _BlessingLevel5; }
			set { _BlessingLevel5 = value; }
		}
		public int BlessingLevel6 {
			get { return _BlessingLevel6; }
			set { _BlessingLevel6 = value; }
		}
		public int BlessingLevel7 {
			get { return _BlessingLevel7; }
			set { _BlessingLevel7 = value; }
		}
		public int BlessingLevel8 {
			get { return _BlessingLevel8; }
			set { _BlessingLevel8 = value; }
		}
		public int BlessingLevel9 {
			get { return _BlessingLevel9; }
			set { _BlessingLevel9 = value; }
		}
		public int BlessingLevel10 {
			get { return _BlessingLevel10; }
			set { _BlessingLevel10 = value; }
		}
		public int BlessingLevel11 {
			get { return _BlessingLevel11; }
			set { _BlessingLevel11 = value; }
		}
		public int BlessingLevel12 {
			get { return _BlessingLevel12; }
			set { _BlessingLevel12 = value; }
		}
		public int BlessingLevel13 {
			get { return _BlessingLevel13; }
			set { _BlessingLevel13 = value; }
		}
		public int BlessingLevel14 {
			get { return _BlessingLevel14; }
			set { _BlessingLevel14 = value; }
		}
		public int BlessingLevel15 {
			get { return _BlessingLevel15; }
			set { _BlessingLevel15 = value; }
		}
		public int MagicStickLevel {
			get { return _MagicStickLevel; }
			set { _MagicStickLevel = value; }
		}
		public int MagicStickSkill {
			get { return _MagicStickSkill; }
			set { _MagicStickSkill = value; }
		}
		public int LobbyBg {
			get { return _LobbyBg; }
			set { _LobbyBg = value; }
		}
		/// <summary>
		/// Copies members from rhsRaw, which must be a Master. Each member either takes the other
		/// record's value or keeps its own, depending on policy. Full takes everything.
		/// OnlyClientSync takes UserId, level, crew, main unit, skill levels, EquipCostume, raid
		/// values, MainStoryRead and skill times. OnlyServerSync takes the owned costumes, blessing
		/// levels, magic stick values and LobbyBg. With any other policy value, every member here
		/// keeps its current value.
		/// </summary>
		public override void Assign(IBsData rhsRaw, AssignPolicy policy = AssignPolicy.Full) {
			// The base part is always copied with Full, whatever policy was passed, so the member
			// groups above only govern this class's own members.
			base.Assign(rhsRaw, AssignPolicy.Full);
			var rhs = rhsRaw as Master;
			// Members that OnlyClientSync copies: for example, with OnlyClientSync and rhs.Level
			// 7, Level becomes 7 while HaveCostume1 and the blessings stay as they were.
			UserId = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync ? rhs.UserId : UserId;
			Level = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync ? rhs.Level : Level;
			GuardianCrew1 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync ? rhs.GuardianCrew1 : GuardianCrew1;
			GuardianCrew2 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync ? rhs.GuardianCrew2 : GuardianCrew2;
			GuardianCrew3 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync ? rhs.GuardianCrew3 : GuardianCrew3;
			MainUnit = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync ? rhs.MainUnit : MainUnit;
			SkillLevel1 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync ? rhs.SkillLevel1 : SkillLevel1;
			SkillLevel2 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync ? rhs.SkillLevel2 : SkillLevel2;
			SkillLevel3 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync ? rhs.SkillLevel3 : SkillLevel3;
			SkillLevel4 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync ? rhs.SkillLevel4 : SkillLevel4;
			SkillLevel5 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync ? rhs.SkillLevel5 : SkillLevel5;
			EquipCostume = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync ? rhs.EquipCostume : EquipCostume;
			// From here the test switches to OnlyServerSync for the two owned-costume values.
			// EquipCostume above is still in the client group, so one sync direction can change
			// which costume is equipped without touching which costumes are owned.
			HaveCostume1 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.HaveCostume1 : HaveCostume1;
			HaveCostume2 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.HaveCostume2 : HaveCostume2;
			RaidTapCount = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync ? rhs.RaidTapCount : RaidTapCount;
			MainStoryRead = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync ? rhs.MainStoryRead : MainStoryRead;
			RaidDamage = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync ? rhs.RaidDamage : RaidDamage;
			RaidClearTime = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync ? rhs.RaidClearTime : RaidClearTime;
			SkillTime1 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync ? rhs.SkillTime1 : SkillTime1;
			SkillTime2 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync ? rhs.SkillTime2 : SkillTime2;
			SkillTime3 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync ? rhs.SkillTime3 : SkillTime3;
			SkillTime4 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync ? rhs.SkillTime4 : SkillTime4;
			SkillTime5 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyClientSync ? rhs.SkillTime5 : SkillTime5;
			// All fifteen blessing levels, the magic stick values and LobbyBg belong to the
			// OnlyServerSync group. A client-direction sync leaves them untouched even when rhs
			// holds different values.
			BlessingLevel1 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.BlessingLevel1 : BlessingLevel1;
			BlessingLevel2 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.BlessingLevel2 : BlessingLevel2;
			BlessingLevel3 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.BlessingLevel3 : BlessingLevel3;
			BlessingLevel4 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.BlessingLevel4 : BlessingLevel4;
			BlessingLevel5 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.BlessingLevel5 : BlessingLevel5;
			BlessingLevel6 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.BlessingLevel6 : BlessingLevel6;
			BlessingLevel7 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.BlessingLevel7 : BlessingLevel7;
			BlessingLevel8 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.BlessingLevel8 : BlessingLevel8;
			BlessingLevel9 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.BlessingLevel9 : BlessingLevel9;
			BlessingLevel10 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.BlessingLevel10 : BlessingLevel10;
			BlessingLevel11 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.BlessingLevel11 : BlessingLevel11;
			BlessingLevel12 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.BlessingLevel12 : BlessingLevel12;
			BlessingLevel13 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.BlessingLevel13 : BlessingLevel13;
			BlessingLevel14 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.BlessingLevel14 : BlessingLevel14;
			BlessingLevel15 = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.BlessingLevel15 : BlessingLevel15;
			MagicStickLevel = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.MagicStickLevel : MagicStickLevel;
			MagicStickSkill = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.MagicStickSkill : MagicStickSkill;
			LobbyBg = policy == AssignPolicy.Full || policy == AssignPolicy.OnlyServerSync ? rhs.LobbyBg : LobbyBg;
		}
		/// <summary>
		/// Returns a JSON object holding only the members whose values differ from before, which
		/// must be a Master. For example, if before has Level 3 and SkillLevel2 0, and this record
		/// has Level 4 and SkillLevel2 0, then "Level": 4 stays and "SkillLevel2" is removed. If
		/// nothing differs, every key listed below is removed. The result is the input
		/// SetChangeDatas expects.
		/// </summary>
		public override Newtonsoft.Json.Linq.JObject GetChangeDatas(IBsData before) {
			var master = (Master)before;

			// Starts from a full serialization of this record, then removes keys one by one. Any
			// serialized property not checked below stays in the result whether or not it changed,
			// and each key name must match the property name Newtonsoft writes.
			var result = Newtonsoft.Json.Linq.JObject.FromObject(this);
			// Each check compares decoded property values, not the obscured fields, so two records
			// holding the same number in different encoded forms count as equal.
			if (UserId == master.UserId) 					result.Remove("UserId");
			if (Level == master.Level) 					result.Remove("Level");
			if (GuardianCrew1 == master.GuardianCrew1) 					result.Remove("GuardianCrew1");
			if (GuardianCrew2 == master.GuardianCrew2) 					result.Remove("GuardianCrew2");
			if (GuardianCrew3 == master.GuardianCrew3) 					result.Remove("GuardianCrew3");
			if (MainUnit == master.MainUnit) 					result.Remove("MainUnit");
			if (SkillLevel1 == master.SkillLevel1) 					result.Remove("SkillLevel1");
			if (SkillLevel2 == master.SkillLevel2) 					result.Remove("SkillLevel2");
			if (SkillLevel3 == master.SkillLevel3) 					result.Remove("SkillLevel3");
			if (SkillLevel4 == master.SkillLevel4) 					result.Remove("SkillLevel4");
			if (SkillLevel5 == master.SkillLevel5) 					result.Remove("SkillLevel5");
			if (EquipCostume == master.EquipCostume) 					result.Remove("EquipCostume");
			if (HaveCostume1 == master.HaveCostume1) 					result.Remove("HaveCostume1");
			if (HaveCostume2 == master.HaveCostume2) 					result.Remove("HaveCostume2");
			if (RaidTapCount == master.RaidTapCount) 					result.Remove("RaidTapCount");
			if (MainStoryRead == master.MainStoryRead) 					result.Remove("MainStoryRead");
			if (RaidDamage == master.RaidDamage) 					result.Remove("RaidDamage");
			// This is an exact float comparison: 12.5f against 12.5f removes the key, but any
			// difference, however small, keeps it.
			if (RaidClearTime == master.RaidClearTime) 					result.Remove("RaidClearTime");
			// DateTime comparison looks at ticks only, so a skill time that differs only in Kind
			// is treated as unchanged and left out of the diff.
			if (SkillTime1 == master.SkillTime1) 					result.Remove("SkillTime1");
			if (SkillTime2 == master.SkillTime2) 					result.Remove("SkillTime2");
			if (SkillTime3 == master.SkillTime3) 					result.Remove("SkillTime3");
			if (SkillTime4 == master.SkillTime4) 					result.Remove("SkillTime4");
			if (SkillTime5 == master.SkillTime5) 					result.Remove("SkillTime5");
			if (BlessingLevel1 == master.BlessingLevel1) 					result.Remove("BlessingLevel1");
			if (BlessingLevel2 == master.BlessingLevel2) 					result.Remove("BlessingLevel2");
			if (BlessingLevel3 == master.BlessingLevel3) 					result.Remove("BlessingLevel3");
			if (BlessingLevel4 == master.BlessingLevel4) 					result.Remove("BlessingLevel4");
			if (BlessingLevel5 == master.BlessingLevel5) 					result.Remove("BlessingLevel5");
			if (BlessingLevel6 == master.BlessingLevel6) 					result.Remove("BlessingLevel6");
			if (BlessingLevel7 == master.BlessingLevel7) 					result.Remove("BlessingLevel7");
			if (BlessingLevel8 == master.BlessingLevel8) 					result.Remove("BlessingLevel8");
			if (BlessingLevel9 == master.BlessingLevel9) 					result.Remove("BlessingLevel9");
			if (BlessingLevel10 == master.BlessingLevel10) 					result.Remove("BlessingLevel10");
			if (BlessingLevel11 == master.BlessingLevel11) 					result.Remove("BlessingLevel11");
			if (BlessingLevel12 == master.BlessingLevel12) 					result.Remove("BlessingLevel12");
			if (BlessingLevel13 == master.BlessingLevel13) 					result.Remove("BlessingLevel13");
			if (BlessingLevel14 == master.BlessingLevel14) 					result.Remove("BlessingLevel14");
			if (BlessingLevel15 == master.BlessingLevel15) 					result.Remove("BlessingLevel15");
			if (MagicStickLevel == master.MagicStickLevel) 					result.Remove("MagicStickLevel");
			if (MagicStickSkill == master.MagicStickSkill) 					result.Remove("MagicStickSkill");
			if (LobbyBg == master.LobbyBg) 					result.Remove("LobbyBg");

			// The returned object is newly built from this record and holds values, not references
			// back into it, so editing it does not change the record.
			return result;
		}
		/// <summary>
		/// Applies a JSON object of changed values, such as one built by GetChangeDatas. Keys are
		/// matched ignoring case, keys that are absent leave their member unchanged, and keys this
		/// method does not list are ignored. For example, {"level": 5} sets Level to 5 and touches
		/// nothing else.
		/// </summary>
		public override void SetChangeDatas(Newtonsoft.Json.Linq.JObject changeData) {
			// Each key is looked up twice, once to test for presence and once to read it. Both
			// lookups use the same case-insensitive comparison, so they find the same token.
			if (changeData.GetValue("UserId", StringComparison.OrdinalIgnoreCase) != null) { UserId = (string)changeData.GetValue("UserId", StringComparison.OrdinalIgnoreCase); }
			if (changeData.GetValue("Level", StringComparison.OrdinalIgnoreCase) != null) { Level = (int)changeData.GetValue("Level", StringComparison.OrdinalIgnoreCase); }
			// The crew slots are read as an int and cast to GuardianType, which matches
			// GetChangeDatas as long as the enum is serialized as a number.
			if (changeData.GetValue("GuardianCrew1", StringComparison.OrdinalIgnoreCase) != null) { GuardianCrew1 = (T.Guardian.GuardianType)(int)changeData.GetValue("GuardianCrew1", StringComparison.OrdinalIgnoreCase); }
			if (changeData.GetValue("GuardianCrew2", StringComparison.OrdinalIgnoreCase) != null) { GuardianCrew2 = (T.Guardian.GuardianType)(int)changeData.GetValue("GuardianCrew2", StringComparison.OrdinalIgnoreCase); }
			if (changeData.GetValue("GuardianCrew3", StringComparison.OrdinalIgnoreCase) != null) { GuardianCrew3 = (T.Guardian.GuardianType)(int)changeData.GetValue("GuardianCrew3", StringComparison.OrdinalIgnoreCase); }
			if (changeData.GetValue("MainUnit", StringComparison.OrdinalIgnoreCase) != null) { MainUnit = (int)changeData.GetValue("MainUnit", StringComparison.OrdinalIgnoreCase); }
			if (changeData.GetValue("SkillLevel1", StringComparison.OrdinalIgnoreCase) != null) { SkillLevel1 = (int)changeData.GetValue("SkillLevel1", StringComparison.OrdinalIgnoreCase); }
			if (changeData.GetValue("SkillLevel2", StringComparison.OrdinalIgnoreCase) != null) { SkillLevel2 = (int)changeData.GetValue("SkillLevel2", StringComparison.OrdinalIgnoreCase); }
			if (changeData.GetValue("SkillLevel3", StringComparison.OrdinalIgnoreCase) != null) { SkillLevel3 = (int)changeData.GetValue("SkillLevel3", StringComparison.OrdinalIgnoreCase); }
			if (changeData.GetValue("SkillLevel4", StringComparison.OrdinalIgnoreCase) != null) { SkillLevel4 = (int)changeData.GetValue("SkillLevel4", StringComparison.OrdinalIgnoreCase); }
			if (changeData.GetValue("SkillLevel5", StringComparison.OrdinalIgnoreCase) != null) { SkillLevel5 = (int)changeData.GetValue("SkillLevel5", StringComparison.OrdinalIgnoreCase); }
			if (changeData.GetValue("EquipCostume", StringComparison.OrdinalIgnoreCase) != null) { EquipCostume = (int)changeData.GetValue("EquipCostume", StringComparison.OrdinalIgnoreCase); }
			if (changeData.GetValue("HaveCostume1", StringComparison.OrdinalIgnoreCase) != null) { HaveCostume1 = (int)changeData.GetValue("HaveCostume1", StringComparison.OrdinalIgnoreCase); }
			if (changeData.GetValue("HaveCostume2", StringComparison.OrdinalIgnoreCase) != null) { HaveCostume2 = (int)changeData.GetValue("HaveCostume2", StringComparison.OrdinalIgnoreCase); }
			// RaidTapCount and RaidDamage are read as long, so values larger than the int range
			// survive the round trip.
			if (changeData.GetValue("RaidTapCount", StringComparison.OrdinalIgnoreCase) != null) { RaidTapCount = (long)changeData.GetValue("RaidTapCount", StringComparison.OrdinalIgnoreCase); }
			if (changeData.GetValue("MainStoryRead", StringComparison.OrdinalIgnoreCase) != null) { MainStoryRead = (int)changeData.GetValue("MainStoryRead", StringComparison.OrdinalIgnoreCase); }
			if (changeData.GetValue("RaidDamage", StringComparison.OrdinalIgnoreCase) != null) { RaidDamage = (long)changeData.GetValue("RaidDamage", StringComparison.OrdinalIgnoreCase); }
			// RaidClearTime is read back through a float cast, so the value written by
			// GetChangeDatas is narrowed back to float precision.
			if (changeData.GetValue("RaidClearTime", StringComparison.OrdinalIgnoreCase) != null) { RaidClearTime = (float)changeData.GetValue("RaidClearTime", StringComparison.OrdinalIgnoreCase); }
			if (changeData.GetValue("SkillTime1", StringComparison.OrdinalIgnoreCase) != null) { SkillTime1 = (System.DateTime)changeData.GetValue("SkillTime1", StringComparison.OrdinalIgnoreCase); }
			if (changeData.GetValue("SkillTime2", StringComparison.OrdinalIgnoreCase) != null) { SkillTime2 = (System.DateTime)changeData.GetValue("SkillTime2", StringComparison.OrdinalIgnoreCase); }
			if (changeData.GetValue("SkillTime3", StringComparison.OrdinalIgnoreCase) != null) { SkillTime3 = (System.DateTime)changeData.GetValue("SkillTime3", StringComparison.OrdinalIgnoreCase); }
			if (changeData.GetValue("SkillTime4", StringComparison.OrdinalIgnoreCase) != null) { SkillTime4 = (System.DateTime)changeData.GetValue("SkillTime4", StringComparison.OrdinalIgnoreCase); }
			if (changeData.GetValue("SkillTime5", StringComparison.OrdinalIgnoreCase) != null) { SkillTime5 = (System.DateTime)changeData.GetValue("SkillTime5", StringComparison.OrdinalIgnoreCase); }
			if (changeData.GetValue("BlessingLevel1", StringComparison.OrdinalIgnoreCase) != null) { BlessingLevel1 = (int)changeData.GetValue("BlessingLevel1", StringComparison.OrdinalIgnoreCase); }
			if (changeData.GetValue("BlessingLevel2", StringComparison.OrdinalIgnoreCase) != null) { BlessingLevel2 = (int)changeData.GetValue("BlessingLevel2", StringComparison.OrdinalIgnoreCase); }
			if (changeData.GetValue("BlessingLevel3", StringComparison.OrdinalIgnoreCase) != null) { BlessingLevel3 = (int)changeData.GetValue("BlessingLevel3", StringComparison.OrdinalIgnoreCase); }
			if (changeData.GetValue("BlessingLevel4", StringComparison.OrdinalIgnoreCase) != null) { BlessingLevel4 = (int)changeData.GetValue("BlessingLevel4", StringComparison.OrdinalIgnoreCase); }
			if (changeData.GetValue("BlessingLevel5", StringComparison.OrdinalIgnoreCase) != null) { BlessingLevel5 = (int)changeData.GetValue("BlessingLevel5", StringComparison.OrdinalIgnoreCase); }
			if (changeData.GetValue("BlessingLevel6", StringComparison.OrdinalIgnoreCase) != null) { BlessingLevel6 = (int)changeData.GetValue("BlessingLevel6", StringComparison.OrdinalIgnoreCase); }
			if (changeData.GetValue("BlessingLevel7", StringComparison.OrdinalIgnoreCase) != null) { BlessingLevel7 = (int)changeData.GetValue("BlessingLevel7", StringComparison.OrdinalIgnoreCase); }
			if (changeData.GetValue("BlessingLevel8", StringComparison.OrdinalIgnoreCase) != null) { BlessingLevel8 = (int)changeData.GetValue("BlessingLevel8", StringComparison.OrdinalIgnoreCase); }
			if (changeData.GetValue("BlessingLevel9", StringComparison.OrdinalIgnoreCase) != null) { BlessingLevel9 = (int)changeData.GetValue("BlessingLevel9", StringComparison.OrdinalIgnoreCase); }
			if (changeData.GetValue("BlessingLevel10", StringComparison.OrdinalIgnoreCase) != null) { BlessingLevel10 = (int)changeData.GetValue("BlessingLevel10", StringComparison.OrdinalIgnoreCase); }
			if (changeData.GetValue("BlessingLevel11", StringComparison.OrdinalIgnoreCase) != null) { BlessingLevel11 = (int)changeData.GetValue("BlessingLevel11", StringComparison.OrdinalIgnoreCase); }
			if (changeData.GetValue("BlessingLevel12", StringComparison.OrdinalIgnoreCase) != null) { BlessingLevel12 = (int)changeData.GetValue("BlessingLevel12", StringComparison.OrdinalIgnoreCase); }
			if (changeData.GetValue("BlessingLevel13", StringComparison.OrdinalIgnoreCase) != null) { BlessingLevel13 = (int)changeData.GetValue("BlessingLevel13", StringComparison.OrdinalIgnoreCase); }
			if (changeData.GetValue("BlessingLevel14", StringComparison.OrdinalIgnoreCase) != null) { BlessingLevel14 = (int)changeData.GetValue("BlessingLevel14", StringComparison.OrdinalIgnoreCase); }
			if (changeData.GetValue("BlessingLevel15", StringComparison.OrdinalIgnoreCase) != null) { BlessingLevel15 = (int)changeData.GetValue("BlessingLevel15", StringComparison.OrdinalIgnoreCase); }
			if (changeData.GetValue("MagicStickLevel", StringComparison.OrdinalIgnoreCase) != null) { MagicStickLevel = (int)changeData.GetValue("MagicStickLevel", StringComparison.OrdinalIgnoreCase); }
			if (changeData.GetValue("MagicStickSkill", StringComparison.OrdinalIgnoreCase) != null) { MagicStickSkill = (int)changeData.GetValue("MagicStickSkill", StringComparison.OrdinalIgnoreCase); }
			if (changeData.GetValue("LobbyBg", StringComparison.OrdinalIgnoreCase) != null) { LobbyBg = (int)changeData.GetValue("LobbyBg", StringComparison.OrdinalIgnoreCase); }
		}
		/// <summary>
		/// Crew slots use zero-based indices 0 to 2, unlike the skill and blessing slots, which
		/// start at 1. Any other index returns 선택안함, so callers cannot tell an out-of-range index
		/// from an empty slot.
		/// </summary>
		public T.Guardian.GuardianType GetGuardianCrew(int index) {
			return index switch {
				0 => GuardianCrew1,
				1 => GuardianCrew2,
				2 => GuardianCrew3,
				_ => T.Guardian.GuardianType.선택안함,
			};
		}
		/// <summary>
		/// Indices outside 0 to 2 are silently ignored: nothing is stored and nothing is reported.
		/// </summary>
		public void SetGuardianCrew(int index, T.Guardian.GuardianType value) {
			switch (index) {
				case 0: GuardianCrew1 = value; break;
				case 1: GuardianCrew2 = value; break;
				case 2: GuardianCrew3 = value; break;
				default: break;
			}
		}
		/// <summary>
		/// Skill slots are one-based, 1 to 5. Any other index, including 0, returns 0, the same
		/// value unlearned skills 2 to 5 start with.
		/// </summary>
		public int GetSkillLevel(int index) {
			return index switch {
				1 => SkillLevel1,
				2 => SkillLevel2,
				3 => SkillLevel3,
				4 => SkillLevel4,
				5 => SkillLevel5,
				_ => default,
			};
		}
		/// <summary>
		/// Only indices 1 to 5 write anything; SetSkillLevel(0, 3) and SetSkillLevel(6, 3) change
		/// nothing.
		/// </summary>
		public void SetSkillLevel(int index, int value) {
			switch (index) {
				case 1: SkillLevel1 = value; break;
				case 2: SkillLevel2 = value; break;
				case 3: SkillLevel3 = value; break;
				case 4: SkillLevel4 = value; break;
				case 5: SkillLevel5 = value; break;
				default: break;
			}
		}
		/// <summary>
		/// Out-of-range slots return C.Time.EndTime rather than a default DateTime, so callers
		/// comparing against that value get a fixed sentinel.
		/// </summary>
		public System.DateTime GetSkillTime(int index) {
			return index switch {
				1 => SkillTime1,
				2 => SkillTime2,
				3 => SkillTime3,
				4 => SkillTime4,
				5 => SkillTime5,
				_ => C.Time.EndTime,
			};
		}
		public void SetSkillTime(int index, System.DateTime value) {
			switch (index) {
				case 1: SkillTime1 = value; break;
				case 2: SkillTime2 = value; break;
				case 3: SkillTime3 = value; break;
				case 4: SkillTime4 = value; break;
				case 5: SkillTime5 = value; break;
				default: break;
			}
		}
		/// <summary>
		/// Blessing slots are one-based, 1 to 15. Any other index returns 0, which is also every
		/// blessing's starting level.
		/// </summary>
		public int GetBlessingLevel(int index) {
			return index switch {
				1 => BlessingLevel1,
				2 => BlessingLevel2,
				3 => BlessingLevel3,
				4 => BlessingLevel4,
				5 => BlessingLevel5,
				6 => BlessingLevel6,
				7 => BlessingLevel7,
				8 => BlessingLevel8,
				9 => BlessingLevel9,
				10 => BlessingLevel10,
				11 => BlessingLevel11,
				12 => BlessingLevel12,
				13 => BlessingLevel13,
				14 => BlessingLevel14,
				15 => BlessingLevel15,
				_ => 0,
			};
		}
		/// <summary>
		/// Only indices 1 to 15 store the value; other indices are ignored without any signal.
		/// </summary>
		public void SetBlessingLevel(int index, int value) {
			switch (index) {
				case 1: BlessingLevel1 = value; break;
				case 2: BlessingLevel2 = value; break;
				case 3: BlessingLevel3 = value; break;
				case 4: BlessingLevel4 = value; break;
				case 5: BlessingLevel5 = value; break;
				case 6: BlessingLevel6 = value; break;
				case 7: BlessingLevel7 = value; break;
				case 8: BlessingLevel8 = value; break;
				case 9: BlessingLevel9 = value; break;
				case 10: BlessingLevel10 = value; break;
				case 11: BlessingLevel11 = value; break;
				case 12: BlessingLevel12 = value; break;
				case 13: BlessingLevel13 = value; break;
				case 14: BlessingLevel14 = value; break;
				case 15: BlessingLevel15 = value; break;
				default: break;
			}
		}
		/// <summary>
		/// These overloads cast the enum to int and forward it to the indexed versions above. A
		/// SkillKind or BlessingKind member reaches a stored field only if its numeric value lies
		/// in the matching one-based range, 1 to 5 or 1 to 15; any other member reads as 0 or
		/// EndTime, and writes are dropped.
		/// </summary>
		public int GetSkillLevel(T.Master.SkillKind kind) { return GetSkillLevel((int)kind); }
		public void SetSkillLevel(T.Master.SkillKind kind, int level) { SetSkillLevel((int)kind, level); }
		public System.DateTime GetSkillTime(T.Master.SkillKind kind) { return GetSkillTime((int)kind); }
		public void SetSkillTime(T.Master.SkillKind kind, System.DateTime time) { SetSkillTime((int)kind, time); }
		public int GetBlessingLevel(T.Master.BlessingKind kind) { return GetBlessingLevel((int)kind); }
		public void SetBlessingLevel(T.Master.BlessingKind kind, int level) { SetBlessingLevel((int)kind, level); }
		/// <summary>
		/// Compares this record with checkRaw, which must be a Master, after the base comparison
		/// has run, and calls Api.Cash.Update for the changes it finds. Nothing is returned. Only
		/// level, crew and skill level changes trigger updates here; blessing, costume, raid and
		/// skill time changes do not.
		/// </summary>
		public override void GetDifferenceMemberNames(IBsData checkRaw) {
			// The base comparison runs first, so any updates it triggers happen before the ones
			// below.
			base.GetDifferenceMemberNames(checkRaw);
			var check = checkRaw as Master;

			// A level difference in either direction triggers exactly one Master_LevelUp update.
			if (Level != check.Level) Api.Cash.Update(T.Cash.Type.Master_LevelUp);
			// The three crew slots are checked with zero-based indices. The loop stops at the
			// first difference, so Master_GuardianCrewInfo fires at most once even when all three
			// slots changed.
			for (int i = 0; i < 3; ++i) {
				if (GetGuardianCrew(i) != check.GetGuardianCrew(i)) {
					Api.Cash.Update(T.Cash.Type.Master_GuardianCrewInfo);
					break;
				}
			}
			// The bound is exclusive, so the loop visits skill slots 1 to 5 and never slot 0,
			// matching the one-based skill getters.
			int maxSkillId = 6;
			for (int i = 1; i < maxSkillId; ++i) {
				// This loop has no break, so each differing skill triggers its own
				// Master_SkillLevelUp call. For example, if skills 2 and 4 changed, Update runs
				// twice.
				if (GetSkillLevel((T.Master.SkillKind)i) != check.GetSkillLevel((T.Master.SkillKind)i)) {
					Api.Cash.Update(T.Cash.Type.Master_SkillLevelUp);
				}
			}
		}
	}
}
