// Stand-in for the HOTween plug-in: a timeline of intervals and callbacks. Once played it runs on
// the frame time: each callback fires when the intervals before it have passed.
using System.Collections.Generic;
using Holoville.HOTween.Core;
using UnityEngine;

namespace Holoville.HOTween
{
    public class Sequence
    {
        class Step
        {
            public float interval;
            public TweenDelegate.TweenCallback callback;
            public GameObject target;
            public string method;
            public object[] args;
        }

        readonly List<Step> steps = new List<Step>();
        int next;
        float waited;
        bool playing;

        public bool isComplete { get; private set; }
        bool destroyed;

        public void AppendInterval(float duration)
        {
            steps.Add(new Step { interval = duration });
        }

        public void AppendCallback(TweenDelegate.TweenCallback callback)
        {
            steps.Add(new Step { callback = callback });
        }

        // Calls the named method on the target object (as SendMessage does) with the parameter.
        public void AppendCallback(GameObject target, string methodName, params object[] parms)
        {
            steps.Add(new Step { target = target, method = methodName, args = parms });
        }

        public void Play()
        {
            if (destroyed || isComplete) return;
            playing = true;
            HOTween.Add(this);
            Advance(0f);
        }

        public void Kill()
        {
            destroyed = true;
            playing = false;
            HOTween.Remove(this);
        }

        // Whether a callback of this sequence belongs to the object (or its game object).
        internal bool UsesTarget(object target)
        {
            Component comp = target as Component;
            GameObject go = comp != null ? comp.gameObject : target as GameObject;
            foreach (Step s in steps)
            {
                if (s.callback != null && ReferenceEquals(s.callback.Target, target)) return true;
                if (s.target != null && go != null && ReferenceEquals(s.target, go)) return true;
            }
            return false;
        }

        // Moves the timeline on by dt seconds; true while it still has steps to run.
        internal bool Advance(float dt)
        {
            if (!playing) return !destroyed && !isComplete;
            waited += dt;
            while (next < steps.Count && !destroyed)
            {
                Step s = steps[next];
                if (s.interval > 0f)
                {
                    if (waited < s.interval) return true;
                    waited -= s.interval;
                }
                next++;
                if (s.callback != null) s.callback();
                else if (s.target != null)
                {
                    object arg = s.args != null && s.args.Length > 0 ? s.args[0] : null;
                    s.target.SendMessage(s.method, arg, SendMessageOptions.DontRequireReceiver);
                }
            }
            if (!destroyed)
            {
                isComplete = true;
                playing = false;
            }
            return false;
        }
    }
}
