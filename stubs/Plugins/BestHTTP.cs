// Stand-in for the parts of BestHTTP that the src/BestHTTP declarations name but nothing calls into (HTTPRequest and HTTPResponse are in src/BestHTTP).
namespace BestHTTP
{
    public abstract class ConnectionBase { }
}

namespace BestHTTP.PlatformSupport.Memory
{
    public static class BufferPool { }
}

namespace BestHTTP.SignalR
{
    public class Connection { }
}

namespace BestHTTP.SignalR.Hubs
{
    public class Hub { }
}

namespace BestHTTP.SignalR.Transports
{
    public enum TransportStates { }

    public abstract class TransportBase { }
}

namespace BestHTTP.SignalR.Authentication
{
    public interface IAuthenticationProvider { }
}

namespace BestHTTP.SignalR.Messages
{
    public struct ClientMessage { }

    public class MethodCallMessage { }

    public class ResultMessage { }

    public class FailureMessage { }

    public class ProgressMessage { }
}

namespace BestHTTP.ServerSentEvents
{
    public class EventSource { }

    public class Message { }
}
