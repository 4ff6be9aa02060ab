/// <summary>
/// Builds login requests for the user service, with each subclass choosing the lookup key type and
/// optionally a name through Name. The constructors store the key, the new device id (kept as
/// cinta), device model, device name and OS; createIfNotExist stays true unless the longer
/// constructor sets it. buildReq copies these into a ReqLogin and wraps it in a login-type BaseReq.
/// It sets code only when it is not null, cinta only when non-empty, and name only when Name is not
/// null. HandleMocked builds a success reply with an empty authentication ticket and a fixed clide
/// and passes it to onSuccess.
/// </summary>
public abstract class LoginCommand : UserServiceRpcCommand {
    private string key;
    private string cinta;
    public string code = null;
    private string deviceModel;
    private string deviceName;
    private string os;

    protected abstract com.torvinex.panda.proto.LookupKeyType GetLoginType();
    private bool createIfNotExist = true;

    public LoginCommand(string key, string newDeviceId, string deviceModel, string deviceName, string os) {
        this.key = key;
        this.cinta = newDeviceId;
        this.os = os;
        this.deviceName = deviceName;
        this.deviceModel = deviceModel;
    }

    public LoginCommand(string key, string newDeviceId, bool createIfNotExist, string deviceModel, string deviceName, string os) {
        this.key = key;
        this.createIfNotExist = createIfNotExist;
        this.cinta = newDeviceId;
        this.os = os;
        this.deviceName = deviceName;
        this.deviceModel = deviceModel;
    }

    public override com.torvinex.panda.proto.BaseReq buildReq () {
        com.torvinex.panda.proto.ReqLogin req = new com.torvinex.panda.proto.ReqLogin();
        req.createIfNotExist = this.createIfNotExist;
        req.key = this.key;
        if (this.code != null) {
            req.code = this.code;
        }
        if (!string.IsNullOrEmpty(this.cinta)) {
            req.cinta = this.cinta;
        }

        req.type = this.GetLoginType();
        req.deviceModel = this.deviceModel;
        req.deviceName = this.deviceName;
        req.os = this.os;
        if (Name() != null) {
            req.name = Name();
        }

        return new com.torvinex.panda.proto.BaseReq() {
            type = com.torvinex.panda.proto.ReqRepType.RECV_REPT_TYPE_USERSVC_LGN,
            reqLogin = req
        };
    }

    protected override void HandleMocked () {
        com.torvinex.panda.proto.BaseResp response = new com.torvinex.panda.proto.BaseResp();
        com.torvinex.panda.proto.RespLogin respLogin = new com.torvinex.panda.proto.RespLogin();
        respLogin.authenticationTicket = string.Empty;
        respLogin.clide = "offlineuserclide";
        this.response = new com.torvinex.panda.proto.BaseResp();
        this.response.status = com.torvinex.panda.proto.ReqRepStatus.RECV_REP_STATUS_SUCCESS;
        this.response.respLogin = respLogin;
        response.respLogin = respLogin;
        this.onSuccess(response);
    }

    protected virtual string Name() {
        return null;
    }

    override public string getToService() {
        return "userservice";
    }
}
