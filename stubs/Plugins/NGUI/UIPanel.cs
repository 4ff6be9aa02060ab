// Stand-in for the NGUI plug-in: a panel that draws the widgets under it, optionally clipped to
// clipRange (centre x, y and size z, w in the panel's local space). Nothing is drawn.
using UnityEngine;

public class UIPanel : MonoBehaviour
{
    public bool widgetsAreStatic = false;
    public Vector4 clipRange { get; set; }
}
