/*
 * Maps the single LobbyMain sprite between its enum member, its name and its hash; with only one
 * member, End is 1, and each lookup is a single comparison that returns None (-1) for any other
 * input.
 */
namespace TORTEVIO.K
{
    public class BasicBGRSprites
    {
        public enum E
        {
            None = -1,
            LobbyMain
        }

        public const int Begin = 0;

        public const int End = 1;

        public static readonly BasicBGRSprites.E[] Kinds = new BasicBGRSprites.E[]
        {
            BasicBGRSprites.E.LobbyMain
        };

        public static int ToIndex(BasicBGRSprites.E e)
        {
            return (int)e;
        }

        public static BasicBGRSprites.E GetByHash32(int hash)
        {
            if (hash == 976819674)
            {
                return BasicBGRSprites.E.LobbyMain;
            }

            return BasicBGRSprites.E.None;
        }

        public static BasicBGRSprites.E GetByName(string name)
        {
            if (name != null)
            {
                // Plain string equality, so the match is exact and case-sensitive; a null name was
                // already turned away by the check above.
                if (name == "LobbyMain")
                {
                    return BasicBGRSprites.E.LobbyMain;
                }
            }

            return BasicBGRSprites.E.None;
        }
    }
}
