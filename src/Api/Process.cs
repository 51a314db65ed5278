/*
 * Named signals between coroutines. SendSignal raises a signal and Wait.Signal waits for it. A
 * signal stays raised until a waiter sees it, so one sent before its wait is not lost. Every waiter
 * that looks in the frame the signal is first seen passes too; UpdateAtLastFrame, run at the end of
 * each frame, ends that frame's signals.
 */
using System.Collections.Generic;

namespace Api
{
    public sealed class Process
    {
        private static readonly HashSet<string> gRaised = new HashSet<string>();
        private static readonly HashSet<string> gSeenThisFrame = new HashSet<string>();

        public static void SendSignal(string signal)
        {
            gRaised.Add(signal);
        }

        /// <summary>
        /// The ready signal of a component type, the one Wait.Signal&lt;Ty&gt; waits for.
        /// </summary>
        public static void SendSignal<Ty>()
        {
            SendSignal(Utl.String.ScriptInitComplete(typeof(Ty)));
        }

        /// <summary>
        /// The ready signal of the sender's runtime type.
        /// </summary>
        public static void SendSignal(object sender)
        {
            SendSignal(Utl.String.ScriptInitComplete(sender.GetType()));
        }

        /// <summary>
        /// True when the signal is raised; the first look takes it down for later frames.
        /// </summary>
        public static bool ReceiveSignal(string signal)
        {
            if (gRaised.Remove(signal))
            {
                gSeenThisFrame.Add(signal);
                return true;
            }
            return gSeenThisFrame.Contains(signal);
        }

        public static void UpdateAtLastFrame()
        {
            gSeenThisFrame.Clear();
        }
    }
}
