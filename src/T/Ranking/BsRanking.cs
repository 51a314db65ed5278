/*
 * Describes one player's ranking entry: identity, combat totals, highest stage, a raid result,
 * forty relic levels, three crew slots, and bookkeeping such as country, update time, reward flag
 * and rank. Relics and crew members are stored as flat numbered properties, and index-based
 * getters and setters map a relic type value or a crew slot number 0 to 2 onto the matching
 * property. Assign copies a whole entry field by field, using the relic accessors for the relic
 * block. RankingPoint reduces an entry to a single long whose formula depends on RankingType. The
 * sealed subclasses add no members and differ from UserDetail only by type, while CrewDetail holds
 * one crew slot's values as plain fields.
 */
using System;
using Melvania.Lib.Ranking;
using Bs.Net;
using Bs.Net.RankingCommon;
using Data;
using Newtonsoft.Json;

namespace T.Ranking
{
    /// <summary>
    /// Every value is a separate scalar property rather than an array, so each relic and crew
    /// attribute is one named member; code that needs to loop over them goes through the indexed
    /// accessors in the GET/SET region.
    /// </summary>
    public class UserDetail : IBsData
    {
        /// <summary>
        /// New entries start with the reward not taken and UpdateTime stamped with the current UTC
        /// time, which the stage formula in RankingPoint reads for its time part.
        /// </summary>
        public UserDetail()
            : base(Kind.Ranking_UserDetail)
        {
            this.IsTakeReward = false;
            this.UpdateTime = DateTime.UtcNow;
        }
        
        /// <summary>
        /// The DataAnnotations Key attribute marks UserId as the key of the entry.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        public string UserId { get; set; }
        /// <summary>
        /// Chooses the formula in RankingPoint: Stage uses HighestStage and UpdateTime, Raid and
        /// NewRaid use RaidDamage and RaidClearTime, and any other value scores 0.
        /// </summary>
        public T.Bs.RankingType RankingType { get; set; }
        public string Nickname { get; set; }

        public long TapDamage { get; set; }
        public long TotalDPS { get; set; }
        public int MainUnitId { get; set; }
        public T.Guardian.Grade MainUnitGrade { get; set; }

        /// <summary>
        /// Weighted by 1000000000 in the stage formula, so one extra stage outweighs the time term
        /// as long as that term stays below that factor.
        /// </summary>
        public int HighestStage { get; set; }

        /// <summary>
        /// Read together with RaidDamage by ComputeRaidRankingPoint; values at or below 1 score 0,
        /// and values above 60 switch the score to the plain damage.
        /// </summary>
        public float RaidClearTime { get; set; }
        public long RaidDamage { get; set; }

        public int MainEquipCostume { get; set; }

        public int MainRebirthLevel { get; set; }

        public int RebirthCount { get; set; }

        /// <summary>
        /// Forty relic levels, one per case in the GetRelicLevel and SetRelicLevel switches; the
        /// numeric suffix follows the order of those cases, and which relic type a property holds
        /// is decided only by the case that points at it. A level above 0 counts as an open relic.
        /// </summary>
        public int RelicLevel1 { get; set; }
        public int RelicLevel2 { get; set; }
        public int RelicLevel3 { get; set; }
        public int RelicLevel4 { get; set; }
        public int RelicLevel5 { get; set; }
        public int RelicLevel6 { get; set; }
        public int RelicLevel7 { get; set; }
        public int RelicLevel8 { get; set; }
        public int RelicLevel9 { get; set; }
        public int RelicLevel10 { get; set; }
        public int RelicLevel11 { get; set; }
        public int RelicLevel12 { get; set; }
        public int RelicLevel13 { get; set; }
        public int RelicLevel14 { get; set; }
        public int RelicLevel15 { get; set; }
        public int RelicLevel16 { get; set; }
        public int RelicLevel17 { get; set; }
        public int RelicLevel18 { get; set; }
        public int RelicLevel19 { get; set; }
        public int RelicLevel20 { get; set; }
        public int RelicLevel21 { get; set; }
        public int RelicLevel22 { get; set; }
        public int RelicLevel23 { get; set; }
        public int RelicLevel24 { get; set; }
        public int RelicLevel25 { get; set; }
        public int RelicLevel26 { get; set; }
        public int RelicLevel27 { get; set; }
        public int RelicLevel28 { get; set; }
        public int RelicLevel29 { get; set; }
        public int RelicLevel30 { get; set; }
        public int RelicLevel31 { get; set; }
        public int RelicLevel32 { get; set; }
        public int RelicLevel33 { get; set; }
        public int RelicLevel34 { get; set; }
        public int RelicLevel35 { get; set; }
        public int RelicLevel36 { get; set; }
        public int RelicLevel37 { get; set; }
        public int RelicLevel38 { get; set; }
        public int RelicLevel39 { get; set; }
        public int RelicLevel40 { get; set; }

        /// <summary>
        /// Crew slot 0; slots 1 and 2 below repeat the same seven members, and the GetCrew and
        /// SetCrew accessors pick a slot by index 0 to 2.
        /// </summary>
        public int UnitId0 { get; set; }
        public int Level0 { get; set; }
        public int RebirthLevel0 { get; set; }
        public int WpLevel0 { get; set; }
        public int DPS0 { get; set; }
        public T.Guardian.Grade Grade0 { get; set; }
        public int EquipCostume0 { get; set; }
        
        public int UnitId1 { get; set; }
        public int Level1 { get; set; }
        public int RebirthLevel1 { get; set; }
        public int WpLevel1 { get; set; }
        public int DPS1 { get; set; }
        public T.Guardian.Grade Grade1 { get; set; }
        public int EquipCostume1 { get; set; }

        public int UnitId2 { get; set; }
        public int Level2 { get; set; }
        public int RebirthLevel2 { get; set; }
        public int WpLevel2 { get; set; }
        public int DPS2 { get; set; }
        public T.Guardian.Grade Grade2 { get; set; }
        public int EquipCostume2 { get; set; }

        public T.Option.Country Country { get; set; }

        /// <summary>
        /// Feeds RankingSubTime in the stage formula, so two entries at the same HighestStage are
        /// ordered by whatever that function derives from this time.
        /// </summary>
        public DateTime UpdateTime { get; set; }

        /// <summary>
        /// Starts false in the constructor; within this class only Assign changes it afterwards.
        /// </summary>
        public bool IsTakeReward { get; set; }

        /// <summary>
        /// Stored rank, copied in Assign; RankingPoint neither reads nor computes it.
        /// </summary>
        public int Ranking { get; set; }

        /// <summary>
        /// Calls the base copy first, then uses a hard cast, so passing any other IBsData type
        /// throws InvalidCastException rather than copying part of the entry. Every property is
        /// copied, with the relic block going through the indexed accessors.
        /// </summary>
        public override void Assign(IBsData rhsRaw)
        {
            base.Assign(rhsRaw);

            UserDetail rhs = (UserDetail)rhsRaw;
            this.UserId = rhs.UserId;
            this.RankingType = rhs.RankingType;
            this.Nickname = rhs.Nickname;

            this.TapDamage = rhs.TapDamage;
            this.TotalDPS = rhs.TotalDPS;
            this.MainUnitId = rhs.MainUnitId;
            this.MainUnitGrade = rhs.MainUnitGrade;

            this.HighestStage = rhs.HighestStage;

            this.RaidClearTime = rhs.RaidClearTime;
            this.RaidDamage = rhs.RaidDamage;

            this.MainEquipCostume = rhs.MainEquipCostume;

            this.MainRebirthLevel = rhs.MainRebirthLevel;

            this.RebirthCount = rhs.RebirthCount;

            // Walks integer values 1 through 40 as relic type values; a relic whose type value
            // lies outside that range is not copied, and a value with no case reads 0 and is
            // ignored on write.
            for (int i = 1; i < 41; i++)
                SetRelicLevel(i, rhs.GetRelicLevel(i));

            this.UnitId0 = rhs.UnitId0;
            this.Level0 = rhs.Level0;
            this.RebirthLevel0 = rhs.RebirthLevel0;
            this.WpLevel0 = rhs.WpLevel0;
            this.DPS0 = rhs.DPS0;
            this.Grade0 = rhs.Grade0;
            this.EquipCostume0 = rhs.EquipCostume0;
            this.UnitId1 = rhs.UnitId1;
            this.Level1 = rhs.Level1;
            this.RebirthLevel1 = rhs.RebirthLevel1;
            this.WpLevel1 = rhs.WpLevel1;
            this.DPS1 = rhs.DPS1;
            this.Grade1 = rhs.Grade1;
            this.EquipCostume1 = rhs.EquipCostume1;
            this.UnitId2 = rhs.UnitId2;
            this.Level2 = rhs.Level2;
            this.RebirthLevel2 = rhs.RebirthLevel2;
            this.WpLevel2 = rhs.WpLevel2;
            this.DPS2 = rhs.DPS2;
            this.Grade2 = rhs.Grade2;
            this.EquipCostume2 = rhs.EquipCostume2;

            this.Country = rhs.Country;

            // Copying UpdateTime gives the copy the source's stage time part rather than the
            // copy's own construction time.
            this.UpdateTime = rhs.UpdateTime;
            this.IsTakeReward = rhs.IsTakeReward;
            this.Ranking = rhs.Ranking;
        }
        /// <summary>
        /// Scores a raid result: a clear time at or below 1 scores 0, a time above 60 scores the
        /// raw damage, and anything in between scores RaidBossHP plus 1000000 minus the clear time
        /// in thousandths, floored. Example: 12.3456 gives floor(12345.6) = 12345, so the score is
        /// RaidBossHP + 987655, meaning a faster clear scores higher. The bonus runs from 940000 at
        /// exactly 60 up to 999000 just above 1. It reads the boss HP from the global DataBase
        /// instance.
        /// </summary>
        public static long ComputeRaidRankingPoint(long raidDamage, float raidClearTime)
        {
            if (raidClearTime <= 1)
            {
                return 0;
            }
            //! 킬 못한 건 그냥 데미지로
            else if (raidClearTime > 60)
            {
                return raidDamage;
            }
            else
            {
                // Within this branch the time is at most 60, so the floored product is at most
                // 60000 and fits the int cast; the result is returned as long.
                long rankingPoint = DataBase.Instance.CommonValue.RaidBossHP + (1000000 - (int)Math.Floor(raidClearTime * 1000));
                return rankingPoint;
            }
        }

        /// <summary>
        /// Reduces the entry to one comparable long. For Stage, HighestStage 150 gives 150000000000
        /// plus RankingSubTime of UpdateTime. Raid and NewRaid both delegate to
        /// ComputeRaidRankingPoint with the stored damage and clear time, and any other RankingType
        /// scores 0.
        /// </summary>
        public long RankingPoint()
        {
            switch (this.RankingType)
            {
                case T.Bs.RankingType.Stage:
                    {
                        var updateTime = UpdateTime;
                        var rankingSubTime = global::Melvania.Lib.Ranking.F.RankingSubTime(updateTime);
                        // The L suffix makes the multiplication long; in int arithmetic a stage of
                        // 3 or more would already overflow.
                        return HighestStage * 1000000000L + rankingSubTime;
                    }
                case T.Bs.RankingType.Raid:
                case T.Bs.RankingType.NewRaid:
                    {
                        return ComputeRaidRankingPoint(RaidDamage, RaidClearTime);
                    }
                default:
                    return 0;
            }
        }

        #region GET/SET
        /// <summary>
        /// Crew getters return the member of slot 0, 1 or 2; any other index returns 0, so a 0
        /// result cannot tell an invalid index from a stored zero.
        /// </summary>
        public int GetCrewUnitId(int index)
        {
            switch (index)
            {
                case 0: return this.UnitId0;
                case 1: return this.UnitId1;
                case 2: return this.UnitId2;
            }
            return 0;
        }
        public int GetCrewLevel(int index)
        {
            switch (index)
            {
                case 0: return this.Level0;
                case 1: return this.Level1;
                case 2: return this.Level2;
            }
            return 0;
        }
        public int GetCrewRebirthLevel(int index)
        {
            switch (index)
            {
                case 0: return this.RebirthLevel0;
                case 1: return this.RebirthLevel1;
                case 2: return this.RebirthLevel2;
            }
            return 0;
        }
        public int GetCrewWpLevel(int index)
        {
            switch (index)
            {
                case 0: return this.WpLevel0;
                case 1: return this.WpLevel1;
                case 2: return this.WpLevel2;
            }
            return 0;
        }
        public int GetCrewDPS(int index)
        {
            switch (index)
            {
                case 0: return this.DPS0;
                case 1: return this.DPS1;
                case 2: return this.DPS2;
            }
            return 0;
        }

        /// <summary>
        /// For an out-of-range index this getter returns Grade.None rather than 0.
        /// </summary>
        public Guardian.Grade GetCrewGrade(int index)
        {
            switch (index)
            {
                case 0: return this.Grade0;
                case 1: return this.Grade1;
                case 2: return this.Grade2;
            }
            return T.Guardian.Grade.None;
        }
        public int GetCrewEquipCostume(int index)
        {
            switch (index)
            {
                case 0: return this.EquipCostume0;
                case 1: return this.EquipCostume1;
                case 2: return this.EquipCostume2;
            }
            return 0;
        }

        /// <summary>
        /// Crew setters write the member of slot 0, 1 or 2 and silently ignore any other index.
        /// </summary>
        public void SetCrewUnitId(int index, int rhs)
        {
            switch (index)
            {
                case 0: this.UnitId0 = rhs; break;
                case 1: this.UnitId1 = rhs; break;
                case 2: this.UnitId2 = rhs; break;
            }
        }
        public void SetCrewLevel(int index, int rhs)
        {
            switch (index)
            {
                case 0: this.Level0 = rhs; break;
                case 1: this.Level1 = rhs; break;
                case 2: this.Level2 = rhs; break;
            }
        }
        public void SetCrewRebirthLevel(int index, int rhs)
        {
            switch (index)
            {
                case 0: this.RebirthLevel0 = rhs; break;
                case 1: this.RebirthLevel1 = rhs; break;
                case 2: this.RebirthLevel2 = rhs; break;
            }
        }
        public void SetCrewWpLevel(int index, int rhs)
        {
            switch (index)
            {
                case 0: this.WpLevel0 = rhs; break;
                case 1: this.WpLevel1 = rhs; break;
                case 2: this.WpLevel2 = rhs; break;
            }
        }
        public void SetCrewDPS(int index, int rhs)
        {
            switch (index)
            {
                case 0: this.DPS0 = rhs; break;
                case 1: this.DPS1 = rhs; break;
                case 2: this.DPS2 = rhs; break;
            }
        }

        public void SetCrewGrade(int index, T.Guardian.Grade rhs)
        {
            switch (index)
            {
                case 0: this.Grade0 = rhs; break;
                case 1: this.Grade1 = rhs; break;
                case 2: this.Grade2 = rhs; break;
            }
        }
        public void SetCrewEquipCostume(int index, int rhs)
        {
            switch (index)
            {
                case 0: this.EquipCostume0 = rhs; break;
                case 1: this.EquipCostume1 = rhs; break;
                case 2: this.EquipCostume2 = rhs; break;
            }
        }

        /// <summary>
        /// Looks up the relic property whose case matches the given relic type value; a value with
        /// no case returns 0, which IsRelicOpen and RelicOpenCount read as a closed relic. This
        /// switch must stay in step with SetRelicLevel, since Assign copies relics by pairing the
        /// two.
        /// </summary>
        public int GetRelicLevel(int index)
        {
            switch (index)
            {
                case (int)T.Relic.RelicType. Guardian_DPS_P4_Legend         : return this.RelicLevel1;
                case (int)T.Relic.RelicType. Guardian_DPS_P5_Legend         : return this.RelicLevel2;
                case (int)T.Relic.RelicType. Guardian_DPS_P6_Legend         : return this.RelicLevel3;
                case (int)T.Relic.RelicType.Guardian_DPS_P4_Unique_FireStar: return this.RelicLevel4;
                case (int)T.Relic.RelicType.Guardian_DPS_P4_Unique_Conch   : return this.RelicLevel5;
                case (int)T.Relic.RelicType.Guardian_DPS_P5_Unique_Obsidian: return this.RelicLevel6;
                case (int)T.Relic.RelicType.Guardian_DPS_P4_Fire           : return this.RelicLevel7;
                case (int)T.Relic.RelicType.Guardian_DPS_P5_Fire           : return this.RelicLevel8;
                case (int)T.Relic.RelicType.Guardian_DPS_P6_Fire           : return this.RelicLevel9;
                case (int)T.Relic.RelicType.Guardian_DPS_P4_Water          : return this.RelicLevel10;
                case (int)T.Relic.RelicType.Guardian_DPS_P5_Water          : return this.RelicLevel11;
                case (int)T.Relic.RelicType.Guardian_DPS_P6_Water          : return this.RelicLevel12;
                case (int)T.Relic.RelicType.Guardian_DPS_P4_Earth          : return this.RelicLevel13;
                case (int)T.Relic.RelicType.Guardian_DPS_P5_Earth          : return this.RelicLevel14;
                case (int)T.Relic.RelicType.Guardian_DPS_P6_Earth          : return this.RelicLevel15;
                case (int)T.Relic.RelicType.Guardian_DPS_P4_Wind           : return this.RelicLevel16;
                case (int)T.Relic.RelicType.Guardian_DPS_P5_Wind           : return this.RelicLevel17;
                case (int)T.Relic.RelicType.Guardian_DPS_P6_Wind           : return this.RelicLevel18;
                case (int)T.Relic.RelicType.Guardian_DPS_P4_Dark           : return this.RelicLevel19;
                case (int)T.Relic.RelicType.Guardian_DPS_P5_Dark           : return this.RelicLevel20;
                case (int)T.Relic.RelicType.Guardian_DPS_P6_Dark           : return this.RelicLevel21;
                case (int)T.Relic.RelicType.Guardian_Cri_P4_MegaCritical    : return this.RelicLevel22;
                case (int)T.Relic.RelicType. Guardian_Cri_P4_Luck           : return this.RelicLevel23;
                case (int)T.Relic.RelicType. Guardian_Cri_P5_Luck           : return this.RelicLevel24;
                case (int)T.Relic.RelicType. Guardian_Cri_P6_Luck           : return this.RelicLevel25;
                case (int)T.Relic.RelicType. Guardian_AGI_P4_Tough          : return this.RelicLevel26;
                case (int)T.Relic.RelicType. Guardian_AGI_P5_Tough          : return this.RelicLevel27;
                case (int)T.Relic.RelicType. Guardian_AGI_P6_Tough          : return this.RelicLevel28;
                case (int)T.Relic.RelicType.   Tap_DPS_P4                  : return this.RelicLevel29;
                case (int)T.Relic.RelicType.   Tap_DPS_P5                  : return this.RelicLevel30;
                case (int)T.Relic.RelicType.   Tap_DPS_P6                  : return this.RelicLevel31;
                case (int)T.Relic.RelicType.   Tap_Cri_P4                  : return this.RelicLevel32;
                case (int)T.Relic.RelicType.   Tap_Cri_P5                  : return this.RelicLevel33;
                case (int)T.Relic.RelicType.   Tap_Cri_P6                  : return this.RelicLevel34;
                case (int)T.Relic.RelicType.   Tap_CriDmg_P4               : return this.RelicLevel35;
                case (int)T.Relic.RelicType.   Tap_CriDmg_P5               : return this.RelicLevel36;
                case (int)T.Relic.RelicType.   Tap_CriDmg_P6               : return this.RelicLevel37;
                case (int)T.Relic.RelicType.Skill_ValueDmg                 : return this.RelicLevel38;
                case (int)T.Relic.RelicType.Skill_CoolDown                 : return this.RelicLevel39;
                case (int)T.Relic.RelicType.Mine_Cri_P3                    : return this.RelicLevel40;
                default:break;
            }
            return 0;
        }
        /// <summary>
        /// Type-based overload; casts the enum to its int value and goes through the same switch.
        /// </summary>
        public int GetRelicLevel(T.Relic.RelicType type)
        {
            return GetRelicLevel((int)type);
        }
        /// <summary>
        /// Mirror of GetRelicLevel; a value with no matching case changes nothing and raises no
        /// error.
        /// </summary>
        public void SetRelicLevel(int index, int level)
        {
            switch (index)
            {
                case (int)T.Relic.RelicType. Guardian_DPS_P4_Legend         : this.RelicLevel1 = level; break;
                case (int)T.Relic.RelicType. Guardian_DPS_P5_Legend         : this.RelicLevel2 = level; break;
                case (int)T.Relic.RelicType. Guardian_DPS_P6_Legend         : this.RelicLevel3 = level; break;
                case (int)T.Relic.RelicType.Guardian_DPS_P4_Unique_FireStar: this.RelicLevel4 = level; break;
                case (int)T.Relic.RelicType.Guardian_DPS_P4_Unique_Conch   : this.RelicLevel5 = level; break;
                case (int)T.Relic.RelicType.Guardian_DPS_P5_Unique_Obsidian: this.RelicLevel6 = level; break;
                case (int)T.Relic.RelicType.Guardian_DPS_P4_Fire           : this.RelicLevel7 = level; break;
                case (int)T.Relic.RelicType.Guardian_DPS_P5_Fire           : this.RelicLevel8 = level; break;
                case (int)T.Relic.RelicType.Guardian_DPS_P6_Fire           : this.RelicLevel9 = level; break;
                case (int)T.Relic.RelicType.Guardian_DPS_P4_Water          : this.RelicLevel10 = level; break;
                case (int)T.Relic.RelicType.Guardian_DPS_P5_Water          : this.RelicLevel11 = level; break;
                case (int)T.Relic.RelicType.Guardian_DPS_P6_Water          : this.RelicLevel12 = level; break;
                case (int)T.Relic.RelicType.Guardian_DPS_P4_Earth          : this.RelicLevel13 = level; break;
                case (int)T.Relic.RelicType.Guardian_DPS_P5_Earth          : this.RelicLevel14 = level; break;
                case (int)T.Relic.RelicType.Guardian_DPS_P6_Earth          : this.RelicLevel15 = level; break;
                case (int)T.Relic.RelicType.Guardian_DPS_P4_Wind           : this.RelicLevel16 = level; break;
                case (int)T.Relic.RelicType.Guardian_DPS_P5_Wind           : this.RelicLevel17 = level; break;
                case (int)T.Relic.RelicType.Guardian_DPS_P6_Wind           : this.RelicLevel18 = level; break;
                case (int)T.Relic.RelicType.Guardian_DPS_P4_Dark           : this.RelicLevel19 = level; break;
                case (int)T.Relic.RelicType.Guardian_DPS_P5_Dark           : this.RelicLevel20 = level; break;
                case (int)T.Relic.RelicType.Guardian_DPS_P6_Dark           : this.RelicLevel21 = level; break;
                case (int)T.Relic.RelicType.Guardian_Cri_P4_MegaCritical    : this.RelicLevel22 = level; break;
                case (int)T.Relic.RelicType. Guardian_Cri_P4_Luck           : this.RelicLevel23 = level; break;
                case (int)T.Relic.RelicType. Guardian_Cri_P5_Luck           : this.RelicLevel24 = level; break;
                case (int)T.Relic.RelicType. Guardian_Cri_P6_Luck           : this.RelicLevel25 = level; break;
                case (int)T.Relic.RelicType. Guardian_AGI_P4_Tough          : this.RelicLevel26 = level; break;
                case (int)T.Relic.RelicType. Guardian_AGI_P5_Tough          : this.RelicLevel27 = level; break;
                case (int)T.Relic.RelicType. Guardian_AGI_P6_Tough          : this.RelicLevel28 = level; break;
                case (int)T.Relic.RelicType.   Tap_DPS_P4                  : this.RelicLevel29 = level; break;
                case (int)T.Relic.RelicType.   Tap_DPS_P5                  : this.RelicLevel30 = level; break;
                case (int)T.Relic.RelicType.   Tap_DPS_P6                  : this.RelicLevel31 = level; break;
                case (int)T.Relic.RelicType.   Tap_Cri_P4                  : this.RelicLevel32 = level; break;
                case (int)T.Relic.RelicType.   Tap_Cri_P5                  : this.RelicLevel33 = level; break;
                case (int)T.Relic.RelicType.   Tap_Cri_P6                  : this.RelicLevel34 = level; break;
                case (int)T.Relic.RelicType.   Tap_CriDmg_P4               : this.RelicLevel35 = level; break;
                case (int)T.Relic.RelicType.   Tap_CriDmg_P5               : this.RelicLevel36 = level; break;
                case (int)T.Relic.RelicType.   Tap_CriDmg_P6               : this.RelicLevel37 = level; break;
                case (int)T.Relic.RelicType.Skill_ValueDmg                 : this.RelicLevel38 = level; break;
                case (int)T.Relic.RelicType.Skill_CoolDown                 : this.RelicLevel39 = level; break;
                case (int)T.Relic.RelicType.Mine_Cri_P3                    : this.RelicLevel40 = level; break;
                default:break;
            }
        }


        /// <summary>
        /// Type-based overload of the setter above, using the enum's int value.
        /// </summary>
        public void SetRelicLevel(T.Relic.RelicType type, int level)
        {
            SetRelicLevel((int)type, level);
        }


        /// <summary>
        /// Counts relic type values 1 through 40 whose level is above 0. Example: levels 3 and 1 on
        /// two relics and 0 elsewhere give 2; a relic whose type value lies outside 1 to 40 is
        /// never counted.
        /// </summary>
        public int RelicOpenCount()
        {
            int result = 0;
            for (int i = 1; i < 41; i++)
            {
                if (IsRelicOpen((T.Relic.RelicType)i))
                {
                    result=result +1;
                }
            }
            return result;
        }
        /// <summary>
        /// A relic is open only when its stored level is positive, so zero and negative levels both
        /// count as closed.
        /// </summary>
        public bool IsRelicOpen(T.Relic.RelicType type)
        {
            return GetRelicLevel(type) > 0;
        }

        #endregion
    }
    /// <summary>
    /// Holds one crew slot's seven values as public fields under kind RankingPiece_UserDetail,
    /// matching the per-slot members of UserDetail such as UnitId0 through EquipCostume0.
    /// </summary>
    public sealed class CrewDetail : IBsData
    {
        public CrewDetail()
            : base(Kind.RankingPiece_UserDetail)
        {
        }
        
        public int UnitId;
        public int Level;
        public int RebirthLevel;
        public int WpLevel;
        public int DPS;
        public T.Guardian.Grade Grade;
        public int EquipCostume;
    }

    /// <summary>
    /// Adds nothing to UserDetail; stage-clear entries get their own type with the same fields and
    /// RankingPoint behaviour.
    /// </summary>
    public sealed class RankingStageClear : UserDetail
    {
        public RankingStageClear()
            : base()
        {

        }
    }

    /// <summary>
    /// Twelve raid-season classes follow, each an empty subclass of UserDetail with the same fields
    /// and RankingPoint behaviour.
    /// </summary>
    public sealed class RankingRaidSeason1 : UserDetail
    {
        public RankingRaidSeason1()
            : base()
        {

        }
    }
    public sealed class RankingRaidSeason2 : UserDetail
    {
        public RankingRaidSeason2()
            : base()
        {

        }
    }
    public sealed class RankingRaidSeason3 : UserDetail
    {
        public RankingRaidSeason3()
            : base()
        {

        }
    }
    public sealed class RankingRaidSeason4 : UserDetail
    {
        public RankingRaidSeason4()
            : base()
        {

        }
    }
    public sealed class RankingRaidSeason5 : UserDetail
    {
        public RankingRaidSeason5()
            : base()
        {

        }
    }
    public sealed class RankingRaidSeason6 : UserDetail
    {
        public RankingRaidSeason6()
            : base()
        {

        }
    }
    public sealed class RankingRaidSeason7 : UserDetail
    {
        public RankingRaidSeason7()
            : base()
        {

        }
    }
    public sealed class RankingRaidSeason8 : UserDetail
    {
        public RankingRaidSeason8()
            : base()
        {

        }
    }
    public sealed class RankingRaidSeason9 : UserDetail
    {
        public RankingRaidSeason9()
            : base()
        {

        }
    }
    public sealed class RankingRaidSeason10 : UserDetail
    {
        public RankingRaidSeason10()
            : base()
        {

        }
    }
    public sealed class RankingRaidSeason11 : UserDetail
    {
        public RankingRaidSeason11()
            : base()
        {

        }
    }
    public sealed class RankingRaidSeason12 : UserDetail
    {
        public RankingRaidSeason12()
            : base()
        {

        }
    }
    /// <summary>
    /// Twelve more empty subclasses follow for the NewRankingRaidSeason series; like the others,
    /// they differ from UserDetail only by type.
    /// </summary>
    public sealed class NewRankingRaidSeason1 : UserDetail
    {
        public NewRankingRaidSeason1()
            : base()
        {

        }
    }
    public sealed class NewRankingRaidSeason2 : UserDetail
    {
        public NewRankingRaidSeason2()
            : base()
        {

        }
    }
    public sealed class NewRankingRaidSeason3 : UserDetail
    {
        public NewRankingRaidSeason3()
            : base()
        {

        }
    }
    public sealed class NewRankingRaidSeason4 : UserDetail
    {
        public NewRankingRaidSeason4()
            : base()
        {

        }
    }
    public sealed class NewRankingRaidSeason5 : UserDetail
    {
        public NewRankingRaidSeason5()
            : base()
        {

        }
    }
    public sealed class NewRankingRaidSeason6 : UserDetail
    {
        public NewRankingRaidSeason6()
            : base()
        {

        }
    }
    public sealed class NewRankingRaidSeason7 : UserDetail
    {
        public NewRankingRaidSeason7()
            : base()
        {

        }
    }
    public sealed class NewRankingRaidSeason8 : UserDetail
    {
        public NewRankingRaidSeason8()
            : base()
        {

        }
    }
    public sealed class NewRankingRaidSeason9 : UserDetail
    {
        public NewRankingRaidSeason9()
            : base()
        {

        }
    }
    public sealed class NewRankingRaidSeason10 : UserDetail
    {
        public NewRankingRaidSeason10()
            : base()
        {

        }
    }
    public sealed class NewRankingRaidSeason11 : UserDetail
    {
        public NewRankingRaidSeason11()
            : base()
        {

        }
    }
    /// <summary>
    /// Last of the NewRankingRaidSeason series; like the others, it adds no members.
    /// </summary>
    public sealed class NewRankingRaidSeason12 : UserDetail
    {
        public NewRankingRaidSeason12()
            : base()
        {

        }
    }

}
