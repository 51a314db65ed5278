/*
 * Enumerations for Melvania.Timer: Type selects how DeltaTime treats a caller, and State is the
 * global mode that pauses DependanceAnimation timers.
 */
using System;


namespace T
{
    public sealed class Timer
    {
        /// <summary>
        /// 2162 : 연출모드 타임
        /// </summary>
        public enum Type : int
        {
            Default = 0,
            DependanceAnimation,
        }

        public enum State
        {
            Default,
            PlayingCutInAnim,
            PlayingWarningAnim,
            PlayingStageDoorAnim,
            PlayingCompleteOrTimeoutAnim,
            OpenTutorial,     //튜토리얼 기간동안 타이머 교체하여 동작 중지
            StageChange,
            Ready = Default,
        }
    }
}
