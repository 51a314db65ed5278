/*
 * Lists how form data may be encoded: automatic, URL-encoded, multipart or Unity.
 */
namespace BestHTTP.Forms
{
    public enum HTTPFormUsage
    {
        Automatic,
        UrlEncoded,
        Multipart,
        Unity
    }
}
