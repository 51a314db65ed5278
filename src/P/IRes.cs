using Newtonsoft.Json.Linq;
using T.Server;

namespace P
{
    public abstract class IRes
    {
        public Packet Packet;
        public Err Result;
        public string Reason;
        public string ApkVersion;
        /// <summary>
        /// Server-side save changes, applied on the client. It may be null.
        /// </summary>
        public JObject ServerUd; // Server에 갱신된 내용 전달.
        /// <summary>
        /// Mailbox changes, applied on the client. It may be null.
        /// </summary>
        public JObject PostUd;

        public IRes(Packet packet, JObject serverUd)
        {
            // Each response starts out as Success and with a fixed client version string until
            // deserialization overwrites them.
            ApkVersion = "1.1.91";
            Result = Err.Success;
            Packet = packet;
            ServerUd = serverUd;
        }

        public IRes(Packet packet, JObject serverUd, JObject postUd) : this(packet, serverUd)
        {
            PostUd = postUd;
        }
    }
}
