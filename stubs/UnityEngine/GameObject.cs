// Part of the stand-in for the Unity engine: GameObject (components, activation, Find, messages).
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public enum SendMessageOptions { RequireReceiver = 0, DontRequireReceiver = 1 }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool activeSelfField = true;
        internal bool isPlaceholder;      // stands for a prefab/art that has no file: components asked of it are added blank, fields filled (PrefabFill)
        internal bool isAsset;            // a template returned by Resources.Load: never in a scene, never active
        internal List<Type> scripts;      // of a placeholder prefab: the scripts its instances carry (PrefabScripts)
        internal bool dontDestroyOnLoad;
        internal bool attached;           // in the live object list
        readonly Transform _transform;

        public int layer;

        public GameObject() : this("New Game Object") { }

        public GameObject(string name) : this(name, true)
        {
            AttachNew();
        }

        internal GameObject(string name, bool detached)
        {
            this.name = name;
            _transform = new Transform();
            _transform.gameObjectField = this;
            components.Add(_transform);
        }

        public Transform transform { get { return _transform; } }
        public GameObject gameObject { get { return this; } }
        public bool activeSelf { get { return activeSelfField; } }

        public bool activeInHierarchy
        {
            get
            {
                if (destroyed || isAsset) return false;
                for (Transform t = _transform; t != null; t = t.parentField)
                    if (!t.gameObjectField.activeSelfField) return false;
                return true;
            }
        }

        // Adds this object and its subtree to the live objects and wakes its behaviours.
        internal void AttachNew()
        {
            foreach (GameObject go in Subtree())
            {
                if (go.attached || go.isAsset) continue;
                go.attached = true;
                EngineLoop.live.Add(go);
            }
            EngineLoop.RefreshActivation(this);
        }

        internal List<GameObject> Subtree()
        {
            List<GameObject> list = new List<GameObject>();
            CollectSubtree(this, list);
            return list;
        }

        static void CollectSubtree(GameObject go, List<GameObject> list)
        {
            list.Add(go);
            foreach (Transform c in go._transform.children.ToArray()) CollectSubtree(c.gameObjectField, list);
        }

        public void SetActive(bool value)
        {
            if (activeSelfField == value) return;
            activeSelfField = value;
            EngineLoop.RefreshActivation(this);
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type type)
        {
            // Only the first type named by each RequireComponent is added here, while Unity's
            // RequireComponent can name up to three types and adds every missing one before the
            // new component.
            foreach (RequireComponent req in type.GetCustomAttributes(typeof(RequireComponent), true))
                if (req.m_Type0 != null && GetComponent(req.m_Type0) == null) AddComponent(req.m_Type0);
            Component c = (Component)Activator.CreateInstance(type, true);
            c.gameObjectField = this;
            components.Add(c);
            if (isPlaceholder) PrefabFill.Fill(c);
            if (c is Behaviour) EngineLoop.RefreshBehaviour((Behaviour)c);
            return c;
        }

        public T GetComponent<T>()
        {
            return (T)(object)GetComponent(typeof(T));
        }

        public Component GetComponent(Type type)
        {
            foreach (Component c in components)
                if (!c.destroyed && type.IsInstanceOfType(c)) return c;
            // On a placeholder object, a missing component is created and returned below, unlike
            // Unity, where GetComponent never adds a component and simply gives null.
            if (!isPlaceholder || !typeof(Component).IsAssignableFrom(type)) return null;
            Type script = PrefabFill.ScriptFor(this, type);
            return script == null ? null : AddComponent(script);
        }

        public T[] GetComponents<T>()
        {
            List<T> found = new List<T>();
            foreach (Component c in components)
                if (!c.destroyed && c is T) found.Add((T)(object)c);
            return found.ToArray();
        }

        public T GetComponentInChildren<T>()
        {
            foreach (GameObject go in Subtree())
            {
                if (!go.activeInHierarchy && !go.isAsset) continue;
                foreach (Component c in go.components)
                    if (!c.destroyed && c is T) return (T)(object)c;
            }
            // When nothing in the subtree matches, a placeholder object falls back to
            // GetComponent, which adds the component to this object; in Unity,
            // GetComponentInChildren never adds a component.
            if (isPlaceholder) return GetComponent<T>();
            return default(T);
        }

        public T[] GetComponentsInChildren<T>()
        {
            return GetComponentsInChildren<T>(false);
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            List<T> found = new List<T>();
            foreach (GameObject go in Subtree())
            {
                if (!includeInactive && !go.activeInHierarchy && !go.isAsset) continue;
                foreach (Component c in go.components)
                    if (!c.destroyed && c is T) found.Add((T)(object)c);
            }
            return found.ToArray();
        }

        public void SendMessage(string methodName, SendMessageOptions options)
        {
            SendMessage(methodName, null, options);
        }

        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            // As in Unity, an inactive object gets no message.
            bool received = activeInHierarchy && Deliver(this, methodName, value);
            if (!received && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }

        public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options)
        {
            bool received = false;
            foreach (GameObject go in Subtree())
                if (go.activeInHierarchy) received |= Deliver(go, methodName, parameter);
            if (!received && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("BroadcastMessage " + methodName + " has no receiver!");
        }

        static bool Deliver(GameObject go, string methodName, object value)
        {
            bool received = false;
            foreach (Component c in go.components.ToArray())
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb == null || mb.destroyed) continue;
                MethodInfo m = Messages.Find(mb.GetType(), methodName, true);
                if (m == null) continue;
                received = true;
                Messages.Call(mb, m, m.GetParameters().Length == 0 ? null : new object[] { value });
            }
            return received;
        }

        // Finds an active object by name ("/Name": a root object only).
        public static GameObject Find(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            bool rooted = name.StartsWith("/");
            // Only slashes at the ends are stripped, so a name such as "Parent/Child" is compared
            // as one whole name, unlike Unity, where a '/' inside the name walks the hierarchy
            // like a path.
            string wanted = name.Trim('/');
            foreach (GameObject go in LiveObjects())
            {
                if (go.name != wanted || !go.activeInHierarchy) continue;
                if (rooted && go._transform.parentField != null) continue;
                return go;
            }
            return null;
        }

        internal static GameObject[] LiveObjects()
        {
            return EngineLoop.live.ToArray();
        }

        internal override void DestroyNow()
        {
            if (destroyed) return;
            List<GameObject> tree = Subtree();
            // OnDisable for the enabled behaviours, then OnDestroy for those that woke.
            foreach (GameObject go in tree)
                foreach (Component c in go.components.ToArray())
                    if (c is Behaviour) EngineLoop.DisableForDestroy((Behaviour)c);
            foreach (GameObject go in tree)
                foreach (Component c in go.components.ToArray())
                    if (c is MonoBehaviour) EngineLoop.CallDestroyMessage((MonoBehaviour)c);
            if (_transform.parentField != null)
            {
                _transform.parentField.children.Remove(_transform);
                _transform.parentField = null;
            }
            foreach (GameObject go in tree)
            {
                foreach (Component c in go.components) c.destroyed = true;
                go.destroyed = true;
                go.attached = false;
                EngineLoop.live.Remove(go);
            }
        }
    }
}
