// Stand-in for the NGUI plug-in: lays its child objects out left to right in one line, one cell of
// cellWidth each, ordered by name when sorted is set.
using System.Collections.Generic;
using UnityEngine;

public class UIGrid : MonoBehaviour
{
    public float cellWidth = 200f;
    public bool sorted = false;

    public void Reposition()
    {
        List<Transform> list = new List<Transform>();
        foreach (Transform child in transform) list.Add(child);
        if (sorted) list.Sort((a, b) => string.CompareOrdinal(a.name, b.name));

        int x = 0;
        foreach (Transform t in list)
        {
            t.localPosition = new Vector3(cellWidth * x, 0f, t.localPosition.z);
            x++;
        }
    }
}
