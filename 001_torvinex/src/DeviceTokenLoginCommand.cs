/// <summary>
/// Logs in to the user service with a device token as the lookup key, tagged LKP_DEVICE_TOKEN; both
/// constructors forward everything to LoginCommand, and since Name is not overridden no name is
/// sent.
/// </summary>
public class DeviceTokenLoginCommand : LoginCommand {
    public DeviceTokenLoginCommand(string deviceToken, string newDeviceId, string model, string name, string os)
        : base (deviceToken, newDeviceId, model, name, os) {
    }

    public DeviceTokenLoginCommand(string deviceToken, string newDeviceId, bool createIfNotExist, string model, string name, string os)
        : base(deviceToken, newDeviceId, createIfNotExist, model, name, os) {
    }

    override protected com.torvinex.panda.proto.LookupKeyType GetLoginType() {
        return com.torvinex.panda.proto.LookupKeyType.LKP_DEVICE_TOKEN;
    }
}
