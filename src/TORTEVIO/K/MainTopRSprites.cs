/*
 * Maps sprite names and 32-bit hashes to entries of E, whose values 0 to 7 double as indices,
 * returning E.None on no match. Hash lookup is a plain switch, while name lookup reads a
 * name-to-index dictionary built on first use and then switches that index back to an entry.
 */
using System.Collections.Generic;

namespace TORTEVIO.K
{
	public class MainTopRSprites
	{
		public enum E
		{
			None = -1,
			IconCrystal = 0,
			IconGold = 1,
			IconStar = 2,
			MainTopGoodsBar_001 = 3,
			MainTopGoodsBar_002 = 4,
			MainTopGoodsBar_003 = 5,
			MainTopGoodsBtn = 6,
			MainTopOption = 7,
		}

		public const int Begin = 0;
		public const int End = 8;

		public static int ToIndex(MainTopRSprites.E e)
		{
			return ((int)e);
		}

		public static MainTopRSprites.E GetByHash32(int hash)
		{
			switch (hash)
			{
			case 1316256844:return E.IconCrystal; 
			case 381377358:return E.IconGold; 
			case 1546394508:return E.IconStar; 
			case 1259966780:return E.MainTopGoodsBar_003; 
			case -2091797112:return E.MainTopOption; 
			case -1603344947:return E.MainTopGoodsBar_002; 
			case -171689378:return E.MainTopGoodsBar_001; 
			case -81057865:return E.MainTopGoodsBtn; 
			}
			return E.None;
		}

		/// <summary>
		/// Null until the first GetByName call with a non-null name builds it; later calls reuse
		/// that instance.
		/// </summary>
		private static Dictionary<string,int> map;

		public static MainTopRSprites.E GetByName(string name)
		{
			// Needed before TryGetValue, which throws on a null key.
			if(name == null)
				return E.None;
			int index;
			var map = MainTopRSprites.map ?? (MainTopRSprites.map = new Dictionary<string,int>(8)
			{
				{"IconCrystal",0},
				{"IconGold",1},
				{"IconStar",2},
				{"MainTopGoodsBar_001",3},
				{"MainTopGoodsBar_002",4},
				{"MainTopGoodsBar_003",5},
				{"MainTopGoodsBtn",6},
				{"MainTopOption",7},
			});
			if(!map.TryGetValue(name,out index))
				return E.None;
			// Turns the stored number back into E: "IconStar" gives 2, then E.IconStar, so the
			// dictionary's numbers must stay equal to E's values.
			switch(index)
			{
			case 0: return E.IconCrystal;
			case 1: return E.IconGold;
			case 2: return E.IconStar;
			case 3: return E.MainTopGoodsBar_001;
			case 4: return E.MainTopGoodsBar_002;
			case 5: return E.MainTopGoodsBar_003;
			case 6: return E.MainTopGoodsBtn;
			case 7: return E.MainTopOption;
			}
			return E.None;
		}

		/// <summary>
		/// Here name order equals value order, so Kinds[i] has index i for i from 0 to 7.
		/// </summary>
		public static readonly E[] Kinds =
		{
			E.IconCrystal,
			E.IconGold,
			E.IconStar,
			E.MainTopGoodsBar_001,
			E.MainTopGoodsBar_002,
			E.MainTopGoodsBar_003,
			E.MainTopGoodsBtn,
			E.MainTopOption,
		};
	}
}
