/*
 * Holds per-packet send settings: a timeout of 6000, at most 8 tries, and three error-handler
 * delegates.
 */
namespace P
{
    public sealed class PacketPolicy
    {
        public int TimeOut = 6000;
        public int MaxTryCount = 8;
        public HandleUnknonwError HandleUnknonwError;
        public HandleHttpError HandleHttpError;
        public HandleHttpErrorMaxTry HandleHttpErrorMaxTry;
    }
}
