/*
 * Tracks timed buffs as finish times in server data. C.Time.BeginTime serves as a marker for buffs
 * with no finish time. The two Newbi kinds always report that marker and are never stored.
 */
using UnityEngine;
using System;

namespace Melvania
{
	public sealed partial class Ask
	{
		public sealed class Buff
		{
            public static bool IsBuffActive(T.Ud.Server serverUd, T.Master.BuffKind kind)
            {
				DateTime finishTime = GetFinishTime(serverUd, kind);
				// A finish time equal to the marker defers to Ask.User.GetActiveNewbiBuff.
				if (finishTime == C.Time.BeginTime)
					return Ask.User.GetActiveNewbiBuff(serverUd, kind);

				// Active while the finish time is later than DateTime.UtcNow, so stored times are
				// compared as UTC.
				TimeSpan timeSpan = finishTime - DateTime.UtcNow;
				return (timeSpan.TotalSeconds > 0);
			}

			public static int GetLeftActiveTime(T.Ud.Server serverUd, T.Master.BuffKind kind)
			{
				DateTime finishTime = GetFinishTime(serverUd, kind);
				if (finishTime == C.Time.BeginTime)
					return -1; // 무한

				// Seconds left, truncated, with 0 once expired.
				TimeSpan timeSpan = finishTime - DateTime.UtcNow;
				if (timeSpan.TotalSeconds < 0)
					return 0;

				return (int)timeSpan.TotalSeconds;
			}

			public static int GetValue(T.Master.BuffKind kind)
			{
				int index = (int)kind;
				// Out-of-range kinds give 0.
				if (index >= C.Buff.Values.Length || index < 0)
					return 0;

                // The two Newbi kinds are computed from the current stage in UserData.Instance
                // rather than read from C.Buff.Values.
                if (kind == T.Master.BuffKind.NewbiTotalDPSplus)
                {
                    int currentStage = UserData.Instance.MapValue.CurrentStage;
					return C.Buff.NewbiTotalDPSplus(currentStage);

				}
				else if (kind == T.Master.BuffKind.NewbiTAPplus)
				{
					int currentStage = UserData.Instance.MapValue.CurrentStage;
					return C.Buff.NewbiTAPplus(currentStage);
				}

				return C.Buff.Values[index];
			}

			public static DateTime GetFinishTime(T.Ud.Server serverUd, T.Master.BuffKind kind)
            {
				switch (kind)
				{
					case T.Master.BuffKind.NewbiTotalDPSplus:
					case T.Master.BuffKind.NewbiTAPplus:
						return C.Time.BeginTime;
				}

				var time = serverUd.GetBuff((int)kind);
				return time;
			}

            public static void SetFinishTime(T.Ud.Server serverUd, T.Master.BuffKind kind, DateTime time)
            {
                // Newbi kinds are ignored here, so their finish time stays the marker.
                switch (kind)
                {
                    case T.Master.BuffKind.NewbiTotalDPSplus:
                    case T.Master.BuffKind.NewbiTAPplus:
                        return;
                }

                serverUd.SetBuff((int)kind, time);
            }
        }
    }
}
