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


}
