/*
 * Free season package kinds, from None 0 to End 3.
 */
namespace T.Storage
{
	public enum FreeSeasonPackage
	{
		None,
		루비_할인,
		각성_포션_40,
		End,
	}
}
