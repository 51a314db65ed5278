using System;
using T;
using T.Ud;
#if SERVER
using Microsoft.EntityFrameworkCore;
#endif

namespace Api.Server
{
    public sealed class Logic
    {
        public static Random gRandom = new Random();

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
