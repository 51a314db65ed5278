/*
 * Holds a minimum and a maximum wait time as floats, both 0.1 by default; the two-argument
 * constructor stores them as passed and does not reorder them.
 */
using System.Security.Cryptography;
using CodeStage.AntiCheat.ObscuredTypes;
using T;

namespace T.Packet
{
    public sealed class LocalWaitTimeRange
    {
        public float MinTime;
        public float MaxTime;

        public LocalWaitTimeRange()
        {
            MinTime = 0.1f;
            MaxTime = 0.1f;
        }
        public LocalWaitTimeRange(float minTime, float maxTime)
        {
            MinTime = minTime;
            MaxTime = maxTime;
        }
    }
}
