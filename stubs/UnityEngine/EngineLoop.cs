// Part of the stand-in for the Unity engine: the frame loop, scenes and Time.
//
// Host API (what the Unity player would do):
//   SceneRegistry.Register("Login", () => { ...create GameObjects, AddComponent... });
//   Application.persistentDataPath = "/some/folder";   // where PlayerPrefs and the game's files go
//   Application.LoadLevel("Login");
//   while (!EngineLoop.HasQuit) EngineLoop.Step(1f / 30f);
// EngineLoop.Step(dt) runs one frame: pending level load, Start, FixedUpdate (in steps of
// Time.fixedDeltaTime), Update, coroutines, LateUpdate, end-of-frame coroutines, the
// destroys of the frame and a level load asked for during it.
// EngineLoop.SendApplicationPause/Quit send the application messages (a pause with the focus's;
// a behaviour gets the focus once after its Start too);
// EngineLoop.Reset() (for tests) destroys every object and clears scenes, time, keys and cached state.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;

namespace UnityEngine
{
    public static class EngineLoop
    {
        internal static readonly List<GameObject> live = new List<GameObject>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<MonoBehaviour> pendingStart = new List<MonoBehaviour>();
        static readonly List<Object> destroyQueue = new List<Object>();
        static bool building;
        static string pendingLevel;
        static float fixedAccumulator;
        internal static bool quitRequested;

        // True once the application has quit (Application.Quit or EngineLoop.Quit).
        public static bool HasQuit { get; private set; }

        public static void Step(float deltaSeconds)
        {
            if (HasQuit) return;
            LoadPendingLevel();
            Time.BeginFrame(deltaSeconds);
            RunPendingStarts();

            fixedAccumulator += Time.deltaTime;
            while (Time.fixedDeltaTime > 0f && fixedAccumulator >= Time.fixedDeltaTime)
            {
                fixedAccumulator -= Time.fixedDeltaTime;
                Time.inFixedStep = true;
                try { SendToAll("FixedUpdate", null, true); }
                finally { Time.inFixedStep = false; }
            }

            RunPendingStarts();
            SendToAll("Update", null, true);
            foreach (Coroutine c in coroutines.ToArray())
                if (c.Ready(0) && c.owner) c.Advance();
            SendToAll("LateUpdate", null, true);
            foreach (Coroutine c in coroutines.ToArray())
                if (c.Ready(1) && c.owner) c.Advance();

            DestroyQueued();
            LoadPendingLevel();
            if (quitRequested) Quit();
        }

        // As on a phone, the app loses focus before it pauses and gains it after it resumes.
        public static void SendApplicationPause(bool paused)
        {
            if (paused) SendToAll("OnApplicationFocus", false, false);
            SendToAll("OnApplicationPause", paused, false);
            if (!paused) SendToAll("OnApplicationFocus", true, false);
        }

        // OnApplicationQuit to every live behaviour, saves PlayerPrefs, then destroys everything.
        public static void Quit()
        {
            if (HasQuit) return;
            SendToAll("OnApplicationQuit", null, false);
            PlayerPrefs.Save();
            foreach (GameObject go in live.ToArray())
                if (go.transform.parentField == null) go.DestroyNow();
            HasQuit = true;
        }

        // For tests: destroys every object and forgets scenes, coroutines, time, cached prefs and
        // resources, so the next test starts as a fresh player.
        public static void Reset()
        {
            foreach (GameObject go in live.ToArray())
                if (!go.destroyed && go.transform.parentField == null) go.DestroyNow();
            live.Clear();
            coroutines.Clear();
            pendingStart.Clear();
            destroyQueue.Clear();
            pendingLevel = null;
            building = false;
            fixedAccumulator = 0f;
            quitRequested = false;
            HasQuit = false;
            Application.loadedLevelName = null;
            SceneRegistry.Clear();
            Time.Reset();
            Input.Reset();
            PlayerPrefs.DropCache();
            Resources.ClearCache();
        }

        static void SendToAll(string message, object arg, bool startedOnly)
        {
            foreach (GameObject go in live.ToArray())
            {
                if (go.destroyed || !go.activeInHierarchy) continue;
                foreach (Component c in go.components.ToArray())
                {
                    MonoBehaviour mb = c as MonoBehaviour;
                    if (mb == null || mb.destroyed || !mb.enabled || (startedOnly && !mb.started)) continue;
                    if (!go.activeInHierarchy) break;
                    Messages.Send(mb, message, arg);
                }
            }
        }

        static void RunPendingStarts()
        {
            while (true)
            {
                MonoBehaviour next = null;
                foreach (MonoBehaviour mb in pendingStart)
                    if (mb.destroyed || mb.isActiveAndEnabled) { next = mb; break; }
                if (next == null) return;
                pendingStart.Remove(next);
                if (next.destroyed || next.started) continue;
                next.started = true;
                IEnumerator routine = Messages.Send(next, "Start", null) as IEnumerator;
                if (routine != null && next.isActiveAndEnabled) next.StartCoroutineNamed(routine, "Start");
                // As the engine does, a behaviour hears the app's focus once it has started.
                if (!next.destroyed) Messages.Send(next, "OnApplicationFocus", true);
            }
        }

        internal static void QueueDestroy(Object obj)
        {
            destroyQueue.Add(obj);
        }

        static void DestroyQueued()
        {
            while (destroyQueue.Count > 0)
            {
                Object obj = destroyQueue[0];
                destroyQueue.RemoveAt(0);
                obj.destroyQueued = false;
                if (!obj.destroyed) obj.DestroyNow();
            }
        }

        // Wakes, enables or disables the behaviours below root after its activation changed.
        internal static void RefreshActivation(GameObject root)
        {
            if (building || !root.attached) return;
            foreach (GameObject go in root.Subtree())
            {
                if (go.destroyed || !go.attached) continue;
                foreach (Component c in go.components.ToArray())
                {
                    Behaviour b = c as Behaviour;
                    if (b != null) RefreshCore(b);
                }
                if (!go.activeInHierarchy)
                    foreach (Coroutine co in coroutines.ToArray())
                        if (co.owner != null && co.owner.gameObjectField == go) co.Stop();
            }
        }

        internal static void RefreshBehaviour(Behaviour b)
        {
            if (building || b.gameObjectField == null || !b.gameObjectField.attached) return;
            RefreshCore(b);
        }

        static void RefreshCore(Behaviour b)
        {
            if (b.destroyed) return;
            MonoBehaviour mb = b as MonoBehaviour;
            if (b.gameObjectField.activeInHierarchy && !b.awoken)
            {
                b.awoken = true;
                if (mb != null) Messages.Send(mb, "Awake", null);
                if (b.destroyed) return;
            }
            bool should = b.isActiveAndEnabled;
            if (should && !b.enabledState)
            {
                b.enabledState = true;
                if (mb != null)
                {
                    if (!mb.started && !pendingStart.Contains(mb)) pendingStart.Add(mb);
                    Messages.Send(mb, "OnEnable", null);
                }
            }
            else if (!should && b.enabledState)
            {
                b.enabledState = false;
                if (mb != null) Messages.Send(mb, "OnDisable", null);
            }
        }

        internal static void DisableForDestroy(Behaviour b)
        {
            if (!b.enabledState) return;
            b.enabledState = false;
            if (b is MonoBehaviour) Messages.Send((MonoBehaviour)b, "OnDisable", null);
        }

        internal static void CallDestroyMessage(MonoBehaviour mb)
        {
            if (mb.awoken) Messages.Send(mb, "OnDestroy", null);
            mb.StopAllCoroutines();
            pendingStart.Remove(mb);
        }

        internal static void RequestLevel(string name)
        {
            pendingLevel = name;
        }

        static void LoadPendingLevel()
        {
            if (pendingLevel == null) return;
            string name = pendingLevel;
            pendingLevel = null;
            Action build = SceneRegistry.Get(name);
            if (build == null)
            {
                Debug.LogError("Level '" + name + "' couldn't be loaded because it has not been registered (SceneRegistry.Register).");
                return;
            }
            DestroyQueued();
            foreach (GameObject go in live.ToArray())
                if (!go.destroyed && go.transform.parentField == null && !go.dontDestroyOnLoad) go.DestroyNow();
            Application.loadedLevelName = name;
            // Objects made while the scene is built wake together afterwards, so the build can set
            // their fields first, like a scene file.
            building = true;
            try { build(); }
            catch (Exception e) { Debug.LogException(e); }
            finally { building = false; }
            foreach (GameObject go in live.ToArray())
                if (!go.destroyed && go.transform.parentField == null) RefreshActivation(go);
        }
    }

    // The scenes the host offers to Application.LoadLevel, by name.
    public static class SceneRegistry
    {
        static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();

        public static void Register(string name, Action build)
        {
            scenes[name] = build;
        }

        internal static Action Get(string name)
        {
            Action build;
            return name != null && scenes.TryGetValue(name, out build) ? build : null;
        }

        internal static void Clear()
        {
            scenes.Clear();
        }
    }

    public static class Time
    {
        static float _deltaTime, _time;
        static int _frameCount;
        static readonly Stopwatch clock = Stopwatch.StartNew();
        internal static bool inFixedStep;

        public static float fixedDeltaTime = 0.02f;

        // Inside FixedUpdate this is fixedDeltaTime, as in Unity.
        public static float deltaTime { get { return inFixedStep ? fixedDeltaTime : _deltaTime; } }
        public static float time { get { return _time; } }
        public static int frameCount { get { return _frameCount; } }
        public static float realtimeSinceStartup { get { return (float)clock.Elapsed.TotalSeconds; } }

        internal static void BeginFrame(float dt)
        {
            _frameCount++;
            _deltaTime = dt;
            _time += dt;
        }

        internal static void Reset()
        {
            _deltaTime = _time = 0f;
            _frameCount = 0;
            fixedDeltaTime = 0.02f;
            inFixedStep = false;
        }
    }
}
