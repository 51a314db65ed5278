/*
 * Declares map kinds and IMap, whose MapType returns this namespace's Type enum rather than
 * System.Type, plus raid reward and regular kinds.
 */
namespace T.Map
{
    public interface IMap
    {
        Type MapType();
    }

    public enum RaidRewardType
    {
        None,
        Daily,
        Season,
        End,
    }

    public enum RegularType
    {
        None,
        Regular,
        Free,
        End,
    }

    public enum Type
    {
        None,
        Stage,
        Bg,
        Enemy,
    }
}
