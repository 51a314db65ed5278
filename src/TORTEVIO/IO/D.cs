/*
 * Holds constant backslash-terminated directory pieces and a settable static WebRootPath.
 */
namespace TORTEVIO.IO
{
  public static class D
  {
    public const string PorjectsRootDirectory = "X:\\";
    public const string CodeManagerDirectory  = "Exe\\CodeManager\\";
    public const string CodeManagerDataDirectory  = "Data\\";
    public const string WWWRootDirectory          = "wwwroot\\";
    public static string WebRootPath = "";
  }
}
