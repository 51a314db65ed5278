/*
 * Declares the types shared by the atlas manager and the sprite lookup. These are the lookup
 * description with its lazily built index cache, the project hook that sizes and creates atlases,
 * the atlas base with its load state, and the record of a pending sprite-set request.
 */
using UnityEngine;

using TORTEVIO.R.K;
using TORTEVIO.SpriteAtlas.K;


namespace TORTEVIO
{
	namespace SpriteAtlas
	{
		namespace T
		{	
			public class GetSpriteFromAtlasInfo
			{
				public string Prefix;
				/// <summary>
				/// Size of IndexBuffer, which SetSprite allocates on first use; numbers read from
				/// names must be below it.
				/// </summary>
				public int MaxIndexBuffer;
				public int Index0StartOffset;
				public int Index0Length;
				
				public int[] IndexBuffer;

				public GetSpriteFromAtlasInfo(string prefix, int maxIndexBuffer, int index0StartOffset, int index0Length)
				{
					Prefix = prefix;
					MaxIndexBuffer = maxIndexBuffer;
					Index0StartOffset = index0StartOffset;
					Index0Length = index0Length;
				}
			}

			public abstract class IProjectInfo
			{
				/// <summary>
				/// Must be assigned before any atlas is requested.
				/// </summary>
				public static IProjectInfo Instance;

				public abstract int MaxSpriteAtlas();
				public abstract ISpriteAtlas CreateInstance(int kindTypeIndex);
			}

			public abstract class ISpriteAtlas
			{
				public UnityEngine.Sprite[] Sprites;

				public ISpriteAtlas(int kindIndex, LoadPolicy loadPolicy)
				{
					KindIndex = kindIndex;
					LoadPolicy = loadPolicy;
					
					// Every atlas starts in state None, so the first SetSprite call on it calls
					// Load.
					LoadState = TORTEVIO.SpriteAtlas.K.LoadState.None;
				}

				public int KindIndex { get; set; }
				public LoadPolicy LoadPolicy { get; set; }
				public TORTEVIO.SpriteAtlas.K.LoadState LoadState {get; set; }
				
				public void Load() { }
				public void UnLoad() { }
			}

			public class SetSpriteData
			{
				/// <summary>
				/// Cleared by the manager's update once SpriteAtlas reaches Complete.
				/// </summary>
				public bool IsUsing;
				
				public UnityEngine.Sprite Sprite;
				
				public int Index0;
				//GetSprite parameter middle size description
				public GetSpriteFromAtlasInfo Info;
				public ISpriteAtlas SpriteAtlas;
			}
		}
	}
}
