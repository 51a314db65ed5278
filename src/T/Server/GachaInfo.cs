/*
 * Pairs a Msg value with a count of that item.
 */
using Newtonsoft.Json;

namespace T.Server
{
    public sealed class GachaInfo
    {
        public Msg ItemType;
        public int ItemCount;
    }
}
