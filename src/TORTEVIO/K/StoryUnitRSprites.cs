/*
 * Maps the eight story sprite kinds to and from their indices, names and 32-bit hashes. Index
 * conversion is a plain cast, hash lookup is a fixed switch, and name lookup goes through a
 * dictionary that is built on first use and then reused by every later call. Any input that
 * matches no kind returns E.None.
 */
using System.Collections.Generic;
namespace TORTEVIO.K
{
	public class StoryUnitRSprites
	{
		/// <summary>
		/// Because None is -1, the real kinds count up from 0, so Story_01000 is 0 and Story_04001
		/// is 7.
		/// </summary>
		public enum E
		{
			None = -1,
			Story_01000,
			Story_01001,
			Story_02000,
			Story_02001,
			Story_03000,
			Story_03001,
			Story_04000,
			Story_04001,
		}
		/// <summary>
		/// This array is in enum order, so Kinds[ToIndex(k)] == k for every real kind, and
		/// Begin..End-1 covers its indices.
		/// </summary>
		public static readonly StoryUnitRSprites.E[] Kinds = new StoryUnitRSprites.E[]
		{
			StoryUnitRSprites.E.Story_01000,
			StoryUnitRSprites.E.Story_01001,
			StoryUnitRSprites.E.Story_02000,
			StoryUnitRSprites.E.Story_02001,
			StoryUnitRSprites.E.Story_03000,
			StoryUnitRSprites.E.Story_03001,
			StoryUnitRSprites.E.Story_04000,
			StoryUnitRSprites.E.Story_04001
		};
		public const int Begin = 0;
		public const int End = 8;
		private static Dictionary<string, int> indexByName;
		/// <summary>
		/// A plain cast, so None gives -1, which is outside Begin..End.
		/// </summary>
		public static int ToIndex(StoryUnitRSprites.E e)
		{
			return (int)e;
		}
		/// <summary>
		/// Only these eight constants match; any other hash returns None.
		/// </summary>
		public static StoryUnitRSprites.E GetByHash32(int hash)
		{
			switch (hash)
			{
			case 1306316291:
				return StoryUnitRSprites.E.Story_01001;
			case 354226966:
				return StoryUnitRSprites.E.Story_03000;
			case 1309838167:
				return StoryUnitRSprites.E.Story_04000;
			case -2033039804:
				return StoryUnitRSprites.E.Story_02001;
			case -1556995436:
				return StoryUnitRSprites.E.Story_01000;
			case -1077428603:
				return StoryUnitRSprites.E.Story_03001;
			case -601384235:
				return StoryUnitRSprites.E.Story_02000;
			case -121817402:
				return StoryUnitRSprites.E.Story_04001;
			default:
				return StoryUnitRSprites.E.None;
			}
		}
		public static StoryUnitRSprites.E GetByName(string name)
		{
			if (name != null)
			{
				// The dictionary stays null until the first call with a non-null name.
				if (StoryUnitRSprites.indexByName == null)
				{
					StoryUnitRSprites.indexByName = new Dictionary<string, int>(8)
					{
						{
							"Story_01000",
							0
						},
						{
							"Story_01001",
							1
						},
						{
							"Story_02000",
							2
						},
						{
							"Story_02001",
							3
						},
						{
							"Story_03000",
							4
						},
						{
							"Story_03001",
							5
						},
						{
							"Story_04000",
							6
						},
						{
							"Story_04001",
							7
						}
					};
				}
				int num;
				// The default string comparer is case-sensitive, so "story_01000" gives None.
				if (StoryUnitRSprites.indexByName.TryGetValue(name, out num))
				{
					switch (num)
					{
					case 0:
						return StoryUnitRSprites.E.Story_01000;
					case 1:
						return StoryUnitRSprites.E.Story_01001;
					case 2:
						return StoryUnitRSprites.E.Story_02000;
					case 3:
						return StoryUnitRSprites.E.Story_02001;
					case 4:
						return StoryUnitRSprites.E.Story_03000;
					case 5:
						return StoryUnitRSprites.E.Story_03001;
					case 6:
						return StoryUnitRSprites.E.Story_04000;
					case 7:
						return StoryUnitRSprites.E.Story_04001;
					}
				}
			}
			return StoryUnitRSprites.E.None;
		}
	}
}
