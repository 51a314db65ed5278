/*
 * Declares Key, an attribute with no members, so it can serve only as a marker.
 */
namespace System.ComponentModel.DataAnnotations
{
  public class Key : Attribute
  {
    public Key()
    {
    }
  }
}
