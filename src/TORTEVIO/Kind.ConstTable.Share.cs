/*
 * Enumerates developer options and request outcomes; RequestResult is in alphabetical order, so
 * Processing (2) sits between Fail (1) and Success (3).
 */
namespace TORTEVIO
{
    namespace Share
    {
        namespace K
        {
            public enum DevOptions
            {
                None,
                CheckHashValid,
                MakeFlagDisplay,
                End
            }

            public enum RequestResult
            {
                None,
                Fail,
                Processing,
                Success,
                End
            }
        }
    }
}
