/*
 * Declares a run of sealed raid-season types, each an empty subclass of UserDetail that adds no
 * fields or logic and differs from its siblings only by its name. All data and behaviour come from
 * UserDetail, so code that tells seasons apart can only do it by the concrete type, for example
 * through generics or typeof. The numbering runs without gaps from 6 to 50, and each class follows
 * the same pattern of a sealed class with a public parameterless constructor.
 */
namespace T.Ranking
{
	/// <summary>
	/// Being sealed, no season type can be subclassed, so a new season has to be a new sibling
	/// class rather than one derived from an existing season.
	/// </summary>
	public sealed class NewRankingRaidSeason6 : UserDetail
	{
		/// <summary>
		/// The empty public constructor only runs UserDetail's parameterless constructor, and
		/// keeping it public and parameterless lets the type be built through a new() generic
		/// constraint or Activator.CreateInstance without arguments.
		/// </summary>
		public NewRankingRaidSeason6()
		{
		}
	}

	public sealed class NewRankingRaidSeason7 : UserDetail
	{
		public NewRankingRaidSeason7()
		{
		}
	}

	public sealed class NewRankingRaidSeason8 : UserDetail
	{
		public NewRankingRaidSeason8()
		{
		}
	}

	public sealed class NewRankingRaidSeason9 : UserDetail
	{
		public NewRankingRaidSeason9()
		{
		}
	}

	public sealed class NewRankingRaidSeason10 : UserDetail
	{
		public NewRankingRaidSeason10()
		{
		}
	}

	public sealed class NewRankingRaidSeason11 : UserDetail
	{
		public NewRankingRaidSeason11()
		{
		}
	}

	public sealed class NewRankingRaidSeason12 : UserDetail
	{
		public NewRankingRaidSeason12()
		{
		}
	}

	public sealed class NewRankingRaidSeason13 : UserDetail
	{
		public NewRankingRaidSeason13()
		{
		}
	}

	public sealed class NewRankingRaidSeason14 : UserDetail
	{
		public NewRankingRaidSeason14()
		{
		}
	}

	public sealed class NewRankingRaidSeason15 : UserDetail
	{
		public NewRankingRaidSeason15()
		{
		}
	}

	public sealed class NewRankingRaidSeason16 : UserDetail
	{
		public NewRankingRaidSeason16()
		{
		}
	}

	public sealed class NewRankingRaidSeason17 : UserDetail
	{
		public NewRankingRaidSeason17()
		{
		}
	}

	public sealed class NewRankingRaidSeason18 : UserDetail
	{
		public NewRankingRaidSeason18()
		{
		}
	}

	public sealed class NewRankingRaidSeason19 : UserDetail
	{
		public NewRankingRaidSeason19()
		{
		}
	}

	public sealed class NewRankingRaidSeason20 : UserDetail
	{
		public NewRankingRaidSeason20()
		{
		}
	}

	public sealed class NewRankingRaidSeason21 : UserDetail
	{
		public NewRankingRaidSeason21()
		{
		}
	}

	public sealed class NewRankingRaidSeason22 : UserDetail
	{
		public NewRankingRaidSeason22()
		{
		}
	}

	public sealed class NewRankingRaidSeason23 : UserDetail
	{
		public NewRankingRaidSeason23()
		{
		}
	}

	public sealed class NewRankingRaidSeason24 : UserDetail
	{
		public NewRankingRaidSeason24()
		{
		}
	}

	public sealed class NewRankingRaidSeason25 : UserDetail
	{
		public NewRankingRaidSeason25()
		{
		}
	}

	public sealed class NewRankingRaidSeason26 : UserDetail
	{
		public NewRankingRaidSeason26()
		{
		}
	}

	public sealed class NewRankingRaidSeason27 : UserDetail
	{
		public NewRankingRaidSeason27()
		{
		}
	}

	public sealed class NewRankingRaidSeason28 : UserDetail
	{
		public NewRankingRaidSeason28()
		{
		}
	}

	public sealed class NewRankingRaidSeason29 : UserDetail
	{
		public NewRankingRaidSeason29()
		{
		}
	}

	public sealed class NewRankingRaidSeason30 : UserDetail
	{
		public NewRankingRaidSeason30()
		{
		}
	}

	public sealed class NewRankingRaidSeason31 : UserDetail
	{
		public NewRankingRaidSeason31()
		{
		}
	}

	public sealed class NewRankingRaidSeason32 : UserDetail
	{
		public NewRankingRaidSeason32()
		{
		}
	}

	public sealed class NewRankingRaidSeason33 : UserDetail
	{
		public NewRankingRaidSeason33()
		{
		}
	}

	public sealed class NewRankingRaidSeason34 : UserDetail
	{
		public NewRankingRaidSeason34()
		{
		}
	}

	public sealed class NewRankingRaidSeason35 : UserDetail
	{
		public NewRankingRaidSeason35()
		{
		}
	}

	public sealed class NewRankingRaidSeason36 : UserDetail
	{
		public NewRankingRaidSeason36()
		{
		}
	}

	public sealed class NewRankingRaidSeason37 : UserDetail
	{
		public NewRankingRaidSeason37()
		{
		}
	}

	public sealed class NewRankingRaidSeason38 : UserDetail
	{
		public NewRankingRaidSeason38()
		{
		}
	}

	public sealed class NewRankingRaidSeason39 : UserDetail
	{
		public NewRankingRaidSeason39()
		{
		}
	}

	public sealed class NewRankingRaidSeason40 : UserDetail
	{
		public NewRankingRaidSeason40()
		{
		}
	}

	public sealed class NewRankingRaidSeason41 : UserDetail
	{
		public NewRankingRaidSeason41()
		{
		}
	}

	public sealed class NewRankingRaidSeason42 : UserDetail
	{
		public NewRankingRaidSeason42()
		{
		}
	}

	public sealed class NewRankingRaidSeason43 : UserDetail
	{
		public NewRankingRaidSeason43()
		{
		}
	}

	public sealed class NewRankingRaidSeason44 : UserDetail
	{
		public NewRankingRaidSeason44()
		{
		}
	}

	public sealed class NewRankingRaidSeason45 : UserDetail
	{
		public NewRankingRaidSeason45()
		{
		}
	}

	public sealed class NewRankingRaidSeason46 : UserDetail
	{
		public NewRankingRaidSeason46()
		{
		}
	}

	public sealed class NewRankingRaidSeason47 : UserDetail
	{
		public NewRankingRaidSeason47()
		{
		}
	}

	public sealed class NewRankingRaidSeason48 : UserDetail
	{
		public NewRankingRaidSeason48()
		{
		}
	}

	public sealed class NewRankingRaidSeason49 : UserDetail
	{
		public NewRankingRaidSeason49()
		{
		}
	}

	/// <summary>
	/// This is the highest season declared here, so a season numbered above 50 has no matching type
	/// in this file.
	/// </summary>
	public sealed class NewRankingRaidSeason50 : UserDetail
	{
		public NewRankingRaidSeason50()
		{
		}
	}
}
