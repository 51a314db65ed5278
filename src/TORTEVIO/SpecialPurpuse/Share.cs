/*
 * An empty class with only a parameterless constructor and no state.
 */
namespace TORTEVIO.SpecialPurpuse
{
  public class Share
  {
    public Share()
    {
    }
  }
}
