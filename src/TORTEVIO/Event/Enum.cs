/*
 * Maps an event header to its category by testing each category's range in turn.
 */
using System;

namespace TORTEVIO.Event
{
  public partial class Enum
  {
    public static K.Sort HeaderToSort(K.Header header)
    {
      // Starts at None, which is returned when no range matches; a later match would override an
      // earlier one.
      K.Sort result = K.Sort.None;

      result = Act.IsValid(header) ? K.Sort.Act : result;
      result = Game.IsValid(header) ? K.Sort.Game : result;
      result = ResourceData.IsValid(header) ? K.Sort.ResourceData : result;
      result = Scene.IsValid(header) ? K.Sort.Scene : result;
      result = UI.IsValid(header) ? K.Sort.UI : result;

      return result;
    }
  }
}
