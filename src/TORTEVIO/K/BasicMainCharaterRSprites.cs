/*
 * Maps the one sprite MainCharaterValradex between its enum member, name and hash. Begin 0 and End 1
 * bound its only index, and GetByName and GetByHash32 each make one exact comparison, returning
 * None (-1) for anything else, including a null name.
 */
namespace TORTEVIO.K
{
    public class BasicMainCharaterRSprites
    {
        public enum E
        {
            None = -1,
            MainCharaterValradex
        }

        public const int Begin = 0;

        public const int End = 1;

        public static readonly BasicMainCharaterRSprites.E[] Kinds = new BasicMainCharaterRSprites.E[]
        {
            BasicMainCharaterRSprites.E.MainCharaterValradex
        };

        public static int ToIndex(BasicMainCharaterRSprites.E e)
        {
            return (int)e;
        }

        public static BasicMainCharaterRSprites.E GetByHash32(int hash)
        {
            // Only this exact value is recognised; the class never computes hashes itself, so the
            // caller must supply a value produced the same way.
            if (hash == 375118081)
            {
                return BasicMainCharaterRSprites.E.MainCharaterValradex;
            }

            return BasicMainCharaterRSprites.E.None;
        }

        public static BasicMainCharaterRSprites.E GetByName(string name)
        {
            if (name != null)
            {
                if (name == "MainCharaterValradex")
                {
                    return BasicMainCharaterRSprites.E.MainCharaterValradex;
                }
            }

            return BasicMainCharaterRSprites.E.None;
        }
    }
}
