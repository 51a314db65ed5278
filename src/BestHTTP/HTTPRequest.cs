// Stand-in for BestHTTP's HTTPRequest: sends the request through System.Net.Http and hands the answer to the callback.
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace BestHTTP
{
    public class HTTPRequest
    {
        /// <summary>
        /// One client serves every request; its own timeout is infinite, so each request's Timeout,
        /// applied through the cancellation token, is the only time limit.
        /// </summary>
        private static readonly HttpClient Client = new HttpClient { Timeout = System.Threading.Timeout.InfiniteTimeSpan };

        private readonly OnRequestFinishedDelegate _callback;

        public HTTPRequest(Uri uri, OnRequestFinishedDelegate callback)
        {
            Uri = uri;
            _callback = callback;
            // Callers may change Timeout before Send; the token source reads it when the task body
            // starts.
            Timeout = TimeSpan.FromSeconds(60);
        }

        public Uri Uri { get; private set; }
        public TimeSpan Timeout { get; set; }
        public HTTPRequestStates State { get; private set; }
        public Exception Exception { get; private set; }
        public HTTPResponse Response { get; private set; }

        /// <summary>
        /// Returns at once; the callback runs when the answer is in, on the caller's synchronization
        /// context when it has one.
        /// </summary>
        public HTTPRequest Send()
        {
            State = HTTPRequestStates.Processing;
            // Captured before Task.Run, since the task body runs on a thread-pool thread where the
            // caller's context is not current.
            var context = SynchronizationContext.Current;
            Task.Run(async () =>
            {
                try
                {
                    using (var cancel = new CancellationTokenSource(Timeout))
                    using (var answer = await Client.GetAsync(Uri, cancel.Token))
                    {
                        Response = new HTTPResponse((int)answer.StatusCode, await answer.Content.ReadAsByteArrayAsync(cancel.Token));
                        State = HTTPRequestStates.Finished;
                    }
                }
                catch (OperationCanceledException)
                {
                    // When the token fires after Timeout, the failure arrives as
                    // OperationCanceledException, which sets it apart from other errors; Response
                    // stays null.
                    State = HTTPRequestStates.TimedOut;
                }
                catch (Exception e)
                {
                    Exception = e;
                    State = HTTPRequestStates.Error;
                }

                if (_callback == null)
                    return;
                // With a captured context the callback is posted to it; otherwise it runs on the
                // pool thread. After a timeout or error, the callback receives a null response.
                if (context != null)
                    context.Post(_ => _callback(this, Response), null);
                else
                    _callback(this, Response);
            });
            return this;
        }
    }
}
