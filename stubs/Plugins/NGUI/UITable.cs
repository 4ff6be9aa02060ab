// Stand-in for the NGUI plug-in: stacks its child objects top to bottom, each taking the height
// of its widgets.
using System.Collections.Generic;
using UnityEngine;

public class UITable : MonoBehaviour
{
    // The child transforms in layout order.
    public List<Transform> children
    {
        get
        {
            List<Transform> list = new List<Transform>();
            foreach (Transform child in transform) list.Add(child);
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
            t.localPosition = new Vector3(-left, y - top, t.localPosition.z);
            y -= b.size.y * scale.y;
        }
    }
}
