/*
 * Keeps one player's position on the map, keyed by UserId: area, stage, guardian-boss state and a
 * mimic index, with area and stage held in ObscuredInt backing fields. Assign copies another
 * record's fields, and the policy decides which fields are taken. GetChangeDatas serializes the
 * record and drops every property that equals the earlier snapshot, which gives a JSON diff.
 * SetChangeDatas applies such a diff to an instance. GetDifferenceMemberNames compares two records
 * and queues a forced stage and area move event when any progress field differs.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using System.ComponentModel.DataAnnotations;
using Api;
using T.Guardian;
using Newtonsoft.Json.Linq;

namespace T.Ud
{
	public sealed class Map : IBsData
	{
		/// <summary>
		/// Area and stage are stored as ObscuredInt so their values are kept encrypted in memory.
		/// The int properties convert implicitly on every read and write, so callers only ever see
		/// plain ints.
		/// </summary>
		private ObscuredInt _CurrentArea;
		private ObscuredInt _CurrentStage;

		/// <summary>
		/// A new record starts at area 1, stage 1, with GuardianBoss set to GuardianType.선택안함, the
		/// awaken flag off and mimic index 0.
		/// </summary>
		public Map() : base(Kind.Ud_Map)
		{
            UserId = string.Empty;
            CurrentArea = 1;
			CurrentStage = 1;
            GuardianBoss = GuardianType.선택안함;
			IsAwakenGuardianBossStage = false;
            MimicAppearprobabilityIndex = 0;
        }
	
		[Key]
		public string UserId { get; set; }
		public int CurrentArea
		{
			get
			{
				return _CurrentArea;
			}
			set
			{
				_CurrentArea = value;
			}
		}
		public int CurrentStage
		{
			get
			{
				return _CurrentStage;
			}
			set
			{
				_CurrentStage = value;
			}
		}
		public GuardianType GuardianBoss { get; set; }
		public bool IsAwakenGuardianBossStage { get; set; }
        public int MimicAppearprobabilityIndex { get; set; }

        /// <summary>
        /// Each field is taken from rhs only when the policy covers it. Full copies all six fields.
        /// OnlyClientSync copies UserId, CurrentArea and MimicAppearprobabilityIndex.
        /// OnlyServerSync copies CurrentStage, GuardianBoss and IsAwakenGuardianBossStage. Any
        /// other policy keeps every current value. Example: this is at area 2, stage 5 and rhs is
        /// at area 3, stage 7; with OnlyServerSync the result is area 2, stage 7.
        /// </summary>
        public override void Assign(IBsData rhsRaw, T.Bs.AssignPolicy policy = T.Bs.AssignPolicy.Full)
		{
			base.Assign(rhsRaw);

			// rhs must be a Map. Otherwise the as-cast yields null and the field reads below throw
			// NullReferenceException.
			var rhs = rhsRaw as Map;

			UserId = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyClientSync) ? rhs.UserId : UserId;
			CurrentArea = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyClientSync) ? rhs.CurrentArea : CurrentArea;
			CurrentStage = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CurrentStage : CurrentStage;
			GuardianBoss = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.GuardianBoss : GuardianBoss;
			IsAwakenGuardianBossStage = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.IsAwakenGuardianBossStage : IsAwakenGuardianBossStage;
            MimicAppearprobabilityIndex = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyClientSync) ? rhs.MimicAppearprobabilityIndex : MimicAppearprobabilityIndex;
        }

		/// <summary>
		/// JObject.FromObject writes public members under their exact property names, so each
		/// Remove key must match a property name. Each of the six properties stays only if it
		/// differs from before. Example: if only CurrentStage went from 4 to 5, then CurrentStage
		/// is the only one of the six left, with value 5.
		/// </summary>
		public override JObject GetChangeDatas(IBsData before)
		{
			var rhs = before as Map;

			var changeData = JObject.FromObject(this);

			if(UserId == rhs.UserId)
			{
				changeData.Remove("UserId");
			}
			if(CurrentArea == rhs.CurrentArea)
			{
				changeData.Remove("CurrentArea");
			}
			if(CurrentStage == rhs.CurrentStage)
			{
				changeData.Remove("CurrentStage");
			}
			if(GuardianBoss == rhs.GuardianBoss)
			{
				changeData.Remove("GuardianBoss");
			}
			if(IsAwakenGuardianBossStage == rhs.IsAwakenGuardianBossStage)
			{
				changeData.Remove("IsAwakenGuardianBossStage");
			}
            if (MimicAppearprobabilityIndex == rhs.MimicAppearprobabilityIndex)
            {
                changeData.Remove("MimicAppearprobabilityIndex");
            }

            return changeData;
		}

		/// <summary>
		/// Reverses GetChangeDatas on the receiving side. A property is set only when its key is
		/// present, matched ignoring case, so absent keys leave current values unchanged.
		/// GuardianBoss is read as an int and cast to the enum. Each key is looked up twice: once
		/// to test it and once to read it.
		/// </summary>
		public override void SetChangeDatas(JObject changeData)
		{
			if (changeData.GetValue("UserId", System.StringComparison.CurrentCultureIgnoreCase) != null) UserId = (string)changeData.GetValue("UserId", System.StringComparison.CurrentCultureIgnoreCase);
			if (changeData.GetValue("CurrentArea", System.StringComparison.CurrentCultureIgnoreCase) != null) CurrentArea = (int)changeData.GetValue("CurrentArea", System.StringComparison.CurrentCultureIgnoreCase);
			if (changeData.GetValue("CurrentStage", System.StringComparison.CurrentCultureIgnoreCase) != null) CurrentStage = (int)changeData.GetValue("CurrentStage", System.StringComparison.CurrentCultureIgnoreCase);
			if (changeData.GetValue("GuardianBoss", System.StringComparison.CurrentCultureIgnoreCase) != null) GuardianBoss = (GuardianType)(int)changeData.GetValue("GuardianBoss", System.StringComparison.CurrentCultureIgnoreCase);
			if (changeData.GetValue("IsAwakenGuardianBossStage", System.StringComparison.CurrentCultureIgnoreCase) != null) IsAwakenGuardianBossStage = (bool)changeData.GetValue("IsAwakenGuardianBossStage", System.StringComparison.CurrentCultureIgnoreCase);
            if (changeData.GetValue("MimicAppearprobabilityIndex", System.StringComparison.CurrentCultureIgnoreCase) != null) MimicAppearprobabilityIndex = (int)changeData.GetValue("MimicAppearprobabilityIndex", System.StringComparison.CurrentCultureIgnoreCase);
        }

		/// <summary>
		/// UserId is not compared. The || chain stops evaluating at the first differing field, and
		/// a single Dev-kind ForceStageAndAreaMoveRequest is taken from the pool and queued,
		/// however many fields differ.
		/// </summary>
		public override void GetDifferenceMemberNames(IBsData checkRaw)
		{
            base.GetDifferenceMemberNames(checkRaw);
			var check = checkRaw as Map;

			var checkResult = false;
			checkResult = checkResult || (CurrentArea != check.CurrentArea);
			checkResult = checkResult || (CurrentStage != check.CurrentStage);
			checkResult = checkResult || (GuardianBoss != check.GuardianBoss);
			checkResult = checkResult || (IsAwakenGuardianBossStage != check.IsAwakenGuardianBossStage);
            checkResult = checkResult || (MimicAppearprobabilityIndex!= check.MimicAppearprobabilityIndex);
            if (checkResult)
            {
                Api.Events.AddEvent(E.ForceStageAndAreaMoveRequest.GetFromPool(E.ForceStageAndAreaMoveRequest.RequestKind.Dev));
            }
        }
	}
}
