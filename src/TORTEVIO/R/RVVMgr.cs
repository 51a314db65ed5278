/*
 * Keeps sprite runtime records for the resource manager. RVVMgr stores SpriteRuntimeInfo entries
 * in a non-serialized list that is searched linearly by PrimeKey.
 * CreateOrGetSpriteRuntimeInfoByName checks the group name against K.SpriteGroups and then walks
 * the sprite name's underscore-separated name/value pairs. GetInstance returns the shared IRVVMgr
 * instance.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using R = TORTEVIO.R;
using T = TORTEVIO.R.T;
using K = TORTEVIO.R.K;
using TORTEVIO.UnityShare;

using VVBehaviour = TORTEVIO.UnityShare.VVBehaviour_S_U_G<TORTEVIO.R.RVVMgr>;
using Self = TORTEVIO.R.RVVMgr;
using TORTEVIO.SpriteAtlas.T;
namespace TORTEVIO.R
{
	public abstract class RVVMgrAutoGen : IRVVMgr<TORTEVIO.R.K.SpriteGroups>
	{
		#region Constructor

		protected RVVMgrAutoGen() { }
		#endregion Constructor
	}

	public sealed class RVVMgr : RVVMgrAutoGen
	{
		[NonSerialized]
		public List<T.SpriteRuntimeInfo> SpriteRuntimeInfo = new List<T.SpriteRuntimeInfo>();

		/// <summary>
		/// Returns the first entry with that key, or null; entries that share a hash are not told
		/// apart.
		/// </summary>
		private T.SpriteRuntimeInfo FindSpriteRuntimeInfoByPrimeKey(int primeKey)
		{
			for (int i = 0; i < this.SpriteRuntimeInfo.Count; ++i)
			{
				T.SpriteRuntimeInfo item = this.SpriteRuntimeInfo[i];
				if (item.PrimeKey == primeKey)
				{
					return item;
				}
			}
			return null;
		}

		public static T.SpriteRuntimeInfo CreateOrGetSpriteRuntimeInfoByName(string groupName, string spriteName)
		{
			// Enum.Parse is case-sensitive and throws ArgumentException for a name not in
			// K.SpriteGroups.
			object spriteGroup = System.Enum.Parse(typeof(K.SpriteGroups), groupName);

			if (spriteGroup == null)
			{
				return null;
			}

			// Parameters begin after the first '_'. For "Crew_Grade_3_Type_1", firstPos is 4, the
			// first pass reads the name ending at 10 and the value ending at 12, and the second
			// pass reads "Type" and "1" before curPos becomes -1.
			int firstPos = spriteName.IndexOf('_');
			int paramCount = 0;
			int curPos = firstPos;
			// At most 10 name/value pairs are read.
			for (int i = 0; i < 10; ++i)
			{
				// Stops when no '_' is left; a leading '_' gives curPos 0, which also stops, so
				// such a name has no parameters.
				if (curPos <= 0)
				{
					break;
				}

				int tPos = curPos + 1;
				int nameEnd = spriteName.IndexOf('_', tPos);
				int valueBegin = nameEnd + 1;
				int valueEnd = spriteName.IndexOf('_', valueBegin);
				curPos = valueEnd;
				// -1 means the value runs to the end of the string.
				valueEnd = valueEnd != -1 ? valueEnd : spriteName.Length;
				// A name segment with no '_' after it, as in "Crew_Grade", returns null.
				if (nameEnd == -1)
				{
					return null;
				}
				++paramCount;
			}

			return null;
		}

		protected override IRVVMgr GetInstance() => TORTEVIO.UnityShare.IIVVMgrBehaviourTemplete<IRVVMgr>.Instance;
	}
} // end namespace
