// Stand-in for the Prime31 Google Cloud Messaging plug-in: the events of push registration and
// of push notifications received.
using System;
using System.Collections.Generic;

namespace Prime31
{
    public static class GoogleCloudMessagingManager
    {
        public static event Action<Dictionary<string, object>> notificationReceivedEvent;
        // The registration id.
        public static event Action<string> registrationSucceededEvent;
        // The error.
        public static event Action<string> registrationFailedEvent;

        internal static void RaiseRegistrationFailed(string error)
        {
            if (registrationFailedEvent != null) registrationFailedEvent(error);
        }
    }
}
