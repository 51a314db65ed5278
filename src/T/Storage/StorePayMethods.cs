/*
 * Payment method for a store item; Cash is 0 and the default.
 */
namespace T.Storage
{
    public enum StorePayMethods
    {
        Cash,
        Ruby,
        Gold,
        None,
    }
}
