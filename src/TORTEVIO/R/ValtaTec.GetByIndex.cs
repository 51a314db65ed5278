/*
 * Maps a numeric index to a sprite for four artwork categories, returning null before any lookup
 * when the index is outside that category's half-open range.
 */
using UnityEngine;

namespace TORTEVIO.R{
	using E = TORTEVIO.K.ValtaTec.E;

	public static partial class ValtaTec
	{
		public static UnityEngine.Sprite Get_AlbumGuardianBg(int index){
			if(index<1020||index>=End_AlbumGuardianBg){
				return null;
			}
			// The range check runs first, then the index plus a fixed offset is cast to E and
			// passed to Get.
			E e=(E)(-1689219510+index);
			return Get(e);
		}
		public static UnityEngine.Sprite Get_Bg(int index){
			// Bg and Stage share the range 1001 to 30002 inclusive.
			if(index<1001||index>=30003){
				return null;
			}
			E e=(E)(1601731528+index);
			return Get(e);
		}
		public static UnityEngine.Sprite Get_Guardian(int index){
			if(index<1020||index>=End_Guardian){
				return null;
			}
			E e=(E)(-1472301876+index);
			return Get(e);
		}
		public static UnityEngine.Sprite Get_Stage(int index){
			if(index<1001||index>=30003){
				return null;
			}
			E e=(E)(-607699375+index);
			return Get(e);
		}
	}
}
