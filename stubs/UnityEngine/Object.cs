// Part of the stand-in for the Unity engine: the base Object (name, Destroy, Instantiate, the
// "destroyed or missing is false/null" rules) and the bookkeeping of live objects.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        string _name;
        internal bool destroyed;
        internal bool destroyQueued;

        public virtual string name
        {
            get { return _name; }
            set { _name = value; }
        }

        // Like Unity: an object that has been destroyed compares equal to null and converts to false.
        public static implicit operator bool(Object o)
        {
            return !ReferenceEquals(o, null) && !o.destroyed;
        }

        public static bool operator ==(Object a, Object b)
        {
            bool aNull = ReferenceEquals(a, null) || a.destroyed;
            bool bNull = ReferenceEquals(b, null) || b.destroyed;
            if (aNull || bNull) return aNull && bNull;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public override bool Equals(object other)
        {
            return (ReferenceEquals(other, null) || other is Object) && this == (other as Object);
        }

        public override int GetHashCode()
        {
            return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);
        }

        public override string ToString()
        {
            return (name ?? "") + " (" + GetType().FullName + ")";
        }

        // Destroys at the end of the current frame, as Unity does.
        public static void Destroy(Object obj)
        {
            if (ReferenceEquals(obj, null) || obj.destroyed || obj.destroyQueued) return;
            obj.destroyQueued = true;
            EngineLoop.QueueDestroy(obj);
        }

        internal virtual void DestroyNow()
        {
            destroyed = true;
        }

        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject;
            if (go == null && target is Component) go = ((Component)target).gameObject;
            if (go == null) return;
            // Unity only warns for a child object and leaves it unmarked. Here a child, or a
            // component on one, marks the root of its hierarchy instead, so the whole tree is kept
            // across loads.
            Transform root = go.transform;
            while (root.parentField != null) root = root.parentField;
            root.gameObjectField.dontDestroyOnLoad = true;
        }

        public static Object Instantiate(Object original)
        {
            return Cloner.Clone(original);
        }

        public static Object FindObjectOfType(Type type)
        {
            foreach (GameObject go in GameObject.LiveObjects())
            {
                if (!go.activeInHierarchy) continue;
                foreach (Component c in go.components)
                    if (type.IsInstanceOfType(c) && !c.destroyed) return c;
            }
            return null;
        }
    }

    // Copies a GameObject hierarchy (or the hierarchy of a component) the way Instantiate does:
    // components get their fields copied, and references into the copied hierarchy are remapped.
    static class Cloner
    {
        internal static Object Clone(Object original)
        {
            if (ReferenceEquals(original, null) || original.destroyed)
                throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject go = original as GameObject;
            Component comp = original as Component;
            if (go == null && comp != null) go = comp.gameObject;
            if (go == null)
            {
                // Assets (TextAsset, textures, ...) are copied member for member.
                Object copy = (Object)CloneShallow(original);
                // Unlike Unity, whose clone of an object gets "(Clone)" added to its name, an
                // asset copy here keeps the original name. Its reference fields are shared with
                // the original member for member.
                copy.destroyed = false;
                copy.destroyQueued = false;
                return copy;
            }

            Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            List<Component> created = new List<Component>();
            GameObject result;
            if (go.isPlaceholder && go.isAsset)
            {
                // A placeholder prefab (art that is not there) gives a fresh blank object with
                // the prefab's scripts.
                result = new GameObject(go.name + "(Clone)");
                result.isPlaceholder = true;
                map[go] = result;
                map[go.transform] = result.transform;
                if (go.scripts != null) foreach (Type script in go.scripts) result.AddComponent(script);
            }
            else
            {
                result = CopyTree(go, map, created);
                result.name = go.name + "(Clone)";
            }
            foreach (Component c in created) RemapFields(c, map);
            result.AttachNew();
            if (comp != null)
            {
                Object mapped;
                return map.TryGetValue(comp, out mapped) ? mapped : result.GetComponent(comp.GetType());
            }
            return result;
        }

        static GameObject CopyTree(GameObject src, Dictionary<Object, Object> map, List<Component> created)
        {
            GameObject dst = new GameObject(src.name, true);
            dst.isPlaceholder = src.isPlaceholder;
            dst.layer = src.layer;
            // A copy of an asset always starts active here, while Unity gives an instance the
            // prefab's own active state.
            dst.activeSelfField = src.isAsset ? true : src.activeSelfField;
            map[src] = dst;
            Transform st = src.transform, dt = dst.transform;
            dt.localPositionField = st.localPositionField;
            dt.localRotationField = st.localRotationField;
            dt.localScaleField = st.localScaleField;
            map[st] = dt;
            foreach (Component c in src.components)
            {
                if (c is Transform || c.destroyed) continue;
                // A new instance (its own initialisers run) that gets the public fields, as Unity
                // copies the serialised fields of a component.
                Component copy = (Component)Activator.CreateInstance(c.GetType(), true);
                CopyPublicFields(c, copy);
                if (c is Behaviour) ((Behaviour)copy).enabledField = ((Behaviour)c).enabledField;
                copy.gameObjectField = dst;
                dst.components.Add(copy);
                map[c] = copy;
                created.Add(copy);
            }
            foreach (Transform child in st.children.ToArray())
            {
                GameObject childCopy = CopyTree(child.gameObject, map, created);
                childCopy.transform.parentField = dt;
                dt.children.Add(childCopy.transform);
            }
            return dst;
        }

        static readonly MethodInfo memberwiseClone = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);

        static object CloneShallow(object o)
        {
            return memberwiseClone.Invoke(o, null);
        }

        /// <summary>
        /// Only public fields are copied, so a private [SerializeField] field keeps its
        /// initialiser's value, unlike Unity. Arrays and lists get new containers holding the same
        /// elements, and other reference fields stay shared, where Unity deep-copies serialisable
        /// classes.
        /// </summary>
        static void CopyPublicFields(Component from, Component to)
        {
            for (Type t = from.GetType(); t != null && t != typeof(Component); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
                {
                    // Delegates are not serialised: a copy hears nothing the original was wired to.
                    if (f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute), false) || typeof(Delegate).IsAssignableFrom(f.FieldType)) continue;
                    object v = f.GetValue(from);
                    if (v is Array) v = ((Array)v).Clone();
                    else if (v != null && f.FieldType.IsGenericType && f.FieldType.GetGenericTypeDefinition() == typeof(List<>))
                        v = Activator.CreateInstance(f.FieldType, v);
                    f.SetValue(to, v);
                }
            }
        }

        static void RemapFields(Component c, Dictionary<Object, Object> map)
        {
            for (Type t = c.GetType(); t != null && t != typeof(Component); t = t.BaseType)
            {
                if (t.Assembly == typeof(Object).Assembly) continue;
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (!typeof(Object).IsAssignableFrom(f.FieldType) || f.IsInitOnly) continue;
                    object v = f.GetValue(c);
                    Object mapped;
                    if (v != null && map.TryGetValue((Object)v, out mapped)) f.SetValue(c, mapped);
                }
            }
        }
    }
}
