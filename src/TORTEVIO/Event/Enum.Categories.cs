/*
 * Gives each event category an integer band of header values and a test for membership. IsValid
 * casts the header to int and accepts it only strictly between Begin and End, so both bounds are
 * excluded.
 */
using System;

namespace TORTEVIO.Event
{
  public partial class Enum
  {
    public static class Act
    {
      public static bool IsValid(K.Header header)
      {
        return (int)header > Begin && (int)header < End;
      }

      /// <summary>
      /// The bands do not overlap, so HeaderToSort can match at most one category.
      /// </summary>
      public static int Begin { get { return 10000; } }
      public static int End { get { return 10001; } }
    }

    public static class Game
    {
      public static bool IsValid(K.Header header)
      {
        return (int)header > Begin && (int)header < End;
      }

      public static int Begin { get { return 20000; } }
      public static int End { get { return 20001; } }
    }

    public static class ResourceData
    {
      public static bool IsValid(K.Header header)
      {
        return (int)header > Begin && (int)header < End;
      }

      public static int Begin { get { return 30000; } }
      public static int End { get { return 30001; } }
    }

    public static class Scene
    {
      public static bool IsValid(K.Header header)
      {
        return (int)header > Begin && (int)header < End;
      }

      public static int Begin { get { return 40000; } }
      public static int End { get { return 40001; } }

    }

    public static class UI
    {
      public static bool IsValid(K.Header header)
      {
        // For UI, with Begin 50000 and End 50004, the header values 50001, 50002 and 50003 pass,
        // while 50000 and 50004 do not.
        return (int)header > Begin && (int)header < End;
      }

      public static int Begin { get { return 50000; } }
      public static int End { get { return 50004; } }
    }
  }
}
