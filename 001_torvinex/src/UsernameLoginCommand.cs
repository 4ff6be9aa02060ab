/// <summary>
/// Logs in with a username as the lookup key under type LKP_EMAIL. Both constructors forward
/// everything to LoginCommand, and no name is sent.
/// </summary>
public class UsernameLoginCommand : LoginCommand {
    public UsernameLoginCommand(string username, string newDeviceId, string model, string name, string os) 
    : base(username, newDeviceId, model, name, os) {
    }

    public UsernameLoginCommand(string username, string newDeviceId, bool createIfNotExist, string model, string name, string os) 
        : base(username, newDeviceId, createIfNotExist, model, name, os) {
    }

    override protected com.torvinex.panda.proto.LookupKeyType GetLoginType()
    {
        return com.torvinex.panda.proto.LookupKeyType.LKP_EMAIL;
    }
}
