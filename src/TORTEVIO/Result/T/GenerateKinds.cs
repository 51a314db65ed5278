/*
 * A plain holder of two public string fields, Kinds and Act, both null until assigned.
 */
using TORTEVIO.Generation.Utl;
namespace TORTEVIO.Result.T
{
  public sealed class GenerateKinds
  {
    public string Kinds;
    public string Act;
    public GenerateKinds()
    {
    }
  }

}
