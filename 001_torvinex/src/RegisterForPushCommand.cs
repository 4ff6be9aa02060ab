/*
 * Registers the device token for push notifications as an audit change. The device type is parsed
 * from the environment config.
 */
using System;
using com.torvinex.panda.proto;

public class RegisterForPushCommand : AuditChangeCommand {
    private string deviceToken;

    public RegisterForPushCommand(string deviceToken) {
        this.deviceToken = deviceToken;
    }

    public override void executeAndPopulateAuditForRemote(BaseAuditChange baseAuditChange) {
        try {
            RegisterForPush newAudit = new com.torvinex.panda.proto.RegisterForPush();
            newAudit.deviceToken = this.deviceToken;

            EnvConfig _envConfig = GameManager.instance.envConfig;
            // Enum.Parse throws when deviceType is null or matches no DeviceType name. The catch
            // only logs a warning and leaves baseAuditChange with no type or payload.
            DeviceType parsedType = (DeviceType)Enum.Parse(typeof(DeviceType), _envConfig.deviceType);
            newAudit.deviceType = parsedType;
            baseAuditChange.type = AuditChangeType.AUDIT_CHANGE_REGISTER_FOR_PUSH;
            baseAuditChange.registerForPush = newAudit;

        } catch (Exception e) {
            Logger.WarnCh("comms", ErrorCode.PUSH_ERROR, "Error registering for Push Notifications: " + e.Message);
        }
    }
}
