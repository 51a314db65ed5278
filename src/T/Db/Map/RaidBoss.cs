/*
 * Holds raid boss map data. Each RaidBoss is ordered and compared by its champion type alone, and
 * RaidBosses keeps a list of them. Assign copies from another instance, either by taking over the
 * list or by assigning element by element. GetDifferenceMemberNames walks the same pairs in step.
 */
using System;
using System.Collections.Generic;
using Fake;
using System.ComponentModel.DataAnnotations;
using T;

namespace T.Db.Map
{
    public sealed class RaidBoss : IBsData, IEquatable<RaidBoss>, IComparable<RaidBoss>
    {
        public Champion.Type cType;

        //--------------------------------------------------------------------------------
        // T.Id
        private int _id = -1;

        public RaidBoss() : base(IBsData.Kind.DbPiece_Map) { }

        /// <summary>
        /// A null argument sorts before any boss (the method returns 1); otherwise the order
        /// follows cType.
        /// </summary>
        public int CompareTo(RaidBoss compare)
        {
            if (compare == null)
            {
                return 1;
            }

            return cType.CompareTo(compare.cType);
        }

        public bool Equals(RaidBoss other)
        {
            if (other == null)
            {
                return false;
            }

            return cType.Equals(other.cType);
        }

        /// <summary>
        /// T.Id.
        /// </summary>
        public int GetId()
        {
            // -1 marks "not yet computed". The id is built once from cType and then cached; Assign
            // clears it when it copies cType.
            if (_id == -1)
            {
                // If ToId ever yields -1, the result is not cached and is rebuilt on each call.
                _id = Api.Id.ToId(T.Map.Enemy.EnemyType.SeasonChampion, (int)cType);
            }

            return _id;
        }

        //--------------------------------------------------------------------------------
        // IBsData
        public override void Assign(IBsData rhsRaw)
        {
            base.Assign(rhsRaw);
            // rhsRaw must be a RaidBoss; any other type makes rhs null, and the next member access
            // throws.
            RaidBoss rhs = rhsRaw as RaidBoss;


            // 멤버 변수.
            cType = rhs.cType;
            _id = -1;
        }

        public override void GetDifferenceMemberNames(IBsData checkRaw)
        {
            base.GetDifferenceMemberNames(checkRaw);
            RaidBoss check = checkRaw as RaidBoss;

            // 멤버 변수.
            if (cType != check.cType) 
                return;

        }
    }

    public sealed class RaidBosses : IBsData
    {
        public List<RaidBoss> BossList;

        public RaidBosses() : base(IBsData.Kind.DbPiece_Map) { }

        //--------------------------------------------------------------------------------
        // IBsData
        public override void Assign(IBsData rhsRaw)
        {
            base.Assign(rhsRaw);
            RaidBosses rhs = rhsRaw as RaidBosses;

            // 멤버 변수.
            if (BossList == null)
            {
                // With no local list yet, the source list object itself is taken, so both
                // instances share it from then on.
                BossList = rhs.BossList;
            }
            else
            {
                // Only the overlapping prefix is assigned in place. With 3 local bosses and 5 in
                // rhs, bosses 0 to 2 are updated and rhs's last two are not added.
                int min = Math.Min(BossList.Count, rhs.BossList.Count);

                for (int i = 0; i < min; ++i)
                {
                    BossList[i].Assign(rhs.BossList[i]);
                }
            }
        }

        public override void GetDifferenceMemberNames(IBsData checkRaw)
        {
            base.GetDifferenceMemberNames(checkRaw);
            RaidBosses check = checkRaw as RaidBosses;

            // 멤버 변수.
            var count = check.BossList.Count;
            {
                // Walks the local list and skips indices past check's count. With 4 local bosses
                // and 2 in check, only indices 0 and 1 are compared.
                var iLen = BossList.Count;
                for (int i = 0; i < iLen; ++i)
                {
                    if (i < count)
                    {
                        BossList[i].GetDifferenceMemberNames(check.BossList[i]);
                    }
                }
            }
        }
    }
}
