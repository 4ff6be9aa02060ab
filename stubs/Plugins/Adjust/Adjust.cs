// Stand-in for the Adjust attribution SDK: the component that starts the SDK and tracks events.
// Nothing is sent anywhere: the configuration and the tracked events are kept.
using System.Collections.Generic;
using UnityEngine;

namespace com.adjust.sdk
{
    public class Adjust : MonoBehaviour
    {
        static AdjustConfig startedConfig;
        static readonly List<AdjustEvent> trackedEvents = new List<AdjustEvent>();

        public static AdjustConfig StartedConfig { get { return startedConfig; } }
        public static List<AdjustEvent> TrackedEvents { get { return trackedEvents; } }

        public static void start(AdjustConfig config)
        {
            startedConfig = config;
        }

        public static void trackEvent(AdjustEvent adjustEvent)
        {
            if (adjustEvent != null) trackedEvents.Add(adjustEvent);
        }
    }
}
