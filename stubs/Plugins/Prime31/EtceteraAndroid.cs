// Stand-in for the Prime31 Etcetera plug-in (Android): native alerts and local notifications.
// Nothing is shown: scheduled notifications are kept, and the player never answers an alert.
using System.Collections.Generic;

namespace Prime31
{
    public static class EtceteraAndroid
    {
        public class Notification
        {
            public int id;
            public int secondsFromNow;
            public string title, text, extraData;
        }

        static int lastNotificationId;

        public static readonly Dictionary<int, Notification> ScheduledNotifications = new Dictionary<int, Notification>();

        // The answer (the text of the button pressed) would come through
        // EtceteraAndroidManager.alertButtonClickedEvent; none comes here.
        public static void showAlert(string title, string message, string positiveButton, string negativeButton)
        {
        }

        // Returns the id with which the notification can be cancelled.
        public static int scheduleNotification(int secondsFromNow, string title, string subtitle, string text, string extraData)
        {
            int id = ++lastNotificationId;
            ScheduledNotifications[id] = new Notification
            {
                id = id, secondsFromNow = secondsFromNow, title = title, text = text, extraData = extraData
            };
            return id;
        }

        public static void cancelNotification(int notificationId)
        {
            ScheduledNotifications.Remove(notificationId);
        }

        // Reports through EtceteraAndroidManager.notificationReceivedEvent the notification the
        // app was opened from, if any. The stand-in is never opened from one: nothing to report.
        public static void checkForNotifications()
        {
        }
    }
}
