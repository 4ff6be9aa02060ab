// Stand-in for the NGUI plug-in: base of the UI tweens. While enabled it moves its factor from 0
// to 1 (forwards) or back to 0 (in reverse) over duration seconds, applies it each frame and
// disables itself at the end.
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
    public float duration = 1f;

    float mFactor = 0f;
    float mDirection = 1f;

    // Runs the tween forwards (towards "to") or in reverse (towards "from") from where it is.
    public void Play(bool forward)
    {
        mDirection = forward ? 1f : -1f;
        enabled = true;
    }

    public void Update()
    {
        if (!enabled) return;
        mFactor += (duration > 0f ? Time.deltaTime / duration : 1f) * mDirection;
        bool finished = mFactor >= 1f || mFactor <= 0f;
        if (finished) mFactor = mFactor >= 1f ? 1f : 0f;
        Sample(mFactor);
        if (finished) enabled = false;
    }

    // Applies the tween at the given factor (0 = from, 1 = to).
    protected abstract void Sample(float factor);
}
