/*
 * Ruby package tiers, from None 0 to 루비_1and1_10000 at 6, with no End member.
 */
namespace T.Storage
{
    public enum RubyPackage
    {
        None,
        루비_1and1_100,
        루비_1and1_500,
        루비_1and1_1000,
        루비_1and1_3000,
        루비_1and1_5000,
        루비_1and1_10000,
    }
}
