/*
 * Maps a category-specific index to a sprite. It first checks the index against that category's
 * half-open range, where the lower bound is included and the upper excluded. If the index is
 * valid, it adds a fixed per-category offset, casts the sum to K.Sprite.E and passes it to Get. An
 * out-of-range index returns null and Get is never called. The methods share no state and can be
 * called in any order.
 */
namespace TORTEVIO.R
{
    public static partial class Sprite
    {
        public static UnityEngine.Sprite Get_AlbumGuardianBg(int index)
        {
            if (index < 0 || index >= End_AlbumGuardianBg)
                return null;
            return Get((TORTEVIO.K.Sprite.E)(1172841923 + index));
        }

        public static UnityEngine.Sprite Get_Bg(int index)
        {
            if (index < 1000 || index >= 30001)
                return null;
            // Bg and Stage accept the same range, 1000 through 30000, but use different offsets,
            // so one index gives different keys.
            return Get((TORTEVIO.K.Sprite.E)(-1261580198 + index));
        }

        public static UnityEngine.Sprite Get_ComicStoryBg(int index)
        {
            if (index < 1 || index >= End_ComicStoryBg)
                return null;
            return Get((TORTEVIO.K.Sprite.E)(558674245 + index));
        }

        public static UnityEngine.Sprite Get_Guardian(int index)
        {
            if (index < 1000 || index >= End_Guardian)
                return null;
            return Get((TORTEVIO.K.Sprite.E)(-1949597538 + index));
        }

        public static UnityEngine.Sprite Get_MBoss(int index)
        {
            // MBoss and MBossHigh both accept 1000 through 30002 and differ only in their offsets.
            if (index < 1000 || index >= 30003)
                return null;
            return Get((TORTEVIO.K.Sprite.E)(-1447493497 + index));
        }

        public static UnityEngine.Sprite Get_MBossHigh(int index)
        {
            if (index < 1000 || index >= 30003)
                return null;
            return Get((TORTEVIO.K.Sprite.E)(1302864789 + index));
        }

        public static UnityEngine.Sprite Get_Mimic(int index)
        {
            if (index < 10 || index >= End_Mimic)
                return null;
            return Get((TORTEVIO.K.Sprite.E)(1801890036 + index));
        }

        public static UnityEngine.Sprite Get_Monster(int index)
        {
            if (index < 10 || index >= End_Monster)
                return null;
            return Get((TORTEVIO.K.Sprite.E)(1182404037 + index));
        }

        public static UnityEngine.Sprite Get_ServantRaid(int index)
        {
            // Only indices 0 and 1 pass this check.
            if (index < 0 || index >= 2)
                return null;
            return Get((TORTEVIO.K.Sprite.E)(2007853869 + index));
        }

        public static UnityEngine.Sprite Get_Stage(int index)
        {
            if (index < 1000 || index >= 30001)
                return null;
            return Get((TORTEVIO.K.Sprite.E)(823956195 + index));
        }

        public static UnityEngine.Sprite Get_Story(int index)
        {
            if (index < 1000 || index >= End_Story)
                return null;
            return Get((TORTEVIO.K.Sprite.E)(-1556996436 + index));
        }

        public static UnityEngine.Sprite Get_StoryImage(int index)
        {
            if (index < 0 || index >= End_StoryImage)
                return null;
            return Get((TORTEVIO.K.Sprite.E)(1903001856 + index));
        }
    }
}
