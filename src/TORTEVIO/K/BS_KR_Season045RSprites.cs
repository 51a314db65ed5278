/*
 * Maps the thirteen sprites of one seasonal set to the indices 0 to 12, and back again from a name
 * or from a 32-bit hash. E defines the order, and Begin and End give its bounds. Kinds repeats the
 * members in that order. GetByHash32 is a stateless switch. GetByName fills a static dictionary on
 * its first call with a non-null name and then reuses it. Anything unknown to either lookup comes
 * back as E.None.
 */
namespace TORTEVIO.K
{
	using System.Collections.Generic;

	/// <summary>
	/// BS_KR_Season045R のスプライト
	/// </summary>
	public class BS_KR_Season045RSprites
	{
		/// <summary>
		/// None is -1, so AlbumGuardianBg_26080 is 0 and each later member is one higher. Adding or
		/// reordering a member changes those numbers, and it also changes End, the dictionary
		/// entries, both switches and Kinds.
		/// </summary>
		public enum E
		{
			None = -1,

			/// <summary>
			/// 26080
			/// </summary>
			AlbumGuardianBg_26080,
			/// <summary>
			/// 26081
			/// </summary>
			AlbumGuardianBg_26081,
			/// <summary>
			/// 21002
			/// </summary>
			Bg_21002,
			/// <summary>
			/// 21040
			/// </summary>
			Guardian_21040,
			/// <summary>
			/// 21041
			/// </summary>
			Guardian_21041,
			/// <summary>
			/// 21042
			/// </summary>
			Guardian_21042,
			/// <summary>
			/// 26080
			/// </summary>
			Guardian_26080,
			/// <summary>
			/// 26081
			/// </summary>
			Guardian_26081,
			/// <summary>
			/// 26082
			/// </summary>
			Guardian_26082,
			/// <summary>
			/// 37030
			/// </summary>
			Guardian_37030,
			/// <summary>
			/// 37031
			/// </summary>
			Guardian_37031,
			/// <summary>
			/// 37032
			/// </summary>
			Guardian_37032,
			/// <summary>
			/// 21002
			/// </summary>
			Stage_21002,
		}

		/// <summary>
		/// Begin is 0, and End is 13 because Stage_21002 is 12. That makes End - Begin the sprite
		/// count and a half-open range that excludes None.
		/// </summary>
		public const int Begin = (int)E.AlbumGuardianBg_26080;
		public const int End = (int)E.Stage_21002 + 1;

		public static int ToIndex(E e)
		{
			// For example, Guardian_21040 gives 3 and None gives -1. The caller must handle -1
			// before indexing.
			return ((int)e);
		}

		public static E GetByHash32(int hash)
		{
			// Each listed hash returns one fixed member whatever the case order. Duplicate labels
			// would not compile, and unmatched hashes reach default.
			switch(hash)
			{
				/// <summary>
				/// 26080
				/// </summary>
				case 1800267439:
				{
					return E.AlbumGuardianBg_26080;
				}
				/// <summary>
				/// 21002
				/// </summary>
				case 1744587134:
				{
					return E.Bg_21002;
				}
				/// <summary>
				/// 21040
				/// </summary>
				case 579505000:
				{
					return E.Guardian_21040;
				}
				/// <summary>
				/// 21042
				/// </summary>
				case 2011161158:
				{
					return E.Guardian_21042;
				}
				/// <summary>
				/// 26080
				/// </summary>
				case 2017185073:
				{
					return E.Guardian_26080;
				}
				/// <summary>
				/// 26081
				/// </summary>
				case 585529504:
				{
					return E.Guardian_26081;
				}
				/// <summary>
				/// 37031
				/// </summary>
				case 1135156587:
				{
					return E.Guardian_37031;
				}
				/// <summary>
				/// 26081
				/// </summary>
				case 368611870:
				{
					return E.AlbumGuardianBg_26081;
				}
				/// <summary>
				/// 21041
				/// </summary>
				case -852150569:
				{
					return E.Guardian_21041;
				}
				/// <summary>
				/// 26082
				/// </summary>
				case -846126065:
				{
					return E.Guardian_26082;
				}
				/// <summary>
				/// 37030
				/// </summary>
				case -1728155140:
				{
					return E.Guardian_37030;
				}
				/// <summary>
				/// 37032
				/// </summary>
				case -296498982:
				{
					return E.Guardian_37032;
				}
				/// <summary>
				/// 21002
				/// </summary>
				case -464843769:
				{
					return E.Stage_21002;
				}
				default:
				{
					return E.None;
				}
			}
		}

		/// <summary>
		/// Shared by every GetByName call. It stays null until the first call with a non-null name.
		/// </summary>
		static Dictionary<string, int> _nameDict = null;

		public static E GetByName(string name)
		{
			if(null != name)
			{
				// The dictionary is built only once. Later calls skip straight to the lookup.
				if(null == _nameDict)
				{
					// End (13) is the exact entry count. A repeated key would make Add throw
					// during this first build.
					_nameDict = new Dictionary<string, int>(End);

					_nameDict.Add("AlbumGuardianBg_26080", ((int)E.AlbumGuardianBg_26080));
					_nameDict.Add("AlbumGuardianBg_26081", ((int)E.AlbumGuardianBg_26081));
					_nameDict.Add("Bg_21002", ((int)E.Bg_21002));
					_nameDict.Add("Guardian_21040", ((int)E.Guardian_21040));
					_nameDict.Add("Guardian_21041", ((int)E.Guardian_21041));
					_nameDict.Add("Guardian_21042", ((int)E.Guardian_21042));
					_nameDict.Add("Guardian_26080", ((int)E.Guardian_26080));
					_nameDict.Add("Guardian_26081", ((int)E.Guardian_26081));
					_nameDict.Add("Guardian_26082", ((int)E.Guardian_26082));
					_nameDict.Add("Guardian_37030", ((int)E.Guardian_37030));
					_nameDict.Add("Guardian_37031", ((int)E.Guardian_37031));
					_nameDict.Add("Guardian_37032", ((int)E.Guardian_37032));
					_nameDict.Add("Stage_21002", ((int)E.Stage_21002));
				}

				{
					int index;
					// The lookup is an exact, case-sensitive match: "Stage_21002" is found, but
					// "stage_21002" yields None.
					if(_nameDict.TryGetValue(name, out index))
					{
						// Converts the stored index back to E. Every index added above has a case
						// here.
						switch(index)
						{
							case (int)E.AlbumGuardianBg_26080: { return E.AlbumGuardianBg_26080; }
							case (int)E.AlbumGuardianBg_26081: { return E.AlbumGuardianBg_26081; }
							case (int)E.Bg_21002: { return E.Bg_21002; }
							case (int)E.Guardian_21040: { return E.Guardian_21040; }
							case (int)E.Guardian_21041: { return E.Guardian_21041; }
							case (int)E.Guardian_21042: { return E.Guardian_21042; }
							case (int)E.Guardian_26080: { return E.Guardian_26080; }
							case (int)E.Guardian_26081: { return E.Guardian_26081; }
							case (int)E.Guardian_26082: { return E.Guardian_26082; }
							case (int)E.Guardian_37030: { return E.Guardian_37030; }
							case (int)E.Guardian_37031: { return E.Guardian_37031; }
							case (int)E.Guardian_37032: { return E.Guardian_37032; }
							case (int)E.Stage_21002: { return E.Stage_21002; }
						}
					}
				}
			}

			return E.None;
		}

		public static readonly E[] Kinds = new E[]
		{
			E.AlbumGuardianBg_26080,
			E.AlbumGuardianBg_26081,
			E.Bg_21002,
			E.Guardian_21040,
			E.Guardian_21041,
			E.Guardian_21042,
			E.Guardian_26080,
			E.Guardian_26081,
			E.Guardian_26082,
			E.Guardian_37030,
			E.Guardian_37031,
			E.Guardian_37032,
			E.Stage_21002,
		};
	}
}
