/*
 * Name-based helpers for arrays of Unity objects. SortByName sorts in place with CompareByName,
 * which reads a null element as an empty name. BinarySearchByName relies on that same order to
 * find an object by name, and ExtractAllName copies the names into a parallel array.
 */
namespace Utl
{
using System;
using UnityEngine;
using T;

/// <summary>
/// Unity 依存のもの
/// </summary>
public sealed class Unity
{
    static int CompareByName(UnityEngine.Object lhs, UnityEngine.Object rhs)
    {
        string lhsName = lhs == null ? string.Empty : lhs.name;
        string rhsName = rhs == null ? string.Empty : rhs.name;
        // Uses a culture-sensitive string comparison. The search compares the same way, so the
        // sort order and the search agree.
        int result = lhsName.CompareTo(rhsName);
        return result;
    }
    public static void SortByName(UnityEngine.Object[] gameObjects)
    {
        Array.Sort(gameObjects, CompareByName);
    }
    public static Ty BinarySearchByName<Ty>(Ty[] gameObjects, string name)
        where Ty : UnityEngine.Object
    {
        int start = 0;
        int end = gameObjects.Length - 1;

        while (start <= end)
        {
            // Computed this way so that start + end cannot overflow.
            int mid = start + ((end - start) / 2);
            // A null element reads as an empty name, as it sorts. When names repeat, any one of
            // the matches may be returned.
            int result = name.CompareTo(gameObjects[mid] == null ? string.Empty : gameObjects[mid].name);
            if (result < 0)
            {
                end = mid - 1;
                continue;
            }
            if (result > 0)
            {
                start = mid + 1;
                continue;
            }
            return gameObjects[mid];
        }
        // Returns null when no name matches.
        return null;
    }
    public static string[] ExtractAllName<Ty>(Ty[] gameObjects)
        where Ty : UnityEngine.Object
    {
        string[] names = new string[gameObjects.Length];
        for (int i = 0; i < names.Length; i++)
        {
            Ty go = gameObjects[i];
            names[i] = go == null ? string.Empty : gameObjects[i].name;
        }
        return names;
    }
}
}
