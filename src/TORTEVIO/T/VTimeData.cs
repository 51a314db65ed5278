/*
 * Holds the shared time state and time-zone list that Time.D exposes. TimeInnerData carries no
 * fields.
 */
using System;
using System.Collections.Generic;
using TORTEVIO.K;

namespace TORTEVIO.T
{
    /// <summary>
    /// 시간 데이터
    /// </summary>
    [Serializable]
    public class TimeData
    {
        public TimeState            State;
        public List<TimeZoneInfo>   TimeZoneInfos = new List<TimeZoneInfo>();
    }

    /// <summary>
    /// 시간 내부 데이터
    /// </summary>
    public class TimeInnerData
    {
    }
}
