/*
 * Names one current directory and two special directories; neither enum has a None member, so each
 * default is its first entry.
 */
namespace TORTEVIO
{
    namespace IO
    {
        namespace K
        {
            public enum CurrentDiretory
            {
                CodeManager,
            }

            public enum SpecialDirectory
            {
                CodeManagerData,
                WWWRoot,
            }
        }
    }
}
