// Stand-in for the Adjust attribution SDK: where an install came from.
namespace com.adjust.sdk
{
    public class AdjustAttribution
    {
        public string trackerToken;
        public string trackerName;
        public string network;
        public string campaign;
        public string adgroup;
        public string creative;
    }
}
