// Stand-in for the NGUI plug-in: bounds of the widgets under a transform. Each widget covers the
// square from -0.5 to 0.5 in its own local space (its size is its transform's scale).
using UnityEngine;

public static class NGUIMath
{
    // In world space.
    public static Bounds CalculateAbsoluteWidgetBounds(Transform trans)
    {
        return Calculate(trans, null);
    }

    // In the transform's own local space.
    public static Bounds CalculateRelativeWidgetBounds(Transform trans)
    {
        return Calculate(trans, trans);
    }

    static Bounds Calculate(Transform trans, Transform space)
    {
        UIWidget[] widgets = trans.GetComponentsInChildren<UIWidget>();
        if (widgets.Length == 0)
        {
            Vector3 origin = space == null ? trans.position : space.worldToLocalMatrix.MultiplyPoint(trans.position);
            return new Bounds(origin, Vector3.zero);
        }
        Vector3 min = new Vector3(float.MaxValue, float.MaxValue, float.MaxValue);
        Vector3 max = new Vector3(float.MinValue, float.MinValue, float.MinValue);
        foreach (UIWidget w in widgets)
        {
            Matrix4x4 toWorld = w.transform.localToWorldMatrix;
            for (int i = 0; i < 4; i++)
            {
                Vector3 p = toWorld.MultiplyPoint(new Vector3((i & 1) == 0 ? -0.5f : 0.5f, (i & 2) == 0 ? -0.5f : 0.5f, 0f));
                if (space != null) p = space.worldToLocalMatrix.MultiplyPoint(p);
                min = new Vector3(Mathf.Min(min.x, p.x), Mathf.Min(min.y, p.y), Mathf.Min(min.z, p.z));
                max = new Vector3(Mathf.Max(max.x, p.x), Mathf.Max(max.y, p.y), Mathf.Max(max.z, p.z));
            }
        }
        return new Bounds((min + max) * 0.5f, max - min);
    }
}
