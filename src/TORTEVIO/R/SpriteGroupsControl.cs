/*
 * Gives sprite atlas access through an abstract control. Its constructor sizes SpriteAtlases from
 * MaxSpriteGroups, and a static property creates the concrete control by reflection on first use
 * and caches it. SpriteAtalsControl returns the atlas already held in a slot, or builds one for
 * the indices it knows.
 */
using UnityEngine;

using TORTEVIO.VVAttribute.T;
using TORTEVIO.UnityShare;
using TORTEVIO.R.T;
using TORTEVIO.SpriteAtlas.T;

namespace TORTEVIO.R
{
	public abstract class ISpriteGroupsControl : MonoBehaviour
	{
		/// <summary>
		/// 시트 변수가 선언 된 갯수. 즉, 최대 몇개 시트에 대해 대응하는가.
		/// </summary>
		public ISpriteAtlas[] SpriteAtlases = null;


		public ISpriteGroupsControl()
		{
			// The derived MaxSpriteGroups runs before the derived constructor body, so an override
			// must not depend on that class's instance fields.
			this.SpriteAtlases = new ISpriteAtlas[this.MaxSpriteGroups()];
		}

		public static ISpriteGroupsControl _spriteAtalsControl = null;
		public static ISpriteGroupsControl SpriteAtalsControl
		{
			get
			{
				if (_spriteAtalsControl == null)
				{
					var ty = System.Type.GetType(typeof(ISpriteGroupsControl).FullName.Replace(nameof(ISpriteGroupsControl), "SpriteGroupsControl"));
					_spriteAtalsControl = (ISpriteGroupsControl)System.Activator.CreateInstance(ty);
				}
				return _spriteAtalsControl;
			}
		}

		public abstract int MaxSpriteGroups();

		public abstract ISpriteAtlas GetSpriteAtlas(int spriteAtlasIndex);
	}


	public partial class SpriteAtalsControl : ISpriteGroupsControl
	{
		public SpriteAtalsControl()
		{
		}

		public override int MaxSpriteGroups()
		{
			return 2;
		}

		public override ISpriteAtlas GetSpriteAtlas(int spriteAtlasIndex)
		{
			// spriteAtlasIndex must lie within 0 .. MaxSpriteGroups()-1, since the array is
			// indexed directly.
			if (SpriteAtlases[spriteAtlasIndex] != null)
			{
				return SpriteAtlases[spriteAtlasIndex];
			}
			switch (spriteAtlasIndex)
			{
				case 1:
					// The new atlas is not stored in SpriteAtlases, so each miss on index 1 builds
					// another Common; other indices give null.
					return new Common();
			}
			return null;
		}
	}

} // end namespace
