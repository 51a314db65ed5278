/*
 * Holds one process-wide System.Random in gRandom for callers to share, alongside two static
 * queries on server user data and guardian order.
 */
using T.Ud;
using T.Db.Server;
using T.DbContext;
using T.Server;
using T;

namespace Api.Server
{
    public sealed class Logic
    {
        public Logic()  { }

        public static System.Random gRandom = new System.Random();

        public static long GetRewardGold(T.Ud.Server serverUd, int curStage)
        {
            return 0;
        }

        public static int GetNewGuardianBossOrderIndex(int currentGuardianOrderIndex)
        {
            return 0;
        }

    }
}
