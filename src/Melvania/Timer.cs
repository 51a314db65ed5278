/*
 * Keeps a global timer state that pauses animation-dependent delta time while any special state is
 * active, and computes daily reset moments in UTC. The state is a public static field, so SetState
 * and direct writes both take effect at once.
 */
using System;
using UnityEngine;


namespace Melvania
{
    public sealed class Timer
    {
        public static T.Timer.State gState = T.Timer.State.Default;

        public static T.Timer.State GetState()
        {
            return gState;
        }

        public static void SetState(T.Timer.State state)
        {
            gState = state;
        }

        //2162 : 연출모드 타임
        /// <summary>
        /// Time.DeltaTIme을 Type에 따라 달리준다.
        /// *GameTime과의 관계 : Time.TimeScale를 사용하므로 서로 영향을 가진다.
        /// Ex ) Type.DependanceAnimation참조, TimeScale가 0 (콤보를 5타 이상 때리지 못하는 상태에서, 보스 연출중일 때 이펙트 지속 시간을 보정)
        /// </summary>
        public static float DeltaTime(T.Timer.Type type)
        {
            // Only DependanceAnimation timers stop: any state other than Default gives them 0,
            // while Default-type timers always get Time.deltaTime.
            if (gState != T.Timer.State.Default && type == T.Timer.Type.DependanceAnimation)
                return 0f;

            return Time.deltaTime;
        }

        //2436 : 광고 초기화 시간 
        public static DateTime AdsResetTime()
        {
            // Next UTC midnight: at 10:30 UTC today it returns tomorrow 00:00 UTC.
            DateTime ltResetTime = DateTime.UtcNow.Date.AddDays(1);
            return ltResetTime;
        }

        //2436 : 보상 초기화 시간
        public static DateTime ResetTime()
        {
            DateTime ltResetTime;
            // Picks today's or tomorrow's 15:00 UTC by hour: at 09:00 UTC it returns today 15:00,
            // at 18:00 UTC tomorrow 15:00.
            if (DateTime.UtcNow.Hour < 15)
            {
                ltResetTime = DateTime.UtcNow.Date.AddHours(15);             //오늘 UTC 15:00:00
            }
            else
            {
                ltResetTime = AdsResetTime().AddHours(15);  //내일 UTC 15:00:00
            }
            return ltResetTime;
        }
    }
}
