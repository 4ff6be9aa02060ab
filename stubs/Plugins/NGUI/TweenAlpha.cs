// Stand-in for the NGUI plug-in: tweens the alpha of the widget on its object from "from" to "to".
using UnityEngine;

public class TweenAlpha : UITweener
{
    public float from = 1f;
    public float to = 1f;

    protected override void Sample(float factor)
    {
        UIWidget w = GetComponent<UIWidget>();
        if (w == null) return;
        Color c = w.color;
        c.a = from + (to - from) * factor;
        w.color = c;
    }
}
