/*
 * Enumerates UI animations, buttons, control types and groups, along with their life, show, unshow
 * and destroy strategies, leagues and display events. Apart from FlagKind and GroupLife, every
 * member has a fixed explicit int, so reordering or adding members changes no existing value, and
 * the members are listed alphabetically. Each enum defines None = 0, so default values read as
 * None.
 */
namespace TORTEVIO
{
    namespace UI
    {
        namespace K
        {
            /// <summary>
            /// PreShow and Show share their numbers with GroupBasicAnimation, so a cast between the
            /// two keeps those names; PreUnshow has no counterpart there.
            /// </summary>
            public enum Animation
            {
                None = 0,
                PreShow = -1351158903,
                PreUnshow = -1356099888,
                Show = 1109927738,
            }

            public enum ButtonAbility
            {
                None = 0,
                Click = -880160975,
                Click_Press = -1955779827,
            }

            public enum ButtonTransition
            {
                None = 0,
                Animation = 863097189,
                ColorTint = 921117227,
                SpriteSwap = -1603239297,
            }

            /// <summary>
            /// The values have no order and there is no End member, so Enum.IsDefined is the way to
            /// test whether an int names a control type.
            /// </summary>
            public enum ControlType
            {
                None = 0,
                Button = -1201221435,
                ContentSizeFitter = 1557641839,
                Image = -1147106306,
                InputField = 146134935,
                Panel = 1664124421,
                Scroll = 922365338,
                Slider = -1551257274,
                Text = 1088744042,
            }

            /// <summary>
            /// The values are powers of two, so flags combine with bitwise OR, e.g. Flag1 | Flag3 =
            /// 5; without a [Flags] attribute, ToString of 5 prints "5".
            /// </summary>
            public enum FlagKind
            {
                None = 0,
                Flag1 = 1,
                Flag2 = 2,
                Flag3 = 4,
            }

            /// <summary>
            /// The numbers differ from R.K.SpriteGroups for the same window names, such as
            /// MainBottom, so convert between the two by name.
            /// </summary>
            public enum Group
            {
                None = 0,
                AdventureWindow = -422263815,
                CatchGameWindow = 1801979196,
                ContentsWindow = -223218083,
                ExplorationWindow = 1591259158,
                GuardianInfoWindow = -1540155544,
                MainBottom = -234514349,
                MainStoryWindow = 1281293741,
                MainUpper = 1987654864,
                MineGameWindow = -837373550,
                MiniGameWindow = 551636174,
                MissionWindow = -891339299,
                MyInfoWindow = 2020851965,
                OptionWindow = 114399506,
                RaidWindow = -697607779,
                RankingWindow = -679566269,
                Tutorial = 1104219673,
                UserDetailWindow = -1966801077,
            }

            public enum GroupAttached
            {
                None = 0,
                AssetBundle = 1361213239,
                AttechUIScene = 1407099802,
            }

            public enum GroupBasicAnimation
            {
                None = 0,
                PreShow = -1351158903,
                Show = 1109927738,
                Unshowing = 309185005,
            }

            public enum GroupDestoryStrategy
            {
                None = 0,
                DestoryAtMemory = 1469395233,
                Disable = 159666561,
                JustOutOfCamera = 310116891,
            }

            /// <summary>
            /// Plain values 1 to 5 in alphabetical order, so NotInit is 2 here but 1 in
            /// Group.K.State.
            /// </summary>
            public enum GroupLife
            {
                None = 0,
                Invisible = 1,
                NotInit = 2,
                Showing = 3,
                Unshowing = 4,
                Visible = 5,
            }

            public enum GroupShowStrategy
            {
                None = 0,
                ShowAtPrevisibleState = -55596217,
                ShowManualy = -1761217821,
                SkipPrevisible = 2138736489,
            }

            public enum GroupSort
            {
                None = 0,
                CenterPopup = 677825618,
                Float = 811109181,
                LeftPopup = 1334781956,
                Normal = 1638285792,
                RightPopup = 897276519,
            }

            public enum GroupUnshowStrategy
            {
                None = 0,
                UnshowAutomatic = 881970612,
                UnshowManualy = 2099141356,
            }

            /// <summary>
            /// NotDefined is a named member separate from None = 0, so a league that was never set
            /// is None, not NotDefined.
            /// </summary>
            public enum League
            {
                None = 0,
                MainPopup = 1629961174,
                MainUI = -1140093382,
                NotDefined = -889036575,
            }

            public enum LeagueResourceStrategy
            {
                None = 0,
                DonTCare = -511882955,
                OnlyOne = -1628996545,
            }

            public enum OnControl
            {
                None = 0,
                ClickButton = 1664721999,
                CreateGrowScrollItem = -1482761096,
                PressBttton = 757735989,
            }

            /// <summary>
            /// Sorted by value, PreVisible comes first as the only negative member, followed by
            /// Visible, Invisible and PreInvisible.
            /// </summary>
            public enum OnDisplay
            {
                None = 0,
                Invisible = 890672428,
                PreInvisible = 1434597549,
                PreVisible = -286509064,
                Visible = 212957847,
            }

            /// <summary>
            /// Complete is negative and Loading is positive, so comparing them numerically says
            /// nothing about load progress.
            /// </summary>
            public enum ResourceLoad
            {
                None = 0,
                Complete = -1871402146,
                Loading = 797615613,
            }
        }
    }
}
