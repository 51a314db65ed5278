/*
 * Binary search and sort helpers for lists whose items expose an int, long or string key. The Sort
 * methods order a list through the private comparisons at the end. BinarySearch expects ascending
 * order as produced by SortInt32, SortInt64 or SortString, and returns the matching index or -1.
 */
namespace TORTEVIO.Collections
{
  using System;
  using System.Collections.Generic;

  using TORTEVIO;
  using TORTEVIO.T;
  using TORTEVIO.Hash;
  public static  class F
  {
    #region Search
    /// <summary>
    /// Returns -1 for a null or empty list or a missing key; with duplicate keys it returns
    /// whichever match the halving reaches first, not necessarily the lowest index.
    /// </summary>
    public static int BinarySearch<Ty>(List<Ty> list, int key) where Ty : TORTEVIO.T.Int32Key
    {
      int ret  = -1;
      if(list is null)
      {
        return ret;
      }
      int head = 0;
      // last starts at Count, not Count - 1, so middle can reach Count, and that case returns -1
      // before indexing. Keys [1,3,5] and key 9: middle 1, then 2, then 3, which equals Count, so
      // the result is -1.
      int last = list.Count;
      while(head <= last)
      {
        int middle = (head + last) / 2;
        if(middle == list.Count)
        {
          return -1;
        }
        if(key == list[middle].Key())
        {
          ret = middle;
          break;
        }
        if(list[middle].Key().CompareTo(key) > 0)
        {
          last = middle - 1;
        }
        else
        {
          head = middle + 1;
        }
      }
      return ret;
    }
    public static int BinarySearch<Ty>(List<Ty> list, long key) where Ty : TORTEVIO.T.Int64Key
    {
      if(list is null)
      {
        return -1;
      }
      int head = 0;
      int last = list.Count;
      int ret  = -1;
      while(head <= last)
      {
        int middle = (head + last) / 2;
        if(middle == list.Count)
        {
          return -1;
        }
        if(key == list[middle].Key())
        {
          ret = middle;
          break;
        }
        if(list[middle].Key().CompareTo(key) > 0)
        {
          last = middle - 1;
        }
        else
        {
          head = middle + 1;
        }
      }
      return ret;
    }
    /// <summary>
    /// Equality uses ordinal ==, while ordering uses string.CompareTo, which is culture-sensitive
    /// and is the same comparison SortString sorts with.
    /// </summary>
    public static int BinarySearch<Ty>(List<Ty> list, string key) where Ty : StringKeyOld
    {
      if(list is null || list.Count == 0)
      {
        return -1;
      }
      int head = 0;
      int last = list.Count;
      int ret  = -1;
      while(head <= last)
      {
        int middle = (head + last) / 2;
        if(middle == list.Count)
        {
          return -1;
        }
        if(middle >= list.Count)
        {
          return -1;
        }
        if(key == list[middle].Key)
        {
          ret = middle;
          break;
        }
        if(list[middle].Key.CompareTo(key) > 0)
        {
          last = middle - 1;
        }
        else
        {
          head = middle + 1;
        }
      }
      return ret;
    }
    #endregion

    #region Sort
    public static void SortInt32<Ty>(List<Ty> list) where Ty : TORTEVIO.T.Int32Key
    {
      list.Sort(Int32KeyCompare);
    }
    /// <summary>
    /// Descending order does not suit BinarySearch, which assumes ascending keys.
    /// </summary>
    public static void SorttInt32Reverse<Ty>(List<Ty> list) where Ty : TORTEVIO.T.Int32Key
    {
      list.Sort(Int32KeyCompareReverse);
    }
    public static void SortInt64<Ty>(List<Ty> list) where Ty : TORTEVIO.T.Int64Key
    {

      list.Sort(Int64KeyCompare);
    }
    public static void SortInt64Reverse<Ty>(List<Ty> list) where Ty : TORTEVIO.T.Int64Key
    {
      list.Sort(Int64KeyCompareReverse);
    }

    public static void SortString<Ty>(List<Ty> list) where Ty : StringKeyOld
    {
      list.Sort(StringKeyCompare);
    }
    public static void SortStringReverse<Ty>(List<Ty> list) where Ty : StringKeyOld
    {
      list.Sort(StringKeyCompareReverse);
    }
    #endregion
    #region Compare
    /// <summary>
    /// List.Sort is not stable, so items with equal keys may swap places.
    /// </summary>
    static int Int32KeyCompare<Ty>(Ty lhs, Ty rhs) where Ty : TORTEVIO.T.Int32Key => lhs.Key().CompareTo(rhs.Key());
    static int Int32KeyCompareReverse<Ty>(Ty lhs, Ty rhs) where Ty : TORTEVIO.T.Int32Key => rhs.Key().CompareTo(lhs.Key());
    static int Int64KeyCompare<Ty>(Ty lhs, Ty rhs) where Ty : TORTEVIO.T.Int64Key => lhs.Key().CompareTo(rhs.Key());
    static int Int64KeyCompareReverse<Ty>(Ty lhs, Ty rhs) where Ty : TORTEVIO.T.Int64Key => rhs.Key().CompareTo(lhs.Key());
    static int StringKeyCompare<Ty>(Ty lhs, Ty rhs) where Ty : TORTEVIO.T.StringKeyOld => lhs.Key.CompareTo(rhs.Key);
    static int StringKeyCompareReverse<Ty>(Ty lhs, Ty rhs) where Ty : StringKeyOld => rhs.Key.CompareTo(lhs.Key);
    #endregion
  }
}
