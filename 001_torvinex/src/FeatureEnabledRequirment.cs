/*
 * Checks server feature flags through the request manager, and shows a disabled-feature dialog
 * when one is off. Mocked comms force every feature on.
 */
using com.torvinex.network;
using com.torvinex.panda.proto;

public class FeatureEnabledRequirment
{
    public static bool IsAvailable(Features feature)
    {
        RequestManager requestManager = GameManager.instance.getRequestManager();
        // Logs an error when flags are queried before a request manager exists, unless comms are
        // mocked.
        if (requestManager == null && !GameManager.instance.mockedComms)
        {
            Logger.Error(ErrorCode.FEATURE_FLAGS, "Server feature flags are being used by '" + feature + "' before the request manager has been created. They will always be ENABLED at this point.");
        }

        // True only if the manager reports the feature available or comms are mocked; without a
        // manager and without mocking, the result is false.
        return (requestManager != null && requestManager.IsFeatureAvailable(feature)) || GameManager.instance.mockedComms;
    }

    public static bool CheckAndShowDialog(Features feature)
    {
        // Returns true when the feature is off, after showing the dialog, so callers abort on
        // true.
        if (!IsAvailable(feature))
        {
            string msg = Lang.GetString("FeatureDisabled" + feature);
            // A feature-specific key "FeatureDisabled" plus the feature name is tried first,
            // falling back to the generic text when it is null or empty.
            if (string.IsNullOrEmpty(msg))
            {
                msg = Lang.GetString("FeatureDisabled");
            }
            BasicDialog.Show(msg, Lang.GetString("CONTINUE"));
            return true;
        }
        return false;
    }
}
