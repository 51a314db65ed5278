using System;

namespace T.Map
{
    /// <summary>
    /// IMap
    /// </summary>
    /// 

    public interface IMap
    {
        /// <summary>
        /// Implementers report which Type they represent.
        /// </summary>
        T.Map.Type MapType();
    }

    /// <summary>
    /// Map Type
    /// </summary>
    /// 
    public enum Type
    {
        None = 0,

        Stage,
        Bg,
        Enemy,
    };

    /// <summary>
    /// Regular
    /// </summary>
    /// 
    public enum RegularType
    {
        /// <summary>
        /// End equals 3.
        /// </summary>
        None = 0,

        Regular,
        Free,

        // ---
        End,
        Normal = Free,
    };

	/// <summary>
	/// End equals 3.
	/// </summary>
	public enum RaidRewardType
	{
		None = 0,

		Daily,
		Season,

		// ---
		End,
	};

    /// <summary>
    /// Area numbers the map compares with: from area 10 the boss can be challenged, and a boss
    /// area is the area number plus 10000000.
    /// </summary>
    public static class Area
    {
        public const int Num_10 = 10;
        public const int Num_10000000 = 10000000;
    }
}
