// Stand-in for the NGUI plug-in: helpers for building and removing UI objects.
using UnityEngine;

public static class NGUITools
{
    // A copy of the prefab (an empty object if there is none) placed under the parent at its
    // origin, unrotated, at scale 1, on the parent's layer.
    public static GameObject AddChild(GameObject parent, GameObject prefab)
    {
        GameObject go = prefab != null ? Object.Instantiate(prefab) as GameObject : new GameObject();
        if (go != null && parent != null)
        {
            Transform t = go.transform;
            t.parent = parent.transform;
            t.localPosition = Vector3.zero;
            t.localRotation = Quaternion.identity;
            t.localScale = Vector3.one;
            go.layer = parent.layer;
        }
        return go;
    }

    // Detaches a game object from its parent at once (so a grid no longer counts it), then
    // destroys it.
    public static void Destroy(Object obj)
    {
        if (obj == null) return;
        GameObject go = obj as GameObject;
        if (go != null) go.transform.parent = null;
        Object.Destroy(obj);
    }
}
