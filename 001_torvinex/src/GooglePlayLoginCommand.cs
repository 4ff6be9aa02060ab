/// <summary>
/// Logs in with a Google Play user id as the lookup key under type LKP_GOOGLE_PLAY. Both
/// constructors hand the shared fields to LoginCommand and keep the full name. Name returns that
/// full name, so the request carries it whenever it is not null.
/// </summary>
public class GooglePlayLoginCommand : LoginCommand
{

    string googlePlayFullName;

    public GooglePlayLoginCommand(string googlePlayUserId, string newDeviceId, string deviceModel, string deviceName, string os, string googlePlayFullName)
            : base(googlePlayUserId, newDeviceId, deviceModel, deviceName, os) {
        this.googlePlayFullName = googlePlayFullName;
    }

    public GooglePlayLoginCommand(string googlePlayUserId, string newDeviceId, bool createIfNotExist, string deviceModel, string deviceName, string os, string googlePlayFullName)
        : base(googlePlayUserId, newDeviceId, createIfNotExist, deviceModel, deviceName, os) {

        this.googlePlayFullName = googlePlayFullName;
    }

    override protected com.torvinex.panda.proto.LookupKeyType GetLoginType()
    {
        return com.torvinex.panda.proto.LookupKeyType.LKP_GOOGLE_PLAY;
    }

    override protected string Name()
    {
        return this.googlePlayFullName;
    }
}
