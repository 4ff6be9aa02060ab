// Stand-in for the Adjust attribution SDK: the settings the SDK is started with.
using System;

namespace com.adjust.sdk
{
    public class AdjustConfig
    {
        public string AppToken { get; private set; }
        public AdjustEnvironment Environment { get; private set; }
        public AdjustLogLevel LogLevel { get; private set; }
        public bool EventBufferingEnabled { get; private set; }
        // Called when the install's attribution (where the player came from) changes.
        public Action<AdjustAttribution> AttributionChangedDelegate { get; private set; }

        public AdjustConfig(string appToken, AdjustEnvironment environment)
        {
            AppToken = appToken;
            Environment = environment;
        }

        public void setLogLevel(AdjustLogLevel logLevel) { LogLevel = logLevel; }
        public void setEventBufferingEnabled(bool enabled) { EventBufferingEnabled = enabled; }
        public void setAttributionChangedDelegate(Action<AdjustAttribution> callback) { AttributionChangedDelegate = callback; }
    }
}
