// Stand-in for the HOTween plug-in: runs the playing sequences each frame (through a hidden
// object it creates) and kills them by owner.
using System.Collections.Generic;
using UnityEngine;

namespace Holoville.HOTween
{
    public class HOTween : MonoBehaviour
    {
        static readonly List<Sequence> running = new List<Sequence>();
        static HOTween driver;

        internal static void Add(Sequence s)
        {
            if (!running.Contains(s)) running.Add(s);
            if (driver == null)
            {
                GameObject go = new GameObject("HOTween");
                driver = go.AddComponent<HOTween>();
                DontDestroyOnLoad(go);
            }
        }

        internal static void Remove(Sequence s)
        {
            running.Remove(s);
        }

        // Kills every sequence with a callback on the target; returns how many.
        public static int Kill(object target)
        {
            int count = 0;
            foreach (Sequence s in running.ToArray())
            {
                if (s.UsesTarget(target))
                {
                    s.Kill();
                    count++;
                }
            }
            return count;
        }

        void Update()
        {
            float dt = Time.deltaTime;
            foreach (Sequence s in running.ToArray())
            {
                if (!s.Advance(dt)) running.Remove(s);
            }
        }
    }
}
