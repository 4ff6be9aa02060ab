// Stand-in for the Adjust attribution SDK: the settings the SDK is started with. The stand-in
// sends nothing and never learns an attribution, so it keeps none of them.
using System;

namespace com.adjust.sdk
{
    public class AdjustConfig
    {
        public AdjustConfig(string appToken, AdjustEnvironment environment)
        {
        }

        public void setLogLevel(AdjustLogLevel logLevel) { }
        public void setEventBufferingEnabled(bool enabled) { }
        // The callback for attribution changes (where the player came from); none come here.
        public void setAttributionChangedDelegate(Action<AdjustAttribution> callback) { }
    }
}
