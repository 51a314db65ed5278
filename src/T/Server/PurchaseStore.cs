/*
 * Store a purchase came from: None is 0 and the default, and the three stores take 1 to 3.
 */
namespace T.Server
{
	public enum PurchaseStore
	{
		None,
		GooglePlay,
		OneStore,
		AppStore
	}
}
