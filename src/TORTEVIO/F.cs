/*
 * Resolves atlases by index through the manager and picks a sprite from an atlas by a number
 * embedded in its name. SetSprite starts loading an unloaded atlas. It then scans the sprites
 * whose names start with the info's prefix, reads the digits at a fixed offset, and caches the
 * matching array position for each number in the info's IndexBuffer.
 */
using UnityEngine;
using System;

using TORTEVIO.SpriteAtlas.K;
using TORTEVIO.SpriteAtlas.T;



namespace TORTEVIO
{
	namespace SpriteAtlas
	{
		public static class F
		{
			public static ISpriteAtlas GetByIndex(int kindTypeIndex)
			{
				ISpriteAtlas atlas = SpriteAtlasVVMgr.Instance.GetSpriteAtlasByIndex(kindTypeIndex);
				return atlas;
			}

			public static void SetSprite(ISpriteAtlas atlas, ref UnityEngine.Sprite lhs, int index0, GetSpriteFromAtlasInfo info)
			{
				// Load starts only from state None, so an atlas that is already loading is not
				// restarted.
				if( atlas.LoadState != LoadState.Complete 
				    && atlas.LoadState == LoadState.None)
				{
					atlas.Load();
				}

				//buffer//
				if(info.IndexBuffer == null)
				{
					// -1 marks a number not yet looked up; index0 must be below MaxIndexBuffer.
					info.IndexBuffer = new int[info.MaxIndexBuffer];
					for(int i = 0; i < info.MaxIndexBuffer; i++)
					{
						info.IndexBuffer[i] = -1;
					}
				}

				int spriteIndex = info.IndexBuffer[index0];
				if(spriteIndex == -1)
				{
					// The scan does not stop at a match, so the last matching sprite wins; a miss
					// leaves -1 and the next call scans again.
					for(int i = 0; i < atlas.Sprites.Length; ++i)
					{
						UnityEngine.Sprite s = atlas.Sprites[i];
						if(s.name.StartsWith(info.Prefix) == false)
						{//"Image"
							continue;
						}
						int imageIndex0 = GetIndex(s.name, info.Index0StartOffset, info.Index0Length);
						if(imageIndex0 == index0)
						{
							spriteIndex = i;
							info.IndexBuffer[index0] = spriteIndex;
						}
					}
				}

				lhs = spriteIndex != -1 ? atlas.Sprites[spriteIndex] : null;
			}

			private static int CharToInt(char c)
			{
				int v = c - '0';
				return v >= 0 ? v <= 9 ? v : 0 : 0;
			}

			/// <summary>
			/// Reads length characters from startIndex as decimal digits, with non-digits counting
			/// as 0; Image012 with offset 5 and length 3 gives 12. The name must be at least
			/// startIndex plus length characters long.
			/// </summary>
			private static int GetIndex(string ori, int startIndex, int length)
			{
				int result = 0;

				for(int i = 0; i < length; ++i)
				{
					int point = (int)System.Math.Pow(10, length - 1 - i);
					int value = CharToInt(ori[startIndex + i]);
					int v = value * point;

					result += v;
				}

				return result;
			}
		}
	}
}
