/*
 * The client's connection to the game server. AddPacket queues a request, stamped with the user,
 * session token, packet order and currency balances, and posts BeginSendPacket. Update sends the
 * queued packets one at a time: an HTTP POST of the request's JSON to C.BSServer.Url plus the
 * packet's name, run on a background task and completed here on the main thread. The request parses
 * the reply (ParseRes), the user-data changes the reply carries (ServerUd, PostUd) are applied, then
 * EndSendPacket is posted and the callback runs. A try that gets no reply in time is sent again, up
 * to the packet's number of tries; after the last one EndSendPacket and the callback get null.
 * Instance creates the component on its own GameObject the first time it is used.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using UnityEngine;

public class Server : MonoBehaviour
{
    private static Server gInstance;
    private static readonly HttpClient gHttpClient = new HttpClient { Timeout = Timeout.InfiniteTimeSpan };
    /// <summary>
    /// Tries and time-out of a packet sent without them.
    /// </summary>
    private static readonly P.PacketPolicy gDefaultPolicy = new P.PacketPolicy();
    private static int gPacketOrder;

    private sealed class QueuedPacket
    {
        public P.IReq Req;
        public Action<P.IRes> Callback;
        public string Url;
        public byte[] Data;
        public int TriesLeft;
        public int TimeOutMillisecond;
        public int LimitLength;
        public CancellationTokenSource Cancel;
        public Task<string> Reply;
    }

    private readonly Queue<QueuedPacket> _queue = new Queue<QueuedPacket>();
    private QueuedPacket _sending;

    public static Server Instance
    {
        get
        {
            if (gInstance == null)
            {
                var go = new GameObject(typeof(Server).ToString());
                DontDestroyOnLoad(go);
                gInstance = go.AddComponent<Server>();
            }
            return gInstance;
        }
    }

    /// <summary>
    /// Queues the request and returns its packet, which callers keep while it is in flight.
    /// A packet given limitLength has its reply written to the log, cut to that many characters.
    /// </summary>
    public P.Packet AddPacket(P.IReq req, Action<P.IRes> callback, int repeatSendTimes = -1, int timeOutMillisecond = -1, int limitLength = -1)
    {
        req.UserId = G.UserId;
        req.Token = G.Token;
        var storage = T.BsData.Get(T.IBsData.Kind.Ud_Storage) as T.Ud.Storage;
        if (storage != null)
        {
            req.CurrentRuby = storage.GetAllRuby();
            req.CurrentVenus = storage.Venus;
            req.CurrentFruit = storage.Fruit;
        }

        // The request object is shared by every packet of its kind, so it is written out now.
        var packet = new QueuedPacket();
        packet.Req = req;
        packet.Callback = callback;
        packet.Url = MakeUrl(req.Packet);
        packet.Data = MakeData(req, true);
        packet.TriesLeft = repeatSendTimes > 0 ? repeatSendTimes : gDefaultPolicy.MaxTryCount;
        packet.TimeOutMillisecond = timeOutMillisecond > 0 ? timeOutMillisecond : gDefaultPolicy.TimeOut;
        packet.LimitLength = limitLength;
        _queue.Enqueue(packet);

        Api.Events.AddEvent(E.BeginSendPacket.GetFromPool(req));
        return req.Packet;
    }

    /// <summary>
    /// Drops every queued packet and the one in flight; their callbacks are not called.
    /// </summary>
    public void RemoveAllPacket()
    {
        _queue.Clear();
        if (_sending != null)
        {
            _sending.Cancel.Cancel();
            _sending = null;
        }
    }

    public static string MakeUrl(P.Packet packet)
    {
        return C.BSServer.Url + packet.ToString();
    }

    /// <summary>
    /// The request as UTF-8 JSON. A request that is given its packet order here (isNewOrder) is
    /// numbered after every request before it.
    /// </summary>
    public static byte[] MakeData(P.IReq req, bool isNewOrder = false)
    {
        if (isNewOrder)
            req.PacketOrder = ++gPacketOrder;
        return Encoding.UTF8.GetBytes(Melvania.Json.ToJson(req));
    }

    public static Dictionary<string, string> MakeHeader(WWWForm form)
    {
        return new Dictionary<string, string>(form.headers);
    }

    private void Update()
    {
        while (true)
        {
            if (_sending == null)
            {
                if (_queue.Count == 0)
                    return;
                _sending = _queue.Dequeue();
                Send(_sending);
            }

            var packet = _sending;
            if (packet.Reply.IsCompleted == false)
                return;

            packet.Cancel.Dispose();
            string text = null;
            if (packet.Reply.Status == TaskStatus.RanToCompletion)
            {
                text = packet.Reply.Result;
            }
            else
            {
                Debug.LogWarning(string.Format("{0}: no reply ({1})", packet.Url, packet.Reply.Exception != null ? packet.Reply.Exception.GetBaseException().Message : "time-out"));
                packet.TriesLeft -= 1;
                if (packet.TriesLeft > 0)
                {
                    Send(packet);
                    return;
                }
            }

            _sending = null;
            Complete(packet, text);
        }
    }

    private void Send(QueuedPacket packet)
    {
        packet.Cancel = new CancellationTokenSource(packet.TimeOutMillisecond);
        packet.Reply = Post(packet.Url, packet.Data, packet.Cancel.Token);
    }

    private static async Task<string> Post(string url, byte[] data, CancellationToken cancel)
    {
        using (var content = new ByteArrayContent(data))
        {
            content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
            using (var response = await gHttpClient.PostAsync(url, content, cancel).ConfigureAwait(false))
            {
                response.EnsureSuccessStatusCode();
                return await response.Content.ReadAsStringAsync(cancel).ConfigureAwait(false);
            }
        }
    }

    private static void Complete(QueuedPacket packet, string text)
    {
        if (text != null && packet.LimitLength > 0)
            Debug.Log(packet.Url + ": " + (text.Length > packet.LimitLength ? text.Substring(0, packet.LimitLength) : text));
        P.IRes res = text != null ? packet.Req.ParseRes(text) : null;
        if (res != null)
        {
            if (res.ServerUd != null)
                T.BsData.Get(T.IBsData.Kind.Ud_Server).SetChangeDatas(res.ServerUd);
            if (res.PostUd != null)
                T.BsData.Get(T.IBsData.Kind.Ud_Post).SetChangeDatas(res.PostUd);
        }

        Api.Events.AddEvent(E.EndSendPacket.GetFromPool(res));
        try
        {
            packet.Callback(res);
        }
        catch (Exception e)
        {
            Debug.LogException(e);
        }
    }
}
