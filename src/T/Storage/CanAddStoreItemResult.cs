/*
 * Success is 1 and the failures count up from -3, so the other two are -2 and -1; zero names no
 * member.
 */
namespace T.Storage
{
	public enum CanAddStoreItemResult
	{
		Success = 1,
		Failed_ItemCountMinus = -3,
		Failed_OverflowItemCount,
		Failed_OverflowItemSort
	}
}
