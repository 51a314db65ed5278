/*
 * UserPurchase is 0 and therefore the default; AdminPush is 1.
 */
namespace T.Storage
{
    public enum PurchasePurpose
    {
        UserPurchase,       //인앱 결재 구매
        AdminPush
    }
}
