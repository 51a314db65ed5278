/*
 * Maps the thirteen sprites of one seasonal set to the indices 0 to 12 and back, from either a
 * name or a 32-bit hash. The enum E sets the order, and Begin and End mark its range. Kinds holds
 * the members in that same order for iteration. GetByHash32 uses a constant switch. GetByName
 * lazily builds one static name dictionary and then reuses it. Unrecognised input gives E.None
 * from both lookups.
 */
namespace TORTEVIO.K
{
	using System.Collections.Generic;

	/// <summary>
	/// BS_KR_Season046R のスプライト
	/// </summary>
	public class BS_KR_Season046RSprites
	{
		/// <summary>
		/// Values run from 0 upward after None at -1. The enum, the dictionary, both switches and
		/// Kinds must list the same members.
		/// </summary>
		public enum E
		{
			None = -1,

			/// <summary>
			/// 14060
			/// </summary>
			AlbumGuardianBg_14060,
			/// <summary>
			/// 14061
			/// </summary>
			AlbumGuardianBg_14061,
			/// <summary>
			/// 25002
			/// </summary>
			Bg_25002,
			/// <summary>
			/// 14060
			/// </summary>
			Guardian_14060,
			/// <summary>
			/// 14061
			/// </summary>
			Guardian_14061,
			/// <summary>
			/// 14062
			/// </summary>
			Guardian_14062,
			/// <summary>
			/// 25060
			/// </summary>
			Guardian_25060,
			/// <summary>
			/// 25061
			/// </summary>
			Guardian_25061,
			/// <summary>
			/// 25062
			/// </summary>
			Guardian_25062,
			/// <summary>
			/// 38030
			/// </summary>
			Guardian_38030,
			/// <summary>
			/// 38031
			/// </summary>
			Guardian_38031,
			/// <summary>
			/// 38032
			/// </summary>
			Guardian_38032,
			/// <summary>
			/// 25002
			/// </summary>
			Stage_25002,
		}

		/// <summary>
		/// Begin is 0, and End is 13 because Stage_25002 is 12. Looping while i &lt; End covers all
		/// thirteen sprites.
		/// </summary>
		public const int Begin = (int)E.AlbumGuardianBg_14060;
		public const int End = (int)E.Stage_25002 + 1;

		public static int ToIndex(E e)
		{
			// Guardian_14060 gives 3. None gives -1, which is not a valid array index.
			return ((int)e);
		}

		public static E GetByHash32(int hash)
		{
			// The switch has one case per sprite. Its order does not matter, and a hash that is
			// not listed returns None.
			switch(hash)
			{
				/// <summary>
				/// 14060
				/// </summary>
				case 771977916:
				{
					return E.AlbumGuardianBg_14060;
				}
				/// <summary>
				/// 25002
				/// </summary>
				case 1272064642:
				{
					return E.Bg_25002;
				}
				/// <summary>
				/// 14060
				/// </summary>
				case 988895550:
				{
					return E.Guardian_14060;
				}
				/// <summary>
				/// 25060
				/// </summary>
				case 584278190:
				{
					return E.Guardian_25060;
				}
				/// <summary>
				/// 25062
				/// </summary>
				case 2015934348:
				{
					return E.Guardian_25062;
				}
				/// <summary>
				/// 38031
				/// </summary>
				case 2090767788:
				{
					return E.Guardian_38031;
				}
				/// <summary>
				/// 38032
				/// </summary>
				case 659112219:
				{
					return E.Guardian_38032;
				}
				/// <summary>
				/// 14061
				/// </summary>
				case -659677653:
				{
					return E.AlbumGuardianBg_14061;
				}
				/// <summary>
				/// 14061
				/// </summary>
				case -442760019:
				{
					return E.Guardian_14061;
				}
				/// <summary>
				/// 14062
				/// </summary>
				case -1874415588:
				{
					return E.Guardian_14062;
				}
				/// <summary>
				/// 25061
				/// </summary>
				case -847377379:
				{
					return E.Guardian_25061;
				}
				/// <summary>
				/// 38030
				/// </summary>
				case -772543939:
				{
					return E.Guardian_38030;
				}
				/// <summary>
				/// 25002
				/// </summary>
				case -937366261:
				{
					return E.Stage_25002;
				}
				default:
				{
					return E.None;
				}
			}
		}

		/// <summary>
		/// Built on demand by GetByName and never cleared afterwards.
		/// </summary>
		static Dictionary<string, int> _nameDict = null;

		public static E GetByName(string name)
		{
			// A null name skips both the dictionary build and the lookup, and ends at the None
			// return.
			if(null != name)
			{
				if(null == _nameDict)
				{
					// The capacity of End (13) fits all entries. Add throws if a name is listed
					// twice.
					_nameDict = new Dictionary<string, int>(End);

					_nameDict.Add("AlbumGuardianBg_14060", ((int)E.AlbumGuardianBg_14060));
					_nameDict.Add("AlbumGuardianBg_14061", ((int)E.AlbumGuardianBg_14061));
					_nameDict.Add("Bg_25002", ((int)E.Bg_25002));
					_nameDict.Add("Guardian_14060", ((int)E.Guardian_14060));
					_nameDict.Add("Guardian_14061", ((int)E.Guardian_14061));
					_nameDict.Add("Guardian_14062", ((int)E.Guardian_14062));
					_nameDict.Add("Guardian_25060", ((int)E.Guardian_25060));
					_nameDict.Add("Guardian_25061", ((int)E.Guardian_25061));
					_nameDict.Add("Guardian_25062", ((int)E.Guardian_25062));
					_nameDict.Add("Guardian_38030", ((int)E.Guardian_38030));
					_nameDict.Add("Guardian_38031", ((int)E.Guardian_38031));
					_nameDict.Add("Guardian_38032", ((int)E.Guardian_38032));
					_nameDict.Add("Stage_25002", ((int)E.Stage_25002));
				}

				{
					int index;
					// Names must match exactly and case-sensitively. For example, "Bg_25002 " with
					// a trailing space returns None.
					if(_nameDict.TryGetValue(name, out index))
					{
						switch(index)
						{
							// Turns the stored index back into its member. All thirteen entries
							// added above are covered.
							case (int)E.AlbumGuardianBg_14060: { return E.AlbumGuardianBg_14060; }
							case (int)E.AlbumGuardianBg_14061: { return E.AlbumGuardianBg_14061; }
							case (int)E.Bg_25002: { return E.Bg_25002; }
							case (int)E.Guardian_14060: { return E.Guardian_14060; }
							case (int)E.Guardian_14061: { return E.Guardian_14061; }
							case (int)E.Guardian_14062: { return E.Guardian_14062; }
							case (int)E.Guardian_25060: { return E.Guardian_25060; }
							case (int)E.Guardian_25061: { return E.Guardian_25061; }
							case (int)E.Guardian_25062: { return E.Guardian_25062; }
							case (int)E.Guardian_38030: { return E.Guardian_38030; }
							case (int)E.Guardian_38031: { return E.Guardian_38031; }
							case (int)E.Guardian_38032: { return E.Guardian_38032; }
							case (int)E.Stage_25002: { return E.Stage_25002; }
						}
					}
				}
			}

			return E.None;
		}

		public static readonly E[] Kinds = new E[]
		{
			E.AlbumGuardianBg_14060,
			E.AlbumGuardianBg_14061,
			E.Bg_25002,
			E.Guardian_14060,
			E.Guardian_14061,
			E.Guardian_14062,
			E.Guardian_25060,
			E.Guardian_25061,
			E.Guardian_25062,
			E.Guardian_38030,
			E.Guardian_38031,
			E.Guardian_38032,
			E.Stage_25002,
		};
	}
}
