// Stand-in for the game's server: a small HTTP server on 127.0.0.1 that answers each packet the client posts.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

/// <summary>
/// Listens on 127.0.0.1 at the given port (0 = a free one). The client posts a packet's request as JSON to
/// Url + the packet's name (Server.MakeUrl); the reply is the JSON of the packet's Res class, worked out by
/// Packets from the request and the user's record.
/// </summary>
public sealed class GameServer : IDisposable
{
    private readonly HttpListener _listener = new HttpListener();
    private readonly Packets _packets = new Packets();
    private int _requests;

    /// <summary>
    /// Told one line per packet: its kind, the user and the result.
    /// </summary>
    public Action<string> Log;

    public GameServer(int port = 0)
    {
        if (port == 0)
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
        }
        Url = "http://127.0.0.1:" + port + "/";
        _listener.Prefixes.Add(Url);
    }

    public string Url { get; private set; }

    public int Requests { get { return _requests; } }

    /// <summary>A part of a user's record, as the server holds it: a test gives a user here what the server alone
    /// changes, such as star dust, as the game's operators can.</summary>
    public JObject Record(string userId, string part)
    {
        return _packets.Record(userId, part);
    }

    /// <summary>The client version that the server serves (VersionCheck tells an older client to update).</summary>
    public string ApkVersion { get { return _packets.ApkVersion; } set { _packets.ApkVersion = value; } }

    /// <summary>How far the server's clock is from the device's (a test's device clock that is off): its clock checks refuse more than ten minutes.</summary>
    public TimeSpan ClockOffset { get { return _packets.ClockOffset; } set { _packets.ClockOffset = value; } }

    public void Start()
    {
        _listener.Start();
        Task.Run(Listen);
    }

    public void Dispose()
    {
        if (_listener.IsListening)
            _listener.Stop();
        _listener.Close();
    }

    private async Task Listen()
    {
        while (_listener.IsListening)
        {
            HttpListenerContext context;
            try
            {
                context = await _listener.GetContextAsync().ConfigureAwait(false);
            }
            catch (Exception)
            {
                return; // stopped
            }
            var _ = Task.Run(() => Answer(context));
        }
    }

    private void Answer(HttpListenerContext context)
    {
        Interlocked.Increment(ref _requests);
        string kind = context.Request.Url.AbsolutePath.Trim('/');
        int slash = kind.LastIndexOf('/');
        if (slash >= 0)
            kind = kind.Substring(slash + 1);

        JObject res;
        string userId = null;
        try
        {
            string body;
            using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                body = reader.ReadToEnd();
            var req = string.IsNullOrWhiteSpace(body) ? new JObject() : JObject.Parse(body);
            userId = (string)req["UserId"];
            res = _packets.Answer(kind, req);
        }
        catch (Exception e)
        {
            res = new JObject { ["Result"] = (int)Packets.Err.Unknown, ["Reason"] = e.Message };
        }

        var log = Log;
        if (log != null)
            log(kind + " " + userId + " -> " + (int)res["Result"] + (res["Reason"] != null ? " " + res["Reason"] : string.Empty));

        try
        {
            var bytes = Encoding.UTF8.GetBytes(res.ToString(Newtonsoft.Json.Formatting.None));
            context.Response.StatusCode = 200;
            context.Response.ContentType = "application/json; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.OutputStream.Close();
        }
        catch (Exception)
        {
            // the client gave up on this try
        }
    }
}
