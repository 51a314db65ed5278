/*
 * Defines two families of atlas types. ISpriteAtals in TORTEVIO.R describes the categories and
 * properties of a sprite group, and its Crew reports none of either. In TORTEVIO.SpriteAtlas.T,
 * ProjectInfo installs itself as IProjectInfo.Instance from its static constructor and creates
 * Common or Crew atlases by kind index. Each of those is bound to a numeric id and the
 * StreamingAssets load policy.
 */
using System;

using UnityEngine;

namespace TORTEVIO.R
{
	public abstract class ISpriteAtals
	{
		public abstract int MaxCategory { get; }
		public abstract int MaxProperty(int categoryIndex, bool withHideProperty);
		public abstract Type PropertyType(int categoryIndex, int propertyType, bool withHideProperty);

		public abstract bool IsLocal { get; }

	}

	public sealed class Crew : ISpriteAtals
	{
		public Crew() : base() { }
		/// <summary>
		/// Zero categories, zero properties and a null property type for every query.
		/// </summary>
		public override int MaxCategory => 0;
		public override int MaxProperty(int categoryIndex, bool withHideProperty) => 0;
		public override Type PropertyType(int categoryIndex, int propertyType, bool withHideProperty)
		{
			return null;
		}
		public override bool IsLocal => false;
	}
}

namespace TORTEVIO.SpriteAtlas.T
{
	public class ProjectInfo : IProjectInfo
	{
		static ProjectInfo()
		{
			// Runs once, before ProjectInfo is first used, so touching the type is enough to
			// install the shared instance.
			IProjectInfo.Instance = new ProjectInfo();
		}

		public ProjectInfo()
		{
		}

		public override int MaxSpriteAtlas() => 6;

		public override ISpriteAtlas CreateInstance(int kindTypeIndex)
		{
			// Index 1 gives Common and 2 gives Crew; every other index, including 0 and 3 through
			// 5 under MaxSpriteAtlas 6, gives null.
			switch (kindTypeIndex)
			{
				case 1: return new Common();
				case 2: return new Crew();
			}
			return null;
		}
	}

	public class Common : ISpriteAtlas
	{
		/// <summary>
		/// 12124 is the id that ActAutoGen.Sprite.Common passes to SpriteAtlas.F.GetByIndex.
		/// </summary>
		public Common() : base(12124, TORTEVIO.R.K.LoadPolicy.StreamingAssets) { }
	}

	public class Crew : ISpriteAtlas
	{
		public Crew() : base(10212, TORTEVIO.R.K.LoadPolicy.StreamingAssets) { }
	}
}
