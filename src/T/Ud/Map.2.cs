/*
 * Holds one user's map progress, keyed by UserId: current area and stage, the guardian boss,
 * whether the stage is an awakened guardian boss stage, and a mimic probability index. Assign
 * copies every property from another instance. GetChangeDatas turns the properties that differ
 * from an earlier snapshot into a JObject, and SetChangeDatas applies such an object back, one key
 * at a time. GetDifferenceMemberNames compares the progress fields and queues a forced move
 * request when any of them differ.
 */
using System;
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;
using Newtonsoft.Json.Linq;
using UnityEngine;

namespace T.Ud
{
    public sealed class Map : IBsData
    {
        [System.ComponentModel.DataAnnotations.Key]
        public string UserId { get; set; }
        /// <summary>
        /// Area and stage are kept in ObscuredInt fields from the anti-cheat library; the int
        /// properties convert implicitly on every get and set.
        /// </summary>
        private ObscuredInt _CurrentArea;
        public int CurrentArea
        {
            get { return _CurrentArea; }
            set
            {
                _CurrentArea = value;
            }
        }

        private ObscuredInt _CurrentStage;
        public int CurrentStage
        {
            get { return _CurrentStage; }
            set
            {
                _CurrentStage = value;
            }
        }

        public T.Guardian.GuardianType GuardianBoss { get; set; }
        public bool IsAwakenGuardianBossStage { get; set; }

        public int MimicAppearprobabilityIndex { get; set; }

        /// <summary>
        /// A new record starts at area 1 and stage 1, with an empty UserId, GuardianType.선택안함 and
        /// mimic index 0.
        /// </summary>
        public Map() : base(Kind.Ud_Map)
        {
            UserId = string.Empty;
            CurrentArea = 1;
            CurrentStage = 1;
            GuardianBoss = T.Guardian.GuardianType.선택안함;
            IsAwakenGuardianBossStage = false;
            MimicAppearprobabilityIndex = 0;
        }

        public override void Assign(IBsData rhsRaw)
        {
            base.Assign(rhsRaw);

            Map rhs = (rhsRaw as Map);
            UserId = rhs.UserId;
            CurrentArea = rhs.CurrentArea;
            CurrentStage = rhs.CurrentStage;
            GuardianBoss = rhs.GuardianBoss;
            IsAwakenGuardianBossStage = rhs.IsAwakenGuardianBossStage;
            MimicAppearprobabilityIndex = rhs.MimicAppearprobabilityIndex;
        }

        public override JObject GetChangeDatas(IBsData before)
        {
            // This hard cast throws InvalidCastException for an argument of another type, unlike
            // the `as` casts in the other methods.
            Map rhs = (Map)before;
            // Serializes the public properties, then removes each one equal to before, so only
            // changed ones remain. For example, if only CurrentStage went from 3 to 4,
            // CurrentStage = 4 is the only one of these six keys left.
            JObject jo = JObject.FromObject(this);
            if (UserId == rhs.UserId)
                jo.Remove("UserId");
            if (CurrentArea == rhs.CurrentArea)
                jo.Remove("CurrentArea");
            if (CurrentStage == rhs.CurrentStage)
                jo.Remove("CurrentStage");
            if (GuardianBoss == rhs.GuardianBoss)
                jo.Remove("GuardianBoss");
            if (IsAwakenGuardianBossStage == rhs.IsAwakenGuardianBossStage)
                jo.Remove("IsAwakenGuardianBossStage");
            if (MimicAppearprobabilityIndex == rhs.MimicAppearprobabilityIndex)
                jo.Remove("MimicAppearprobabilityIndex");
            return jo;
        }

        public override void SetChangeDatas(JObject changeData)
        {
            // Keys are matched case-insensitively and each is applied only when present, so a
            // partial object from GetChangeDatas leaves the other properties untouched.
            if (changeData.GetValue("UserId", StringComparison.CurrentCultureIgnoreCase) != null)
                UserId = (string)changeData.GetValue("UserId", StringComparison.CurrentCultureIgnoreCase);
            if (changeData.GetValue("CurrentArea", StringComparison.CurrentCultureIgnoreCase) != null)
                CurrentArea = (int)changeData.GetValue("CurrentArea", StringComparison.CurrentCultureIgnoreCase);
            if (changeData.GetValue("CurrentStage", StringComparison.CurrentCultureIgnoreCase) != null)
                CurrentStage = (int)changeData.GetValue("CurrentStage", StringComparison.CurrentCultureIgnoreCase);
            // GuardianBoss is read as an int and cast to the enum, which matches the numeric form
            // Json.NET writes for enums by default.
            if (changeData.GetValue("GuardianBoss", StringComparison.CurrentCultureIgnoreCase) != null)
                GuardianBoss = (T.Guardian.GuardianType)(int)changeData.GetValue("GuardianBoss", StringComparison.CurrentCultureIgnoreCase);
            if (changeData.GetValue("IsAwakenGuardianBossStage", StringComparison.CurrentCultureIgnoreCase) != null)
                IsAwakenGuardianBossStage = (bool)changeData.GetValue("IsAwakenGuardianBossStage", StringComparison.CurrentCultureIgnoreCase);
            if (changeData.GetValue("MimicAppearprobabilityIndex", StringComparison.CurrentCultureIgnoreCase) != null)
                MimicAppearprobabilityIndex = (int)changeData.GetValue("MimicAppearprobabilityIndex", StringComparison.CurrentCultureIgnoreCase);
        }

        public override void GetDifferenceMemberNames(IBsData checkRaw)
        {
            base.GetDifferenceMemberNames(checkRaw);

            Map rhs = (checkRaw as Map);
            // UserId is left out of this check; the five progress fields are OR-combined, so a
            // single mismatch is enough.
            bool isDiffCombine = false;
            isDiffCombine = isDiffCombine || !(CurrentArea == rhs.CurrentArea);
            isDiffCombine = isDiffCombine || !(CurrentStage == rhs.CurrentStage);
            isDiffCombine = isDiffCombine || !(GuardianBoss == rhs.GuardianBoss);
            isDiffCombine = isDiffCombine || !(IsAwakenGuardianBossStage == rhs.IsAwakenGuardianBossStage);
            isDiffCombine = isDiffCombine || !(MimicAppearprobabilityIndex == rhs.MimicAppearprobabilityIndex);

            if (isDiffCombine)
            {
                // A single Dev-kind request is taken from the pool and queued through Api.Events,
                // however many fields differ.
                Api.Events.AddEvent(E.ForceStageAndAreaMoveRequest.GetFromPool(E.ForceStageAndAreaMoveRequest.RequestKind.Dev));
            }
        }
    }
}
