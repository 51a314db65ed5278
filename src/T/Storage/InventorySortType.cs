/*
 * Unlike the skill-storage enum of the same name, this one starts with None: None 0, Power 1, Rank
 * 2, End 3.
 */
namespace T.Storage
{
	public enum InventorySortType
	{
		None,
		Power,
		Rank,
		End,
    }
}
