/*
 * Defines the map database as a tree of IBsData nodes: Map holds Enemies, Stages and Raid, and
 * these hold enemy, stage and region entries. Every node implements two operations. Assign merges
 * another instance of the same type into this one, and GetDifferenceMemberNames first calls the
 * base version and then walks the same tree in step with another instance. Assign copies scalars,
 * and where a child or list is still null it takes the other object's reference, so both trees
 * then share it; otherwise it recurses into the existing child. Enemies also finds entries by a
 * packed id, using a list it sorts on demand and a binary search.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace T.Db.Map
{
    public sealed class Map : IBsData
    {
        public Enemies Enemies;
        public Stages Stages;
        public Raid Raid;
        public int[][] MimicAppearprobabilityList;

        /// <summary>
        /// Each node passes its Kind to the base constructor: Db_Map for this root, DbPiece_Map for
        /// every piece below it.
        /// </summary>
        public Map() : base(Kind.Db_Map)
        {

        }

        public override void Assign(IBsData rhsRaw)
        {
            base.Assign(rhsRaw);

            // The `as` cast yields null for an argument of another type, and the member accesses
            // that follow then throw NullReferenceException.
            Map rhs = (rhsRaw as Map);

            // A null child adopts rhs's instance by reference, so any later in-place Assign on
            // either map changes both.
            if (this.Enemies == null)
            {
                this.Enemies = rhs.Enemies;
            }
            else
            {
                this.Enemies.Assign(rhs.Enemies);
            }

            if (this.Stages == null)
            {
                this.Stages = rhs.Stages;
            }
            else
            {
                this.Stages.Assign(rhs.Stages);
            }

            if (this.Raid == null)
            {
                this.Raid = rhs.Raid;
            }
            else
            {
                this.Raid.Assign(rhs.Raid);
            }

            // The jagged array is always replaced by reference and never merged, whatever this
            // side held before.
            this.MimicAppearprobabilityList = rhs.MimicAppearprobabilityList;
        }

        public override void GetDifferenceMemberNames(IBsData checkRaw)
        {
            base.GetDifferenceMemberNames(checkRaw);

            Map rhs = checkRaw as Map;
            // Children are visited in a fixed order (Enemies, Stages, Raid), and each must be
            // non-null on both sides or the call throws.
            this.Enemies.GetDifferenceMemberNames(rhs.Enemies);
            this.Stages.GetDifferenceMemberNames(rhs.Stages);
            this.Raid.GetDifferenceMemberNames(rhs.Raid);

            // The loop stops at the first index whose inner arrays differ; `!=` on int[] compares
            // array references, not their contents.
            if (this.MimicAppearprobabilityList.Length == rhs.MimicAppearprobabilityList.Length)
            {
                int length = this.MimicAppearprobabilityList.Length;
                for (int i = 0; i < length; ++i)
                {
                    if (this.MimicAppearprobabilityList[i] != rhs.MimicAppearprobabilityList[i])
                        return;
                }
            }
            else
            {
                return;
            }

        }
    }

    /// <summary>
    /// One enemy entry, identified by its type and its per-type index; GetId packs both through
    /// Api.Id.ToId.
    /// </summary>
    public class Enemy : IBsData
    {
        public int Index;
        public T.Map.Enemy.EnemyType eType;
        public List<T.Guardian.GuardianType> AttachGuardian;
        public List<T.Unit.Element> Element;

        /// <summary>
        /// Caches the id computed from type and index; -1 means not yet computed. Assign resets
        /// it when it copies Index and eType.
        /// </summary>
        private int _id = -1;

        public Enemy() : base(Kind.DbPiece_Map)
        {
        }

        /// <summary>
        /// Setting Index or eType directly does not clear the cache, only Assign does, so an id
        /// read before such a change is returned unchanged afterward.
        /// </summary>
        public int GetId()
        {
            if (_id == -1)
            {
                _id = Api.Id.ToId(this.eType, this.Index);
            }
            return _id;
        }

        /// <summary>
        /// When a list (AttachGuardian, Element) already exists, overlapping positions are
        /// overwritten and extra rhs entries are appended.
        /// </summary>
        public override void Assign(IBsData rhsRaw)
        {
            base.Assign(rhsRaw);

            Enemy rhs = (rhsRaw as Enemy);
            this.Index = rhs.Index;
            this.eType = rhs.eType;
            this._id = -1;
            if (this.AttachGuardian == null)
            {
                this.AttachGuardian = rhs.AttachGuardian;
            }
            else
            {
                // If rhs is shorter, this list keeps its extra trailing entries: with 4 entries
                // here and 2 in rhs, 4 remain and the first two are replaced.
                int bWork = Math.Min(this.AttachGuardian.Count, rhs.AttachGuardian.Count);
                for (int i = 0; i < bWork; ++i)
                {
                    this.AttachGuardian[i] = rhs.AttachGuardian[i];
                }
                for (int i = bWork; i < rhs.AttachGuardian.Count; ++i)
                {
                    this.AttachGuardian.Add(rhs.AttachGuardian[i]);
                }
            }
            if (this.Element == null)
            {
                this.Element = rhs.Element;
            }
            else
            {
                int bWork = Math.Min(this.Element.Count, rhs.Element.Count);
                for (int i = 0; i < bWork; ++i)
                {
                    this.Element[i] = rhs.Element[i];
                }
                for (int i = bWork; i < rhs.Element.Count; ++i)
                {
                    this.Element.Add(rhs.Element[i]);
                }
            }
        }

        /// <summary>
        /// Scans the list in order and returns false on an empty list. It throws if AttachGuardian
        /// is null, which is the case on the enemies that Search builds for SeasonChampion and
        /// Death.
        /// </summary>
        public bool IsExistAttachGuardian(T.Guardian.GuardianType type)
        {
            int length = this.AttachGuardian.Count;
            for (int i = 0; i < length; ++i)
            {
                if (this.AttachGuardian[i] == type)
                    return true;
            }

            return false;
        }

        public override void GetDifferenceMemberNames(IBsData checkRaw)
        {
            base.GetDifferenceMemberNames(checkRaw);

            Enemy rhs = (checkRaw as Enemy);
            // Fields are checked in order (Index, eType, then AttachGuardian length and entries),
            // and the check stops at the first difference.
            if (this.Index != rhs.Index)
                return;
            if (this.eType != rhs.eType)
                return;
            if (this.AttachGuardian.Count == rhs.AttachGuardian.Count)
            {
                int length = this.AttachGuardian.Count;
                for (int i = 0; i < length; ++i)
                {
                    if (this.AttachGuardian[i] != rhs.AttachGuardian[i])
                        return;
                }
            }
            else
            {
                return;
            }
        }

    }

    public class Enemies : IBsData
    {
        public List<Enemy> EnemyList;

        /// <summary>
        /// Records whether EnemyList has been sorted by comparer since the last Assign; Search sets
        /// the flag and Assign clears it.
        /// </summary>
        private bool _isSorted;
        private EnemyComparer comparer = new EnemyComparer();

        public Enemies() : base(Kind.DbPiece_Map)
        {
        }

        /// <summary>
        /// When the list already exists, overlapping entries are assigned in place; any length
        /// difference is not copied.
        /// </summary>
        public override void Assign(IBsData rhsRaw)
        {
            base.Assign(rhsRaw);

            Enemies rhs = (rhsRaw as Enemies);
            // Clearing the flag makes the next Search sort again, because Enemy.Assign can change
            // the Index and eType, and so the id, of existing entries.
            this._isSorted = false;
            if (this.EnemyList == null)
            {
                this.EnemyList = rhs.EnemyList;
            }
            else
            {
                int bWork = Math.Min(this.EnemyList.Count, rhs.EnemyList.Count);
                for (int i = 0; i < bWork; ++i)
                {
                    this.EnemyList[i].Assign(rhs.EnemyList[i]);
                }
            }
        }

        /// <summary>
        /// Decodes the id into type and index with Api.Id.FromId. SeasonChampion and Death ids are
        /// answered without touching the list, with a new Enemy that carries only Index and eType,
        /// built on every call.
        /// </summary>
        public Enemy Search(int id)
        {
            T.Map.Enemy.EnemyType eType;
            int index;
            Api.Id.FromId(id, out eType, out index);

            if (eType == T.Map.Enemy.EnemyType.SeasonChampion)
                return new T.Db.Map.Enemy() { Index = index, eType = T.Map.Enemy.EnemyType.SeasonChampion };
            else if (eType == T.Map.Enemy.EnemyType.Death)
                return new T.Db.Map.Enemy() { Index = index, eType = T.Map.Enemy.EnemyType.Death };

            // Sorts once and sets the flag. Only Assign resets it, so entries added or re-keyed
            // otherwise after the first search are not re-sorted, and the binary search can miss them.
            if (this._isSorted == false)
            {
                this.EnemyList.Sort(comparer);
                this._isSorted = true;
            }

            // The binary search finds entries only if comparer orders them by ascending GetId.
            // With 5 entries it starts at min 0, max 4, center 2, and a smaller id moves max to 1.
            // An empty list gives max -1, so the loop is skipped and null is returned, as for any
            // id not present.
            int min = 0;
            int max = EnemyList.Count - 1;
            while (min <= max)
            {
                // The form min + (max - min) / 2 avoids the overflow that (min + max) / 2 could
                // hit.
                int center = min + (max - min) / 2;
                int compareResult = id.CompareTo(this.EnemyList[center].GetId());
                if (compareResult < 0)
                {
                    max = center - 1;
                }
                else if (compareResult > 0)
                {
                    min = center + 1;
                }
                else
                {
                    return this.EnemyList[center];
                }
            }
            return null;
        }

        public override void GetDifferenceMemberNames(IBsData checkRaw)
        {
            base.GetDifferenceMemberNames(checkRaw);
            Enemies rhs = (checkRaw as Enemies);
            // Walks this list's length and indexes rhs at the same positions, so rhs needs at
            // least as many entries or its indexer throws ArgumentOutOfRangeException.
            int length = this.EnemyList.Count;
            for (int i = 0; i < length; ++i)
            {
                this.EnemyList[i].GetDifferenceMemberNames(rhs.EnemyList[i]);
            }
        }

    }

    /// <summary>
    /// MaxEnemyHp is the only data field; Assign copies it directly and the difference check
    /// compares it alone.
    /// </summary>
    public class Region : IBsData
    {
        public long MaxEnemyHp;

        public Region() : base(Kind.DbPiece_Map)
        {

        }

        public override void Assign(IBsData rhsRaw)
        {
            base.Assign(rhsRaw);

            Region rhs = (rhsRaw as Region);
            this.MaxEnemyHp = rhs.MaxEnemyHp;
        }

        public override void GetDifferenceMemberNames(IBsData checkRaw)
        {
            base.GetDifferenceMemberNames(checkRaw);

            Region rhs = (checkRaw as Region);

            if (this.MaxEnemyHp != rhs.MaxEnemyHp)
                return;
        }


    }

    public class Stage : IBsData
    {
        public List<Region> RegionList;
        public int MinDropGold;
        public int MaxDropGold;
        public int MinBossDropGold;
        public int MaxBossDropGold;

        public Stage() : base(Kind.DbPiece_Map)
        {
        }

        /// <summary>
        /// Indexes RegionList directly with no range check of its own; an index outside 0 to
        /// Count-1 throws ArgumentOutOfRangeException from List&lt;T&gt;.
        /// </summary>
        public Region Get(int regionIndex)
        {
            return this.RegionList[regionIndex];
        }

        public override void Assign(IBsData rhsRaw)
        {
            base.Assign(rhsRaw);

            Stage rhs = (rhsRaw as Stage);
            this.MinDropGold = rhs.MinDropGold;
            this.MaxDropGold = rhs.MaxDropGold;
            this.MinBossDropGold = rhs.MinBossDropGold;
            this.MaxBossDropGold = rhs.MaxBossDropGold;

            // Region elements within the shorter length are copied in place; a
            // null list takes rhs's list by reference.
            if (this.RegionList == null)
            {
                this.RegionList = rhs.RegionList;
            }
            else
            {
                int bWork = Math.Min(this.RegionList.Count, rhs.RegionList.Count);
                for (int i = 0; i < bWork; ++i)
                {
                    this.RegionList[i].Assign(rhs.RegionList[i]);
                }
            }
        }

        public override void GetDifferenceMemberNames(IBsData checkRaw)
        {
            base.GetDifferenceMemberNames(checkRaw);

            Stage rhs = (checkRaw as Stage);

            // The four gold bounds are compared in order, and the first mismatch returns before
            // any region is visited.
            if (this.MinDropGold != rhs.MinDropGold)
                return;
            if (this.MaxDropGold != rhs.MaxDropGold)
                return;
            if (this.MinBossDropGold != rhs.MinBossDropGold)
                return;
            if (this.MaxBossDropGold != rhs.MaxBossDropGold)
                return;

            int length = this.RegionList.Count;
            for (int i = 0; i < length; ++i)
            {
                this.RegionList[i].GetDifferenceMemberNames(rhs.RegionList[i]);
            }
        }

    }

    public sealed class Stages : IBsData
    {
        public List<Stage> StageList;

        public Stages() : base(Kind.DbPiece_Map)
        {
        }

        public override void Assign(IBsData rhsRaw)
        {
            base.Assign(rhsRaw);

            Stages rhs = (rhsRaw as Stages);
            if (this.StageList == null)
            {
                this.StageList = rhs.StageList;
            }
            else
            {
                // Overlapping stages are assigned in place; extra rhs stages are appended.
                int bWork = Math.Min(this.StageList.Count, rhs.StageList.Count);
                for (int i = 0; i < bWork; ++i)
                {
                    this.StageList[i].Assign(rhs.StageList[i]);
                }
                for (int i = bWork; i < rhs.StageList.Count; ++i)
                {
                    this.StageList.Add(rhs.StageList[i]);
                }
            }
        }

        public override void GetDifferenceMemberNames(IBsData checkRaw)
        {
            base.GetDifferenceMemberNames(checkRaw);

            Stages rhs = (checkRaw as Stages);
            // This is a positional walk like the one in Enemies, so rhs must hold at least as many
            // stages as this list.
            int length = this.StageList.Count;
            for (int i = 0; i < length; ++i)
            {
                this.StageList[i].GetDifferenceMemberNames(rhs.StageList[i]);
            }
        }

    }

    public sealed class Raid : IBsData
    {
        public RaidBosses RaidBosses;

        public Raid() : base(Kind.DbPiece_Map)
        {
        }

        public override void Assign(IBsData rhsRaw)
        {
            base.Assign(rhsRaw);

            Raid rhs = rhsRaw as Raid;

            // This follows the same adopt-or-merge rule as Map: a null RaidBosses takes rhs's
            // instance by reference, so both raids then share it.
            if (this.RaidBosses == null)
            {
                this.RaidBosses = rhs.RaidBosses;
            }
            else
            {
                this.RaidBosses.Assign(rhs.RaidBosses);
            }
        }

        public override void GetDifferenceMemberNames(IBsData checkRaw)
        {
            base.GetDifferenceMemberNames(checkRaw);

            Raid rhs = checkRaw as Raid;
            this.RaidBosses.GetDifferenceMemberNames(rhs.RaidBosses);
        }
    }

}
