/*
 * Gathers the selected parts of the user data held by UserData.Instance into one AllUd object and
 * passes that object to a caller-supplied callback.
 */
using T;
using T.Bs;
using C;
using UnityEngine;
using T.Server;

namespace Melvania
{
    /// <summary>
    /// Relational DataBase Management System
    /// </summary>
    public sealed class RDBMS
    {
        public static void Save<T>(T data)
        {

        }

        /// <summary>
        /// Each requested kind assigns one UserData.Instance value to the matching AllUd member.
        /// Kinds outside the six cases are skipped, repeated kinds just assign again, and an empty
        /// array still calls callBack with a fresh AllUd. The callback runs before this method
        /// returns.
        /// </summary>
        public static void GetUserData(IBsData.Kind[] udKinds, GetAllUd callBack)
        {
            AllUd AllUd = new AllUd();
            for (int i = 0; i < udKinds.Length; i++)
            {
                switch (udKinds[i])
                {
                    case IBsData.Kind.Ud_Achievement:
                        AllUd.Achievements = UserData.Instance.AchievementsValue; break;
                    case IBsData.Kind.Ud_Guardian:
                        AllUd.Guardians = UserData.Instance.GuardiansValue; break;
                    case IBsData.Kind.Ud_Master:
                        AllUd.Master = UserData.Instance.MasterValue; break;
                    case IBsData.Kind.Ud_Map:
                        AllUd.Map = UserData.Instance.MapValue; break;
                    case IBsData.Kind.Ud_Relic:
                        AllUd.Relics = UserData.Instance.RelicsValue; break;
                    case IBsData.Kind.Ud_Storage:
                        AllUd.Storage = UserData.Instance.StorageValue; break;
                }
            }

            callBack(AllUd);
        }
    }
}
