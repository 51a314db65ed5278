/*
 * Reprint store sections: None 0, Costume 1, Item 2.
 */
namespace T.Server
{
	public enum ReprintStore
	{
		None,
		Costume,
		Item
	}
}
