/*
 * Holds the achievement table rows: titles, limited missions, tiered achievements with per-tier
 * value and reward lists, and challenge missions, plus the Achs container that keeps one list of
 * each. Rows of each kind sort and test equality by their Type alone, compared through its int
 * value. Assign copies a same-class instance into this one and always passes the Full policy to
 * the base. Achs.Assign pushes that copy down into rows it already holds, or takes over the other
 * instance's list when its own is null. GetDifferenceMemberNames runs the base comparison and then
 * walks two instances at matching list positions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
 

using T.Attribute;
using T.Achievement;
using T.Bs;

namespace T.Db.Achievement 
{
    [Compress, Comment("업적 칭호"), Server]
    public class Transcendence : IBsData, IEquatable<Transcendence>, IComparable<Transcendence>
    {
        #region 데이터 멤버
        [Comment("타입")]
        public int 				Type;

        [Comment("값")]
        public long 			Value;

        [Comment("업적 칭호 지급량"), EditorOutput(EditorOutputName.NFT)]
        public int 				RewardAmount;
        #endregion
        
        public Transcendence() 															: base(IBsData.Kind.DbPiece_Achievement)	{ }
        #region IComparable<Transcendence> 미리 생성되는 Method
        /// <summary>
        /// A null argument returns 1, so this row orders after null in an ascending sort. Otherwise
        /// only Type decides: Type 3 against Type 7 gives a negative result.
        /// </summary>
        public int CompareTo(Transcendence compare)
        {
            if (compare == null) return 1;
            
            return Type.CompareTo(compare.Type);
        }
        #endregion

        #region IEquatable<Transcendence> 미리 생성되는 Method
        /// <summary>
        /// Equality looks at Type only, so two titles with the same Type but different Value or
        /// RewardAmount count as equal.
        /// </summary>
        public bool Equals(Transcendence other)
        {
            // Early exit
            if (other == null) return false;

            return Type.Equals(other.Type);
        }
        #endregion
        /// <summary>
        /// The policy argument is never read, because the base always receives Full.
        /// </summary>
        public override void Assign(IBsData rhsRaw, AssignPolicy policy = AssignPolicy.Full)
        {
            base.Assign(rhsRaw, AssignPolicy.Full);

            // rhsRaw must be a Transcendence: the as cast yields null for any other kind, and the
            // next line then throws NullReferenceException.
            Transcendence rhs = rhsRaw as Transcendence;
            Type = rhs.Type;
            Value = rhs.Value;
            RewardAmount = rhs.RewardAmount;
        }

    }

    [Compress, Comment("미션 (ex 매일 1회 제한)"), Server]
    public class Mission : IBsData, IEquatable<Mission>, IComparable<Mission>
    {
        #region 데이터 멤버
        [Comment("타입")]
        public MissionType 		Type;

        [Comment("값")] 
        public long 			Value;

        [Comment("상품 수량"), EditorOutput(EditorOutputName.NFT)]
        public int 				RewardAmount;
        #endregion

        public Mission() : base(IBsData.Kind.DbPiece_Achievement)	{ }
        #region IComparable<Mission> 미리 생성되는 Method
        public int CompareTo(Mission compare)
        {
            if (compare == null) return 1;
            
            // The enum is compared as an int, so the order follows the numeric enum values, not
            // their names.
            return ((int)Type).CompareTo((int)compare.Type);
        }
        #endregion

        #region IEquatable<Mission> 미리 생성되는 Method
        public bool Equals(Mission other)
        {
            // Early exit
            if (other == null) return false;

            // Matches by MissionType alone; Value and RewardAmount play no part in equality.
            return ((int)Type).Equals((int)other.Type);
        }
        #endregion
        public override void Assign(IBsData rhsRaw, AssignPolicy policy = AssignPolicy.Full)
        {
            base.Assign(rhsRaw, AssignPolicy.Full);

            // Every copied field is a value type, so afterwards this row shares no state with rhs.
            Mission rhs = rhsRaw as Mission;
            Type = rhs.Type;
            Value = rhs.Value;
            RewardAmount = rhs.RewardAmount;
        }
        public override void GetDifferenceMemberNames(IBsData checkRaw)
        {
            base.GetDifferenceMemberNames(checkRaw);

            // checkRaw must be a Mission, or check is null and reading check.Value throws.
            Mission check = checkRaw as Mission;
            if (Value != check.Value) return;
            if (RewardAmount != check.RewardAmount) return;
        }
    }
    [Compress, Comment("업적"), Server]
    public class Achievement : IBsData, IEquatable<Achievement>, IComparable<Achievement>
    {
        #region 데이터 멤버
        [Comment("타입")]
        public AchievementType 	Type;

        [Comment("값"), Delegate(typeof(Raw2Index), "AchievementType")]
        public List<long>		Value;

        [Comment("상품 수량"), EditorOutput(EditorOutputName.NFT), Delegate(typeof(Raw2Index), "AchievementType")]
        public List<int> 		RewardAmount;
        #endregion

        public Achievement() : base(IBsData.Kind.DbPiece_Achievement)	{ }
        #region IComparable<Achievement> 미리 생성되는 Method
        public int CompareTo(Achievement compare)
        {
            if (compare == null) return 1;
            
            return ((int)Type).CompareTo((int)compare.Type);
        }
        #endregion

        #region IEquatable<Achievement> 미리 생성되는 Method
        public bool Equals(Achievement other)
        {
            // Early exit
            if (other == null) return false;

            return ((int)Type).Equals((int)other.Type);
        }
        #endregion

        public override void Assign(IBsData rhsRaw, AssignPolicy policy = AssignPolicy.Full)
        {
            base.Assign(rhsRaw, AssignPolicy.Full);

            // rhsRaw must be an Achievement, or rhs is null and the first dereference throws.
            Achievement rhs = rhsRaw as Achievement;
            Type = rhs.Type;
            // A null local list takes rhs's list by reference, so both instances then share one
            // List and later edits through either show in both.
            if (Value == null)
            {
                Value = rhs.Value;
            }
            else
            {
                // Every position present in both lists is copied, then the list is trimmed or
                // extended to the incoming count. A null rhs.Value throws here.
                int min = Math.Min(Value.Count, rhs.Value.Count);
                for (int i = 0; i < min; i++)
                {
                    Value[i] = rhs.Value[i];
                }
                if (Value.Count > min) Value.RemoveRange(min, Value.Count - min);
                else Value.AddRange(rhs.Value.GetRange(min, rhs.Value.Count - min));
            }
            if (RewardAmount == null)
            {
                RewardAmount = rhs.RewardAmount;
            }
            else
            {
                int min = Math.Min(RewardAmount.Count, rhs.RewardAmount.Count);
                for (int i = 0; i < min; i++)
                {
                    RewardAmount[i] = rhs.RewardAmount[i];
                }
                if (RewardAmount.Count > min) RewardAmount.RemoveRange(min, RewardAmount.Count - min);
                else RewardAmount.AddRange(rhs.RewardAmount.GetRange(min, rhs.RewardAmount.Count - min));
            }
        }
        public override void GetDifferenceMemberNames(IBsData checkRaw)
        {
            base.GetDifferenceMemberNames(checkRaw);

            Achievement check = checkRaw as Achievement;
            int count;

            // The loop is bounded by this instance's count and indexes check at the same
            // positions, so check.Value needs at least as many entries or
            // ArgumentOutOfRangeException is thrown.
            count = Value.Count;
            for (int i = 0; i < count; i++)
            {
                // The first mismatch ends the method, so a difference in Value means RewardAmount
                // is never compared.
                if (Value[i] != check.Value[i])
                {
                    return;
                }
            }
            count = RewardAmount.Count;
            for (int i = 0; i < count; i++)
            {
                if (RewardAmount[i] != check.RewardAmount[i])
                {
                    return;
                }
            }
        }
    }

    [Compress, Comment("챌린지 미션"), Server]
    public class Challenge : IBsData, IEquatable<Achievement>, IComparable<Achievement>, IEquatable<Challenge>, IComparable<Challenge>
    {
        #region 데이터 멤버
        [Comment("타입")]
        public ChallengeMissionType 	Type;

        [Comment("상품 타입")]
        public ChallengRewardType		RewardType;

        [Comment("값")]
        public int 						Value;

        [Comment("최대단계")]
        public int 						MaxStep;

        [Comment("상품 수량"), EditorOutput(EditorOutputName.NFT)]
        public int 						RewardAmount;

        [Comment("챌린지 포인트")]
        public int 						MissionPoint;
        #endregion

        public Challenge() : base(IBsData.Kind.DbPiece_Achievement)	{ }
        #region IComparable<Challenge> 미리 생성되는 Method
        public int CompareTo(Challenge compare)
        {
            if (compare == null) return 1;
            
            return ((int)Type).CompareTo((int)compare.Type);
        }
        #endregion

        #region IEquatable<Challenge> 미리 생성되는 Method
        public bool Equals(Challenge other)
        {
            // Early exit
            if (other == null) return false;

            return ((int)Type).Equals((int)other.Type);
        }
        #endregion
        #region IComparable<Achievement> 미리 생성되는 Method
        /// <summary>
        /// Compares this challenge's ChallengeMissionType with an Achievement's AchievementType
        /// through their int values.
        /// </summary>
        public int CompareTo(Achievement compare)
        {
            if (compare == null) return 1;
            
            return ((int)Type).CompareTo((int)compare.Type);
        }
        #endregion

        #region IEquatable<Achievement> 미리 생성되는 Method
        public bool Equals(Achievement other)
        {
            // Early exit
            if (other == null) return false;

            return ((int)Type).Equals((int)other.Type);
        }
        #endregion
        public override void Assign(IBsData rhsRaw, AssignPolicy policy = AssignPolicy.Full)
        {
            base.Assign(rhsRaw, AssignPolicy.Full);

            // rhsRaw must be a Challenge, or rhs is null and the next line throws.
            Challenge rhs = rhsRaw as Challenge;
            Type = rhs.Type;
            RewardType = rhs.RewardType;
            MaxStep = rhs.MaxStep;
            Value = rhs.Value;
            // All six fields are value types, so this is a complete copy with no shared
            // references.
            RewardAmount = rhs.RewardAmount;
            MissionPoint = rhs.MissionPoint;
        }
    }

    [Compress, Comment("업적"), Server]
    public class Achs : IBsData
    {
        [EditorOutput, Delegate(typeof(Raw2Index), "TitleIndex"), Unique("TitleIndex")]
        public List<Transcendence> Transcendences;

        [EditorOutput, Delegate(typeof(Raw2Index), "MissionType"), Unique("MissionType")]
        public List<Mission> Missions;

        [EditorOutput, Delegate(typeof(Raw2Index), "AchievementType"), Unique("AchievementType")]
        public List<Achievement> Achievements;

        [EditorOutput, Delegate(typeof(Raw2Index), "ChallengeMissionType"), Unique("ChallengeMissionType")]
        public List<Challenge> Challenges;
        /// <summary>
        /// The container uses the Db_Achievement kind, while each row class passes
        /// DbPiece_Achievement.
        /// </summary>
        public Achs() : base(IBsData.Kind.Db_Achievement)
        {
        }
        public override void Assign(IBsData rhsRaw, AssignPolicy policy = AssignPolicy.Full)
        {
            base.Assign(rhsRaw, AssignPolicy.Full);

            Achs rhs = rhsRaw as Achs;

            // All four lists follow one rule. A null local list adopts rhs's list by reference.
            // Otherwise, rows at shared positions from 1 upward are assigned in place, row 0 (the
            // None type's row) and surplus local rows stay as they were, and incoming rows beyond
            // the local list are appended.
            if (Missions == null)
            {
                Missions = rhs.Missions;
            }
            else
            {
                int min = Math.Min(Missions.Count, rhs.Missions.Count);
                for(int i = 1; i < min; i++)
                {
                    // The local Mission objects are kept and only their scalar fields are
                    // overwritten, so outside references to them see the new values.
                    Missions[i].Assign(rhs.Missions[i], AssignPolicy.Full);
                }
                Missions.AddRange(rhs.Missions.GetRange(min, rhs.Missions.Count - min));
            }

            if (Achievements == null)
            {
                Achievements = rhs.Achievements;
            }
            else
            {
                int min = Math.Min(Achievements.Count, rhs.Achievements.Count);
                for(int i = 1; i < min; i++)
                {
                    // Achievement.Assign copies its own Value and RewardAmount lists in place, so
                    // each nested row ends up with the incoming tiers.
                    Achievements[i].Assign(rhs.Achievements[i], AssignPolicy.Full);
                }
                Achievements.AddRange(rhs.Achievements.GetRange(min, rhs.Achievements.Count - min));
            }

            if (Transcendences == null)
            {
                Transcendences = rhs.Transcendences;
            }
            else
            {
                int min = Math.Min(Transcendences.Count, rhs.Transcendences.Count);
                for(int i = 1; i < min; i++)
                {
                    // Transcendence.Assign copies all three scalars, so each kept title row ends
                    // up matching rhs apart from row 0.
                    Transcendences[i].Assign(rhs.Transcendences[i], AssignPolicy.Full);
                }
                Transcendences.AddRange(rhs.Transcendences.GetRange(min, rhs.Transcendences.Count - min));
            }

            if (Challenges == null)
            {
                Challenges = rhs.Challenges;
            }
            else
            {
                int min = Math.Min(Challenges.Count, rhs.Challenges.Count);
                for(int i = 1; i < min; i++)
                {
                    // Challenge rows copy all six scalar fields. The order of the four blocks does
                    // not matter, because each touches only its own list.
                    Challenges[i].Assign(rhs.Challenges[i], AssignPolicy.Full);
                }
                Challenges.AddRange(rhs.Challenges.GetRange(min, rhs.Challenges.Count - min));
            }
        }
        public override void GetDifferenceMemberNames(IBsData checkRaw)
        {
            base.GetDifferenceMemberNames(checkRaw);

            // checkRaw must be an Achs, or check is null and the first indexed access throws.
            Achs check = checkRaw as Achs;

            // The bounds are fixed: indices 1 through 7 of both Missions lists are compared, so
            // each list needs at least 8 entries or ArgumentOutOfRangeException is thrown. Index 0
            // and entries past 7 are not visited.
            int min = 1, max = 8;
            for (int i = min; i < max; i++)
            {
                Missions[i].GetDifferenceMemberNames(check.Missions[i]);
            }

            // The same applies to Achievements with indices 1 through 21, which needs 22 entries
            // in each list. Each row then walks its own Value and RewardAmount lists.
            // Transcendences and Challenges are not walked here.
            min = 1; max = 22;
            for (int i = min; i < max; i++)
            {
                Achievements[i].GetDifferenceMemberNames(check.Achievements[i]);
            }
        }
    }
} // T.Db.Achievement
