/*
 * Builds the audit entry for opening recruitment with a message and a minimum honour,
 * Base64-encoding the message first. The entry is tagged with the create-alliance change type, and
 * no local game state is changed here.
 */
using com.torvinex.network;
using com.torvinex.panda.proto;

public class StartRecruitmentCommand : AuditChangeCommand
{
    private string message;
    private int minHonor;

    public StartRecruitmentCommand(string message, int minHonor) 
    {
        this.message = message;
        this.minHonor = minHonor;
    }
    
    public override void executeAndPopulateAuditForRemote(BaseAuditChange baseAuditChange)
    {
        var startRecruitmentAuditChange = new StartRecruitmentAuditChange();
        startRecruitmentAuditChange.message = StringUtils.ToBase64(message);
        startRecruitmentAuditChange.minHonour = minHonor;
        baseAuditChange.type = AuditChangeType.AC_CREATE_ALLIANCE;
        baseAuditChange.startRecruitment = startRecruitmentAuditChange;
    }
}
