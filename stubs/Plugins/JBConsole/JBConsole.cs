// Stand-in for the JBConsole plug-in: the in-game debug console. It keeps the menu entries added
// to it (path -> action, e.g. "dev/Info/Cinta") and runs one by its path, as the player does by
// picking it in the console; Visible is whether the console is shown.
using System;
using System.Collections.Generic;
using UnityEngine;

public class JBConsole : MonoBehaviour
{
    static readonly List<KeyValuePair<string, Action>> menus = new List<KeyValuePair<string, Action>>();

    public bool Visible { get; set; }

    // The console; null until a JBConsole component has been added to an object.
    public static JBConsole instance { get; private set; }

    void Awake()
    {
        if (instance == null) instance = this;
    }

    void OnDestroy()
    {
        if (instance == this) instance = null;
    }

    // Adding a path again adds a second entry with that path.
    public static void AddMenu(string path, Action callback)
    {
        menus.Add(new KeyValuePair<string, Action>(path, callback));
    }

    // Removes every entry with exactly this path.
    public static void RemoveMenu(string path)
    {
        menus.RemoveAll(m => m.Key == path);
    }

    // Runs the first entry with this path, as picking it in the console does. False if there is
    // no such entry.
    public static bool Run(string path)
    {
        KeyValuePair<string, Action> entry = menus.Find(m => m.Key == path);
        if (entry.Key == null) return false;
        if (entry.Value != null) entry.Value();
        return true;
    }
}
