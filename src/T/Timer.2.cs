/*
 * Enums used by Melvania.Timer. State names what the game is doing, with Default meaning normal
 * play, and Type marks timers that pause outside Default.
 */
namespace T
{
    public sealed class Timer
    {
        public enum State : int
        {
            Default = 0,
            PlayingCutInAnim,
            PlayingWarningAnim,
            PlayingStageDoorAnim,
			PlayingCompleteOrTimeoutAnim,
            OpenTutorial,
            StageChange,
        }

        public enum Type : int
        {
            Default = 0,
            DependanceAnimation,
        }
    }
}
