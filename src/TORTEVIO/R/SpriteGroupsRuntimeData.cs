/*
 * Declares a value record for one sprite group: a kind, a display name, a property count and five
 * type/index slots. Parse takes a sprite name and returns a record with default values.
 */
using System;

using UnityEngine;

namespace TORTEVIO.R
{
	public class SpriteGroupsRuntimeDatas
	{
	}

	public struct SpriteGroupsRuntimeData
	{
		public K.SpriteGroups SpriteGroups;
		public string PresentName;
		public int PropertyCount;
		public Type Type0;
		public Type Type1;
		public Type Type2;
		public Type Type3;
		public Type Type4;
		public int Index0;
		public int Index1;
		public int Index2;
		public int Index3;
		public int Index4;

		public static SpriteGroupsRuntimeData Parse(string spriteName)
		{
			return new SpriteGroupsRuntimeData();
		}
	}
}
