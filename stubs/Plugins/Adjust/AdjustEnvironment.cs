// Stand-in for the Adjust attribution SDK: test or live reporting.
namespace com.adjust.sdk
{
    public enum AdjustEnvironment
    {
        Sandbox,
        Production,
    }
}
