// Stand-in for the NGUI plug-in: stacks its child objects top to bottom, each taking the height
// of its widgets plus padding, ordered by name when sorted is set.
using System.Collections.Generic;
using UnityEngine;

public class UITable : MonoBehaviour
{
    public Vector2 padding = Vector2.zero;
    public bool sorted = false;

    // The child transforms in layout order.
    public List<Transform> children
    {
        get
        {
            List<Transform> list = new List<Transform>();
            foreach (Transform child in transform) list.Add(child);
            if (sorted) list.Sort((a, b) => string.CompareOrdinal(a.name, b.name));
            return list;
        }
    }

    public void Reposition()
    {
        float y = 0f;
        foreach (Transform t in children)
        {
            Bounds b = NGUIMath.CalculateRelativeWidgetBounds(t);
            Vector3 scale = t.localScale;
            float top = b.max.y * scale.y;
            float left = b.min.x * scale.x;
            t.localPosition = new Vector3(padding.x - left, y - padding.y - top, t.localPosition.z);
            y -= b.size.y * scale.y + padding.y * 2f;
        }
    }
}
