/*
 * Maps sprite names and 32-bit hashes to entries of E, whose values 0 to 3 double as indices; a
 * lookup that matches nothing gives E.None (-1).
 */
namespace TORTEVIO.K
{
	public class LobbyBannerRSprites
	{
		public enum E
		{
			None = -1,
			MainEventDotOff = 0,
			MainEventDotOn = 1,
			MainEventFrame = 2,
			MainEvent_001 = 3,
		}

		public const int Begin = 0;
		/// <summary>
		/// Exclusive bound: valid indices run from Begin to End - 1, i.e. 0 to 3.
		/// </summary>
		public const int End = 4;

		public static int ToIndex(LobbyBannerRSprites.E e)
		{
			return ((int)e);
		}

		public static LobbyBannerRSprites.E GetByHash32(int hash)
		{
			switch (hash)
			{
			case 1650062438:return E.MainEvent_001; 
			case 2091672272:return E.MainEventDotOn; 
			case -2129377950:return E.MainEventDotOff; 
			case -1086046197:return E.MainEventFrame; 
			}
			return E.None;
		}

		public static LobbyBannerRSprites.E GetByName(string name)
		{
			if(name == null)
				return E.None;
			switch(name)
			{
			case "MainEvent_001": return E.MainEvent_001;
			case "MainEventDotOff": return E.MainEventDotOff;
			case "MainEventDotOn": return E.MainEventDotOn;
			case "MainEventFrame": return E.MainEventFrame;
			}
			return E.None;
		}

		/// <summary>
		/// Sorted by name, not by value: Kinds[0] is MainEvent_001 (index 3), so ToIndex(e) is not
		/// a position in this array.
		/// </summary>
		public static readonly E[] Kinds =
		{
			E.MainEvent_001,
			E.MainEventDotOff,
			E.MainEventDotOn,
			E.MainEventFrame,
		};
	}
}
