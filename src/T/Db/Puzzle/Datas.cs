/*
 * Supplies built-in puzzle-game catalogue data as three public arrays filled by field
 * initializers: profile pictures with unit, race and price, picture frames with price, and
 * achievements with a goal count and a reward. Every new instance starts with these tables and
 * passes Kind.Db_Puzzle to its base constructor. Assign takes another instance and handles each
 * array separately, taking that instance's table whenever it has at least one entry, so an empty
 * table on the other side leaves the built-in one in place. The three arrays are the only state
 * here, and because they are public fields, callers can read or replace them directly.
 */
using System;
using T.Bs;
using T.Puzzle;
using T.Unit;
namespace T.Db.Puzzle
{
    /// <summary>
    /// Index values restart at 1 within each Type in both Thumbnails and Frames, so an index is
    /// unique only together with its Type. Keep each Type and index pair distinct when adding rows.
    /// </summary>
    public sealed class Datas : IBsData
    {
        #region Clicker

        /// <summary>
        /// Holds 100 entries in four blocks: 30 Normal at Price 1000, 30 Awaken at 2000, 30 Costume
        /// at 4000, then 10 Special at Price 0. In the three priced blocks every row is
        /// Unit.Type.가디언 with ThumbNailIndex equal to UnitIndex, from 1 to 30. The race groups
        /// repeat in the same order with sizes 4, 4, 3, 4, 5, 3, 4, 3, so the blocks stay parallel
        /// only if a unit is added to all three. In the Special block that equality is gone:
        /// entries 1 and 2 both use 마스터 unit 1, and 가디언 units 31 to 34 appear only there.
        /// </summary>
        public Thumbnail[] Thumbnails = new Thumbnail[]
        {

            new Thumbnail {Type = ThumbnailType.Normal, ThumbNailIndex = 1, UnitType = Unit.Type.가디언, UnitIndex = 1, Race = Unit.Race.천사, Price = 1000},
            new Thumbnail {Type = ThumbnailType.Normal, ThumbNailIndex = 2, UnitType = Unit.Type.가디언, UnitIndex = 2, Race = Unit.Race.천사, Price = 1000},
            new Thumbnail {Type = ThumbnailType.Normal, ThumbNailIndex = 3, UnitType = Unit.Type.가디언, UnitIndex = 3, Race = Unit.Race.천사, Price = 1000},
            new Thumbnail {Type = ThumbnailType.Normal, ThumbNailIndex = 4, UnitType = Unit.Type.가디언, UnitIndex = 4, Race = Unit.Race.천사, Price = 1000},


            new Thumbnail {Type = ThumbnailType.Normal, ThumbNailIndex = 5, UnitType = Unit.Type.가디언, UnitIndex = 5, Race = Unit.Race.악마, Price = 1000},
            new Thumbnail {Type = ThumbnailType.Normal, ThumbNailIndex = 6, UnitType = Unit.Type.가디언, UnitIndex = 6, Race = Unit.Race.악마, Price = 1000},
            new Thumbnail {Type = ThumbnailType.Normal, ThumbNailIndex = 7, UnitType = Unit.Type.가디언, UnitIndex = 7, Race = Unit.Race.악마, Price = 1000},
            new Thumbnail {Type = ThumbnailType.Normal, ThumbNailIndex = 8, UnitType = Unit.Type.가디언, UnitIndex = 8, Race = Unit.Race.악마, Price = 1000},
         
         
            new Thumbnail {Type = ThumbnailType.Normal, ThumbNailIndex = 9, UnitType = Unit.Type.가디언, UnitIndex = 9, Race = Unit.Race.로봇, Price = 1000},
            new Thumbnail {Type = ThumbnailType.Normal, ThumbNailIndex = 10, UnitType = Unit.Type.가디언, UnitIndex = 10, Race = Unit.Race.로봇, Price = 1000},
            new Thumbnail {Type = ThumbnailType.Normal, ThumbNailIndex = 11, UnitType = Unit.Type.가디언, UnitIndex = 11, Race = Unit.Race.로봇, Price = 1000},
      

            new Thumbnail {Type = ThumbnailType.Normal, ThumbNailIndex = 12, UnitType = Unit.Type.가디언, UnitIndex = 12, Race = Unit.Race.수인, Price = 1000},
            new Thumbnail {Type = ThumbnailType.Normal, ThumbNailIndex = 13, UnitType = Unit.Type.가디언, UnitIndex = 13, Race = Unit.Race.수인, Price = 1000},
            new Thumbnail {Type = ThumbnailType.Normal, ThumbNailIndex = 14, UnitType = Unit.Type.가디언, UnitIndex = 14, Race = Unit.Race.수인, Price = 1000},
            new Thumbnail {Type = ThumbnailType.Normal, ThumbNailIndex = 15, UnitType = Unit.Type.가디언, UnitIndex = 15, Race = Unit.Race.수인, Price = 1000},
           

            new Thumbnail {Type = ThumbnailType.Normal, ThumbNailIndex = 16, UnitType = Unit.Type.가디언, UnitIndex = 16, Race = Unit.Race.정령, Price = 1000},
            new Thumbnail {Type = ThumbnailType.Normal, ThumbNailIndex = 17, UnitType = Unit.Type.가디언, UnitIndex = 17, Race = Unit.Race.정령, Price = 1000},
            new Thumbnail {Type = ThumbnailType.Normal, ThumbNailIndex = 18, UnitType = Unit.Type.가디언, UnitIndex = 18, Race = Unit.Race.정령, Price = 1000},
            new Thumbnail {Type = ThumbnailType.Normal, ThumbNailIndex = 19, UnitType = Unit.Type.가디언, UnitIndex = 19, Race = Unit.Race.정령, Price = 1000},
            new Thumbnail {Type = ThumbnailType.Normal, ThumbNailIndex = 20, UnitType = Unit.Type.가디언, UnitIndex = 20, Race = Unit.Race.정령, Price = 1000},
          

            new Thumbnail {Type = ThumbnailType.Normal, ThumbNailIndex = 21, UnitType = Unit.Type.가디언, UnitIndex = 21, Race = Unit.Race.용, Price = 1000},
            new Thumbnail {Type = ThumbnailType.Normal, ThumbNailIndex = 22, UnitType = Unit.Type.가디언, UnitIndex = 22, Race = Unit.Race.용, Price = 1000},
            new Thumbnail {Type = ThumbnailType.Normal, ThumbNailIndex = 23, UnitType = Unit.Type.가디언, UnitIndex = 23, Race = Unit.Race.용, Price = 1000},
       
            new Thumbnail {Type = ThumbnailType.Normal, ThumbNailIndex = 24, UnitType = Unit.Type.가디언, UnitIndex = 24, Race = Unit.Race.인간, Price = 1000},
            new Thumbnail {Type = ThumbnailType.Normal, ThumbNailIndex = 25, UnitType = Unit.Type.가디언, UnitIndex = 25, Race = Unit.Race.인간, Price = 1000},
            new Thumbnail {Type = ThumbnailType.Normal, ThumbNailIndex = 26, UnitType = Unit.Type.가디언, UnitIndex = 26, Race = Unit.Race.인간, Price = 1000},
            new Thumbnail {Type = ThumbnailType.Normal, ThumbNailIndex = 27, UnitType = Unit.Type.가디언, UnitIndex = 27, Race = Unit.Race.인간, Price = 1000},


            new Thumbnail {Type = ThumbnailType.Normal, ThumbNailIndex = 28, UnitType = Unit.Type.가디언, UnitIndex = 28, Race = Unit.Race.요정, Price = 1000},
            new Thumbnail {Type = ThumbnailType.Normal, ThumbNailIndex = 29, UnitType = Unit.Type.가디언, UnitIndex = 29, Race = Unit.Race.요정, Price = 1000},
            new Thumbnail {Type = ThumbnailType.Normal, ThumbNailIndex = 30, UnitType = Unit.Type.가디언, UnitIndex = 30, Race = Unit.Race.요정, Price = 1000},






            new Thumbnail {Type = ThumbnailType.Awaken, ThumbNailIndex = 1, UnitType = Unit.Type.가디언, UnitIndex = 1, Race = Unit.Race.천사, Price = 2000},
            new Thumbnail {Type = ThumbnailType.Awaken, ThumbNailIndex = 2, UnitType = Unit.Type.가디언, UnitIndex = 2, Race = Unit.Race.천사, Price = 2000},
            new Thumbnail {Type = ThumbnailType.Awaken, ThumbNailIndex = 3, UnitType = Unit.Type.가디언, UnitIndex = 3, Race = Unit.Race.천사, Price = 2000},
            new Thumbnail {Type = ThumbnailType.Awaken, ThumbNailIndex = 4, UnitType = Unit.Type.가디언, UnitIndex = 4, Race = Unit.Race.천사, Price = 2000},


            new Thumbnail {Type = ThumbnailType.Awaken, ThumbNailIndex = 5, UnitType = Unit.Type.가디언, UnitIndex = 5, Race = Unit.Race.악마, Price = 2000},
            new Thumbnail {Type = ThumbnailType.Awaken, ThumbNailIndex = 6, UnitType = Unit.Type.가디언, UnitIndex = 6, Race = Unit.Race.악마, Price = 2000},
            new Thumbnail {Type = ThumbnailType.Awaken, ThumbNailIndex = 7, UnitType = Unit.Type.가디언, UnitIndex = 7, Race = Unit.Race.악마, Price = 2000},
            new Thumbnail {Type = ThumbnailType.Awaken, ThumbNailIndex = 8, UnitType = Unit.Type.가디언, UnitIndex = 8, Race = Unit.Race.악마, Price = 2000},
         
         
            new Thumbnail {Type = ThumbnailType.Awaken, ThumbNailIndex = 9, UnitType = Unit.Type.가디언, UnitIndex = 9, Race = Unit.Race.로봇, Price = 2000},
            new Thumbnail {Type = ThumbnailType.Awaken, ThumbNailIndex = 10, UnitType = Unit.Type.가디언, UnitIndex = 10, Race = Unit.Race.로봇, Price = 2000},
            new Thumbnail {Type = ThumbnailType.Awaken, ThumbNailIndex = 11, UnitType = Unit.Type.가디언, UnitIndex = 11, Race = Unit.Race.로봇, Price = 2000},
      

            new Thumbnail {Type = ThumbnailType.Awaken, ThumbNailIndex = 12, UnitType = Unit.Type.가디언, UnitIndex = 12, Race = Unit.Race.수인, Price = 2000},
            new Thumbnail {Type = ThumbnailType.Awaken, ThumbNailIndex = 13, UnitType = Unit.Type.가디언, UnitIndex = 13, Race = Unit.Race.수인, Price = 2000},
            new Thumbnail {Type = ThumbnailType.Awaken, ThumbNailIndex = 14, UnitType = Unit.Type.가디언, UnitIndex = 14, Race = Unit.Race.수인, Price = 2000},
            new Thumbnail {Type = ThumbnailType.Awaken, ThumbNailIndex = 15, UnitType = Unit.Type.가디언, UnitIndex = 15, Race = Unit.Race.수인, Price = 2000},
           

            new Thumbnail {Type = ThumbnailType.Awaken, ThumbNailIndex = 16, UnitType = Unit.Type.가디언, UnitIndex = 16, Race = Unit.Race.정령, Price = 2000},
            new Thumbnail {Type = ThumbnailType.Awaken, ThumbNailIndex = 17, UnitType = Unit.Type.가디언, UnitIndex = 17, Race = Unit.Race.정령, Price = 2000},
            new Thumbnail {Type = ThumbnailType.Awaken, ThumbNailIndex = 18, UnitType = Unit.Type.가디언, UnitIndex = 18, Race = Unit.Race.정령, Price = 2000},
            new Thumbnail {Type = ThumbnailType.Awaken, ThumbNailIndex = 19, UnitType = Unit.Type.가디언, UnitIndex = 19, Race = Unit.Race.정령, Price = 2000},
            new Thumbnail {Type = ThumbnailType.Awaken, ThumbNailIndex = 20, UnitType = Unit.Type.가디언, UnitIndex = 20, Race = Unit.Race.정령, Price = 2000},
          

            new Thumbnail {Type = ThumbnailType.Awaken, ThumbNailIndex = 21, UnitType = Unit.Type.가디언, UnitIndex = 21, Race = Unit.Race.용, Price = 2000},
            new Thumbnail {Type = ThumbnailType.Awaken, ThumbNailIndex = 22, UnitType = Unit.Type.가디언, UnitIndex = 22, Race = Unit.Race.용, Price = 2000},
            new Thumbnail {Type = ThumbnailType.Awaken, ThumbNailIndex = 23, UnitType = Unit.Type.가디언, UnitIndex = 23, Race = Unit.Race.용, Price = 2000},
       
            new Thumbnail {Type = ThumbnailType.Awaken, ThumbNailIndex = 24, UnitType = Unit.Type.가디언, UnitIndex = 24, Race = Unit.Race.인간, Price = 2000},
            new Thumbnail {Type = ThumbnailType.Awaken, ThumbNailIndex = 25, UnitType = Unit.Type.가디언, UnitIndex = 25, Race = Unit.Race.인간, Price = 2000},
            new Thumbnail {Type = ThumbnailType.Awaken, ThumbNailIndex = 26, UnitType = Unit.Type.가디언, UnitIndex = 26, Race = Unit.Race.인간, Price = 2000},
            new Thumbnail {Type = ThumbnailType.Awaken, ThumbNailIndex = 27, UnitType = Unit.Type.가디언, UnitIndex = 27, Race = Unit.Race.인간, Price = 2000},


            new Thumbnail {Type = ThumbnailType.Awaken, ThumbNailIndex = 28, UnitType = Unit.Type.가디언, UnitIndex = 28, Race = Unit.Race.요정, Price = 2000},
            new Thumbnail {Type = ThumbnailType.Awaken, ThumbNailIndex = 29, UnitType = Unit.Type.가디언, UnitIndex = 29, Race = Unit.Race.요정, Price = 2000},
            new Thumbnail {Type = ThumbnailType.Awaken, ThumbNailIndex = 30, UnitType = Unit.Type.가디언, UnitIndex = 30, Race = Unit.Race.요정, Price = 2000},





            new Thumbnail {Type = ThumbnailType.Costume, ThumbNailIndex = 1, UnitType = Unit.Type.가디언, UnitIndex = 1, Race = Unit.Race.천사, Price = 4000},
            new Thumbnail {Type = ThumbnailType.Costume, ThumbNailIndex = 2, UnitType = Unit.Type.가디언, UnitIndex = 2, Race = Unit.Race.천사, Price = 4000},
            new Thumbnail {Type = ThumbnailType.Costume, ThumbNailIndex = 3, UnitType = Unit.Type.가디언, UnitIndex = 3, Race = Unit.Race.천사, Price = 4000},
            new Thumbnail {Type = ThumbnailType.Costume, ThumbNailIndex = 4, UnitType = Unit.Type.가디언, UnitIndex = 4, Race = Unit.Race.천사, Price = 4000},


            new Thumbnail {Type = ThumbnailType.Costume, ThumbNailIndex = 5, UnitType = Unit.Type.가디언, UnitIndex = 5, Race = Unit.Race.악마, Price = 4000},
            new Thumbnail {Type = ThumbnailType.Costume, ThumbNailIndex = 6, UnitType = Unit.Type.가디언, UnitIndex = 6, Race = Unit.Race.악마, Price = 4000},
            new Thumbnail {Type = ThumbnailType.Costume, ThumbNailIndex = 7, UnitType = Unit.Type.가디언, UnitIndex = 7, Race = Unit.Race.악마, Price = 4000},
            new Thumbnail {Type = ThumbnailType.Costume, ThumbNailIndex = 8, UnitType = Unit.Type.가디언, UnitIndex = 8, Race = Unit.Race.악마, Price = 4000},
         
         
            new Thumbnail {Type = ThumbnailType.Costume, ThumbNailIndex = 9, UnitType = Unit.Type.가디언, UnitIndex = 9, Race = Unit.Race.로봇, Price = 4000},
            new Thumbnail {Type = ThumbnailType.Costume, ThumbNailIndex = 10, UnitType = Unit.Type.가디언, UnitIndex = 10, Race = Unit.Race.로봇, Price = 4000},
            new Thumbnail {Type = ThumbnailType.Costume, ThumbNailIndex = 11, UnitType = Unit.Type.가디언, UnitIndex = 11, Race = Unit.Race.로봇, Price = 4000},
      

            new Thumbnail {Type = ThumbnailType.Costume, ThumbNailIndex = 12, UnitType = Unit.Type.가디언, UnitIndex = 12, Race = Unit.Race.수인, Price = 4000},
            new Thumbnail {Type = ThumbnailType.Costume, ThumbNailIndex = 13, UnitType = Unit.Type.가디언, UnitIndex = 13, Race = Unit.Race.수인, Price = 4000},
            new Thumbnail {Type = ThumbnailType.Costume, ThumbNailIndex = 14, UnitType = Unit.Type.가디언, UnitIndex = 14, Race = Unit.Race.수인, Price = 4000},
            new Thumbnail {Type = ThumbnailType.Costume, ThumbNailIndex = 15, UnitType = Unit.Type.가디언, UnitIndex = 15, Race = Unit.Race.수인, Price = 4000},
           

            new Thumbnail {Type = ThumbnailType.Costume, ThumbNailIndex = 16, UnitType = Unit.Type.가디언, UnitIndex = 16, Race = Unit.Race.정령, Price = 4000},
            new Thumbnail {Type = ThumbnailType.Costume, ThumbNailIndex = 17, UnitType = Unit.Type.가디언, UnitIndex = 17, Race = Unit.Race.정령, Price = 4000},
            new Thumbnail {Type = ThumbnailType.Costume, ThumbNailIndex = 18, UnitType = Unit.Type.가디언, UnitIndex = 18, Race = Unit.Race.정령, Price = 4000},
            new Thumbnail {Type = ThumbnailType.Costume, ThumbNailIndex = 19, UnitType = Unit.Type.가디언, UnitIndex = 19, Race = Unit.Race.정령, Price = 4000},
            new Thumbnail {Type = ThumbnailType.Costume, ThumbNailIndex = 20, UnitType = Unit.Type.가디언, UnitIndex = 20, Race = Unit.Race.정령, Price = 4000},
          

            new Thumbnail {Type = ThumbnailType.Costume, ThumbNailIndex = 21, UnitType = Unit.Type.가디언, UnitIndex = 21, Race = Unit.Race.용, Price = 4000},
            new Thumbnail {Type = ThumbnailType.Costume, ThumbNailIndex = 22, UnitType = Unit.Type.가디언, UnitIndex = 22, Race = Unit.Race.용, Price = 4000},
            new Thumbnail {Type = ThumbnailType.Costume, ThumbNailIndex = 23, UnitType = Unit.Type.가디언, UnitIndex = 23, Race = Unit.Race.용, Price = 4000},
       
            new Thumbnail {Type = ThumbnailType.Costume, ThumbNailIndex = 24, UnitType = Unit.Type.가디언, UnitIndex = 24, Race = Unit.Race.인간, Price = 4000},
            new Thumbnail {Type = ThumbnailType.Costume, ThumbNailIndex = 25, UnitType = Unit.Type.가디언, UnitIndex = 25, Race = Unit.Race.인간, Price = 4000},
            new Thumbnail {Type = ThumbnailType.Costume, ThumbNailIndex = 26, UnitType = Unit.Type.가디언, UnitIndex = 26, Race = Unit.Race.인간, Price = 4000},
            new Thumbnail {Type = ThumbnailType.Costume, ThumbNailIndex = 27, UnitType = Unit.Type.가디언, UnitIndex = 27, Race = Unit.Race.인간, Price = 4000},


            new Thumbnail {Type = ThumbnailType.Costume, ThumbNailIndex = 28, UnitType = Unit.Type.가디언, UnitIndex = 28, Race = Unit.Race.요정, Price = 4000},
            new Thumbnail {Type = ThumbnailType.Costume, ThumbNailIndex = 29, UnitType = Unit.Type.가디언, UnitIndex = 29, Race = Unit.Race.요정, Price = 4000},
            new Thumbnail {Type = ThumbnailType.Costume, ThumbNailIndex = 30, UnitType = Unit.Type.가디언, UnitIndex = 30, Race = Unit.Race.요정, Price = 4000},

            new Thumbnail {Type = ThumbnailType.Special, ThumbNailIndex = 1, UnitType = Unit.Type.마스터, UnitIndex = 1, Race = Unit.Race.천사, Price = 0},
            new Thumbnail {Type = ThumbnailType.Special, ThumbNailIndex = 2, UnitType = Unit.Type.마스터, UnitIndex = 1, Race = Unit.Race.천사, Price = 0},
            new Thumbnail {Type = ThumbnailType.Special, ThumbNailIndex = 3, UnitType = Unit.Type.스토리, UnitIndex = 1, Race = Unit.Race.천사, Price = 0},
            new Thumbnail {Type = ThumbnailType.Special, ThumbNailIndex = 4, UnitType = Unit.Type.스토리, UnitIndex = 2, Race = Unit.Race.사신, Price = 0},
            new Thumbnail {Type = ThumbnailType.Special, ThumbNailIndex = 5, UnitType = Unit.Type.스토리, UnitIndex = 3, Race = Unit.Race.천사, Price = 0},
            new Thumbnail {Type = ThumbnailType.Special, ThumbNailIndex = 6, UnitType = Unit.Type.스토리, UnitIndex = 4, Race = Unit.Race.악마, Price = 0},
            new Thumbnail {Type = ThumbnailType.Special, ThumbNailIndex = 7, UnitType = Unit.Type.가디언, UnitIndex = 31, Race = Unit.Race.요정, Price = 0},
            new Thumbnail {Type = ThumbnailType.Special, ThumbNailIndex = 8, UnitType = Unit.Type.가디언, UnitIndex = 32, Race = Unit.Race.용, Price = 0},
            new Thumbnail {Type = ThumbnailType.Special, ThumbNailIndex = 9, UnitType = Unit.Type.가디언, UnitIndex = 33, Race = Unit.Race.악마, Price = 0},
            new Thumbnail {Type = ThumbnailType.Special, ThumbNailIndex = 10, UnitType = Unit.Type.가디언, UnitIndex = 34, Race = Unit.Race.천사, Price = 0},
        };
        /// <summary>
        /// Frame indexes restart per FrameType: one Normal frame at Price 0, Shop frames 1 to 4 at
        /// Price 1000, and Special frames 1 to 10 at Price 0, 15 rows in all. The Frame rewards in
        /// Achievements use each value from 1 to 10 once, the same range as the Special FrameIndex
        /// values. The FrameGet goal of 4 equals the number of Shop frames, so adding or removing
        /// frames here breaks those matches.
        /// </summary>
        public Frame[] Frames = new Frame[]
        {
            new Frame {Type = FrameType.Normal, FrameIndex = 1, Price = 0},
            new Frame {Type = FrameType.Shop, FrameIndex = 1, Price = 1000},
            new Frame {Type = FrameType.Shop, FrameIndex = 2, Price = 1000},
            new Frame {Type = FrameType.Shop, FrameIndex = 3, Price = 1000},
            new Frame {Type = FrameType.Shop, FrameIndex = 4, Price = 1000},
            new Frame {Type = FrameType.Special, FrameIndex = 1, Price = 0},
            new Frame {Type = FrameType.Special, FrameIndex = 2, Price = 0},
            new Frame {Type = FrameType.Special, FrameIndex = 3, Price = 0},
            new Frame {Type = FrameType.Special, FrameIndex = 4, Price = 0},
            new Frame {Type = FrameType.Special, FrameIndex = 5, Price = 0},
            new Frame {Type = FrameType.Special, FrameIndex = 6, Price = 0},
            new Frame {Type = FrameType.Special, FrameIndex = 7, Price = 0},
            new Frame {Type = FrameType.Special, FrameIndex = 8, Price = 0},
            new Frame {Type = FrameType.Special, FrameIndex = 9, Price = 0},
            new Frame {Type = FrameType.Special, FrameIndex = 10, Price = 0},
        };

        /// <summary>
        /// Position 0 is an empty initializer, so every field keeps its default and the 46 real
        /// entries start at position 1. Gold rows carry RewardAmount 1000 to 5000. Title, Thumbnail
        /// and Frame rows carry values that never repeat within their kind, spanning 2 to 21, 2 to
        /// 10 and 1 to 10. Several goals equal counts elsewhere: the eight race goals 8, 8, 6, 8,
        /// 10, 6, 8, 6 are each race group's Normal plus Awaken rows in Thumbnails order, 60 is 30
        /// Normal plus 30 Awaken, TitleGet's 19 is the other Title rows, and AchievementClear's 45
        /// is the real entries besides itself.
        /// </summary>
        public Achievement[] Achievements = new Achievement[]
        {
            new Achievement { },
            new Achievement { AchievementType = AchievementType.TitleGet, Count = 19, RewardAmount = 2, RewardType = RewardType.Title },            
            new Achievement { AchievementType = AchievementType.WallpaperGet, Count = 20, RewardAmount = 5, RewardType = RewardType.Thumbnail },
            new Achievement { AchievementType = AchievementType.FrameGet, Count = 4, RewardAmount = 8, RewardType = RewardType.Frame },
            new Achievement { AchievementType = AchievementType.AngelThumbnailGet, Count = 8, RewardAmount = 3, RewardType = RewardType.Title },
            new Achievement { AchievementType = AchievementType.DemonThumbnailGet, Count = 8, RewardAmount = 4, RewardType = RewardType.Title },
            new Achievement { AchievementType = AchievementType.RobotThumbnailGet, Count = 6, RewardAmount = 5, RewardType = RewardType.Title },
            new Achievement { AchievementType = AchievementType.Half_humanThumbnailGet, Count = 8, RewardAmount = 6, RewardType = RewardType.Title },
            new Achievement { AchievementType = AchievementType.ElementalThumbnailGet, Count = 10, RewardAmount = 7, RewardType = RewardType.Title },
            new Achievement { AchievementType = AchievementType.DragonThumbnailGet, Count = 6, RewardAmount = 8, RewardType = RewardType.Title },
            new Achievement { AchievementType = AchievementType.HumanThumbnailGet, Count = 8, RewardAmount = 9, RewardType = RewardType.Title },
            new Achievement { AchievementType = AchievementType.FairyThumbnailGet, Count = 6, RewardAmount = 10, RewardType = RewardType.Title },
            new Achievement { AchievementType = AchievementType.NormalAwakenThumbnailGet, Count = 60, RewardAmount = 1, RewardType = RewardType.Frame },
            new Achievement { AchievementType = AchievementType.CostumeThumbnailGet, Count = 20, RewardAmount = 8, RewardType = RewardType.Thumbnail },



            new Achievement { AchievementType = AchievementType.Ads5Count, Count = 10, RewardAmount = 11, RewardType = RewardType.Title },
            new Achievement { AchievementType = AchievementType.Ads25Count, Count = 50, RewardAmount = 2000, RewardType = RewardType.Gold },
            new Achievement { AchievementType = AchievementType.Ads50Count, Count = 150, RewardAmount = 7, RewardType = RewardType.Thumbnail },
            new Achievement { AchievementType = AchievementType.Ads75Count, Count = 300, RewardAmount = 5000, RewardType = RewardType.Gold },
            new Achievement { AchievementType = AchievementType.Ads100Count, Count = 600, RewardAmount = 4, RewardType = RewardType.Thumbnail },

            new Achievement { AchievementType = AchievementType.ClickerInstall, Count = 1, RewardAmount = 12, RewardType = RewardType.Title },
            new Achievement { AchievementType = AchievementType.ClickerStage, Count = 30, RewardAmount = 2, RewardType = RewardType.Thumbnail },
            new Achievement { AchievementType = AchievementType.HaveGold1, Count = 10000, RewardAmount = 1000, RewardType = RewardType.Gold },
            new Achievement { AchievementType = AchievementType.HaveGold2, Count = 50000, RewardAmount = 2000, RewardType = RewardType.Gold },
            new Achievement { AchievementType = AchievementType.HaveGold3, Count = 100000, RewardAmount = 3, RewardType = RewardType.Frame },

            new Achievement { AchievementType = AchievementType.UseGold1, Count = 50000, RewardAmount = 13, RewardType = RewardType.Title },
            new Achievement { AchievementType = AchievementType.UseGold2, Count = 250000, RewardAmount = 2, RewardType = RewardType.Frame },
            new Achievement { AchievementType = AchievementType.GetGold1, Count = 100000, RewardAmount = 14, RewardType = RewardType.Title },
            new Achievement { AchievementType = AchievementType.GetGold2, Count = 500000, RewardAmount = 5, RewardType = RewardType.Frame },
            new Achievement { AchievementType = AchievementType.EasyMove, Count = 50, RewardAmount = 15, RewardType = RewardType.Title },

            new Achievement { AchievementType = AchievementType.NormalMove, Count = 200, RewardAmount = 6, RewardType = RewardType.Frame },
            new Achievement { AchievementType = AchievementType.HardMove, Count = 500, RewardAmount = 6, RewardType = RewardType.Thumbnail },
            new Achievement { AchievementType = AchievementType.EasyTime, Count = 3000, RewardAmount = 16, RewardType = RewardType.Title },
            new Achievement { AchievementType = AchievementType.NormalTime, Count = 9000, RewardAmount = 7, RewardType = RewardType.Frame },
            new Achievement { AchievementType = AchievementType.HardTime, Count = 24000, RewardAmount = 9, RewardType = RewardType.Thumbnail },

            new Achievement { AchievementType = AchievementType.RankingEnter1, Count = 1, RewardAmount = 17, RewardType = RewardType.Title },
            new Achievement { AchievementType = AchievementType.RankingEnter2, Count = 25, RewardAmount = 9, RewardType = RewardType.Frame },
            new Achievement { AchievementType = AchievementType.RankingEnter3, Count = 75, RewardAmount = 10, RewardType = RewardType.Thumbnail },
            new Achievement { AchievementType = AchievementType.EasyClear1, Count = 10, RewardAmount = 3000, RewardType = RewardType.Gold },
            new Achievement { AchievementType = AchievementType.EasyClear2, Count = 20, RewardAmount = 18, RewardType = RewardType.Title },
            
            new Achievement { AchievementType = AchievementType.NormalClear1, Count = 10, RewardAmount = 3000, RewardType = RewardType.Gold },
            new Achievement { AchievementType = AchievementType.NormalClear2, Count = 20, RewardAmount = 19, RewardType = RewardType.Title },
            new Achievement { AchievementType = AchievementType.HardClear1, Count = 10, RewardAmount = 3000, RewardType = RewardType.Gold },
            new Achievement { AchievementType = AchievementType.HardClear2, Count = 20, RewardAmount = 20, RewardType = RewardType.Title },
            new Achievement { AchievementType = AchievementType.FirstClear, Count = 1, RewardAmount = 21, RewardType = RewardType.Title },

            new Achievement { AchievementType = AchievementType.TotalClear, Count = 100, RewardAmount = 10, RewardType = RewardType.Frame },
            new Achievement { AchievementType = AchievementType.TotalClearTime, Count = 18000, RewardAmount = 4, RewardType = RewardType.Frame },
            new Achievement { AchievementType = AchievementType.AchievementClear, Count = 45, RewardAmount = 3, RewardType = RewardType.Thumbnail }

        };

        #endregion


        /// <summary>
        /// C# runs instance field initializers before this base call, so the three built-in tables
        /// already exist while the base constructor runs. The body adds nothing further.
        /// </summary>
        public Datas() : base(Kind.Db_Puzzle)
        {

        }

        /// <summary>
        /// Replaces whole tables, one at a time. Each array is taken from rhsRaw only when it holds
        /// at least one entry; otherwise this instance keeps its own. For example, a loaded object
        /// with 12 thumbnails, an empty Frames and an empty Achievements leaves this instance with
        /// those 12 thumbnails, the 15 built-in frames and the 47 built-in achievements.
        /// </summary>
        public override void Assign(IBsData rhsRaw, AssignPolicy policy = AssignPolicy.Full)
        {
            // Calls the base Assign with the same source before any table here changes, so
            // whatever the base does always comes first.
            base.Assign(rhsRaw);

            // Requires rhsRaw to be a Datas. For any other type, as yields null instead of
            // throwing, and the next line's member access then throws NullReferenceException.
            var rhs = rhsRaw as Datas;

            // Checks length, not null. A null Thumbnails on rhs throws here, while an empty array
            // keeps the current table.
            if (rhs.Thumbnails.Length > 0)
            {
                // Copies the array reference, not the elements, so this instance and rhs share one
                // array afterwards, and an element changed through either shows in both.
                Thumbnails = rhs.Thumbnails;
            }

            // Applies the same rule to frames, checked on its own, so frames can be replaced while
            // thumbnails stay as they were, or the reverse.
            if (rhs.Frames.Length > 0)
            {
                // Drops the whole current frame table instead of merging into it. A loaded table
                // holding only Shop frames leaves no Normal or Special rows behind.
                Frames = rhs.Frames;
            }

            // Checks achievements last. An empty placeholder row still counts toward Length, so a
            // loaded table holding only such a row has length 1 and replaces the current list.
            if (rhs.Achievements.Length > 0)
            {
                // After this swap, goals that matched the shape of Thumbnails or of this array,
                // such as 60 or 45, still match only if the loaded tables keep the same shape.
                Achievements = rhs.Achievements;
            }
        }
    }
}
