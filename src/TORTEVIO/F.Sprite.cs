/*
 * On first call, builds a 16 by 16 point-filtered texture holding a fixed colour palette in 2 by 2
 * blocks, plus one 1 by 1 sprite per palette entry. Every call then returns the sprite for a
 * colour value from that shared static cache.
 */
using UnityEngine;
using TORTEVIO.Sprite.K;

namespace TORTEVIO
{
	namespace Sprite
	{
		public class F
		{
			private static UnityEngine.Sprite[] s_ColorSprite = null;
			private static Texture2D s_ColorTexture = null;

			public static UnityEngine.Sprite GetColor(K.Color c)
			{
				if(s_ColorSprite == null)
				{
					// 16 plus 8 gives 24 sprites, one per palette entry.
					int texWidth = 16;
					s_ColorSprite = new UnityEngine.Sprite[texWidth + texWidth/2];

					s_ColorTexture = new Texture2D(texWidth, texWidth, TextureFormat.RGB24, false);
					s_ColorTexture.filterMode = FilterMode.Point;

					UnityEngine.Color[] fill = new UnityEngine.Color[]{new Color32(0,0,0,255), new Color32(255,255,255,255), new Color32(0,0,255,255), 
						new Color32(165,42,42,255), new Color32(255,192,203,255), new Color32(128,128,128,255),
						new Color32(255,0,0,255), new Color32(255, 255,0,255), new Color32(0,128,0,255), 
						new Color32(0,0,139,255), new Color32(169,169,169,255), new Color32(0,100,0,255), 
						new Color32(255,140,0,255), new Color32(139,0,0,255), new Color32(255,20,147,255),
						new Color32(173,216,230,255), new Color32(211,211,211,255), new Color32(144,238,144, 255),
						new Color32(255,182,193,255), new Color32(255,255,224,255), new Color32(210,105,30,255),
						new Color32(255,215,0,255), new Color32(255,105,180,255), new Color32(255,165,0,255)
					};

					for(int row = 0; row< texWidth; ++row)
					{
						for(int col = 0; col< texWidth; ++col)
						{
							// Each palette entry covers a 2 by 2 block, with eight blocks per row;
							// pixels past entry 23 are left unset.
							int index = ((row/2) * (texWidth/2)) + col/2;
							if(index < fill.Length)
							{
								s_ColorTexture.SetPixel(row, col, fill[index]);
							}
						}
					}
					s_ColorTexture.Apply();

					for(int i = 0; i < s_ColorSprite.Length; ++i)
					{
						// Samples the pixel at offset 1 inside block i; for i 10 this is 3, 5,
						// which the fill loop gave entry (3/2)*8 + 5/2 = 10.
						int row = ((i/(texWidth/2)) *2) + 1;
						int col = ((i%(texWidth/2)) *2) + 1;
						if(row >= texWidth)
						{//range over//
							break;
						}
						s_ColorSprite[i] = UnityEngine.Sprite.Create(s_ColorTexture, new Rect(row, col, 1, 1), new Vector2(0,0));
					}
				}
				int v = (int)c;
				// Values past the last sprite fall back to sprite 0.
				return v >= s_ColorSprite.Length ? s_ColorSprite[0] : s_ColorSprite[v];
			}
		}
	}
}
