/*
 * Reports a player or a clan to a CS agent as an audit change. The constructor takes the reportee
 * clide and name, a clan flag, a reason key and a chat message timestamp.
 * executeAndPopulateAuditForRemote logs the report, maps the reason to a report type and puts the
 * clide into either the clan field or the player field.
 */
using UnityEngine;
using com.torvinex.panda.proto;

public class ReportCommand : AuditChangeCommand
{
    /// <summary>
    /// These reason keys are compared by value to choose the report type.
    /// </summary>
    public const string OFFENSIVE_CLAN_NAME = "offensive_clan_name";
    public const string OFFENSIVE_CLAN_DESC = "offensive_clan_description";
    public const string OFFENSIVE_PLAYER_NAME = "offensive_player_name";
    public const string OFFENSIVE_PLAYER_CHAT = "offensive_chat_message";

    private string clide;
    private string name;
    private bool isClan;
    private string reason;
    private long timestamp;

    public ReportCommand(string reporteeClide, string reporteeName, bool clan, string reportReason, long chatTimestamp)
    {
        this.clide = reporteeClide;
        this.name = reporteeName;
        this.isClan = clan;
        this.reason = reportReason;
        this.timestamp = chatTimestamp;
    }

    public override void executeAndPopulateAuditForRemote(BaseAuditChange baseAuditChange)
    {
        string type = "clan";
        if (!isClan)
        {
            type = "player";
        }

        Debug.Log("Reporting " + type + " name : " + name + " clide: " + clide + " for reason: " + reason + " (timestamp: " + DateUtils.UnixTimeStampToDateTime(timestamp) +" )");
        baseAuditChange.type = AuditChangeType.AUDIT_CHANGE_REPORT_PLAYER_OR_CLAN_TO_CS_AGENT;

        ReportToCSAgentAuditChange audit = new ReportToCSAgentAuditChange();
        // A reason that matches none of the four constants leaves reportType unassigned.
        if (reason == OFFENSIVE_CLAN_DESC)
        {
            audit.reportType = ReportType.REPORT_TYPE_CLAN_DESC;
        }
        else if (reason == OFFENSIVE_CLAN_NAME)
        {
            audit.reportType = ReportType.REPORT_TYPE_CLAN_NAME;
        }
        else if (reason == OFFENSIVE_PLAYER_CHAT)
        {
            audit.reportType = ReportType.REPORT_TYPE_CLAN_MESSAGE;
        }
        else if (reason == OFFENSIVE_PLAYER_NAME)
        {
            audit.reportType = ReportType.REPORT_TYPE_PLAYER_NAME;
        }

        if (isClan)
        {
            audit.offensiveClanId = clide;
        }
        else
        {
            audit.offensiveClide = clide;
        }

        // The timestamp is sent for both clan and player reports, whatever the reason.
        audit.offensiveClanChatMessageTimestamp = timestamp;
        baseAuditChange.reportToCSAgent = audit;
    }
}
