/// <summary>
/// Asks the player to connect to Facebook. A click starts the Facebook login, and its callback
/// sends an FbMeCall via CallAndAttach; neither break nor success is reported.
/// </summary>
internal class MustConnectToFacebookReason : RequirementFailedReason
{
    public MustConnectToFacebookReason()
    {
    }

    public override void OnButtonClicked(int index, out bool shouldBreak, out bool shouldSucceed)
    {
        FacebookHandler.GetInstance().Login(delegate {FbMeCall fcall = new FbMeCall(); fcall.CallAndAttach();});

        shouldSucceed = shouldBreak = false;
    }

    public override string GetLangPrefix()
    {
        return "NoFacebook";
    }
}
