using System;
using System.Collections.Generic;

using BestHTTP.Extensions;

namespace BestHTTP
{
    /// <summary>
    /// Download progress uses int while upload progress uses long, so download figures are limited
    /// to int.MaxValue.
    /// </summary>
    public delegate void OnDownloadProgressDelegate(HTTPRequest originalRequest, int downloaded, int downloadLength);
    public delegate void OnUploadProgressDelegate(HTTPRequest originalRequest, long uploaded, long uploadLength);

    /// <summary>
    /// Delegate for redirection handling.
    /// </summary>
    /// <param name="response">The server's response.</param>
    /// <param name="redirectUri">Uri to redirect to.</param>
    /// <returns>If the plugin should redirect to it, it must return with true, otherwise with false</returns>
    public delegate bool OnBeforeRedirectionDelegate(HTTPRequest originalRequest, HTTPResponse response, Uri redirectUri);
    public delegate void OnRequestFinishedDelegate(HTTPRequest originalRequest, HTTPResponse response);
    public delegate void OnBeforeHeaderSendDelegate(HTTPRequest req);

    /// <summary>
    /// Used it to get the headers within a for each statement.
    /// </summary>
    /// <param name="header">The name of the header</param>
    /// <param name="values">The list of the header's values</param>
    public delegate void OnHeaderEnumerationDelegate(string header, List<string> values);
}
