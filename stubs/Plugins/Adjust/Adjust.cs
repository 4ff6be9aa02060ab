// Stand-in for the Adjust attribution SDK: the component that starts the SDK and tracks events.
// Nothing is sent anywhere, so starting and tracking have nothing to do.
using UnityEngine;

namespace com.adjust.sdk
{
    public class Adjust : MonoBehaviour
    {
        public static void start(AdjustConfig config)
        {
        }

        public static void trackEvent(AdjustEvent adjustEvent)
        {
        }
    }
}
