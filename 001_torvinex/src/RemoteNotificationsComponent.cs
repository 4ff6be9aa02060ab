/*
 * MonoBehaviour that registers the device with Google Cloud Messaging when it starts, passes a
 * successful registration id to the server with RegisterForPushCommand, and then removes itself.
 */
using UnityEngine;

public class RemoteNotificationsComponent : MonoBehaviour
{
    public static void ClearNotifications()
    {
        // This only logs; nothing is cleared.
        Logger.DebugCh("push", "clear notifications");
    }

    void Start()
    {
        Analytics.TrackEvent(Analytics.PUSH_NOTIFICATION_PERMISSIONS, true);
        // These handlers are static events, so both are removed in each outcome handler to stop
        // the plugin from calling back into a destroyed component.
        Prime31.GoogleCloudMessagingManager.registrationSucceededEvent += OnRegistrationSucceeded;
        Prime31.GoogleCloudMessagingManager.registrationFailedEvent += OnRegistrationFailed;
        
        Logger.InfoCh("comms", "Registering device for notifications with GCM sender " + GameManager.instance.envConfig.gcmSenderID);
        Prime31.GoogleCloudMessaging.register(GameManager.instance.envConfig.gcmSenderID);
    }

    private void OnRegistrationSucceeded(string registrationId)
    {
        Prime31.GoogleCloudMessagingManager.registrationSucceededEvent -= OnRegistrationSucceeded;
        Prime31.GoogleCloudMessagingManager.registrationFailedEvent -= OnRegistrationFailed;

        Logger.InfoCh("comms", "GoogleCloudMessaging Registration Success! Registration ID: " + registrationId);

        RegisterForPushCommand cmd = new RegisterForPushCommand(registrationId);
        cmd.execute();

        // Destroy(this) removes only this component, not its GameObject.
        Destroy(this);
    }
    private void OnRegistrationFailed(string error)
    {
        Prime31.GoogleCloudMessagingManager.registrationSucceededEvent -= OnRegistrationSucceeded;
        Prime31.GoogleCloudMessagingManager.registrationFailedEvent -= OnRegistrationFailed;

        Logger.WarnCh("comms", "GoogleCloudMessaging Registration Error: " + error);

        Destroy(this);
    }
}
