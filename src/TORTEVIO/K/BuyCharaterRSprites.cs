/*
 * Maps the thirty-nine sprites of the shop minigame to the indices 0 to 38, and back again from a
 * name string or a 32-bit hash. The enum E fixes the order, which is alphabetical by name. Begin
 * and End bound that order, and Kinds lists the members in it, so Kinds[i] equals (E)i.
 * GetByHash32 is a stateless switch. GetByName builds a static dictionary on its first non-null
 * call and reuses it for every later call. Either lookup returns E.None for input it does not
 * know, so callers test for None before using the result as an index.
 */
namespace TORTEVIO.K
{
	using System.Collections.Generic;

	/// <summary>
	/// BuyCharater のスプライト
	/// </summary>
	public class BuyCharaterRSprites
	{
		/// <summary>
		/// None is -1, so BackGround is 0 and Warning is 38. For example, Bread01 is 9, Bread14 is
		/// 22 and Check is 23. Inserting a member renumbers everything after it. The dictionary,
		/// both switches and Kinds must then change together, or the lookups will disagree.
		/// </summary>
		public enum E
		{
			None = -1,

			/// <summary>
			/// BackGround
			/// </summary>
			BackGround,
			/// <summary>
			/// BackGround2
			/// </summary>
			BackGround2,
			/// <summary>
			/// Bad
			/// </summary>
			Bad,
			/// <summary>
			/// Balloon
			/// </summary>
			Balloon,
			/// <summary>
			/// Bar
			/// </summary>
			Bar,
			/// <summary>
			/// BarBottom
			/// </summary>
			BarBottom,
			/// <summary>
			/// BarTop
			/// </summary>
			BarTop,
			/// <summary>
			/// Board
			/// </summary>
			Board,
			/// <summary>
			/// Board2
			/// </summary>
			Board2,
			/// <summary>
			/// Bread01
			/// </summary>
			Bread01,
			/// <summary>
			/// Bread02
			/// </summary>
			Bread02,
			/// <summary>
			/// Bread03
			/// </summary>
			Bread03,
			/// <summary>
			/// Bread04
			/// </summary>
			Bread04,
			/// <summary>
			/// Bread05
			/// </summary>
			Bread05,
			/// <summary>
			/// Bread06
			/// </summary>
			Bread06,
			/// <summary>
			/// Bread07
			/// </summary>
			Bread07,
			/// <summary>
			/// Bread08
			/// </summary>
			Bread08,
			/// <summary>
			/// Bread09
			/// </summary>
			Bread09,
			/// <summary>
			/// Bread10
			/// </summary>
			Bread10,
			/// <summary>
			/// Bread11
			/// </summary>
			Bread11,
			/// <summary>
			/// Bread12
			/// </summary>
			Bread12,
			/// <summary>
			/// Bread13
			/// </summary>
			Bread13,
			/// <summary>
			/// Bread14
			/// </summary>
			Bread14,
			/// <summary>
			/// Check
			/// </summary>
			Check,
			/// <summary>
			/// Good
			/// </summary>
			Good,
			/// <summary>
			/// Like
			/// </summary>
			Like,
			/// <summary>
			/// Miss
			/// </summary>
			Miss,
			/// <summary>
			/// Particle1
			/// </summary>
			Particle1,
			/// <summary>
			/// Particle2
			/// </summary>
			Particle2,
			/// <summary>
			/// Perfect
			/// </summary>
			Perfect,
			/// <summary>
			/// Sad
			/// </summary>
			Sad,
			/// <summary>
			/// SpeedUp
			/// </summary>
			SpeedUp,
			/// <summary>
			/// Stella1
			/// </summary>
			Stella1,
			/// <summary>
			/// Stella2
			/// </summary>
			Stella2,
			/// <summary>
			/// Stella3
			/// </summary>
			Stella3,
			/// <summary>
			/// Stop
			/// </summary>
			Stop,
			/// <summary>
			/// TimeBar
			/// </summary>
			TimeBar,
			/// <summary>
			/// TimeBar2
			/// </summary>
			TimeBar2,
			/// <summary>
			/// Warning
			/// </summary>
			Warning,
		}

		/// <summary>
		/// Begin is 0 and End is 39, one past Warning. End - Begin gives the sprite count, and None
		/// lies outside the range.
		/// </summary>
		public const int Begin = (int)E.BackGround;
		public const int End = (int)E.Warning + 1;

		public static int ToIndex(E e)
		{
			// The index equals the enum value: Good gives 24 and Warning gives 38. None gives -1,
			// so guard against it before indexing an array sized by End.
			return ((int)e);
		}

		public static E GetByHash32(int hash)
		{
			// The cases are grouped with the positive hashes first and the negative ones after,
			// but order has no effect on a switch. The compiler rejects duplicate labels, so each
			// hash maps to one sprite at most. Hashes are matched exactly, so a value computed any
			// other way than the one that produced these constants finds nothing.
			switch(hash)
			{
				/// <summary>
				/// BackGround
				/// </summary>
				case 1277838761:
				{
					return E.BackGround;
				}
				/// <summary>
				/// BackGround2
				/// </summary>
				case 342594293:
				{
					return E.BackGround2;
				}
				/// <summary>
				/// Bad
				/// </summary>
				case 762023428:
				{
					return E.Bad;
				}
				/// <summary>
				/// BarBottom
				/// </summary>
				case 993752203:
				{
					return E.BarBottom;
				}
				/// <summary>
				/// Board2
				/// </summary>
				case 559357131:
				{
					return E.Board2;
				}
				/// <summary>
				/// Bread02
				/// </summary>
				case 878463999:
				{
					return E.Bread02;
				}
				/// <summary>
				/// Bread05
				/// </summary>
				case 878464588:
				{
					return E.Bread05;
				}
				/// <summary>
				/// Bread08
				/// </summary>
				case 878465177:
				{
					return E.Bread08;
				}
				/// <summary>
				/// Bread10
				/// </summary>
				case 1832939330:
				{
					return E.Bread10;
				}
				/// <summary>
				/// Bread11
				/// </summary>
				case 401283761:
				{
					return E.Bread11;
				}
				/// <summary>
				/// Bread13
				/// </summary>
				case 1832939919:
				{
					return E.Bread13;
				}
				/// <summary>
				/// Bread14
				/// </summary>
				case 401284350:
				{
					return E.Bread14;
				}
				/// <summary>
				/// Good
				/// </summary>
				case 1944176154:
				{
					return E.Good;
				}
				/// <summary>
				/// Particle1
				/// </summary>
				case 2068283230:
				{
					return E.Particle1;
				}
				/// <summary>
				/// Particle2
				/// </summary>
				case 636627661:
				{
					return E.Particle2;
				}
				/// <summary>
				/// Sad
				/// </summary>
				case 2004189763:
				{
					return E.Sad;
				}
				/// <summary>
				/// Stella1
				/// </summary>
				case 515286757:
				{
					return E.Stella1;
				}
				/// <summary>
				/// Stella3
				/// </summary>
				case 1946942915:
				{
					return E.Stella3;
				}
				/// <summary>
				/// TimeBar2
				/// </summary>
				case 68523851:
				{
					return E.TimeBar2;
				}
				/// <summary>
				/// Warning
				/// </summary>
				case 1963758333:
				{
					return E.Warning;
				}
				/// <summary>
				/// Balloon
				/// </summary>
				case -1495304918:
				{
					return E.Balloon;
				}
				/// <summary>
				/// Bread03
				/// </summary>
				case -553191570:
				{
					return E.Bread03;
				}
				/// <summary>
				/// Bread01
				/// </summary>
				case -1984847728:
				{
					return E.Bread01;
				}
				/// <summary>
				/// Bread06
				/// </summary>
				case -553190981:
				{
					return E.Bread06;
				}
				/// <summary>
				/// Bread04
				/// </summary>
				case -1984847139:
				{
					return E.Bread04;
				}
				/// <summary>
				/// Bread09
				/// </summary>
				case -553190392:
				{
					return E.Bread09;
				}
				/// <summary>
				/// Bread07
				/// </summary>
				case -1984846550:
				{
					return E.Bread07;
				}
				/// <summary>
				/// Board
				/// </summary>
				case -689887693:
				{
					return E.Board;
				}
				/// <summary>
				/// Bread12
				/// </summary>
				case -1030371808:
				{
					return E.Bread12;
				}
				/// <summary>
				/// Perfect
				/// </summary>
				case -431999732:
				{
					return E.Perfect;
				}
				/// <summary>
				/// Stella2
				/// </summary>
				case -916368812:
				{
					return E.Stella2;
				}
				/// <summary>
				/// TimeBar
				/// </summary>
				case -1210117197:
				{
					return E.TimeBar;
				}
				/// <summary>
				/// Bar
				/// </summary>
				case -2101285354:
				{
					return E.Bar;
				}
				/// <summary>
				/// Like
				/// </summary>
				case -1913264528:
				{
					return E.Like;
				}
				/// <summary>
				/// Miss
				/// </summary>
				case -1911779381:
				{
					return E.Miss;
				}
				/// <summary>
				/// Check
				/// </summary>
				case -1710493455:
				{
					return E.Check;
				}
				/// <summary>
				/// Stop
				/// </summary>
				case -2139787547:
				{
					return E.Stop;
				}
				/// <summary>
				/// SpeedUp
				/// </summary>
				case -1404243993:
				{
					return E.SpeedUp;
				}
				/// <summary>
				/// BarTop
				/// </summary>
				case -2078925419:
				{
					return E.BarTop;
				}
				// Every hash not listed above, including 0, ends here and yields None rather than
				// throwing.
				default:
				{
					return E.None;
				}
			}
		}

		/// <summary>
		/// The name dictionary lives for the life of the process. It stays null until GetByName
		/// first receives a non-null name, then holds all thirty-nine entries.
		/// </summary>
		static Dictionary<string, int> _nameDict = null;

		public static E GetByName(string name)
		{
			// A null name returns None without building or touching the dictionary.
			if(null != name)
			{
				// The dictionary is built on the first call only. Later calls go straight to the
				// lookup below.
				if(null == _nameDict)
				{
					// A capacity of End (39) exactly fits the entries added next. Add throws on a
					// repeated key, so listing a name twice would make that first call throw
					// instead of returning.
					_nameDict = new Dictionary<string, int>(End);

					// Keys are whole names, so a prefix does not match: "BackGround" and
					// "BackGround2" are separate entries. Bread numbers are two digits, so
					// "Bread01" finds index 9 and "Bread1" finds nothing.
					_nameDict.Add("BackGround", ((int)E.BackGround));
					_nameDict.Add("BackGround2", ((int)E.BackGround2));
					_nameDict.Add("Bad", ((int)E.Bad));
					_nameDict.Add("Balloon", ((int)E.Balloon));
					_nameDict.Add("Bar", ((int)E.Bar));
					_nameDict.Add("BarBottom", ((int)E.BarBottom));
					_nameDict.Add("BarTop", ((int)E.BarTop));
					_nameDict.Add("Board", ((int)E.Board));
					_nameDict.Add("Board2", ((int)E.Board2));
					_nameDict.Add("Bread01", ((int)E.Bread01));
					_nameDict.Add("Bread02", ((int)E.Bread02));
					_nameDict.Add("Bread03", ((int)E.Bread03));
					_nameDict.Add("Bread04", ((int)E.Bread04));
					_nameDict.Add("Bread05", ((int)E.Bread05));
					_nameDict.Add("Bread06", ((int)E.Bread06));
					_nameDict.Add("Bread07", ((int)E.Bread07));
					_nameDict.Add("Bread08", ((int)E.Bread08));
					_nameDict.Add("Bread09", ((int)E.Bread09));
					_nameDict.Add("Bread10", ((int)E.Bread10));
					_nameDict.Add("Bread11", ((int)E.Bread11));
					_nameDict.Add("Bread12", ((int)E.Bread12));
					_nameDict.Add("Bread13", ((int)E.Bread13));
					_nameDict.Add("Bread14", ((int)E.Bread14));
					_nameDict.Add("Check", ((int)E.Check));
					_nameDict.Add("Good", ((int)E.Good));
					_nameDict.Add("Like", ((int)E.Like));
					_nameDict.Add("Miss", ((int)E.Miss));
					_nameDict.Add("Particle1", ((int)E.Particle1));
					_nameDict.Add("Particle2", ((int)E.Particle2));
					_nameDict.Add("Perfect", ((int)E.Perfect));
					_nameDict.Add("Sad", ((int)E.Sad));
					_nameDict.Add("SpeedUp", ((int)E.SpeedUp));
					_nameDict.Add("Stella1", ((int)E.Stella1));
					_nameDict.Add("Stella2", ((int)E.Stella2));
					_nameDict.Add("Stella3", ((int)E.Stella3));
					_nameDict.Add("Stop", ((int)E.Stop));
					_nameDict.Add("TimeBar", ((int)E.TimeBar));
					_nameDict.Add("TimeBar2", ((int)E.TimeBar2));
					_nameDict.Add("Warning", ((int)E.Warning));
				}

				{
					int index;
					// The default string comparer makes this an exact, case-sensitive match. For
					// example, "Perfect" returns Perfect, while "perfect" returns None.
					if(_nameDict.TryGetValue(name, out index))
					{
						// Converts the stored int back into its member, one case per entry added
						// above. An index without a case would drop out of the switch and reach
						// the None return.
						switch(index)
						{
							case (int)E.BackGround: { return E.BackGround; }
							case (int)E.BackGround2: { return E.BackGround2; }
							case (int)E.Bad: { return E.Bad; }
							case (int)E.Balloon: { return E.Balloon; }
							case (int)E.Bar: { return E.Bar; }
							case (int)E.BarBottom: { return E.BarBottom; }
							case (int)E.BarTop: { return E.BarTop; }
							case (int)E.Board: { return E.Board; }
							case (int)E.Board2: { return E.Board2; }
							case (int)E.Bread01: { return E.Bread01; }
							case (int)E.Bread02: { return E.Bread02; }
							case (int)E.Bread03: { return E.Bread03; }
							case (int)E.Bread04: { return E.Bread04; }
							case (int)E.Bread05: { return E.Bread05; }
							case (int)E.Bread06: { return E.Bread06; }
							case (int)E.Bread07: { return E.Bread07; }
							case (int)E.Bread08: { return E.Bread08; }
							case (int)E.Bread09: { return E.Bread09; }
							case (int)E.Bread10: { return E.Bread10; }
							case (int)E.Bread11: { return E.Bread11; }
							case (int)E.Bread12: { return E.Bread12; }
							case (int)E.Bread13: { return E.Bread13; }
							case (int)E.Bread14: { return E.Bread14; }
							case (int)E.Check: { return E.Check; }
							case (int)E.Good: { return E.Good; }
							case (int)E.Like: { return E.Like; }
							case (int)E.Miss: { return E.Miss; }
							case (int)E.Particle1: { return E.Particle1; }
							case (int)E.Particle2: { return E.Particle2; }
							case (int)E.Perfect: { return E.Perfect; }
							case (int)E.Sad: { return E.Sad; }
							case (int)E.SpeedUp: { return E.SpeedUp; }
							case (int)E.Stella1: { return E.Stella1; }
							case (int)E.Stella2: { return E.Stella2; }
							case (int)E.Stella3: { return E.Stella3; }
							case (int)E.Stop: { return E.Stop; }
							case (int)E.TimeBar: { return E.TimeBar; }
							case (int)E.TimeBar2: { return E.TimeBar2; }
							case (int)E.Warning: { return E.Warning; }
						}
					}
				}
			}

			// Reached for a null name, a name not in the dictionary, or an index with no case.
			return E.None;
		}

		/// <summary>
		/// Kinds has End - Begin = 39 elements in enum order, so Kinds[24] is Good and Kinds[38] is
		/// Warning. A loop over it visits every sprite and never meets None.
		/// </summary>
		public static readonly E[] Kinds = new E[]
		{
			E.BackGround,
			E.BackGround2,
			E.Bad,
			E.Balloon,
			E.Bar,
			E.BarBottom,
			E.BarTop,
			E.Board,
			E.Board2,
			E.Bread01,
			E.Bread02,
			E.Bread03,
			E.Bread04,
			E.Bread05,
			E.Bread06,
			E.Bread07,
			E.Bread08,
			E.Bread09,
			E.Bread10,
			E.Bread11,
			E.Bread12,
			E.Bread13,
			E.Bread14,
			E.Check,
			E.Good,
			E.Like,
			E.Miss,
			E.Particle1,
			E.Particle2,
			E.Perfect,
			E.Sad,
			E.SpeedUp,
			E.Stella1,
			E.Stella2,
			E.Stella3,
			E.Stop,
			E.TimeBar,
			E.TimeBar2,
			E.Warning,
		};
	}
}
