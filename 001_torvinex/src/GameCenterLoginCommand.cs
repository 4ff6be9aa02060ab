/// <summary>
/// Logs in with gcid as the lookup key under type LKP_GAMECENTER. Both constructors forward the
/// shared fields to LoginCommand and keep gcName. Name returns gcName, so LoginCommand puts it in
/// the request whenever it is not null.
/// </summary>
public class GameCenterLoginCommand : LoginCommand {

    private string gcName;

    public GameCenterLoginCommand(string gcid, string newDeviceId, string deviceModel, string deviceName, string os, string gcName)
            : base(gcid, newDeviceId, deviceModel, deviceName, os) {
        this.gcName = gcName;
    }

    public GameCenterLoginCommand(string gcid, string newDeviceId, bool createIfNotExist, string deviceModel, string deviceName, string os, string gcName)
        : base(gcid, newDeviceId, createIfNotExist, deviceModel, deviceName, os) {

        this.gcName = gcName;
    }

    override protected com.torvinex.panda.proto.LookupKeyType GetLoginType() {
        return com.torvinex.panda.proto.LookupKeyType.LKP_GAMECENTER;
    }

    override protected string Name() {
        return this.gcName;
    }
}
