// Stand-in for the Prime31 Etcetera plug-in (Android): the events of alerts and notifications.
using System;

namespace Prime31
{
    public static class EtceteraAndroidManager
    {
        // The text of the alert button pressed.
        public static event Action<string> alertButtonClickedEvent;
        // The extra data of the notification the app was opened from.
        public static event Action<string> notificationReceivedEvent;
    }
}
