/*
 * Lists authentication scheme kinds: Unknown, Basic and Digest.
 */
namespace BestHTTP.Authentication
{
    public enum AuthenticationTypes
    {
        Unknown,
        Basic,
        Digest,
    }
}
