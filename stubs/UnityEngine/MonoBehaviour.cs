// Part of the stand-in for the Unity engine: MonoBehaviour (coroutines) and the lookup of
// message methods (Awake, Start, Update, OnApplicationPause, ...) by name, public or private.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return StartCoroutineNamed(routine, null);
        }

        public Coroutine StartCoroutine(string methodName)
        {
            MethodInfo m = Messages.Find(GetType(), methodName, false);
            if (m == null || !typeof(IEnumerator).IsAssignableFrom(m.ReturnType))
            {
                Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
                return null;
            }
            IEnumerator routine = (IEnumerator)Messages.Call(this, m, null);
            return routine == null ? null : StartCoroutineNamed(routine, methodName);
        }

        internal Coroutine StartCoroutineNamed(IEnumerator routine, string methodName)
        {
            if (routine == null) throw new NullReferenceException("routine is null");
            if (gameObjectField == null || destroyed || !gameObjectField.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
                return null;
            }
            Coroutine c = new Coroutine(this, routine, methodName);
            EngineLoop.coroutines.Add(c);
            c.Advance();
            return c;
        }

        public void StopCoroutine(string methodName)
        {
            foreach (Coroutine c in EngineLoop.coroutines.ToArray())
                if (c.owner == this && c.methodName == methodName) c.Stop();
        }

        public void StopCoroutine(Coroutine routine)
        {
            if (routine != null && routine.owner == this) routine.Stop();
        }

        public void StopAllCoroutines()
        {
            foreach (Coroutine c in EngineLoop.coroutines.ToArray())
                if (c.owner == this) c.Stop();
        }
    }

    // Finds and calls the message methods of behaviours: the most derived declaration wins,
    // private or public, as Unity does.
    static class Messages
    {
        static readonly ConcurrentDictionary<string, MethodInfo> cache = new ConcurrentDictionary<string, MethodInfo>();

        // withArg: a method taking one argument is preferred, one taking none accepted; otherwise
        // only a method taking none.
        internal static MethodInfo Find(Type type, string name, bool withArg)
        {
            return cache.GetOrAdd(type.AssemblyQualifiedName + "|" + name + "|" + withArg, delegate
            {
                for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                {
                    MethodInfo none = null, one = null;
                    foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        if (m.Name != name || m.IsGenericMethodDefinition) continue;
                        int count = m.GetParameters().Length;
                        if (count == 0) none = m;
                        else if (count == 1) one = m;
                    }
                    MethodInfo found = withArg ? (one ?? none) : none;
                    if (found != null) return found;
                }
                return null;
            });
        }

        internal static object Call(MonoBehaviour target, MethodInfo m, object[] args)
        {
            int count = m.GetParameters().Length;
            if (count == 0) args = null;
            else if (args == null || args.Length != count) args = new object[count];
            try
            {
                return m.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException ?? e);
            }
            catch (ArgumentException e)
            {
                Debug.LogException(e);
            }
            return null;
        }

        // Sends a lifecycle message if the behaviour declares it; returns what the method returned.
        internal static object Send(MonoBehaviour target, string name, object arg)
        {
            MethodInfo m = Find(target.GetType(), name, arg != null);
            if (m == null) return null;
            return Call(target, m, new object[] { arg });
        }
    }
}
