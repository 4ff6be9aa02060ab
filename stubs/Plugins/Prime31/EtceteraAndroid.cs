// Stand-in for the Prime31 Etcetera plug-in (Android): native alerts and local notifications.
// Nothing is shown: alerts and scheduled notifications are kept, and the player never answers
// an alert on their own.
using System.Collections.Generic;

namespace Prime31
{
    public static class EtceteraAndroid
    {
        public class Alert
        {
            public string title, message, positiveButton, negativeButton;
        }

        public class Notification
        {
            public int id;
            public int secondsFromNow;
            public string title, subtitle, text, extraData;
        }

        static int lastNotificationId;

        public static readonly List<Alert> Alerts = new List<Alert>();
        public static readonly Dictionary<int, Notification> ScheduledNotifications = new Dictionary<int, Notification>();

        // The answer (the text of the button pressed) comes through
        // EtceteraAndroidManager.alertButtonClickedEvent.
        public static void showAlert(string title, string message, string positiveButton, string negativeButton)
        {
            Alerts.Add(new Alert { title = title, message = message, positiveButton = positiveButton, negativeButton = negativeButton });
        }

        // Returns the id with which the notification can be cancelled.
        public static int scheduleNotification(int secondsFromNow, string title, string subtitle, string text, string extraData)
        {
            int id = ++lastNotificationId;
            ScheduledNotifications[id] = new Notification
            {
                id = id, secondsFromNow = secondsFromNow, title = title, subtitle = subtitle, text = text, extraData = extraData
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
