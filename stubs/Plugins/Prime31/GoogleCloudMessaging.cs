// Stand-in for the Prime31 Google Cloud Messaging plug-in: push registration. There is no push
// service here, so registering fails at once (through
// GoogleCloudMessagingManager.registrationFailedEvent).
using System.Collections.Generic;

namespace Prime31
{
    public static class GoogleCloudMessaging
    {
        public const string ServiceNotAvailable = "SERVICE_NOT_AVAILABLE";

        public static readonly List<string> RegisteredSenderIds = new List<string>();

        public static void register(string gcmSenderId)
        {
            RegisteredSenderIds.Add(gcmSenderId);
            GoogleCloudMessagingManager.RaiseRegistrationFailed(ServiceNotAvailable);
        }
    }
}
