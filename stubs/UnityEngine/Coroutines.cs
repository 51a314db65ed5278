// Stand-in for the Unity engine (UnityEngine): coroutines and the yield instructions they wait on.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction { }

    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current { get { return null; } }
        public bool MoveNext() { return keepWaiting; }
        public virtual void Reset() { }
    }

    public class AsyncOperation : YieldInstruction
    {
        public bool isDone { get; internal set; }
        /// <summary>
        /// Progress jumps from 0 to 1 when isDone is set, with nothing in between; Unity reports
        /// partial progress, and a scene load held back by allowSceneActivation waits at 0.9.
        /// </summary>
        public float progress { get { return isDone ? 1f : 0f; } }
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal bool finished, failed;
        internal object wait;
        internal int waitFrame;
        internal float waitUntil;
        internal List<Coroutine> waiters;
    }

    internal static class Coroutines
    {
        static readonly List<Coroutine> running = new List<Coroutine>();

        internal static void Clear() { foreach (Coroutine c in running) c.finished = true; running.Clear(); }

        internal static Coroutine Start(MonoBehaviour owner, IEnumerator routine)
        {
            var c = new Coroutine { owner = owner, routine = routine };
            running.Add(c);
            Step(c);
            return c;
        }

        internal static void Stop(Coroutine c) { if (c != null && !c.finished) Finish(c); }

        internal static void StopAll(MonoBehaviour owner)
        {
            foreach (Coroutine c in running.ToArray()) if (c.owner == (object)owner) { c.finished = true; running.Remove(c); }
        }

        static void Finish(Coroutine c)
        {
            c.finished = true;
            running.Remove(c);
            if (c.waiters == null) return;
            foreach (Coroutine w in c.waiters) if (!w.finished && w.wait == c) Step(w);
        }

        // A wait that is already over goes on within the frame, in a loop rather than by recursion.
        static void Step(Coroutine c) { while (Advance(c)) { } }

        // One step of the coroutine; true when what it yielded is already over.
        static bool Advance(Coroutine c)
        {
            c.wait = null;
            bool more;
            try { more = c.routine.MoveNext(); }
            catch (Exception e)
            {
                Debug.LogError("COROUTINE ABORTED by an exception in " + c.routine.GetType().FullName + " on '" + c.owner?.name + "': " + e);
                Abort(c);
                return false;
            }
            if (c.finished) return false;
            if (!more) { Finish(c); return false; }
            object y = c.routine.Current;
            c.wait = y;
            c.waitFrame = Time.frameCount;
            if (y is WaitForSeconds w) c.waitUntil = Time.time + w.seconds;
            else if (y is IEnumerator nested)
            {
                var child = new Coroutine { owner = c.owner, routine = nested };
                c.wait = y = child;
                running.Add(child);
                Step(child);
            }
            if (y is Coroutine other)
            {
                if (other.failed) Abort(c);
                else if (other.finished) return true;
                else (other.waiters ?? (other.waiters = new List<Coroutine>())).Add(c);
            }
            return false;
        }

        // An exception ends the coroutine and, as in the engine, every coroutine that waits on it.
        static void Abort(Coroutine c)
        {
            c.finished = c.failed = true;
            running.Remove(c);
            if (c.waiters == null) return;
            foreach (Coroutine w in c.waiters) if (!w.finished && w.wait == c) Abort(w);
        }

        static bool Ready(Coroutine c, bool endOfFrame)
        {
            object y = c.wait;
            if (y is WaitForEndOfFrame) return endOfFrame;
            if (endOfFrame || y is Coroutine || Time.frameCount <= c.waitFrame) return false;
            if (y is WaitForSeconds) return Time.time >= c.waitUntil;
            if (y is AsyncOperation op) return op.isDone;
            return true;
        }

        internal static void Resume(bool endOfFrame)
        {
            foreach (Coroutine c in running.ToArray())
                if (!c.finished && Ready(c, endOfFrame)) Step(c);
        }
    }
}
