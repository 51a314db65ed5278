/*
 * Defines achievement records (transcendence, mission and achievement entries, each with a type,
 * target value and reward amount) and the Achs container that holds a list of each. Entries sort
 * and compare equal by their Type alone, so Value and RewardAmount play no part in ordering or
 * equality. Assign copies another instance's data into this one. Entries overwrite their own
 * fields, while Achs merges each incoming list into its existing list by calling every entry's
 * Assign. GetDifferenceMemberNames first calls the base version, then walks the matching entries
 * pairwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace T.Db.Achievement
{
    /// <summary>
    /// Type here is a plain int, while the other entry kinds use enum types, so it is compared
    /// numerically as it stands.
    /// </summary>
    public class Transcendence : IBsData, IEquatable<Transcendence>, IComparable<Transcendence>
	{
		public int	Type;
		public long	Value;
		public int	RewardAmount;

		public	Transcendence() : base( Kind.DbPiece_Achievement )
		{
		}

		public	int	CompareTo( Transcendence compare )
		{	if( compare == null ) return( 1 );
			return( Type.CompareTo( compare.Type ) );
		}

		public	bool	Equals( Transcendence other )
		{	if( other == null ) return( false );
			return( Type.Equals( other.Type ) );
		}

		public	override void	Assign( IBsData rhsRaw )
		{	base.Assign( rhsRaw );

			// The as cast gives null for any other type, and the next line would then throw, so
			// the argument must be a Transcendence.
			Transcendence	rhs = rhsRaw as Transcendence;
			Type = rhs.Type;
			Value = rhs.Value;
			RewardAmount = rhs.RewardAmount;
		}
	}

    public class Mission : IBsData, IEquatable<Mission>, IComparable<Mission>
	{
		public T.Achievement.MissionType	Type;
		public long							Value;
		public int							RewardAmount;

		public	Mission() : base( Kind.DbPiece_Achievement )
		{
		}

		public	int	CompareTo( Mission compare )
		{	if( compare == null ) return( 1 );
			// Casting to int orders missions by the enum's underlying numeric values.
			return( ((int) Type).CompareTo( (int) compare.Type ) );
		}

		public	bool	Equals( Mission other )
		{	if( other == null ) return( false );
			return( ((int) Type).Equals( (int) other.Type ) );
		}

		public	override void	Assign( IBsData rhsRaw )
		{	base.Assign( rhsRaw );

			Mission	rhs = rhsRaw as Mission;
			Type = rhs.Type;
			Value = rhs.Value;
			RewardAmount = rhs.RewardAmount;
		}

		public	override void	GetDifferenceMemberNames( IBsData checkRaw )
		{	base.GetDifferenceMemberNames( checkRaw );

			Mission	check = checkRaw as Mission;

			if( Value != check.Value ) return;
			if( RewardAmount != check.RewardAmount ) return;
		}
	}

	public class Achievement : IBsData, IEquatable<Achievement>, IComparable<Achievement>
	{
		public T.Achievement.AchievementType	Type;
		public List<long>						Value;
		public List<int>						RewardAmount;

		public	Achievement() : base( Kind.DbPiece_Achievement )
		{
		}

		public	int	CompareTo( Achievement compare )
		{	if( compare == null ) return( 1 );
			return( ((int) Type).CompareTo( (int) compare.Type ) );
		}

		public	bool	Equals( Achievement other )
		{	if( other == null ) return( false );
			return( ((int) Type).Equals( (int) other.Type ) );
		}

		public	override void	Assign( IBsData rhsRaw )
		{	base.Assign( rhsRaw );

			Achievement	rhs = rhsRaw as Achievement;
			Type = rhs.Type;
			// A null list takes the incoming list reference itself, so both objects then share one
			// list, and later in-place writes show in both.
			if( Value == null ) Value = rhs.Value;
			else
			{	int	n = Math.Min( Value.Count, rhs.Value.Count );
				// Every shared slot is overwritten, then the list is trimmed or extended so that it
				// matches the incoming count.
				for( int i = 0 ; i < n ; i++ ) Value[i] = rhs.Value[i];
				// For example, with 5 current items and 3 incoming, n is 3: slots 0 to 2 are
				// copied and 2 items are removed. With 2 current items and 4 incoming, n is 2, and
				// incoming items 2 and 3 are appended.
				if( Value.Count > n ) Value.RemoveRange( n, Value.Count - n );
				else Value.AddRange( rhs.Value.GetRange( n, rhs.Value.Count - n ) );
			}
			// RewardAmount follows the same merge rule as Value.
			if( RewardAmount == null ) RewardAmount = rhs.RewardAmount;
			else
			{	int	n = Math.Min( RewardAmount.Count, rhs.RewardAmount.Count );
				for( int i = 0 ; i < n ; i++ ) RewardAmount[i] = rhs.RewardAmount[i];
				if( RewardAmount.Count > n ) RewardAmount.RemoveRange( n, RewardAmount.Count - n );
				else RewardAmount.AddRange( rhs.RewardAmount.GetRange( n, rhs.RewardAmount.Count - n ) );
			}
		}

		public	override void	GetDifferenceMemberNames( IBsData checkRaw )
		{	base.GetDifferenceMemberNames( checkRaw );

			Achievement	check = checkRaw as Achievement;

			// Both loops are bounded by this object's counts, so check's lists must be at least as
			// long.
			int	n = Value.Count;
			for( int i = 0 ; i < n ; i++ )	if( Value[i] != check.Value[i] ) return;
			n = RewardAmount.Count;
			for( int i = 0 ; i < n ; i++ )	if( RewardAmount[i] != check.RewardAmount[i] ) return;
		}
	}

	public class	Achs : IBsData
	{
		public List<Transcendence>	Transcendences;
		public List<Mission>		Missions;
		public List<Achievement>	Achievements;

		public	Achs() : base( Kind.Db_Achievement )
		{
		}

		public	override void	Assign( IBsData rhsRaw )
		{	base.Assign( rhsRaw );

			Achs	rhs = rhsRaw as Achs;
			if( Missions == null ) Missions = rhs.Missions;
			else
			{	int	n = Math.Min( Missions.Count, rhs.Missions.Count );
				// Each existing entry is updated in place through its own Assign, so outside
				// references to the entries stay valid. Entry 0 (the None type's row) and entries
				// beyond a shorter incoming list keep their current data; incoming entries beyond
				// this list are appended.
				for( int i = 1 ; i < n ; i++ ) Missions[i].Assign( rhs.Missions[i] );
				// Appended entries are the incoming objects themselves, not copies, so both
				// containers then hold the same entry instances.
				Missions.AddRange( rhs.Missions.GetRange( n, rhs.Missions.Count - n ) );
			}
			if( Achievements == null ) Achievements = rhs.Achievements;
			else
			{	int	n = Math.Min( Achievements.Count, rhs.Achievements.Count );
				for( int i = 1 ; i < n ; i++ ) Achievements[i].Assign( rhs.Achievements[i] );
				Achievements.AddRange( rhs.Achievements.GetRange( n, rhs.Achievements.Count - n ) );
			}

			// Transcendences are merged after the other two lists, by the same rule as Missions.
			if( Transcendences == null ) Transcendences = rhs.Transcendences;
			else
			{	int	n = Math.Min( Transcendences.Count, rhs.Transcendences.Count );
				for( int i = 1 ; i < n ; i++ ) Transcendences[i].Assign( rhs.Transcendences[i] );
				Transcendences.AddRange( rhs.Transcendences.GetRange( n, rhs.Transcendences.Count - n ) );
			}
		}

		public	override void	GetDifferenceMemberNames( IBsData checkRaw )
		{	base.GetDifferenceMemberNames( checkRaw );

			Achs	check = checkRaw as Achs;

			// Only Missions and Achievements are walked, over fixed index ranges that start at 1.
			// Both this object and check must hold at least 7 missions and 21 achievements.
			for( int i = 1, n = 7 ; i < n ; i++ ) Missions[i].GetDifferenceMemberNames( check.Missions[i] );
			for( int i = 1, n = 21 ; i < n ; i++ ) Achievements[i].GetDifferenceMemberNames( check.Achievements[i] );
		}
	}
}
