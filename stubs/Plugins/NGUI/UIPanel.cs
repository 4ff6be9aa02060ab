// Stand-in for the NGUI plug-in: a panel that draws the widgets under it, optionally clipped to
// clipRange (centre x, y and size z, w in the panel's local space). Nothing is drawn.
using UnityEngine;

public class UIPanel : MonoBehaviour
{
    public bool widgetsAreStatic = false;
    public Vector4 clipRange { get; set; }

    float mAlpha = 1f;

    public float alpha
    {
        get { return mAlpha; }
        set { mAlpha = value < 0f ? 0f : (value > 1f ? 1f : value); }
    }
}
