// Stand-in for the Adjust attribution SDK: one event to track, named by its token. Nothing is
// sent, so its details are not kept.
namespace com.adjust.sdk
{
    public class AdjustEvent
    {
        public AdjustEvent(string eventToken)
        {
        }

        public void addCallbackParameter(string key, string value)
        {
        }

        public void setRevenue(double amount, string currency)
        {
        }
    }
}
