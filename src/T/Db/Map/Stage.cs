/*
 * Defines the pieces of the static map table: enemy rows and their sorted list, regions with a max
 * enemy HP, stages with gold drop ranges, the stage list, and the raid boss list. Each piece uses
 * the same pattern: Assign adopts the source's list by reference when its own is null, and
 * otherwise updates existing elements in place without resizing. GetDifferenceMemberNames calls
 * the base and then visits child pieces pairwise. Enemies.Search decodes an id into kind and index
 * and builds a stand-alone Enemy for four special kinds. For all other kinds it binary-searches
 * the list by GetId.
 */
using System;
using System.Collections.Generic;
using Api;
using T.Bs;

namespace T.Db.Map
{
	/// <summary>
	/// An enemy's identity for lookup is the int that Id.ToId makes from eType and Index.
	/// </summary>
	public class Enemy : IBsData
	{
		public int Index;
		public T.Map.Enemy.EnemyType eType;
        public List<T.Guardian.GuardianType> AttachGuardian;
        public List<Unit.Element> Element;


		/// <summary>
		/// -1 marks GetId's cache as not yet filled.
		/// </summary>
		private int _id = -1;

        public Enemy() : base(Kind.DbPiece_Map)
	    {
		
		}
        /// <summary>
        /// The id is computed on the first call and cached; Assign clears it when it copies eType
        /// and Index.
        /// </summary>
        public int GetId()
        {
            if (_id == -1)
            {
                _id = Api.Id.ToId(eType, Index);
            }
            return _id;
        }

        public override void Assign(IBsData rhsRaw, T.Bs.AssignPolicy policy = T.Bs.AssignPolicy.Full)
		{
			base.Assign(rhsRaw);

			var rhs = rhsRaw as Enemy;

            // Index and eType are always copied. AttachGuardian and Element are adopted by reference
            // when null. Otherwise entries are overwritten in place and the list keeps its own
            // length: extra source entries are not appended, and surplus local entries remain.
            Index = rhs.Index;
            eType = rhs.eType;     
            _id = -1;
            if(AttachGuardian == null)
            {
                AttachGuardian = rhs.AttachGuardian;
            }
            else
            {
                var maxSize = Math.Min(AttachGuardian.Count, rhs.AttachGuardian.Count) ;
                for (int i = 0; i < maxSize; ++i)
                {
                    AttachGuardian[i] = rhs.AttachGuardian[i];
                }
			}
            if(Element == null)
            {
                Element = rhs.Element;
            }
            else
            {
                var maxSize = Math.Min(Element.Count, rhs.Element.Count) ;
                for (int i = 0; i < maxSize; ++i)
                {
                    Element[i] = rhs.Element[i];
                }
            }

			
        }

        /// <summary>
        /// Linear scan over AttachGuardian. The list must be non-null, which holds only for rows
        /// loaded with it, not for the stand-alone enemies that Search builds.
        /// </summary>
        public bool IsExistAttachGuardian(T.Guardian.GuardianType type)
        {
            for (int i = 0; i < AttachGuardian.Count; i++)
            {
                if(AttachGuardian[i] == type)
                {
                    return true;
                }
            }
            return false;
        }

        public override void GetDifferenceMemberNames(IBsData checkRaw)
        {
            base.GetDifferenceMemberNames(checkRaw);

            var check = checkRaw as Enemy;

            if (Index != check.Index)
            {
                return;
            }
            if (eType != check.eType)
            {
                return;
            }
            if(AttachGuardian.Count == check.AttachGuardian.Count)
            {
                for (int i = 0; i < AttachGuardian.Count; i++)
                {
                    if(AttachGuardian[i] != check.AttachGuardian[i])
                    {
                        return;
                    }
                }
            }
            else
            {
                return;
            }          
        }
    }

    /// <summary>
    /// The enemy table. Lookups go through Search, which relies on the list being ordered by id.
    /// </summary>
    public class Enemies : IBsData
    {
        /// <summary>
        /// Set once EnemyList has been sorted; Assign resets it, as it may re-key the entries.
        /// Entries added otherwise afterward would break the binary search order.
        /// </summary>
        private bool _isSorted = false;

        public List<Enemy> EnemyList;

        private EnemyComparer comparer = new EnemyComparer();

        public Enemies() : base(Kind.DbPiece_Map)
        {

        }

        public override void Assign(IBsData rhsRaw, T.Bs.AssignPolicy policy = T.Bs.AssignPolicy.Full)
        {
			base.Assign(rhsRaw);

			var rhs = rhsRaw as Enemies;
            _isSorted = false;
            if(EnemyList == null)
            {
                EnemyList = rhs.EnemyList;
            }
            else
            {
                var maxSize = Math.Min(EnemyList.Count, rhs.EnemyList.Count);
                for(int i = 0; i < maxSize; ++i)
                {
                    EnemyList[i].Assign(rhs.EnemyList[i]);
                }
            }
        }

        /// <summary>
        /// Api.Id.FromId splits id into kind and index. For SeasonChampion, Death, Senagel and
        /// ServantChampion, a new Enemy carrying only that kind and index is returned on every
        /// call. Its AttachGuardian and Element stay null, and EnemyList is never consulted. Any
        /// other kind is binary-searched, and null is returned when no entry has that id.
        /// </summary>
        public Enemy Search(int id)
        {
            T.Map.Enemy.EnemyType eType;
            int Index;
            Api.Id.FromId(id, out eType, out Index);


            if (eType == T.Map.Enemy.EnemyType.SeasonChampion)
            {
                Enemy enemy = new Enemy();
                enemy.Index = Index;
                enemy.eType = T.Map.Enemy.EnemyType.SeasonChampion;
                return enemy;
            }

            if (eType == T.Map.Enemy.EnemyType.Death)
            {
                Enemy enemy = new Enemy();
                enemy.Index = Index;
                enemy.eType = T.Map.Enemy.EnemyType.Death;
                return enemy;
            }

			if (eType == T.Map.Enemy.EnemyType.Senagel)
			{
				Enemy enemy = new Enemy();
				enemy.Index = Index;
				enemy.eType = T.Map.Enemy.EnemyType.Senagel;
				return enemy;
			}

            if (eType == T.Map.Enemy.EnemyType.ServantChampion)
            {
                Enemy enemy = new Enemy();
                enemy.Index = Index;
                enemy.eType = T.Map.Enemy.EnemyType.ServantChampion;
                return enemy;
            }

			// Sorting happens in place on the list object, so anything else holding the same list
			// sees the new order. The search below assumes EnemyComparer orders entries by
			// ascending GetId.
			if (!_isSorted)
            {
                EnemyList.Sort(comparer);
                _isSorted = true;
            }

            var min   = 0;
            var max   = EnemyList.Count - 1;
            while (min <= max)
            {
                // min + (max - min) / 2 avoids overflowing min + max. Example with ids [10, 20,
                // 30], searching 30: min 0, max 2, mid 1; 30 > 20, so min becomes 2. Then mid is
                // 2, which matches and returns the third entry.
                var mid = min + (max - min) / 2;
                var i   = id.CompareTo(EnemyList[mid].GetId());
                if (i < 0)
                {
                    max = mid - 1;
                }
                else if (i > 0)
                {
                    min = mid + 1;
                }
                else
                {
                    return EnemyList[mid];
                }
            }

            return null;
        }
        
        public override void GetDifferenceMemberNames(IBsData checkRaw)
        {
            base.GetDifferenceMemberNames(checkRaw);

            var check = checkRaw as Enemies;

            // The walk is bounded only by this list's count, so check must hold at least as many
            // enemies.
            var checkSize = EnemyList.Count;
            for (int i = 0; i < checkSize; ++i)
            {
				EnemyList[i].GetDifferenceMemberNames(check.EnemyList[i]);
            }         
        }      
    }

    /// <summary>
    /// Per-region data: the maximum enemy HP, held as a long.
    /// </summary>
    public class Region : IBsData
    {
        public long MaxEnemyHp;


        public Region() : base(Kind.DbPiece_Map)
		{
		}

        public override void Assign(IBsData rhsRaw, T.Bs.AssignPolicy policy = T.Bs.AssignPolicy.Full)
		{
			base.Assign(rhsRaw);

			var rhs = rhsRaw as Region;

            MaxEnemyHp = rhs.MaxEnemyHp;
        }     

        public override void GetDifferenceMemberNames(IBsData checkRaw)
        {
            base.GetDifferenceMemberNames(checkRaw);

            var check = checkRaw as Region;

            if (MaxEnemyHp != check.MaxEnemyHp)
            {
                return;
            }
        }      
    }

	public class Stage : IBsData
	{
		public List<Region>    RegionList;
		public int              MinDropGold;
		public int              MaxDropGold;		
        public int              MinBossDropGold;
		public int              MaxBossDropGold;

		public Stage() : base(Kind.DbPiece_Map)
		{
		}

		/// <summary>
		/// Indexes RegionList directly, so regionIndex must be in 0..Count-1 or the list throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public Region Get(int regionIndex)
		{
			return RegionList[regionIndex];
		}
		
		public override void Assign(IBsData rhsRaw, T.Bs.AssignPolicy policy = T.Bs.AssignPolicy.Full)
		{
			base.Assign(rhsRaw);
			var rhs          = rhsRaw as Stage;
			
			// The four gold values are always copied, before the list handling.
			MinDropGold  = rhs.MinDropGold;
			MaxDropGold  = rhs.MaxDropGold;			
			MinBossDropGold  = rhs.MinBossDropGold;
			MaxBossDropGold  = rhs.MaxBossDropGold;
			
			if (RegionList == null)
			{
				RegionList = rhs.RegionList;
				// This return ends Assign right after adopting the source list, so the per-region
				// loop only runs when a local list already existed.
				return;
			}

			var maxCount = Math.Min(RegionList.Count, rhs.RegionList.Count);
			for (int i = 0; i < maxCount; ++i)
			{
				RegionList[i].Assign(rhs.RegionList[i]);
			}			
		}
		
        public override void GetDifferenceMemberNames(IBsData checkRaw)
        {
            base.GetDifferenceMemberNames(checkRaw);

            var check = checkRaw as Stage;

            if(MinDropGold != check.MinDropGold)
            {
                return;
            }
            if (MaxDropGold != check.MaxDropGold)
            {
                return;
            }
            if (MinBossDropGold != check.MinBossDropGold)
            {
                return;
            }
            if (MaxBossDropGold != check.MaxBossDropGold)
            {
                return;
            }

            // This point is reached only when all four gold values match. Regions are then paired
            // over this stage's count, so check needs at least as many regions.
            var checkSize = RegionList.Count;
            for (int i = 0; i < checkSize; ++i)
            {
                RegionList[i].GetDifferenceMemberNames(check.RegionList[i]);
            }          
        }
	}

	/// <summary>
	/// The stage table; Assign and comparison follow the same adopt-or-update and pairwise patterns
	/// as the other lists.
	/// </summary>
	public sealed class Stages : IBsData
	{
		public List<Stage> StageList;

		public Stages() : base(Kind.DbPiece_Map)
		{
		}

		public override void Assign(IBsData rhsRaw, T.Bs.AssignPolicy policy = T.Bs.AssignPolicy.Full)
		{
			base.Assign(rhsRaw);

			var rhs = rhsRaw as Stages;   

			if(StageList == null)
			{
				StageList = rhs.StageList;
			}
			else
			{
				var maxCount = Math.Min(StageList.Count, rhs.StageList.Count);
				for(int i = 0; i < maxCount; ++i)
				{
					StageList[i].Assign(rhs.StageList[i]);
				}
			}
		}

        public override void GetDifferenceMemberNames(IBsData checkRaw)
        {
            base.GetDifferenceMemberNames(checkRaw);

            var check = checkRaw as Stages;

            // Bounded by this list's count, so check must have at least as many stages.
            var checkSize = StageList.Count;
            for (int i = 0; i < checkSize; ++i)
            {
                StageList[i].GetDifferenceMemberNames(check.StageList[i]);
            }           
        }
    }

	/// <summary>
	/// Wraps RaidBosses. Assign adopts it by reference when missing and otherwise delegates to its
	/// Assign.
	/// </summary>
	public sealed class Raid : IBsData
	{
		public RaidBosses RaidBosses;


		public Raid() : base(Kind.DbPiece_Map)
		{

		}

        public override void Assign(IBsData rhsRaw, T.Bs.AssignPolicy policy = T.Bs.AssignPolicy.Full)
		{
			base.Assign(rhsRaw);

			var rhs = rhsRaw as Raid;

            if(RaidBosses == null)
			{
                RaidBosses = rhs.RaidBosses;
			}
			else
			{
                RaidBosses.Assign(rhs.RaidBosses);
			}
        }
        
        public override void GetDifferenceMemberNames(IBsData checkRaw)
        {
            base.GetDifferenceMemberNames(checkRaw);

            var check = checkRaw as Raid;

            RaidBosses.GetDifferenceMemberNames(check.RaidBosses);           
        }      
    }

    /// <summary>
    /// Ordering and equality use cType only. CompareTo(null) returns 1, which places a null after
    /// this boss, and Equals(null) returns false.
    /// </summary>
    public sealed class RaidBoss : IBsData, IEquatable<RaidBoss>, IComparable<RaidBoss>
    {
        public int cType;

        private int _id = -1;

        public RaidBoss() : base(Kind.DbPiece_Map)
        {
		
        }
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
        /// A raid boss's id uses the SeasonChampion kind with cType as the index. That is one of
        /// the kinds Enemies.Search answers with a new Enemy instead of a table lookup. The id is
        /// cached on the first call.
        /// </summary>
        public int GetId()
        {
            if (_id == -1)
            {
                _id = Api.Id.ToId(T.Map.Enemy.EnemyType.SeasonChampion, cType);
            }
            return _id;
        }
        public override void Assign(IBsData rhsRaw, T.Bs.AssignPolicy policy = T.Bs.AssignPolicy.Full)
		{
			base.Assign(rhsRaw);

			var rhs = rhsRaw as RaidBoss;

            // Only cType is copied; the cached id is cleared so that it follows cType.
            cType = rhs.cType;
            _id = -1;
        }      

        public override void GetDifferenceMemberNames(IBsData checkRaw)
        {
            base.GetDifferenceMemberNames(checkRaw);

            var check = checkRaw as RaidBoss;

            if (cType != check.cType)
            {
                return;
            } 
        }      
    }

	public sealed class RaidBosses : IBsData
	{
		public List<RaidBoss> BossList;

		public RaidBosses() : base(Kind.DbPiece_Map)
		{
		}

		public override void Assign(IBsData rhsRaw, T.Bs.AssignPolicy policy = T.Bs.AssignPolicy.Full)
		{
			base.Assign(rhsRaw);

			var rhs = rhsRaw as RaidBosses;

			if(BossList == null)
			{
				BossList = rhs.BossList;
			}
			else
			{           
				var maxSize = Math.Min(BossList.Count, rhs.BossList.Count);
				for(int i = 0; i < maxSize; ++i)
				{
					BossList[i].Assign(rhs.BossList[i]);
				}			
			}		
        }

        public override void GetDifferenceMemberNames(IBsData checkRaw)
        {
            base.GetDifferenceMemberNames(checkRaw);

            var check = checkRaw as RaidBosses;

            // Unlike the other list walks, this one is bounded by both counts. A shorter check
            // list is tolerated, and local bosses beyond its length are skipped.
            var checkSize = check.BossList.Count;

            var bossSize = BossList.Count;
            for (int i = 0; i < bossSize; ++i)
            {
                if (i < checkSize)
                {
                    BossList[i].GetDifferenceMemberNames(check.BossList[i]);
                }
                
            }           
        }
    }
}
