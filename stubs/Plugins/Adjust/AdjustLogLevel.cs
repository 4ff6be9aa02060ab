// Stand-in for the Adjust attribution SDK: how much the SDK logs.
namespace com.adjust.sdk
{
    public enum AdjustLogLevel
    {
        Error,
    }
}
