// Stand-in for the NGUI plug-in: tweens the alpha of the widget (or else the panel) on its object
// from "from" to "to".
using UnityEngine;

public class TweenAlpha : UITweener
{
    public float from = 1f;
    public float to = 1f;

    float mAlpha = 1f;

    // The alpha of the widget or panel on this object.
    public float alpha
    {
        get
        {
            UIWidget w = GetComponent<UIWidget>();
            if (w != null) return w.alpha;
            UIPanel p = GetComponent<UIPanel>();
            return p != null ? p.alpha : mAlpha;
        }
        set
        {
            mAlpha = value;
            UIWidget w = GetComponent<UIWidget>();
            if (w != null) { w.alpha = value; return; }
            UIPanel p = GetComponent<UIPanel>();
            if (p != null) p.alpha = value;
        }
    }

    protected override void Sample(float factor)
    {
        alpha = from + (to - from) * factor;
    }

    // Starts fading the object from its current alpha to the given one over duration seconds (at
    // once if 0).
    public static TweenAlpha Begin(GameObject go, float duration, float alpha)
    {
        TweenAlpha tw = go.GetComponent<TweenAlpha>();
        if (tw == null) tw = go.AddComponent<TweenAlpha>();
        tw.from = tw.alpha;
        tw.to = alpha;
        tw.BeginFromStart(duration);
        return tw;
    }
}
