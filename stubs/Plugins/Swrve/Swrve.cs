// Stand-in for the Swrve analytics SDK: its shared types.
public static class Swrve
{
    // The app store the game was installed from.
    public enum SwrveAppStore
    {
        AppleAppStore,
        GooglePlay,
    }
}
