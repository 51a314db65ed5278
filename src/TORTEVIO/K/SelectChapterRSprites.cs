/*
 * Maps the chapter-select screen's sprite names and their 32-bit hash values to kinds of E, and
 * ToIndex turns a kind into an array index. Both lookups cover the same twelve kinds and fall back
 * to E.None, whose index is -1, so a result should be checked for None before indexing. Valid
 * indexes run from Begin up to End, exclusive.
 */
using UnityEngine;

namespace TORTEVIO.K
{
    //NOTE: this script is automatically generated. Don't edit!
    
    public class SelectChapterRSprites
    {
        /// <summary>
        /// Values 0 to 11 follow ordinal name order, where the underscore sorts after capital
        /// letters, so Chapter_001 comes right after ChapterTitle, at 5.
        /// </summary>
        public enum E
        {
            None                        = -1,
            ChapterInfoButton           = 0,
            ChapterInfoPanel            = 1,
            ChapterLock                 = 2,
            ChapterLockMessage          = 3,
            ChapterTitle                = 4,
            Chapter_001                 = 5,
            Chapter_002                 = 6,
            Chapter_003                 = 7,
            SelectBackButton            = 8,
            SelectChapterEmpty          = 9,
            StoryBgPattern              = 10,
            StoryBottomBar              = 11,
        }

        public const int Begin         = 0;
        public const int End           = 12;
        
        /// <summary>
        /// A plain cast: ToIndex(E.ChapterLock) returns 2, and ToIndex(E.None) returns -1, which is
        /// below Begin.
        /// </summary>
        public static int ToIndex(E e)
        {
            return (int)e;
        }
        
        public static E GetByHash32(int hash)
        {
            switch (hash)
            {
                case -607282914: return E.ChapterInfoPanel;
                case 1243933435: return E.SelectChapterEmpty;
                case -1239860228: return E.ChapterTitle;
                case -864801436: return E.StoryBottomBar;
                case -1133539710: return E.SelectBackButton;
                case 23373713: return E.ChapterLock;
                case -67902824: return E.ChapterLockMessage;
                case 1953010746: return E.Chapter_001;
                case 690336257: return E.StoryBgPattern;
                case 954059676: return E.ChapterInfoButton;
                case 521355177: return E.Chapter_002;
                case -910300392: return E.Chapter_003;
            }

            return E.None;
        }
        
        /// <summary>
        /// Matching is exact and case-sensitive, so "chapterlock" gives None; a null name matches
        /// no case and also gives None instead of throwing.
        /// </summary>
        public static E GetByName(string name)
        {
            switch (name)
            {
                case "ChapterInfoPanel": return E.ChapterInfoPanel;
                case "SelectChapterEmpty": return E.SelectChapterEmpty;
                case "ChapterTitle": return E.ChapterTitle;
                case "StoryBottomBar": return E.StoryBottomBar;
                case "SelectBackButton": return E.SelectBackButton;
                case "ChapterLock": return E.ChapterLock;
                case "ChapterLockMessage": return E.ChapterLockMessage;
                case "Chapter_001": return E.Chapter_001;
                case "StoryBgPattern": return E.StoryBgPattern;
                case "ChapterInfoButton": return E.ChapterInfoButton;
                case "Chapter_002": return E.Chapter_002;
                case "Chapter_003": return E.Chapter_003;
            }

            return E.None;
        }

        /// <summary>
        /// Unlike the enum, this list puts the Chapter_ kinds first, so a position here is not an
        /// index: Kinds[0] is Chapter_001, whose index is 5, and Kinds[3] is ChapterInfoButton,
        /// whose index is 0.
        /// </summary>
        public static readonly E[] Kinds = new[]
            {
            E.Chapter_001,   
            E.Chapter_002,   
            E.Chapter_003,   
            E.ChapterInfoButton,   
            E.ChapterInfoPanel,   
            E.ChapterLock,   
            E.ChapterLockMessage,   
            E.ChapterTitle,   
            E.SelectBackButton,   
            E.SelectChapterEmpty,   
            E.StoryBgPattern,   
            E.StoryBottomBar,   
        };
    }
}
