// Stand-in for the Adjust attribution SDK: one event to track, named by its token.
using System.Collections.Generic;

namespace com.adjust.sdk
{
    public class AdjustEvent
    {
        public string EventToken { get; private set; }
        public double? Revenue { get; private set; }
        public string Currency { get; private set; }
        public readonly Dictionary<string, string> CallbackParameters = new Dictionary<string, string>();

        public AdjustEvent(string eventToken)
        {
            EventToken = eventToken;
        }

        public void addCallbackParameter(string key, string value)
        {
            CallbackParameters[key] = value;
        }

        public void setRevenue(double amount, string currency)
        {
            Revenue = amount;
            Currency = currency;
        }
    }
}
