/*
 * Sorts Unity objects by name, looks them up by name with a binary search, and extracts their
 * names. The lookup compares with the same string CompareTo that SortByName uses, so an array must
 * be sorted by SortByName before BinarySearchByName can be relied on.
 */
using System;
using UnityEngine;

namespace Utl
{
	public sealed class Unity
	{
		/// <summary>
		/// Created on the first sort and reused by every later sort.
		/// </summary>
		private static Comparison<UnityEngine.Object> gCompareByName;

		public Unity()
		{

		}

		/// <summary>
		/// A null object counts as having an empty name, so it sorts ahead of any non-empty name.
		/// </summary>
		private static int CompareByName(UnityEngine.Object lhs, UnityEngine.Object rhs)
		{
			string l = (lhs != null) ? lhs.name : string.Empty;
			string r = (rhs != null) ? rhs.name : string.Empty;

			int compared_value = l.CompareTo(r);

			return compared_value;
		}

		public static void SortByName(UnityEngine.Object[] gameObjects)
		{
			UnityEngine.Object[] targetGameObjects = gameObjects;
			if (gCompareByName == null)
			{
				gCompareByName = new Comparison<UnityEngine.Object>(CompareByName);
			}
			// Sorts the caller's array in place, because targetGameObjects is the same array
			// reference.
			Array.Sort(targetGameObjects, gCompareByName);
		}

		public static Ty BinarySearchByName<Ty>(Ty[] gameObjects, string name) where Ty : UnityEngine.Object
		{
			int i = 0;
			int j = gameObjects.Length - 1;

            // Each pass halves the range i..j. For a length of 4, the first probe is middle = 0 +
            // (3 - 0) / 2 = 1. An empty array starts with j = -1, so the loop never runs and the
            // method returns null.
            while (i <= j)
			{
				int middle = i + (j - i) / 2;

				int compared_value = name.CompareTo((gameObjects[middle] != null) ? gameObjects[middle].name : string.Empty);

				if (compared_value < 0)
				{
					j = middle - 1;
				}
				else if (compared_value > 0)
				{
					i = middle + 1;
				}
				else
				{
					return gameObjects[middle];
				}
			}

			return null;
		}

		public static string[] ExtractAllName<Ty>(Ty[] gameObjects) where Ty : UnityEngine.Object
		{
			string[] names = new string[gameObjects.Length];

			for (int i = 0; i < names.Length; i++)
			{
				Ty gameObject = gameObjects[i];
				// A null entry yields an empty string, so the result always has the same length as
				// the input.
				names[i] = (gameObject == null) ? string.Empty : gameObjects[i].name;
			}

			return names;
		}
	}
}
