/*
 * Maps the thirteen sprites of one seasonal set to the indices 0 to 12, and back again from a name
 * string or from a 32-bit hash. The enum E fixes the order, and Begin and End bound it. Kinds
 * lists the same members in the same order, so Kinds[i] equals (E)i. GetByHash32 is a fixed switch
 * that keeps no state. GetByName builds a shared static dictionary on its first non-null call and
 * reuses it after that. Both lookups return E.None for input they do not recognise.
 */
namespace TORTEVIO.K
{
	using System.Collections.Generic;

	/// <summary>
	/// BS_KR_Season044R のスプライト
	/// </summary>
	public class BS_KR_Season044RSprites
	{
		/// <summary>
		/// None is pinned to -1, so the following members count up from 0. Inserting a member
		/// shifts every later index and End, so the dictionary, both switches and Kinds must be
		/// edited together.
		/// </summary>
		public enum E
		{
			None = -1,

			/// <summary>
			/// 13060
			/// </summary>
			AlbumGuardianBg_13060,
			/// <summary>
			/// 13061
			/// </summary>
			AlbumGuardianBg_13061,
			/// <summary>
			/// 04003
			/// </summary>
			Bg_04003,
			/// <summary>
			/// 04080
			/// </summary>
			Guardian_04080,
			/// <summary>
			/// 04081
			/// </summary>
			Guardian_04081,
			/// <summary>
			/// 04082
			/// </summary>
			Guardian_04082,
			/// <summary>
			/// 13060
			/// </summary>
			Guardian_13060,
			/// <summary>
			/// 13061
			/// </summary>
			Guardian_13061,
			/// <summary>
			/// 13062
			/// </summary>
			Guardian_13062,
			/// <summary>
			/// 36030
			/// </summary>
			Guardian_36030,
			/// <summary>
			/// 36031
			/// </summary>
			Guardian_36031,
			/// <summary>
			/// 36032
			/// </summary>
			Guardian_36032,
			/// <summary>
			/// 04003
			/// </summary>
			Stage_04003,
		}

		/// <summary>
		/// Begin is 0 and End is 13, one past Stage_04003 at 12. A loop from Begin while i &lt; End
		/// visits every sprite and never None.
		/// </summary>
		public const int Begin = (int)E.AlbumGuardianBg_13060;
		public const int End = (int)E.Stage_04003 + 1;

		public static int ToIndex(E e)
		{
			// The index is the enum value itself: Bg_04003 gives 2. None gives -1, so a caller
			// that uses the result as an array index must check for it first.
			return ((int)e);
		}

		public static E GetByHash32(int hash)
		{
			// Case order does not affect the result. C# rejects duplicate case labels, so each
			// hash names one sprite at most. Any unlisted hash falls to default.
			switch(hash)
			{
				/// <summary>
				/// 04003
				/// </summary>
				case 1605254994:
				{
					return E.Bg_04003;
				}
				/// <summary>
				/// 04081
				/// </summary>
				case 1394764224:
				{
					return E.Guardian_04081;
				}
				/// <summary>
				/// 13060
				/// </summary>
				case 33284349:
				{
					return E.Guardian_13060;
				}
				/// <summary>
				/// 13061
				/// </summary>
				case -1398371220:
				{
					return E.Guardian_13061;
				}
				/// <summary>
				/// 04080
				/// </summary>
				case -1468547503:
				{
					return E.Guardian_04080;
				}
				/// <summary>
				/// 04082
				/// </summary>
				case -36891345:
				{
					return E.Guardian_04082;
				}
				/// <summary>
				/// 13060
				/// </summary>
				case -183633285:
				{
					return E.AlbumGuardianBg_13060;
				}
				/// <summary>
				/// 13061
				/// </summary>
				case -1615288854:
				{
					return E.AlbumGuardianBg_13061;
				}
				/// <summary>
				/// 13062
				/// </summary>
				case 1464940507:
				{
					return E.Guardian_13062;
				}
				/// <summary>
				/// 36030
				/// </summary>
				case 1611200955:
				{
					return E.Guardian_36030;
				}
				/// <summary>
				/// 36031
				/// </summary>
				case 179545386:
				{
					return E.Guardian_36031;
				}
				/// <summary>
				/// 36032
				/// </summary>
				case -1252110183:
				{
					return E.Guardian_36032;
				}
				/// <summary>
				/// 04003
				/// </summary>
				case -604175909:
				{
					return E.Stage_04003;
				}
				default:
				{
					return E.None;
				}
			}
		}

		/// <summary>
		/// GetByName fills this on first use and keeps it for the life of the process. Null means
		/// it has not been filled yet.
		/// </summary>
		static Dictionary<string, int> _nameDict = null;

		public static E GetByName(string name)
		{
			// A null name returns None straight away, so a null call never builds the dictionary.
			if(null != name)
			{
				if(null == _nameDict)
				{
					// A capacity of End (13) holds every name. Add throws on a repeated key, so a
					// duplicated name here would make the first lookup throw.
					_nameDict = new Dictionary<string, int>(End);

					_nameDict.Add("AlbumGuardianBg_13060", ((int)E.AlbumGuardianBg_13060));
					_nameDict.Add("AlbumGuardianBg_13061", ((int)E.AlbumGuardianBg_13061));
					_nameDict.Add("Bg_04003", ((int)E.Bg_04003));
					_nameDict.Add("Guardian_04080", ((int)E.Guardian_04080));
					_nameDict.Add("Guardian_04081", ((int)E.Guardian_04081));
					_nameDict.Add("Guardian_04082", ((int)E.Guardian_04082));
					_nameDict.Add("Guardian_13060", ((int)E.Guardian_13060));
					_nameDict.Add("Guardian_13061", ((int)E.Guardian_13061));
					_nameDict.Add("Guardian_13062", ((int)E.Guardian_13062));
					_nameDict.Add("Guardian_36030", ((int)E.Guardian_36030));
					_nameDict.Add("Guardian_36031", ((int)E.Guardian_36031));
					_nameDict.Add("Guardian_36032", ((int)E.Guardian_36032));
					_nameDict.Add("Stage_04003", ((int)E.Stage_04003));
				}

				{
					int index;
					// The default string comparer is ordinal and case-sensitive, so "bg_04003"
					// returns None.
					if(_nameDict.TryGetValue(name, out index))
					{
						// Turns the stored int back into its member. An index with no case would
						// fall through to the None return below.
						switch(index)
						{
							case (int)E.AlbumGuardianBg_13060: { return E.AlbumGuardianBg_13060; }
							case (int)E.AlbumGuardianBg_13061: { return E.AlbumGuardianBg_13061; }
							case (int)E.Bg_04003: { return E.Bg_04003; }
							case (int)E.Guardian_04080: { return E.Guardian_04080; }
							case (int)E.Guardian_04081: { return E.Guardian_04081; }
							case (int)E.Guardian_04082: { return E.Guardian_04082; }
							case (int)E.Guardian_13060: { return E.Guardian_13060; }
							case (int)E.Guardian_13061: { return E.Guardian_13061; }
							case (int)E.Guardian_13062: { return E.Guardian_13062; }
							case (int)E.Guardian_36030: { return E.Guardian_36030; }
							case (int)E.Guardian_36031: { return E.Guardian_36031; }
							case (int)E.Guardian_36032: { return E.Guardian_36032; }
							case (int)E.Stage_04003: { return E.Stage_04003; }
						}
					}
				}
			}

			return E.None;
		}

		public static readonly E[] Kinds = new E[]
		{
			E.AlbumGuardianBg_13060,
			E.AlbumGuardianBg_13061,
			E.Bg_04003,
			E.Guardian_04080,
			E.Guardian_04081,
			E.Guardian_04082,
			E.Guardian_13060,
			E.Guardian_13061,
			E.Guardian_13062,
			E.Guardian_36030,
			E.Guardian_36031,
			E.Guardian_36032,
			E.Stage_04003,
		};
	}
}
