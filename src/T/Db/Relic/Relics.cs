/*
 * Holds the static relic table: a Relics record with two integer lists, Prices and Rubys, and a
 * list of Relic entries. Each Relic entry has a type, its own price list, effect values and
 * NonRebirthMaxLevel. Assign shares lists by reference, but when the table already holds entries
 * it updates them in place one by one. Relic entries order and compare by Type alone.
 */
namespace T.Db.Relic
{
    public class Relic : IBsData, System.IEquatable<Relic>, System.IComparable<Relic>
    {
        public T.Relic.RelicType Type;
        public System.Collections.Generic.List<int> Prices;
        public System.Collections.Generic.List<double> Values;
        public int NonRebirthMaxLevel;

        public Relic()
            : base(IBsData.Kind.DbPiece_Relic)
        {
        }


        public override void Assign(IBsData rhsRaw, T.Bs.AssignPolicy policy = T.Bs.AssignPolicy.Full)
        {
            base.Assign(rhsRaw, T.Bs.AssignPolicy.Full);

            var rhs = rhsRaw as Relic;
            Type = rhs.Type;
            // The lists are shared with rhs rather than copied, so a later change to either list
            // shows in both.
            Prices = rhs.Prices;
            Values = rhs.Values;
            NonRebirthMaxLevel = rhs.NonRebirthMaxLevel;
        }

        /// <summary>
        /// Orders entries by the numeric value of Type. A null argument returns 1, so any entry
        /// sorts after null.
        /// </summary>
        public int CompareTo(Relic compare)
        {
            if (compare == null)
                return 1;

            return ((int)Type).CompareTo((int)compare.Type);
        }

        /// <summary>
        /// Two entries are equal when their Type matches, whatever their prices or values.
        /// </summary>
        public bool Equals(Relic other)
        {
            if (other == null)
                return false;

            return ((int)Type).Equals((int)other.Type);
        }

        public override void GetDifferenceMemberNames(IBsData checkRaw)
        {
            base.GetDifferenceMemberNames(checkRaw);

            Relic check = checkRaw as Relic;

            if (Type != check.Type)
            {
                return;
            }

            // check.Prices is indexed up to this list's length, so check needs at least as many
            // prices as this entry.
            int length = Prices.Count;

            for (int i = 0; i < length; i++)
            {
                if (Prices[i] != check.Prices[i])
                {
                    return;
                }
            }

            length = Values.Count;

            for (int i = 0; i < length; i++)
            {
                if (Values[i] != check.Values[i])
                {
                    return;
                }
            }
        }
    }

    public class Relics : IBsData
    {
        public System.Collections.Generic.List<int> Prices;
        public System.Collections.Generic.List<int> Rubys;
        public System.Collections.Generic.List<Relic> RelicInfo;

        public Relics()
            : base(IBsData.Kind.Db_Relic)
        {
        }

        public override void Assign(IBsData rhsRaw, T.Bs.AssignPolicy policy = T.Bs.AssignPolicy.Full)
        {
            base.Assign(rhsRaw, T.Bs.AssignPolicy.Full);

            var rhs = rhsRaw as Relics;
            Prices = rhs.Prices;
            Rubys = rhs.Rubys;
            

            if (RelicInfo == null)
            {
                RelicInfo = rhs.RelicInfo;
            }
            else
            {
                // Only indexes present in both lists are assigned; extra entries on either side
                // are left as they are.
                int length = System.Math.Min(RelicInfo.Count, rhs.RelicInfo.Count);

                for (int i = 1; i < length; i++)
                {
                    RelicInfo[i].Assign(rhs.RelicInfo[i], T.Bs.AssignPolicy.Full);
                }
            }
        }

        public override void GetDifferenceMemberNames(IBsData checkRaw)
        {
            base.GetDifferenceMemberNames(checkRaw);

            Relics check = checkRaw as Relics;

            int length = Prices.Count;

            for (int i = 0; i < length; i++)
            {
                if (Prices[i] != check.Prices[i])
                {
                    return;
                }
            }

            length = Rubys.Count;

            for (int i = 0; i < length; i++)
            {
                if (Rubys[i] != check.Rubys[i])
                {
                    return;
                }
            }
            

            // Visits entries 1 through 42, so RelicInfo in both tables must hold at least 43
            // entries.
            for (int i = 1, length2 = 43; i < length2; i++)
            {
                RelicInfo[i].GetDifferenceMemberNames(check.RelicInfo[i]);
            }
        }
    }
}
