/*
 * Declares the request states, the public callback signatures a request uses during sending,
 * redirection, header enumeration, completion and progress, the internal reasons for a retry, and
 * the protocols a connection can speak. Only declarations live here. Each enum's first member is
 * its zero value, so a field that is never assigned reads as Initial, None or Unknown.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Net.Security;

using BestHTTP.Logger;
using BestHTTP.PlatformSupport.Memory;
using BestHTTP.Extensions;

namespace BestHTTP
{
    /// <summary>
    /// States of the HTTP Manager's internal state machine.
    /// </summary>
    public enum HTTPRequestStates
    {
        /// <summary>
        /// The request has been created by the user, but didn't processed by the HTTPMAnager yet.
        /// </summary>
        Initial,

        /// <summary>
        /// The HTTPManager placed the request in its internal queue.
        /// </summary>
        Queued,

        /// <summary>
        /// Waiting for a free Connection.
        /// </summary>
        Processing,

        /// <summary>
        /// The request has been processed. For multi-part requests (Streaming), the final chunk has arrived. For GET's the whole file has been downloaded.
        /// </summary>
        Finished,

        /// <summary>
        /// After the HTTPManager has finished processing the request, an error has occured store in the Exception property of the HTTPRequest class.
        /// </summary>
        Error,

        /// <summary>
        /// Made by the user, the HTTPManager won't call the OnCallback delegate on Abortion.
        /// </summary>
        Aborted,

        /// <summary>
        /// No response arrived to the request in the given time.
        /// </summary>
        ConnectionTimedOut,

        /// <summary>
        /// <para>In place of Finished, when the request processed with Timeout.. WebGL is an exception, no TimedOut state available for that platform.</para>
        /// Under WebGL, <see href="https://xhr.spec.whatwg.org/#handler-xhr-ontimeout">See timeout on mdn.</see>
        /// </summary>
        TimedOut
    }

    public delegate void OnBeforeHeaderSendDelegate(HTTPRequest req);
    /// <summary>
    /// Gets both the original request and the response that carried the new Uri, and returns a bool
    /// for each redirect.
    /// </summary>
    public delegate bool OnBeforeRedirectionDelegate(HTTPRequest originalRequest, HTTPResponse response, Uri redirectUri);
    /// <summary>
    /// Gets one header name together with all its values as a list, since a header may appear more
    /// than once.
    /// </summary>
    public delegate void OnHeaderEnumerationDelegate(string header, List<string> values);
    public delegate void OnRequestFinishedDelegate(HTTPRequest originalRequest, HTTPResponse response);
    /// <summary>
    /// Counts are long, so uploads and downloads larger than the int range are reported without
    /// overflow; the download delegate below has the same shape.
    /// </summary>
    public delegate void OnUploadProgressDelegate(HTTPRequest originalRequest, long uploaded, long uploadLength);
    public delegate void OnDownloadProgressDelegate(HTTPRequest originalRequest, long downloaded, long downloadLength);

    /// <summary>
    /// None is the zero value, so a request that was never retried reads as None without any
    /// assignment.
    /// </summary>
    internal enum RetryCauses
    {
        None,

        /// <summary>
        /// Retry cause by a connection related error that can happen when an already closed connection gots the new request.
        /// </summary>
        Reconnect,

        /// <summary>
        /// Retry because authentication needed
        /// </summary>
        Authenticate,

        ProxyAuthenticate
    }

    /// <summary>
    /// Supported Protocols.
    /// </summary>
    public enum SupportedProtocols
    {
        Unknown,

        HTTP,

        WebSocket,

        ServerSentEvents
    }
}
