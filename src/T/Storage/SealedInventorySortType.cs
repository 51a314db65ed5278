/*
 * Sealed-stone sort orders: None 0, Standard 1, Grade 2, End 3.
 */
namespace T.Storage
{
    public enum SealedInventorySortType
    {
        None,
        Standard,
        Grade,
        End
    }
}
