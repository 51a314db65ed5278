/*
 * Sort is 0 and the default; Amount is 1.
 */
namespace T.Storage
{
    public enum UpdateStoreHaveItemKind
    {
        Sort,
        Amount
    }
}
