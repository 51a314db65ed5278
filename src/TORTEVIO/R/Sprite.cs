/*
 * Declares the first and last ID of each sprite category as compile-time constants, so code that
 * reads them gets their values copied in at compile time.
 */
namespace TORTEVIO.R
{
    
    public static partial class Sprite
    {
        public const int Begin_AlbumGuardianBg = 0;
        public const int End_AlbumGuardianBg = 40002;

        /// <summary>
        /// Bg and Stage share the bounds 1000 to 30001, so an ID such as 2000 falls in both, and an
        /// ID alone cannot tell them apart.
        /// </summary>
        public const int Begin_Bg = 1000;
        public const int End_Bg = 30001;

        public const int Begin_ComicStoryBg = 1;
        public const int End_ComicStoryBg = 14;

        public const int Begin_Guardian = 1000;
        public const int End_Guardian = 40013;

        public const int Begin_MBoss = 1000;
        public const int End_MBoss = 30003;

        /// <summary>
        /// Identical to the MBoss bounds, 1000 to 30003.
        /// </summary>
        public const int Begin_MBossHigh = 1000;
        public const int End_MBossHigh = 30003;

        public const int Begin_Mimic = 10;
        public const int End_Mimic = 12;

        public const int Begin_Monster = 10;
        public const int End_Monster = 2702;

        public const int Begin_ServantRaid = 0;
        public const int End_ServantRaid = 2;

        public const int Begin_Stage = 1000;
        public const int End_Stage = 30001;

        public const int Begin_Story = 1000;
        public const int End_Story = 4002;

        public const int Begin_StoryImage = 0;
        public const int End_StoryImage = 1701;
    }
}
