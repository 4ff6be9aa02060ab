// Stand-in for the NGUI plug-in: base of the UI animations, which run on unscaled time (they
// keep going when the game's time scale is 0).
using UnityEngine;

public class IgnoreTimeScale : MonoBehaviour
{
    // The real time since the last frame, in seconds.
    protected float RealTimeDelta()
    {
        return Time.unscaledDeltaTime;
    }
}
