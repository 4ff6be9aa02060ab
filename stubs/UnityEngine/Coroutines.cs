// Part of the stand-in for the Unity engine: coroutines and what they can wait on.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class YieldInstruction
    {
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction
    {
    }

    // A running coroutine. It steps its IEnumerator once per frame, or when what it yielded is
    // ready: null (next frame), WaitForSeconds (game time), WaitForEndOfFrame, WWW (done),
    // another Coroutine or a nested IEnumerator (finished).
    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour owner;
        internal readonly IEnumerator routine;
        internal readonly string methodName;
        internal bool done;
        object waitFor;
        float resumeAt;
        int lastFrame = -1;
        readonly List<Coroutine> waiters = new List<Coroutine>();

        internal Coroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            this.owner = owner;
            this.routine = routine;
            this.methodName = methodName;
        }

        internal void Advance()
        {
            if (done) return;
            lastFrame = Time.frameCount;
            bool more;
            try
            {
                more = routine.MoveNext();
            }
            catch (Exception e)
            {
                Debug.LogException(e);
                more = false;
            }
            if (done) return; // stopped from inside its own step
            if (!more)
            {
                Finish();
                return;
            }
            waitFor = routine.Current;
            WaitForSeconds w = waitFor as WaitForSeconds;
            if (w != null) resumeAt = Time.time + w.seconds;
            IEnumerator nested = waitFor as IEnumerator;
            if (nested != null) waitFor = owner.StartCoroutineNamed(nested, null);
            Coroutine child = waitFor as Coroutine;
            if (child != null && !child.done) child.waiters.Add(this);
        }

        // phase: 0 = after Update, 1 = end of frame.
        internal bool Ready(int phase)
        {
            if (done) return false;
            if (waitFor is WaitForEndOfFrame) return phase == 1;
            if (phase != 0 || lastFrame == Time.frameCount) return false;
            if (waitFor == null) return true;
            if (waitFor is WaitForSeconds) return Time.time >= resumeAt;
            if (waitFor is Coroutine) return ((Coroutine)waitFor).done;
            if (waitFor is WWW) return ((WWW)waitFor).isDone;
            return true;
        }

        void Finish()
        {
            done = true;
            EngineLoop.coroutines.Remove(this);
            // Whoever waited on this coroutine goes on at once, as in Unity.
            foreach (Coroutine w in waiters.ToArray())
                if (!w.done && w.waitFor == this) w.Advance();
            waiters.Clear();
        }

        internal void Stop()
        {
            done = true;
            EngineLoop.coroutines.Remove(this);
        }
    }
}
