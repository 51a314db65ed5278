/*
 * Containers for a whole player data set. AllUdJObject keeps six parts as raw JObject trees; AllUd
 * holds nine typed parts, and Utl.BsData.AssginAll copies each non-null part into the live player
 * objects.
 */
using Newtonsoft.Json.Linq;

namespace T.Bs
{
    public sealed class AllUdJObject
    {
        #region 속성
        public JObject Achievements;
        public JObject Guardians;
        public JObject Map;
        public JObject Master;
        public JObject Relics;
        public JObject Storage;
        #endregion
    }

    public sealed class AllUd
    {
        #region 속성
        public Ud.Achievements Achievements;
        public Ud.Guardians Guardians;
        public Ud.Map Map;
        public Ud.Master Master;
        public Ud.Relics Relics;
        public Ud.Storage Storage;

        /// <summary>
        /// These three parts exist only in the typed form, not in AllUdJObject.
        /// </summary>
        public Ud.SkillStorage SkillStorage;
        public Ud.CostumeState CostumeState;
        public Ud.Reprint Reprint;
        #endregion
    }
}
