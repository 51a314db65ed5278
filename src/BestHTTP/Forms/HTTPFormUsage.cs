/*
 * Lists the ways a form's fields can be encoded into a request body.
 */
namespace BestHTTP.Forms
{
    public enum HTTPFormUsage
    {
        Automatic,
		UrlEncoded,
        Multipart,
        RawJSon,
        Unity
    }
}
