/*
 * Declares authentication provider callbacks for success and for failure, and the failure callback
 * also carries a reason string.
 */
using BestHTTP.SignalR.Hubs;
using BestHTTP.Extensions;

namespace BestHTTP.SignalR.Authentication
{
    public delegate void OnAuthenticationSuccededDelegate(IAuthenticationProvider provider);
    public delegate void OnAuthenticationFailedDelegate(IAuthenticationProvider provider, string reason);
}
