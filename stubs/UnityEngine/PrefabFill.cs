// Part of the stand-in for the Unity engine: what a placeholder prefab (art that has no file) holds.
// A prefab carries its script under its own name, or the scripts the host registers for its path
// where the name is another (PrefabScripts.Register("UI/CanvasHUD", typeof(StarterPackUIManager))):
// an instance of a placeholder gets these when it is made, as a prefab's instance does. Any other
// component asked of a placeholder is added blank; when the placeholder's name (less "(Clone)")
// names a class derived from the type asked, that class is the one added.
// In Unity a prefab fills a component's serialised fields with the prefab's own objects. Here a
// component added to a placeholder (or to a clone or child of one) gets each of its public fields
// that is still null filled before its Awake, as the prefab's deserialisation would:
// - a GameObject, Transform or concrete Component field gets a new blank placeholder child named
//   after the field, carrying that component (whose own fields are filled the same way);
// - a null array or List<> of those gets ArrayCount such children, named field[0], field[1], ...
//   The callers that index these lists do so by a fixed layout of three at most (ClanSettingsPanel
//   .tabs[0..2] are its general, flag and recruit tabs; TabPanel indexes tabButtons and tabPanels
//   in step from 0), so three serve every caller.
// Other fields (values, delegates, abstract or interface types) keep their defaults, and so does a
// field whose type is being filled further up (a cycle). Objects built by code are no placeholders
// and keep their nulls, as in Unity.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    // The scripts that the prefab at a path carries, where its name is not its script's name.
    public static class PrefabScripts
    {
        static readonly Dictionary<string, Type[]> registered = new Dictionary<string, Type[]>();

        public static void Register(string path, params Type[] scripts)
        {
            registered[path] = scripts;
        }

        // The registered scripts of path, then the MonoBehaviour named name if there is one.
        internal static List<Type> For(string path, string name)
        {
            Type[] found;
            List<Type> scripts = new List<Type>(registered.TryGetValue(path, out found) ? found : new Type[0]);
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type named = name.Length == 0 ? null : a.GetType(name);
                if (named != null && typeof(MonoBehaviour).IsAssignableFrom(named) && !named.IsAbstract && !scripts.Contains(named))
                    scripts.Add(named);
            }
            return scripts;
        }
    }

    static class PrefabFill
    {
        internal const int ArrayCount = 3;
        static readonly List<Type> filling = new List<Type>();

        internal static void Fill(Component c)
        {
            Type type = c.GetType();
            filling.Add(type);
            try
            {
                for (Type t = type; t != null && t.Assembly != typeof(Object).Assembly; t = t.BaseType)
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
                    {
                        if (f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute), false) || f.GetValue(c) != null) continue;
                        Type ft = f.FieldType;
                        if (Fillable(ft))
                            f.SetValue(c, Child(c.gameObjectField, f.Name, ft));
                        else if (ft.IsArray && ft.GetArrayRank() == 1 && Fillable(ft.GetElementType()))
                        {
                            Array items = Array.CreateInstance(ft.GetElementType(), ArrayCount);
                            for (int i = 0; i < ArrayCount; i++)
                                items.SetValue(Child(c.gameObjectField, f.Name + "[" + i + "]", ft.GetElementType()), i);
                            f.SetValue(c, items);
                        }
                        else if (ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>) && Fillable(ft.GetGenericArguments()[0]))
                        {
                            IList items = (IList)Activator.CreateInstance(ft);
                            for (int i = 0; i < ArrayCount; i++)
                                items.Add(Child(c.gameObjectField, f.Name + "[" + i + "]", ft.GetGenericArguments()[0]));
                            f.SetValue(c, items);
                        }
                    }
            }
            finally
            {
                filling.RemoveAt(filling.Count - 1);
            }
        }

        // The component type a placeholder hands for a missing one of type (null: none can be made).
        internal static Type ScriptFor(GameObject placeholder, Type type)
        {
            string name = placeholder.name == null ? "" : placeholder.name.Replace("(Clone)", "");
            Type named = name.Length == 0 ? null : type.Assembly.GetType(name);
            if (named != null && type.IsAssignableFrom(named) && !named.IsAbstract) return named;
            return type.IsAbstract ? null : type;
        }

        static bool Fillable(Type t)
        {
            if (t == typeof(GameObject) || t == typeof(Transform)) return true;
            return typeof(Component).IsAssignableFrom(t) && !t.IsAbstract && !t.ContainsGenericParameters && !filling.Contains(t);
        }

        // A blank placeholder child of parent carrying a component of type (for a GameObject or
        // Transform field, none); it wakes with its parent.
        static object Child(GameObject parent, string name, Type type)
        {
            GameObject child = new GameObject(name, true);
            child.isPlaceholder = true;
            child.isAsset = parent.isAsset;
            Component comp = type == typeof(GameObject) || type == typeof(Transform) ? null : child.AddComponent(type);
            child.transform.parentField = parent.transform;
            parent.transform.children.Add(child.transform);
            if (parent.attached) child.AttachNew();
            if (type == typeof(GameObject)) return child;
            if (type == typeof(Transform)) return child.transform;
            return comp;
        }
    }
}
