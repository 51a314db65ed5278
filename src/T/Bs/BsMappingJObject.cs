/*
 * Two plain holders for the same six parts of user data, one keeping each part as a raw JObject
 * and one as typed objects; Utl.BsData.AssginAll copies from the typed one and skips null parts.
 */
using Newtonsoft.Json.Linq;

namespace T.Bs
{
    public sealed class AllUdJObject
    {
        public JObject Achievements;
        public JObject Guardians;
        public JObject Map;
        public JObject Master;
        public JObject Relics;
        public JObject Storage;
    }

    public sealed class AllUd
    {
        public Ud.Achievements Achievements;
        public Ud.Guardians Guardians;
        public Ud.Map Map;
        public Ud.Master Master;
        public Ud.Relics Relics;
        public Ud.Storage Storage;
    }
}
