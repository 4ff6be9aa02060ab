// Stand-in for the NGUI plug-in: moves a clipped panel's content towards a target position, a
// little each frame; the higher the strength the faster (100000 is as good as at once). The
// panel's clipRange moves the other way, so the visible area stays where it is.
using System;
using UnityEngine;

public class SpringPanel : MonoBehaviour
{
    public Vector3 target = Vector3.zero;
    public float strength = 10f;

    public void Update()
    {
        if (!enabled) return;
        float t = 1f - (float)Math.Exp(-strength * Time.deltaTime);
        Vector3 before = transform.localPosition;
        Vector3 after = before + (target - before) * t;
        Vector3 left = target - after;
        if (left.x * left.x + left.y * left.y + left.z * left.z < 0.0001f)
        {
            after = target;
            enabled = false;
        }
        MovePanel(gameObject, after);
    }

    internal static void MovePanel(GameObject go, Vector3 pos)
    {
        Transform t = go.transform;
        Vector3 delta = pos - t.localPosition;
        t.localPosition = pos;
        UIPanel panel = go.GetComponent<UIPanel>();
        if (panel != null)
        {
            Vector4 clip = panel.clipRange;
            clip.x -= delta.x;
            clip.y -= delta.y;
            panel.clipRange = clip;
        }
    }

    public static SpringPanel Begin(GameObject go, Vector3 pos, float strength)
    {
        SpringPanel sp = go.GetComponent<SpringPanel>();
        if (sp == null) sp = go.AddComponent<SpringPanel>();
        sp.target = pos;
        sp.strength = strength;
        sp.enabled = true;
        return sp;
    }
}
