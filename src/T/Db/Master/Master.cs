/*
 * Holds master table data in three parts: damage values and prices, skills, and blessings.
 * Master.Assign copies each part from another Master: it takes over the other object when its own
 * slot is null and otherwise assigns into the existing one, so existing objects keep their
 * identity. Damage, Skill and Skills copy list entries from index 1 up and leave index 0 as it is,
 * while Blessing and Blessings take the other object's lists whole. GetDifferenceMemberNames walks
 * Damage and the skills by index.
 */
using System;
using System.Collections.Generic;
using T;
using Fake;
using System.ComponentModel.DataAnnotations;

namespace T.Db.Master
{
	public sealed class Master : IBsData
    {
        public Damage Damage;
        public Skills Skills;
        public Blessings Blessings;

        public Master() : base(IBsData.Kind.Db_Master) { }

        public override void Assign(IBsData rhsRaw, Bs.AssignPolicy policy = Bs.AssignPolicy.Full)
        {
            base.Assign(rhsRaw);
            // rhsRaw must be a Master; otherwise rhs is null and the member copies below throw.
            Master rhs = rhsRaw as Master;

            // 멤버 변수.
            if (Damage == null)
            {
                // Taking rhs's object means this Master and rhs then share one Damage instance;
                // the same holds for Skills and Blessings below.
                Damage = rhs.Damage;
            }
            else
            {
                // Assigning into the existing object keeps this Damage instance's identity, so
                // references to it see the new values.
                Damage.Assign(rhs.Damage);
            }

            if (Skills == null)
            {
                Skills = rhs.Skills;
            }
            else
            {
                Skills.Assign(rhs.Skills);
            }

            if (Blessings == null)
            {
                Blessings = rhs.Blessings;
            }
            else
            {
                Blessings.Assign(rhs.Blessings);
            }
        }

        public override void GetDifferenceMemberNames(IBsData checkRaw)
        {
            base.GetDifferenceMemberNames(checkRaw);
            Master check = checkRaw as Master;

            // 멤버 변수.
            Damage.GetDifferenceMemberNames(check.Damage);
            // Both calls need Damage and Skills to be non-null in this object and in check.
            Skills.GetDifferenceMemberNames(check.Skills);
        }
	}

    /// 전투력에 대한 데이터이다.
    public sealed class Damage : IBsData
    {
        public List<long> Values;
        public List<int> Prices;

        public Damage() : base(IBsData.Kind.DbPiece_Master) { }

        public override void Assign(IBsData rhsRaw, Bs.AssignPolicy policy = Bs.AssignPolicy.Full)
        {
            base.Assign(rhsRaw);
            Damage rhs = rhsRaw as Damage;

            // 멤버 변수.
            if (Values == null)
            {
                Values = rhs.Values;
            }
            else
            {
                // Copies only the overlap and starts at index 1. With local [a, b, c] and rhs [x,
                // y], min is 2 and the result is [a, y, c].
                int min = Math.Min(Values.Count, rhs.Values.Count);

                for (int i = 1; i < min; ++i)
                {
                    Values[i] = rhs.Values[i];
                }
            }

            if (Prices == null)
            {
                Prices = rhs.Prices;
            }
            else
            {
                // Same rule as for Values: index 0 and entries beyond the shorter list keep their
                // local values.
                var min = Math.Min(Prices.Count, rhs.Prices.Count);

                for (int i = 1; i < min; ++i)
                {
                    Prices[i] = rhs.Prices[i];
                }
            }
        }

        public override void GetDifferenceMemberNames(IBsData checkRaw)
        {
            base.GetDifferenceMemberNames(checkRaw);
            Damage check = checkRaw as Damage;

            // 멤버 변수.
            var iLen = Values.Count;
            // Reads check.Values by the local count, so check's list must be at least as long; the
            // loop stops at the first differing entry.
            for (var i = 0; i < iLen; ++i)
            {
                if (Values[i] != check.Values[i])
                    return;
            }

            iLen = Prices.Count;
            // Prices has the same length requirement: check.Prices must be at least as long as the
            // local list.
            for (var i = 0; i < iLen; ++i)
            {
                if (Prices[i] != check.Prices[i])
                    return;
            }
        }
    }

    /// 스킬에 대한 데이터이다.
    public sealed class Skill : IBsData, IEquatable<Skill>, IComparable<Skill>
    {
        public T.Master.SkillKind sType;
        public int CanLearnMasterLevel;
        public int CoolTime;
        public int Duration;
        public List<float> Values;
        public List<int> Prices;

        public Skill() : base(IBsData.Kind.DbPiece_Master) { }

        /// <summary>
        /// A null argument sorts first; otherwise skills are ordered by sType only.
        /// </summary>
        public int CompareTo(Skill compare)
        {
            if (compare == null)
            {
                return 1;
            }

            return sType.CompareTo(compare.sType);
        }

        /// <summary>
        /// Equality looks at sType only; level, timing and list contents are ignored.
        /// </summary>
        public bool Equals(Skill other)
        {
            if (other == null)
            {
                return false;
            }

            return sType.Equals(other.sType);
        }

        public override void Assign(IBsData rhsRaw, Bs.AssignPolicy policy = Bs.AssignPolicy.Full)
        {
            base.Assign(rhsRaw);
            Skill rhs = rhsRaw as Skill;


            // 멤버 변수.
            sType = rhs.sType;
            // The scalar members are overwritten outright, unlike the lists below, which are
            // merged from index 1.
            CanLearnMasterLevel = rhs.CanLearnMasterLevel;
            CoolTime = rhs.CoolTime;
            Duration = rhs.Duration;
            
            if (Values == null)
            {
                Values = rhs.Values;
            }
            else
            {
                // As in Damage: with 4 local Values and 6 in rhs, indices 1 to 3 are copied and
                // rhs's entries 4 and 5 are not added.
                int min = Math.Min(Values.Count, rhs.Values.Count);

                for (int i = 1; i < min; ++i)
                {
                    Values[i] = rhs.Values[i];
                }
            }

            if (Prices == null)
            {
                Prices = rhs.Prices;
            }
            else
            {
                int min = Math.Min(Prices.Count, rhs.Prices.Count);

                for (int i = 1; i < min; ++i)
                {
                    Prices[i] = rhs.Prices[i];
                }
            }
        }

        public override void GetDifferenceMemberNames(IBsData checkRaw)
        {
            base.GetDifferenceMemberNames(checkRaw);
            Skill check = checkRaw as Skill;

            // 멤버 변수.
            if (sType != check.sType)
                return;
            if (CanLearnMasterLevel != check.CanLearnMasterLevel)
                return;
            if (CoolTime != check.CoolTime)
                return;
            if (Duration != check.Duration)
                return;

            // The scalar checks above stop at the first mismatch. The lists are then read by the
            // local counts, so check's lists must be no shorter.
            var iLen = Values.Count;
            for (var i = 0; i < iLen; ++i)
            {
                if (Values[i] != check.Values[i])
                    return;
            }

            iLen = Prices.Count;
            for (var i = 0; i < iLen; ++i)
            {
                if (Prices[i] != check.Prices[i])
                    return;
            }
        }
    }

    /// 스킬들에 대한 데이터이다.
    public sealed class Skills : IBsData
    {
        public List<Skill> SkillList;

        public Skills() : base(IBsData.Kind.DbPiece_Master) { }

        public override void Assign(IBsData rhsRaw, Bs.AssignPolicy policy = Bs.AssignPolicy.Full)
        {
            base.Assign(rhsRaw);
            Skills rhs = rhsRaw as Skills;

            // 멤버 변수.
            if (SkillList == null)
            {
                // A null local list takes rhs's list object, and the two share it from then on.
                SkillList = rhs.SkillList;
            }
            else
            {
                // Skill objects from index 1 up to the shorter count are assigned in place; slot 0
                // and any extra skills in rhs are left alone.
                int min = Math.Min(SkillList.Count, rhs.SkillList.Count);

                for (int i = 1; i < min; ++i)
                {
                    SkillList[i].Assign(rhs.SkillList[i]);
                }
            }
        }

        public override void GetDifferenceMemberNames(IBsData checkRaw)
        {
            base.GetDifferenceMemberNames(checkRaw);
            Skills check = checkRaw as Skills;

            // 멤버 변수.
            for (int i = 1; i < 6; ++i)
            {
                // The indices are fixed at 1 to 5, so both SkillList instances need at least 6
                // entries, or the indexing throws.
                SkillList[i].GetDifferenceMemberNames(check.SkillList[i]);
            }
        }
    }

    /// 축복 하나에 대한 데이터이다. Values holds one entry per level starting at level 0.
    public sealed class Blessing : IBsData
    {
        public T.Master.BlessingKind bType;
        public List<double> Values;

        public Blessing() : base(IBsData.Kind.DbPiece_Master) { }

        public override void Assign(IBsData rhsRaw, Bs.AssignPolicy policy = Bs.AssignPolicy.Full)
        {
            base.Assign(rhsRaw);
            Blessing rhs = rhsRaw as Blessing;

            // bType is copied and Values is taken by reference, so both Blessing objects share one
            // list afterwards.
            bType = rhs.bType;
            Values = rhs.Values;
        }
    }

    /// 축복들과 그 강화 가격에 대한 데이터이다.
    public sealed class Blessings : IBsData
    {
        public List<Blessing> BlessingList;
        public List<int> Prices;

        public Blessings() : base(IBsData.Kind.DbPiece_Master) { }

        public override void Assign(IBsData rhsRaw, Bs.AssignPolicy policy = Bs.AssignPolicy.Full)
        {
            base.Assign(rhsRaw);
            Blessings rhs = rhsRaw as Blessings;

            // Both lists are taken by reference rather than merged, unlike in Damage and Skills.
            BlessingList = rhs.BlessingList;
            Prices = rhs.Prices;
        }
    }
}
