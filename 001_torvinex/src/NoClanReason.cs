// Reason failed: You need to be in an alliance to do this
internal class NoClanReason : RequirementFailedReason {
    // Constructor
    public NoClanReason () {
    }

    /// <summary>
    /// This is information only, with one button that closes the prompt.
    /// </summary>
    public override void OnButtonClicked (int index, out bool shouldBreak, out bool shouldSucceed) {
        shouldBreak = false;
        shouldSucceed = false;
    }

    public override bool ShouldHaveCancelButton () {
        return false;
    }

    // Get the localized string
    public override string GetLangPrefix () {
        return "NotInAlliance";
    }
}
