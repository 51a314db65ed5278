/*
 * Lists the HTTP authentication schemes a request can use.
 */
namespace BestHTTP.Authentication
{
    public enum AuthenticationTypes
    {
        /// <summary>
        /// Unknown is the zero value, so an unset scheme reads as Unknown.
        /// </summary>
        Unknown,

        /// <summary>
        /// The "Basic" authentication scheme is defined in [RFC2617], which transmits credentials as  user-id/password pairs, encoded using base64.
        /// </summary>
        Basic,

        /// <summary>
        /// The "Digest" authentication scheme.
        /// </summary>
        Digest
    }
}
